using System;

namespace Elements.Core
{
	/// <summary>
	/// Number parsing straight from character spans, for markup parameters that are not cut out
	/// into strings first.
	/// </summary>
	public static partial class CharSpanParser
	{
		/// <summary>
		/// Reads an optionally signed decimal integer at the start of the span, after any leading
		/// whitespace, and stops at the first character that is not a digit, so "3 tint=false" gives
		/// 3. Fails when there is no digit or the value does not fit an int.
		/// </summary>
		public static bool TryParseInteger(ReadOnlySpan<char> span, out int value)
		{
			value = 0;

			int i = 0;
			while (i < span.Length && char.IsWhiteSpace(span[i]))
				i++;

			bool negative = false;
			if (i < span.Length && (span[i] == '-' || span[i] == '+'))
			{
				negative = span[i] == '-';
				i++;
			}

			int digitsStart = i;
			long result = 0;
			while (i < span.Length && span[i] >= '0' && span[i] <= '9')
			{
				result = result * 10 + (span[i] - '0');
				if (result > (long)int.MaxValue + 1)
					return false;
				i++;
			}

			if (i == digitsStart)
				return false;

			if (negative)
				result = -result;

			if (result < int.MinValue || result > int.MaxValue)
				return false;

			value = (int)result;
			return true;
		}
	}
}
