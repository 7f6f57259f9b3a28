using System;

namespace Elements.Assets;

/// <summary>
/// A view of length characters of str starting at start, so markup can be scanned without making
/// substrings.
/// </summary>
public readonly partial struct StringSegment
{
	public static readonly StringSegment Empty = new StringSegment(string.Empty, 0, 0);

	public readonly string str;
	public readonly int start;
	public readonly int length;

	/// <summary>
	/// Throws when the range lies outside the string.
	/// </summary>
	public StringSegment(string str, int start, int length)
	{
		if (str == null)
			throw new ArgumentNullException(nameof(str));
		if (start < 0 || length < 0 || start + length > str.Length)
			throw new ArgumentOutOfRangeException(nameof(start), $"Start: {start}, Length: {length}, String length: {str.Length}");

		this.str = str;
		this.start = start;
		this.length = length;
	}

	/// <summary>
	/// Index is relative to the start of the segment.
	/// </summary>
	public char this[int index]
	{
		get
		{
			if (index < 0 || index >= length)
				throw new ArgumentOutOfRangeException(nameof(index));

			return str[start + index];
		}
	}

	/// <summary>
	/// Start is relative to the start of this segment.
	/// </summary>
	public StringSegment Slice(int start, int length)
	{
		if (start < 0 || length < 0 || start + length > this.length)
			throw new ArgumentOutOfRangeException(nameof(start), $"Start: {start}, Length: {length}, Segment length: {this.length}");

		return new StringSegment(str, this.start + start, length);
	}

	/// <summary>
	/// Drops leading and trailing whitespace.
	/// </summary>
	public StringSegment Trim()
	{
		int first = 0;
		while (first < length && char.IsWhiteSpace(this[first]))
			first++;

		int last = length;
		while (last > first && char.IsWhiteSpace(this[last - 1]))
			last--;

		return Slice(first, last - first);
	}

	public ReadOnlySpan<char> AsSpan() => str.AsSpan(start, length);

	public bool Equals(string other, StringComparison comparison) => other != null && AsSpan().Equals(other.AsSpan(), comparison);

	public bool Equals(in StringSegment other, StringComparison comparison) => AsSpan().Equals(other.AsSpan(), comparison);

	public override string ToString() => str.Substring(start, length);
}
