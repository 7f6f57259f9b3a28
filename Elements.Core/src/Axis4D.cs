/*
 * Four axes in a byte-sized enum, X, Y, Z and W numbered 0 to 3.
 */
namespace Elements.Core
{
	public enum Axis4D : byte
	{
		X = 0,
		Y = 1,
		Z = 2,
		W = 3,
	}
}
