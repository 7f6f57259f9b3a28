/*
 * Writes a doubleQ as four doubles x, y, z, w and reads them back in that order, since C#
 * evaluates arguments left to right.
 */
using System.IO;

namespace Elements.Core
{
	public static class DoubleQExtensions
	{
		public static void Write(this BinaryWriter wr, in doubleQ q)
		{
			wr.Write(q.x);
			wr.Write(q.y);
			wr.Write(q.z);
			wr.Write(q.w);
		}

		public static doubleQ ReadDoubleQ(this BinaryReader rd)
			=> new doubleQ(rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble(), rd.ReadDouble());
	}
}
