using System;
using System.Globalization;
using System.Text;

namespace Elements.Core
{
	/// <summary>
	/// Writes primitive values as C# source literals, so ToStringConstructor can print a
	/// constructor call that compiles and gives back the same value. Numbers always use the
	/// invariant culture. Types without a literal suffix (byte, sbyte, short, ushort) get a cast,
	/// which keeps the value's type even where an int overload would also fit. Every method is
	/// also an extension: x.ToCodeLiteral().
	/// </summary>
	public static class PrimitiveCodeHelper
	{
		public static string ToCodeLiteral(this bool value) => value ? "true" : "false";

		/// <summary>
		/// "(byte)3".
		/// </summary>
		public static string ToCodeLiteral(this byte value) => "(byte)" + value.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// "(sbyte)3", or "(sbyte)(-3)" for a negative value.
		/// </summary>
		public static string ToCodeLiteral(this sbyte value) => "(sbyte)" + Signed(value);

		/// <summary>
		/// "(short)3", or "(short)(-3)" for a negative value.
		/// </summary>
		public static string ToCodeLiteral(this short value) => "(short)" + Signed(value);

		/// <summary>
		/// "(ushort)3".
		/// </summary>
		public static string ToCodeLiteral(this ushort value) => "(ushort)" + value.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// "3". int.MinValue is written as "int.MinValue", which has no plain literal form.
		/// </summary>
		public static string ToCodeLiteral(this int value) => value == int.MinValue ? "int.MinValue" : value.ToString(CultureInfo.InvariantCulture);

		/// <summary>
		/// "3u".
		/// </summary>
		public static string ToCodeLiteral(this uint value) => value.ToString(CultureInfo.InvariantCulture) + "u";

		/// <summary>
		/// "3L". long.MinValue is written as "long.MinValue".
		/// </summary>
		public static string ToCodeLiteral(this long value) => value == long.MinValue ? "long.MinValue" : value.ToString(CultureInfo.InvariantCulture) + "L";

		/// <summary>
		/// "3ul".
		/// </summary>
		public static string ToCodeLiteral(this ulong value) => value.ToString(CultureInfo.InvariantCulture) + "ul";

		/// <summary>
		/// The shortest text that reads back as the same float. Whole values within the int
		/// range are written bare ("2"), everything else with the "f" suffix ("1.5f", "1E+20f",
		/// "-0f"). NaN and the infinities become float.NaN, float.PositiveInfinity and
		/// float.NegativeInfinity.
		/// </summary>
		public static string ToCodeLiteral(this float value)
		{
			if (float.IsNaN(value))
				return "float.NaN";
			if (float.IsPositiveInfinity(value))
				return "float.PositiveInfinity";
			if (float.IsNegativeInfinity(value))
				return "float.NegativeInfinity";
			string text = value.ToString("R", CultureInfo.InvariantCulture);
			if (IsPlainInteger(text) && value >= int.MinValue && value <= int.MaxValue && !(value == 0f && float.IsNegative(value)))
				return text;
			return text + "f";
		}

		/// <summary>
		/// The shortest text that reads back as the same double: "2", "1.5", "1E+20"; negative
		/// zero as "-0d". NaN and the infinities become double.NaN, double.PositiveInfinity and
		/// double.NegativeInfinity.
		/// </summary>
		public static string ToCodeLiteral(this double value)
		{
			if (double.IsNaN(value))
				return "double.NaN";
			if (double.IsPositiveInfinity(value))
				return "double.PositiveInfinity";
			if (double.IsNegativeInfinity(value))
				return "double.NegativeInfinity";
			string text = value.ToString("R", CultureInfo.InvariantCulture);
			if (value == 0d && double.IsNegative(value))
				return "-0d";
			if (IsPlainInteger(text) && (value < int.MinValue || value > int.MaxValue))
				return text + "d";
			return text;
		}

		/// <summary>
		/// "1.5m", keeping trailing zeros ("1.50m" stays 1.50).
		/// </summary>
		public static string ToCodeLiteral(this decimal value) => value.ToString(CultureInfo.InvariantCulture) + "m";

		/// <summary>
		/// A quoted character with C# escapes: 'a', '\'', '\n', '\u0001'.
		/// </summary>
		public static string ToCodeLiteral(this char value)
		{
			var sb = new StringBuilder(8);
			sb.Append('\'');
			AppendEscaped(sb, value, '\'');
			sb.Append('\'');
			return sb.ToString();
		}

		/// <summary>
		/// A quoted string with C# escapes, or "null" for null.
		/// </summary>
		public static string ToCodeLiteral(this string value)
		{
			if (value == null)
				return "null";
			var sb = new StringBuilder(value.Length + 2);
			sb.Append('"');
			foreach (char c in value)
				AppendEscaped(sb, c, '"');
			sb.Append('"');
			return sb.ToString();
		}

		static string Signed(long value) => value < 0 ? "(" + value.ToString(CultureInfo.InvariantCulture) + ")" : value.ToString(CultureInfo.InvariantCulture);

		static bool IsPlainInteger(string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (!(char.IsAsciiDigit(c) || (i == 0 && c == '-')))
					return false;
			}
			return true;
		}

		static void AppendEscaped(StringBuilder sb, char c, char quote)
		{
			switch (c)
			{
				case '\\': sb.Append("\\\\"); return;
				case '\0': sb.Append("\\0"); return;
				case '\a': sb.Append("\\a"); return;
				case '\b': sb.Append("\\b"); return;
				case '\f': sb.Append("\\f"); return;
				case '\n': sb.Append("\\n"); return;
				case '\r': sb.Append("\\r"); return;
				case '\t': sb.Append("\\t"); return;
				case '\v': sb.Append("\\v"); return;
			}
			if (c == quote)
			{
				sb.Append('\\').Append(c);
				return;
			}
			if (char.IsControl(c) || char.IsSurrogate(c) || c == '\u2028' || c == '\u2029' || c == '\u0085')
			{
				sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
				return;
			}
			sb.Append(c);
		}
	}
}
