// Real replacement for BepuUtilities' Vector3Wide: a bundle of Vector<float>.Count three-component vectors stored as
// one SIMD vector per component, with reads and writes of a single slot.
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BepuUtilities
{
	/// <summary>
	/// Vector<float>.Count vectors in structure-of-arrays form.
	/// </summary>
	public struct Vector3Wide
	{
		public Vector<float> X;
		public Vector<float> Y;
		public Vector<float> Z;

		/// <summary>
		/// Reads the vector in the given slot of the bundle.
		/// </summary>
		public static void ReadSlot(ref Vector3Wide wide, int slotIndex, out Vector3 narrow)
		{
			narrow = new Vector3(wide.X[slotIndex], wide.Y[slotIndex], wide.Z[slotIndex]);
		}

		/// <summary>
		/// Writes the vector into the given slot of the bundle, leaving the other slots as they are.
		/// </summary>
		public static void WriteSlot(Vector3 source, int slotIndex, ref Vector3Wide target)
		{
			Slot(ref target.X, slotIndex) = source.X;
			Slot(ref target.Y, slotIndex) = source.Y;
			Slot(ref target.Z, slotIndex) = source.Z;
		}

		static ref float Slot(ref Vector<float> bundle, int slotIndex)
		{
			if ((uint)slotIndex >= (uint)Vector<float>.Count)
				throw new System.ArgumentOutOfRangeException(nameof(slotIndex));
			return ref Unsafe.Add(ref Unsafe.As<Vector<float>, float>(ref bundle), slotIndex);
		}
	}
}
