// Stands in for SharpFont's fixed-point value types and vectors. With LoadFlags.NoScale and
// KerningMode.Unscaled, FreeType reports raw font units, so Value holds font units here.
namespace SharpFont
{
	public readonly struct Fixed26Dot6
	{
		public readonly int Value;

		public Fixed26Dot6(int value) { Value = value; }

		public override string ToString() => Value.ToString();
	}

	public readonly struct Fixed16Dot16
	{
		public readonly int Value;

		public Fixed16Dot16(int value) { Value = value; }

		public override string ToString() => Value.ToString();
	}

	/// <summary>
	/// A point of an outline (FreeType's FT_Vector).
	/// </summary>
	public struct FTVector
	{
		public Fixed16Dot16 X;
		public Fixed16Dot16 Y;

		public FTVector(int x, int y)
		{
			X = new Fixed16Dot16(x);
			Y = new Fixed16Dot16(y);
		}

		public override string ToString() => $"({X}, {Y})";
	}

	/// <summary>
	/// A kerning vector (FreeType's FT_Vector as returned by FT_Get_Kerning).
	/// </summary>
	public readonly struct FTVector26Dot6
	{
		public readonly Fixed26Dot6 X;
		public readonly Fixed26Dot6 Y;

		public FTVector26Dot6(int x, int y)
		{
			X = new Fixed26Dot6(x);
			Y = new Fixed26Dot6(y);
		}
	}
}
