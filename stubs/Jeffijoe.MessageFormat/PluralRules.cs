// Part of the Jeffijoe.MessageFormat replacement: the CLDR cardinal plural rules (zero, one, two, few, many,
// other) of the common languages, chosen by the main language of the locale; other languages use the
// English rule.
using System;
using System.Globalization;

namespace Jeffijoe.MessageFormat
{
	internal static class PluralRules
	{
		public static Func<double, string> ForLocale(string locale)
		{
			int dash = locale.IndexOfAny(new[] { '-', '_' });
			string language = (dash < 0 ? locale : locale.Substring(0, dash)).ToLowerInvariant();

			switch (language)
			{
				case "ja": case "zh": case "ko": case "th": case "vi": case "id": case "ms": case "lo": case "my": case "km": case "yue":
					return n => "other";

				case "fr": case "pt": case "hy": case "kab":
					return n => Operands(n, out long i, out int v, out _) && i <= 1 ? "one" : "other";

				case "ru": case "uk": case "be":
					return n =>
					{
						if (!Operands(n, out long i, out int v, out _) || v != 0)
							return "other";
						if (i % 10 == 1 && i % 100 != 11)
							return "one";
						if (i % 10 >= 2 && i % 10 <= 4 && (i % 100 < 12 || i % 100 > 14))
							return "few";
						return "many";
					};

				case "pl":
					return n =>
					{
						if (!Operands(n, out long i, out int v, out _) || v != 0)
							return "other";
						if (i == 1)
							return "one";
						if (i % 10 >= 2 && i % 10 <= 4 && (i % 100 < 12 || i % 100 > 14))
							return "few";
						return "many";
					};

				case "cs": case "sk":
					return n =>
					{
						if (!Operands(n, out long i, out int v, out _) || v != 0)
							return "many";
						if (i == 1)
							return "one";
						if (i >= 2 && i <= 4)
							return "few";
						return "other";
					};

				case "hr": case "sr": case "bs":
					return n =>
					{
						Operands(n, out long i, out int v, out long f);
						if ((v == 0 && i % 10 == 1 && i % 100 != 11) || (f % 10 == 1 && f % 100 != 11))
							return "one";
						if ((v == 0 && i % 10 >= 2 && i % 10 <= 4 && (i % 100 < 12 || i % 100 > 14))
							|| (f % 10 >= 2 && f % 10 <= 4 && (f % 100 < 12 || f % 100 > 14)))
							return "few";
						return "other";
					};

				case "ar":
					return n =>
					{
						if (n == 0) return "zero";
						if (n == 1) return "one";
						if (n == 2) return "two";
						if (Operands(n, out long i, out int v, out _) && v == 0)
						{
							if (i % 100 >= 3 && i % 100 <= 10) return "few";
							if (i % 100 >= 11) return "many";
						}
						return "other";
					};

				case "he":
					return n =>
					{
						Operands(n, out long i, out int v, out _);
						if ((i == 1 && v == 0) || (i == 0 && v != 0)) return "one";
						if (i == 2 && v == 0) return "two";
						return "other";
					};

				case "ro":
					return n =>
					{
						Operands(n, out long i, out int v, out _);
						if (i == 1 && v == 0) return "one";
						if (v != 0 || n == 0 || (n % 100 >= 2 && n % 100 <= 19)) return "few";
						return "other";
					};

				case "lt":
					return n =>
					{
						Operands(n, out long i, out int v, out long f);
						if (f != 0) return "many";
						if (i % 10 == 1 && (i % 100 < 11 || i % 100 > 19)) return "one";
						if (i % 10 >= 2 && (i % 100 < 11 || i % 100 > 19)) return "few";
						return "other";
					};

				case "lv":
					return n =>
					{
						Operands(n, out long i, out int v, out long f);
						if (v == 0 && (i % 10 == 0 || (i % 100 >= 11 && i % 100 <= 19))) return "zero";
						if ((v == 0 && i % 10 == 1 && i % 100 != 11) || (f % 10 == 1 && f % 100 != 11)) return "one";
						return "other";
					};

				case "sl":
					return n =>
					{
						Operands(n, out long i, out int v, out _);
						if (v != 0) return "few";
						if (i % 100 == 1) return "one";
						if (i % 100 == 2) return "two";
						if (i % 100 == 3 || i % 100 == 4) return "few";
						return "other";
					};

				default:
					return n => Operands(n, out long i, out int v, out _) && i == 1 && v == 0 ? "one" : "other";
			}
		}

		/// <summary>
		/// The CLDR operands of |n|: i the integer digits, v the count of visible fraction digits, f
		/// those digits as a number. Returns true when n has no fraction.
		/// </summary>
		private static bool Operands(double n, out long i, out int v, out long f)
		{
			n = Math.Abs(n);
			i = (long)Math.Floor(n);
			string text = n.ToString("R", CultureInfo.InvariantCulture);
			int dot = text.IndexOf('.');

			if (dot < 0 || text.IndexOf('E') >= 0)
			{
				v = 0;
				f = 0;
				return true;
			}

			string fraction = text.Substring(dot + 1);
			v = fraction.Length;
			f = long.Parse(fraction.Length > 18 ? fraction.Substring(0, 18) : fraction, CultureInfo.InvariantCulture);
			return false;
		}
	}
}
