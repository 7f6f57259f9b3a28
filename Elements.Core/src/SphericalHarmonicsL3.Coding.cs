using System;
using System.IO;
using System.Text.Json.Serialization;
using Elements.Data;

namespace Elements.Core
{
	public partial struct SphericalHarmonicsL3<T> // Code
	{
		/// <summary>
		/// Writes this structure to a binary stream.
		/// </summary>
		/// <param name="writer">The binary writer to write to</param>
		public void Encode(BinaryWriter writer)
		{
			// Coefficients go out in index order 0 to 15 with nothing before them, no count or
			// header, so Decode has to read exactly sixteen values in the same order and with the
			// same T.
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				Coder<T>.Encode(this[i], writer);
			}
		}

		/// <summary>
		/// Converts this structure into a tree node.
		/// </summary>
		public DataTreeNode Save()
		{
			// The tree form is a flat list of sixteen entries, one per coefficient, whose position
			// is the coefficient index; Load depends on that order.
			DataTreeList list = new DataTreeList();
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				list.Add(Coder<T>.Save(this[i]));
			}
			return list;
		}

		/// <summary>
		/// Reads this structure from a tree node.
		/// </summary>
		/// <param name="node">The tree node to read from</param>
		public void Load(DataTreeNode node)
		{
			// The cast throws if the node is not a DataTreeList. The loop reads sixteen entries by
			// position, so a shorter list fails partway with the coefficients before it already
			// overwritten.
			DataTreeList list = (DataTreeList)node;
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				this[i] = Coder<T>.Load(list[i]);
			}
		}

		/// <summary>
		/// Reads this structure from a binary stream.
		/// </summary>
		/// <param name="reader">The binary reader to read from</param>
		public void Decode(BinaryReader reader)
		{
			// Reads sixteen values in the same order Encode writes them. A stream that ends early
			// stops the loop partway, leaving the earlier coefficients already replaced.
			for (int i = 0; i < COEFFICIENT_COUNT; i++)
			{
				this[i] = Coder<T>.Decode(reader);
			}
		}

		/// <summary>
		/// Gets a string representation of this structure.
		/// </summary>
		public override string ToString()
		{
			return SphericalHarmonicsHelper.FormatToString<T>(this);
		}

		/// <summary>
		/// Creates a SphericalHarmonicsL3 by converting all the coefficients in this one.
		/// </summary>
		/// <param name="conversion">The callback the invoke for each coefficient</param>
		/// <returns>A converted copy of this SphericalHarmonicsL3</returns>
		public SphericalHarmonicsL3<O> Convert<O>(Func<T, O> conversion) where O : unmanaged, IEquatable<O>
		{
			// The callback is called once per coefficient, sixteen times in total, in order sh0 to
			// sh15, and each result lands at the same index in the new struct.
			return new SphericalHarmonicsL3<O>(
					conversion(sh0),
					conversion(sh1), conversion(sh2), conversion(sh3),
					conversion(sh4), conversion(sh5), conversion(sh6), conversion(sh7), conversion(sh8),
					conversion(sh9), conversion(sh10), conversion(sh11), conversion(sh12), conversion(sh13), conversion(sh14), conversion(sh15));
		}
	}
}
