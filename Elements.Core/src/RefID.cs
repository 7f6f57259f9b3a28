using System;
using System.Globalization;

namespace Elements.Core
{
	/// <summary>
	/// A 64-bit reference ID. Its text form is "ID" followed by the value in upper-case hex, e.g.
	/// (RefID)0x1A2B is "ID1A2B", which Parse reads back.
	/// </summary>
	public readonly partial struct RefID : IEquatable<RefID>
	{
		private readonly ulong _id;

		private RefID(ulong id) => _id = id;

		/// <summary>
		/// Reads the form ToString writes. The "ID" prefix is required and hex digits may be of
		/// either case; anything else (missing prefix, no digits, non-hex characters, more than 16
		/// digits) throws FormatException, and null throws ArgumentNullException.
		/// </summary>
		public static RefID Parse(string str)
		{
			ArgumentNullException.ThrowIfNull(str);
			if (!str.StartsWith("ID", StringComparison.Ordinal) ||
				!ulong.TryParse(str.AsSpan(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ulong id))
			{
				throw new FormatException($"\"{str}\" is not a RefID");
			}
			return new RefID(id);
		}

		public override string ToString() => "ID" + _id.ToString("X", CultureInfo.InvariantCulture);

		public static explicit operator ulong(RefID id) => id._id;
		public static explicit operator RefID(ulong id) => new RefID(id);

		public bool Equals(RefID other) => _id == other._id;
		public override bool Equals(object obj) => obj is RefID other && Equals(other);
		public override int GetHashCode() => _id.GetHashCode();

		public static bool operator ==(RefID a, RefID b) => a._id == b._id;
		public static bool operator !=(RefID a, RefID b) => a._id != b._id;
	}
}
