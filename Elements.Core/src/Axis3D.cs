/*
 * Three axes in a byte-sized enum, X, Y and Z numbered 0 to 2.
 */
namespace Elements.Core
{
	public enum Axis3D : byte
	{
		X = 0,
		Y = 1,
		Z = 2,
	}
}
