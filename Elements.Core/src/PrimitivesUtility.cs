using System;

namespace Elements.Core
{
	/// <summary>
	/// Helpers the vector types share for reading their text form back.
	/// </summary>
	public static class PrimitivesUtility
	{
		/// <summary>
		/// Splits the text of a vector into its element strings, trimmed, for the caller to
		/// parse. Accepted forms, with the square brackets optional:
		/// "[1; 2.5; -3]" (what ToString writes; the ";" keeps elements apart even when a comma
		/// is the decimal separator), "1, 2.5, -3" (ToStringBase with "," as separator) and
		/// "1 2.5 -3" (whitespace only). When the text has a ";" it is split on ";" alone.
		/// Otherwise a split on "," is used if it gives exactly count elements, and else the
		/// text is split on whitespace, with a trailing "," dropped from each piece, so
		/// "1,5, 2,5" still gives "1,5" and "2,5". The split never depends on a culture.
		/// Returns null when the text is null or blank, when a bracket is unmatched, when any
		/// element is empty, or when the number of elements is not exactly count.
		/// </summary>
		public static string[] ExtractElements(string s, int count)
		{
			if (string.IsNullOrWhiteSpace(s) || count <= 0)
				return null;
			ReadOnlySpan<char> text = s.AsSpan().Trim();
			bool opens = text[0] == '[';
			bool closes = text[text.Length - 1] == ']';
			if (opens != closes)
				return null;
			if (opens)
			{
				if (text.Length < 2)
					return null;
				text = text.Slice(1, text.Length - 2).Trim();
			}
			if (text.IndexOfAny('[', ']') >= 0)
				return null;
			string body = text.ToString();

			string[] elements;
			if (body.Contains(';'))
				elements = body.Split(';');
			else
			{
				elements = body.Split(',');
				if (elements.Length != count)
				{
					elements = body.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					for (int i = 0; i < elements.Length; i++)
						elements[i] = elements[i].TrimEnd(',');
				}
			}
			if (elements.Length != count)
				return null;
			for (int i = 0; i < elements.Length; i++)
			{
				elements[i] = elements[i].Trim();
				if (elements[i].Length == 0)
					return null;
			}
			return elements;
		}
	}
}
