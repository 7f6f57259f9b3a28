// Real replacement for BepuPhysics' Triangle shape: three corners, as stored in a Mesh.
using System.Numerics;

namespace BepuPhysics.Collidables
{
	/// <summary>
	/// A triangle given by its three corners.
	/// </summary>
	public struct Triangle
	{
		public Vector3 A;
		public Vector3 B;
		public Vector3 C;

		public Triangle(Vector3 a, Vector3 b, Vector3 c)
		{
			A = a;
			B = b;
			C = c;
		}
	}
}
