// Stands in for the ColorLUT.CUBE library: a reader and writer of the .cube colour lookup table text format (TITLE,
// LUT_1D_SIZE or LUT_3D_SIZE, optional DOMAIN_MIN/DOMAIN_MAX, then one "r g b" line per entry, red index fastest).
using System;
using System.Globalization;
using System.IO;

namespace ColorLUT.CUBE
{
	/// <summary>
	/// Reads a .cube file entry by entry. X, Y and Z give the coordinates of the entry that ReadColor returns next.
	/// </summary>
	public class CUBE_Reader : IDisposable
	{
		private readonly StreamReader reader;
		private string pendingLine;
		private int index;

		public int Dimensions { get; private set; }
		public int Size { get; private set; }
		private int TotalValues { get; set; }

		public bool ReadAllValues => index >= TotalValues;

		public int X => index % Size;
		public int Y => Dimensions == 3 ? index / Size % Size : 0;
		public int Z => Dimensions == 3 ? index / (Size * Size) : 0;

		public CUBE_Reader(string file)
		{
			reader = new StreamReader(file);
			// Keywords come before the first data line, which is kept for ReadColor.
			string line;
			while ((line = NextLine()) != null)
			{
				if (char.IsLetter(line[0]))
				{
					string[] parts = line.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
					switch (parts[0])
					{
						case "LUT_1D_SIZE":
							Dimensions = 1;
							Size = ParseSize(parts);
							break;
						case "LUT_3D_SIZE":
							Dimensions = 3;
							Size = ParseSize(parts);
							break;
					}
					continue;
				}
				pendingLine = line;
				break;
			}
			if (Dimensions == 0)
				throw new InvalidDataException("CUBE file has no LUT_1D_SIZE or LUT_3D_SIZE");
			TotalValues = Dimensions == 3 ? Size * Size * Size : Size;
		}

		private static int ParseSize(string[] parts)
		{
			if (parts.Length < 2 || !int.TryParse(parts[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int size) || size < 2)
				throw new InvalidDataException("Invalid CUBE table size: " + string.Join(" ", parts));
			return size;
		}

		private string NextLine()
		{
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length > 0 && line[0] != '#')
					return line;
			}
			return null;
		}

		/// <summary>
		/// Reads the next entry and moves on to the one after.
		/// </summary>
		public void ReadColor(out float r, out float g, out float b)
		{
			if (ReadAllValues)
				throw new InvalidOperationException("All values of the CUBE table have been read");
			string line = pendingLine ?? NextLine();
			pendingLine = null;
			if (line == null)
				throw new EndOfStreamException($"CUBE table ends after {index} of {TotalValues} values");
			string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length != 3)
				throw new InvalidDataException("Invalid CUBE value line: " + line);
			r = float.Parse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture);
			g = float.Parse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture);
			b = float.Parse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture);
			index++;
		}

		public void Dispose() => reader.Dispose();
	}

	/// <summary>
	/// Writes a .cube file: set Dimensions, Size and Title, call WriteHeader, then WriteColor for the entry at X, Y, Z
	/// while NeedsMoreValues.
	/// </summary>
	public class CUBE_Writer : IDisposable
	{
		private readonly StreamWriter writer;
		private int index;
		private bool headerWritten;

		public int Dimensions { get; set; } = 3;
		public int Size { get; set; }
		public string Title { get; set; }

		private int TotalValues => Dimensions == 3 ? Size * Size * Size : Size;
		public bool NeedsMoreValues => index < TotalValues;

		public int X => index % Size;
		public int Y => Dimensions == 3 ? index / Size % Size : 0;
		public int Z => Dimensions == 3 ? index / (Size * Size) : 0;

		public CUBE_Writer(string file)
		{
			writer = new StreamWriter(file);
		}

		public void WriteHeader()
		{
			if (Dimensions != 1 && Dimensions != 3)
				throw new InvalidOperationException("CUBE tables are 1D or 3D, not " + Dimensions + "D");
			if (Size < 2)
				throw new InvalidOperationException("Invalid CUBE table size: " + Size);
			if (!string.IsNullOrEmpty(Title))
				writer.WriteLine("TITLE \"" + Title.Replace("\"", "'") + "\"");
			writer.WriteLine((Dimensions == 3 ? "LUT_3D_SIZE " : "LUT_1D_SIZE ") + Size.ToString(CultureInfo.InvariantCulture));
			writer.WriteLine();
			headerWritten = true;
		}

		public void WriteColor(float r, float g, float b)
		{
			if (!headerWritten)
				throw new InvalidOperationException("WriteHeader must be called before the values");
			if (!NeedsMoreValues)
				throw new InvalidOperationException("All values of the CUBE table have been written");
			writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000000} {1:0.000000} {2:0.000000}", r, g, b));
			index++;
		}

		public void Dispose() => writer.Dispose();
	}
}
