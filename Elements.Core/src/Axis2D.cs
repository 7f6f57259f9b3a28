/*
 * Two axes in a byte-sized enum, X as 0 and Y as 1.
 */
namespace Elements.Core
{
	public enum Axis2D : byte
	{
		X = 0,
		Y = 1,
	}
}
