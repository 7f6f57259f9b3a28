namespace Elements.Core
{
	public static partial class MathX
	{
		/// <summary>
		/// The colour with rgb as its red, green and blue and the given alpha.
		/// </summary>
		public static color WithA(this in float3 rgb, float a) => new color(rgb, a);
	}
}
