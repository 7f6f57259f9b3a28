namespace Elements.Core
{
	public readonly partial struct half3
	{
		/// <summary>
		/// Widens each component to a float; exact, since every Half is a float.
		/// </summary>
		public static explicit operator float3(in half3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
	}
}
