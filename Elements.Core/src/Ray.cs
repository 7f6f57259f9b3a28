/*
 * An immutable pair of a float3 origin and a float3 direction, stored as given.
 */
namespace Elements.Core
{
	public readonly struct Ray
	{
		public readonly float3 origin;
		public readonly float3 direction;

		public Ray(in float3 origin, in float3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}
}
