/*
 * Converts scalars, vectors, matrices, quaternions, colors and a few system types to and from
 * DataTreeNode trees through paired extension methods: an overloaded Save on the value and a LoadX
 * method on the node. Scalars, strings, Uri, DateTime and TimeSpan become a single DataTreeValue.
 * Composite types become a DataTreeList of their components; each component is written with the
 * scalar Save overload and read back by position with the matching scalar loader. Matrices nest
 * one list per row, and colorX appends its color profile after the four channels. Each loader
 * casts the node to the shape its Save wrote, so a node must be read with the loader for the type
 * that saved it.
 */
using System;
using System.Globalization;
using Renderite.Shared;

namespace Elements.Core
{
	/// <summary>
	/// Holds no state and every member is a static extension method, so callers write value.Save()
	/// and node.LoadX(). The loaders carry the type in their name because C# cannot overload
	/// methods on return type alone.
	/// </summary>
	public static class LoadSaveHelper
	{
		//TYPES

		public static DataTreeNode Save(this bool value)
		{
			// Scalars are wrapped directly in a DataTreeValue, and the typed loader below extracts
			// the same type again. Saving as one type and loading as another is not something this
			// class handles.
			return new DataTreeValue(value);
		}
		public static bool LoadBool(this DataTreeNode node)
		{
			// The direct cast requires a DataTreeValue; passing a list node, such as one written
			// by a vector Save, throws InvalidCastException here before Extract runs.
			return ((DataTreeValue)node).Extract<bool>();
		}
		public static DataTreeNode Save(this byte value)
		{
			// Every numeric scalar overload from here to double follows the same pattern: wrap on
			// save, cast and Extract with the identical type on load.
			return new DataTreeValue(value);
		}
		public static byte LoadByte(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<byte>();
		}
		public static DataTreeNode Save(this ushort value)
		{
			return new DataTreeValue(value);
		}
		public static ushort LoadUshort(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<ushort>();
		}
		public static DataTreeNode Save(this uint value)
		{
			return new DataTreeValue(value);
		}
		public static uint LoadUint(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<uint>();
		}
		public static DataTreeNode Save(this ulong value)
		{
			return new DataTreeValue(value);
		}
		public static ulong LoadUlong(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<ulong>();
		}
		public static DataTreeNode Save(this sbyte value)
		{
			return new DataTreeValue(value);
		}
		public static sbyte LoadSbyte(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<sbyte>();
		}
		public static DataTreeNode Save(this short value)
		{
			return new DataTreeValue(value);
		}
		public static short LoadShort(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<short>();
		}
		public static DataTreeNode Save(this int value)
		{
			return new DataTreeValue(value);
		}
		public static int LoadInt(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<int>();
		}
		public static DataTreeNode Save(this long value)
		{
			return new DataTreeValue(value);
		}
		public static long LoadLong(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<long>();
		}
		public static DataTreeNode Save(this float value)
		{
			return new DataTreeValue(value);
		}
		public static float LoadFloat(this DataTreeNode node)
		{
			// LoadFloat is also what the float vector, quaternion and color loaders call for each
			// component, so the rules of this cast apply to every entry of those lists.
			return ((DataTreeValue)node).Extract<float>();
		}
		public static DataTreeNode Save(this double value)
		{
			return new DataTreeValue(value);
		}
		public static double LoadDouble(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<double>();
		}

		public static DataTreeNode Save(this decimal value)
		{
			// Decimal is stored as text formatted with the invariant culture, so the separator is
			// always a period; for example, 1234.5 is written as "1234.5" and not "1234,5", even
			// when the current culture uses a comma.
			return new DataTreeValue(value.ToString(CultureInfo.InvariantCulture));
		}
		public static decimal LoadDecimal(this DataTreeNode node)
		{
			// An as-cast is used, so v is null when the node is not a DataTreeValue, and the
			// IsNull access below then throws NullReferenceException instead of
			// InvalidCastException.
			DataTreeValue v = node as DataTreeValue;
			string str = "";
			// A stored null is not extracted. The empty string set just above is passed to the
			// parser in its place, so a null decimal reaches the same parse call as any text
			// value.
			if(!v.IsNull) {
				str = v.Extract<string>();
			}

			decimal result;
			// The boolean returned by TryParse is ignored; the method returns whatever the parser
			// writes to the out parameter, for both valid and invalid text.
			RobustParser.TryParse(str, out result);
			return result;
		}

		public static DataTreeNode Save(this char value)
		{
			return new DataTreeValue(value);
		}
		public static char LoadChar(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<char>();
		}

		public static DataTreeNode Save(this string value)
		{
			// A null string is passed straight to DataTreeValue, and LoadString checks IsNull to
			// give that null back.
			return new DataTreeValue(value);
		}
		public static string LoadString(this DataTreeNode node)
		{
			DataTreeValue v = node as DataTreeValue;
			// A null-marked value returns null before Extract is reached, so a string saved as
			// null loads as null and not as empty text.
			if (v.IsNull) return null;
			return v.Extract<string>();
		}
		public static DataTreeNode Save(this Uri value)
		{
			// Uri is stored as a single value like the scalars, not as its string form. The loader
			// below extracts a Uri directly.
			return new DataTreeValue(value);
		}
		public static Uri LoadUri(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<Uri>();
		}

		//VECTORS
		public static DataTreeNode Save(this bool2 value)
		{
			// Vectors are saved as a list of per-component nodes in index order, so a bool2 (true,
			// false) becomes a two-entry list holding true then false.
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}
		public static bool2 LoadBool2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// Components are read by position through the scalar loaders, so each entry must be a
			// DataTreeValue of the component type. Entries past index 1 are never read.
			return new bool2(list[0].LoadBool(), list[1].LoadBool());
		}
		public static DataTreeNode Save(this byte2 value)
		{
			// The other two-component vectors repeat the bool2 layout, changing only the component
			// type. Each loader names the scalar loader that matches its element type.
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static byte2 LoadByte2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new byte2(list[0].LoadByte(), list[1].LoadByte());
		}

		public static DataTreeNode Save(this ushort2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static ushort2 LoadUshort2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ushort2(list[0].LoadUshort(), list[1].LoadUshort());
		}

		public static DataTreeNode Save(this uint2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static uint2 LoadUint2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new uint2(list[0].LoadUint(), list[1].LoadUint());
		}

		public static DataTreeNode Save(this ulong2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static ulong2 LoadUlong2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ulong2(list[0].LoadUlong(), list[1].LoadUlong());
		}

		public static DataTreeNode Save(this sbyte2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static sbyte2 LoadSbyte2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new sbyte2(list[0].LoadSbyte(), list[1].LoadSbyte());
		}

		public static DataTreeNode Save(this short2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static short2 LoadShort2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new short2(list[0].LoadShort(), list[1].LoadShort());
		}

		public static DataTreeNode Save(this int2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static int2 LoadInt2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new int2(list[0].LoadInt(), list[1].LoadInt());
		}

		public static DataTreeNode Save(this long2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static long2 LoadLong2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new long2(list[0].LoadLong(), list[1].LoadLong());
		}

		public static DataTreeNode Save(this float2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static float2 LoadFloat2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new float2(list[0].LoadFloat(), list[1].LoadFloat());
		}

		public static DataTreeNode Save(this double2 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save() };
		}

		public static double2 LoadDouble2(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new double2(list[0].LoadDouble(), list[1].LoadDouble());
		}

		//3
		public static DataTreeNode Save(this bool3 value)
		{
			// Three-component vectors add a third entry at index 2; the layout is otherwise the
			// same as the two-component forms.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}
		public static bool3 LoadBool3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// Reads only indices 0 to 2; a longer list loads without complaint and the extra
			// entries are dropped.
			return new bool3(list[0].LoadBool(), list[1].LoadBool(), list[2].LoadBool());
		}

		public static DataTreeNode Save(this byte3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static byte3 LoadByte3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new byte3(list[0].LoadByte(), list[1].LoadByte(), list[2].LoadByte());
		}

		public static DataTreeNode Save(this ushort3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static ushort3 LoadUshort3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ushort3(list[0].LoadUshort(), list[1].LoadUshort(), list[2].LoadUshort());
		}

		public static DataTreeNode Save(this uint3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static uint3 LoadUint3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new uint3(list[0].LoadUint(), list[1].LoadUint(), list[2].LoadUint());
		}

		public static DataTreeNode Save(this ulong3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static ulong3 LoadUlong3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ulong3(list[0].LoadUlong(), list[1].LoadUlong(), list[2].LoadUlong());
		}

		public static DataTreeNode Save(this sbyte3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static sbyte3 LoadSbyte3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new sbyte3(list[0].LoadSbyte(), list[1].LoadSbyte(), list[2].LoadSbyte());
		}

		public static DataTreeNode Save(this short3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static short3 LoadShort3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new short3(list[0].LoadShort(), list[1].LoadShort(), list[2].LoadShort());
		}

		public static DataTreeNode Save(this int3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static int3 LoadInt3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new int3(list[0].LoadInt(), list[1].LoadInt(), list[2].LoadInt());
		}

		public static DataTreeNode Save(this long3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static long3 LoadLong3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new long3(list[0].LoadLong(), list[1].LoadLong(), list[2].LoadLong());
		}

		public static DataTreeNode Save(this float3 value)
		{
			// A float3 (1, 2, 3) is written as a three-entry list of float values 1, 2 and 3, and
			// LoadFloat3 rebuilds it by reading entries 0, 1 and 2 in that order.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static float3 LoadFloat3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new float3(list[0].LoadFloat(), list[1].LoadFloat(), list[2].LoadFloat());
		}

		public static DataTreeNode Save(this double3 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save() };
		}

		public static double3 LoadDouble3(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new double3(list[0].LoadDouble(), list[1].LoadDouble(), list[2].LoadDouble());
		}

		//4
		public static DataTreeNode Save(this bool4 value)
		{
			// Four-component vectors use a four-entry list in index order. The quaternion and
			// color overloads further down reuse this same layout.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}
		public static bool4 LoadBool4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// Reads indices 0 to 3 in order; the layout matches Save exactly, so changing the
			// order on one side breaks data written by the other.
			return new bool4(list[0].LoadBool(), list[1].LoadBool(), list[2].LoadBool(), list[3].LoadBool());
		}

		public static DataTreeNode Save(this byte4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static byte4 LoadByte4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new byte4(list[0].LoadByte(), list[1].LoadByte(), list[2].LoadByte(), list[3].LoadByte());
		}

		public static DataTreeNode Save(this ushort4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static ushort4 LoadUshort4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ushort4(list[0].LoadUshort(), list[1].LoadUshort(), list[2].LoadUshort(), list[3].LoadUshort());
		}

		public static DataTreeNode Save(this uint4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static uint4 LoadUint4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new uint4(list[0].LoadUint(), list[1].LoadUint(), list[2].LoadUint(), list[3].LoadUint());
		}

		public static DataTreeNode Save(this ulong4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static ulong4 LoadUlong4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new ulong4(list[0].LoadUlong(), list[1].LoadUlong(), list[2].LoadUlong(), list[3].LoadUlong());
		}

		public static DataTreeNode Save(this sbyte4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static sbyte4 LoadSbyte4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new sbyte4(list[0].LoadSbyte(), list[1].LoadSbyte(), list[2].LoadSbyte(), list[3].LoadSbyte());
		}

		public static DataTreeNode Save(this short4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static short4 LoadShort4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new short4(list[0].LoadShort(), list[1].LoadShort(), list[2].LoadShort(), list[3].LoadShort());
		}

		public static DataTreeNode Save(this int4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static int4 LoadInt4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new int4(list[0].LoadInt(), list[1].LoadInt(), list[2].LoadInt(), list[3].LoadInt());
		}

		public static DataTreeNode Save(this long4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static long4 LoadLong4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new long4(list[0].LoadLong(), list[1].LoadLong(), list[2].LoadLong(), list[3].LoadLong());
		}

		public static DataTreeNode Save(this float4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static float4 LoadFloat4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new float4(list[0].LoadFloat(), list[1].LoadFloat(), list[2].LoadFloat(), list[3].LoadFloat());
		}

		public static DataTreeNode Save(this double4 value)
		{
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static double4 LoadDouble4(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new double4(list[0].LoadDouble(), list[1].LoadDouble(), list[2].LoadDouble(), list[3].LoadDouble());
		}

		//2x2
		public static DataTreeNode Save(this float2x2 value)
		{
			// Matrices are stored as a list of rows, and each row is its own list. A float2x2 with
			// rows (1, 2) and (3, 4) becomes [[1, 2], [3, 4]], where the outer index is r and the
			// inner index is c.
			DataTreeList rows = new DataTreeList();
            for(int r = 0; r < 2; r += 1){
                DataTreeList row = new DataTreeList();
				for(int c = 0; c < 2; c += 1) {
					// The matrix indexer is read as [row, column], which fixes the row-major
					// nesting that every matrix loader expects.
					row.Add(value[r, c].Save());
				}
				rows.Add(row);
            }

			return rows;
		}

		public static float2x2 LoadFloat2x2(this DataTreeNode node)
		{
			// Matrix loaders use as-casts, so a node or row of the wrong kind becomes null and
			// fails with NullReferenceException at the first index or Extract.
			DataTreeList doubleList = node as DataTreeList;

			DataTreeList r0 = doubleList[0] as DataTreeList;
			DataTreeList r1 = doubleList[1] as DataTreeList;

			// Cells are extracted directly instead of through LoadFloat and passed to the
			// constructor row by row, r0 first, in the same order Save wrote them. For the example
			// above the arguments are 1, 2, 3, 4.
			return new float2x2(
				(r0[0] as DataTreeValue).Extract<float>(),
				(r0[1] as DataTreeValue).Extract<float>(),

				(r1[0] as DataTreeValue).Extract<float>(),
				(r1[1] as DataTreeValue).Extract<float>()

			);
		}

        public static DataTreeNode Save(this double2x2 value)
        {
            // The double2x2 form has the same two-row nesting as float2x2, with each cell saved
            // through the double overload.
            DataTreeList rows = new DataTreeList();
            for (int r = 0; r < 2; r += 1)
            {
                DataTreeList row = new DataTreeList();
                for (int c = 0; c < 2; c += 1)
                {
                    row.Add(value[r, c].Save());
                }
                rows.Add(row);
            }

            return rows;
        }

        public static double2x2 LoadDouble2x2(this DataTreeNode node)
        {
            DataTreeList doubleList = node as DataTreeList;

            DataTreeList r0 = doubleList[0] as DataTreeList;
            DataTreeList r1 = doubleList[1] as DataTreeList;

            // Extracts doubles, so rows written by the float2x2 Save would need Extract to convert
            // float to double; that conversion is not done here.
            return new double2x2(
                (r0[0] as DataTreeValue).Extract<double>(),
                (r0[1] as DataTreeValue).Extract<double>(),

                (r1[0] as DataTreeValue).Extract<double>(),
                (r1[1] as DataTreeValue).Extract<double>()

            );
        }

        // 3x3
        public static DataTreeNode Save(this float3x3 value)
        {
            // A 3x3 matrix becomes three row lists of three cells each, nine values in total.
            DataTreeList rows = new DataTreeList();
            for (int r = 0; r < 3; r += 1)
            {
                DataTreeList row = new DataTreeList();
                for (int c = 0; c < 3; c += 1)
                {
                    row.Add(value[r, c].Save());
                }
                rows.Add(row);
            }

            return rows;
        }

        public static float3x3 LoadFloat3x3(this DataTreeNode node)
        {
            DataTreeList doubleList = node as DataTreeList;

            DataTreeList r0 = doubleList[0] as DataTreeList;
            DataTreeList r1 = doubleList[1] as DataTreeList;
            DataTreeList r2 = doubleList[2] as DataTreeList;

            // All nine cells are passed row by row, r0[0] through r2[2], matching the loop order
            // in Save.
            return new float3x3(
                (r0[0] as DataTreeValue).Extract<float>(),
                (r0[1] as DataTreeValue).Extract<float>(),
                (r0[2] as DataTreeValue).Extract<float>(),

                (r1[0] as DataTreeValue).Extract<float>(),
                (r1[1] as DataTreeValue).Extract<float>(),
                (r1[2] as DataTreeValue).Extract<float>(),

                (r2[0] as DataTreeValue).Extract<float>(),
                (r2[1] as DataTreeValue).Extract<float>(),
                (r2[2] as DataTreeValue).Extract<float>()
            );
        }

        public static DataTreeNode Save(this double3x3 value)
        {
            // The double3x3 form keeps the row-major nesting used by the float matrix overloads.
            DataTreeList rows = new DataTreeList();
            for (int r = 0; r < 3; r += 1)
            {
                DataTreeList row = new DataTreeList();
                for (int c = 0; c < 3; c += 1)
                {
                    row.Add(value[r, c].Save());
                }
                rows.Add(row);
            }

            return rows;
        }

        public static double3x3 LoadDouble3x3(this DataTreeNode node)
        {
            DataTreeList doubleList = node as DataTreeList;

            DataTreeList r0 = doubleList[0] as DataTreeList;
            DataTreeList r1 = doubleList[1] as DataTreeList;
            DataTreeList r2 = doubleList[2] as DataTreeList;

            return new double3x3(
                (r0[0] as DataTreeValue).Extract<double>(),
                (r0[1] as DataTreeValue).Extract<double>(),
                (r0[2] as DataTreeValue).Extract<double>(),

                (r1[0] as DataTreeValue).Extract<double>(),
                (r1[1] as DataTreeValue).Extract<double>(),
                (r1[2] as DataTreeValue).Extract<double>(),

                (r2[0] as DataTreeValue).Extract<double>(),
                (r2[1] as DataTreeValue).Extract<double>(),
                (r2[2] as DataTreeValue).Extract<double>()
            );
        }

		
        // 4x4
        public static DataTreeNode Save(this float4x4 value)
        {
            // A 4x4 matrix becomes four row lists of four cells each, sixteen values in total.
            DataTreeList rows = new DataTreeList();
            for (int r = 0; r < 4; r += 1)
            {
                DataTreeList row = new DataTreeList();
                for (int c = 0; c < 4; c += 1)
                {
                    row.Add(value[r, c].Save());
                }
                rows.Add(row);
            }

            return rows;
        }

        public static float4x4 LoadFloat4x4(this DataTreeNode node)
        {
            DataTreeList doubleList = node as DataTreeList;

            DataTreeList r0 = doubleList[0] as DataTreeList;
            DataTreeList r1 = doubleList[1] as DataTreeList;
            DataTreeList r2 = doubleList[2] as DataTreeList;
            DataTreeList r3 = doubleList[3] as DataTreeList;

            // All sixteen cells are passed row by row, starting at r0[0] and ending at r3[3], in
            // the order Save wrote them.
            return new float4x4(
                (r0[0] as DataTreeValue).Extract<float>(),
                (r0[1] as DataTreeValue).Extract<float>(),
                (r0[2] as DataTreeValue).Extract<float>(),
                (r0[3] as DataTreeValue).Extract<float>(),

                (r1[0] as DataTreeValue).Extract<float>(),
                (r1[1] as DataTreeValue).Extract<float>(),
                (r1[2] as DataTreeValue).Extract<float>(),
                (r1[3] as DataTreeValue).Extract<float>(),

                (r2[0] as DataTreeValue).Extract<float>(),
                (r2[1] as DataTreeValue).Extract<float>(),
                (r2[2] as DataTreeValue).Extract<float>(),
                (r2[3] as DataTreeValue).Extract<float>(),

                (r3[0] as DataTreeValue).Extract<float>(),
                (r3[1] as DataTreeValue).Extract<float>(),
                (r3[2] as DataTreeValue).Extract<float>(),
                (r3[3] as DataTreeValue).Extract<float>()
            );
        }

        public static DataTreeNode Save(this double4x4 value)
        {
            // The double4x4 form has the same four-by-four nesting, with each cell saved through
            // the double overload.
            DataTreeList rows = new DataTreeList();
            for (int r = 0; r < 4; r += 1)
            {
                DataTreeList row = new DataTreeList();
                for (int c = 0; c < 4; c += 1)
                {
                    row.Add(value[r, c].Save());
                }
                rows.Add(row);
            }

            return rows;
        }

        public static double4x4 LoadDouble4x4(this DataTreeNode node)
        {
            DataTreeList doubleList = node as DataTreeList;

            DataTreeList r0 = doubleList[0] as DataTreeList;
            DataTreeList r1 = doubleList[1] as DataTreeList;
            DataTreeList r2 = doubleList[2] as DataTreeList;
            DataTreeList r3 = doubleList[3] as DataTreeList;

            // Rows r0 to r3 must each hold at least four DataTreeValue entries of type double.
            return new double4x4(
                (r0[0] as DataTreeValue).Extract<double>(),
                (r0[1] as DataTreeValue).Extract<double>(),
                (r0[2] as DataTreeValue).Extract<double>(),
                (r0[3] as DataTreeValue).Extract<double>(),

                (r1[0] as DataTreeValue).Extract<double>(),
                (r1[1] as DataTreeValue).Extract<double>(),
                (r1[2] as DataTreeValue).Extract<double>(),
                (r1[3] as DataTreeValue).Extract<double>(),

                (r2[0] as DataTreeValue).Extract<double>(),
                (r2[1] as DataTreeValue).Extract<double>(),
                (r2[2] as DataTreeValue).Extract<double>(),
                (r2[3] as DataTreeValue).Extract<double>(),

                (r3[0] as DataTreeValue).Extract<double>(),
                (r3[1] as DataTreeValue).Extract<double>(),
                (r3[2] as DataTreeValue).Extract<double>(),
                (r3[3] as DataTreeValue).Extract<double>()
            );
        }

        //Quaternions
        public static DataTreeNode Save(this floatQ value)
		{
			// Quaternions share the flat four-entry list layout of the four-component vectors,
			// written by index 0 to 3.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static floatQ LoadFloatQ(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// The four entries go to the constructor in stored index order, so components written
			// by index on save come back in the same slots.
			return new floatQ(
				list[0].LoadFloat(),
				list[1].LoadFloat(),
				list[2].LoadFloat(),
				list[3].LoadFloat()
				);
		}

		public static DataTreeNode Save(this doubleQ value)
		{
			// doubleQ has the same four-entry layout as floatQ, with each component saved through
			// the double overload.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}

		public static doubleQ LoadDoubleQ(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			return new doubleQ(
				list[0].LoadDouble(),
				list[1].LoadDouble(),
				list[2].LoadDouble(),
				list[3].LoadDouble()
				);
		}

		//Misc

		public static DataTreeNode Save(this DateTime value)
		{
			// DateTime is stored as one value and not split into parts; the loader extracts a
			// DateTime back from the same node.
			return new DataTreeValue(value);
		}
		public static DateTime LoadDateTime(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<DateTime>();
		}

		public static DataTreeNode Save(this TimeSpan value)
		{
			// TimeSpan is also stored as a single value, so its loader relies on Extract
			// supporting TimeSpan.
			return new DataTreeValue(value);
		}
		public static TimeSpan LoadTimeSpan(this DataTreeNode node)
		{
			return ((DataTreeValue)node).Extract<TimeSpan>();
		}

		//color
		public static DataTreeNode Save(this color value)
		{
			// A color is saved as four float entries by index, the same shape as a float4. colorX
			// and color32 build on or mirror this layout.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}
		public static color LoadColor(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// Reads only the first four entries. This is what lets LoadColorX reuse it on a colorX
			// list that carries a fifth entry.
			return new color(
				list[0].LoadFloat(),
				list[1].LoadFloat(),
				list[2].LoadFloat(),
				list[3].LoadFloat()
				);
		}

		//colorX
		public static DataTreeNode Save(this colorX value)
		{
			// Starts from the plain color list, so the first four entries of a colorX are
			// identical to those of a saved color. The cast holds because Save(color) builds a
			// DataTreeList.
			var list = (DataTreeList)value.baseColor.Save();
			// The profile is appended as a fifth entry through the enum helper, giving a
			// five-entry list: four channels, then the profile.
			list.Add(DataTreeValue.FromEnum(value.profile));
			return list;
		}
		public static colorX LoadColorX(this DataTreeNode node)
		{
			var list = (DataTreeList)node;
			// The channels are read by passing the whole node to LoadColor, which looks only at
			// indices 0 to 3 and ignores the profile entry.
			color baseColor = node.LoadColor();
			// A four-entry list, such as one written by Save(color), carries no profile, so it
			// loads as a colorX using this default.
			ColorProfile profile = ColorProfile.sRGBAlpha;
			// The profile is read only when a fifth entry exists, which keeps plain color nodes
			// loadable as colorX.
			if (list.Count > 4)
			{
				profile = ((DataTreeValue)list[4]).ExtractEnum<ColorProfile>();
			}

			return new colorX(
				baseColor,
				profile
				);
		}

		//color32
		public static DataTreeNode Save(this color32 value)
		{
			// color32 uses the four-entry layout with byte components, so its channels are stored
			// as bytes and not as floats.
			return new DataTreeList() { value[0].Save(), value[1].Save(), value[2].Save(), value[3].Save() };
		}
		public static color32 LoadColor32(this DataTreeNode node)
		{
			DataTreeList list = (DataTreeList)node;
			// Each channel goes through LoadByte, so entries written as floats by Save(color)
			// cannot be read back here.
			return new color32(
				list[0].LoadByte(),
				list[1].LoadByte(),
				list[2].LoadByte(),
				list[3].LoadByte()
				);
		}
	}
}
