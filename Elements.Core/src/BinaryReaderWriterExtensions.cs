using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Elements.Core
{
	/// <summary>
	/// BinaryWriter and BinaryReader extensions for the shared building blocks of the binary
	/// formats: 7-bit encoded counts, enums (by value or by name), URIs and strings that may be
	/// null. Every Write has a matching Read that must be used to get the value back.
	/// </summary>
	public static class BinaryReaderWriterExtensions
	{
		/// <summary>
		/// Writes value in 7-bit groups, lowest first, one byte each with the high bit set on
		/// every byte but the last: 0 to 127 take one byte, 300 takes two (0xAC 0x02), and the
		/// largest ulong takes ten.
		/// </summary>
		public static void Write7BitEncoded(this BinaryWriter writer, ulong value)
		{
			while (value >= 0x80)
			{
				writer.Write((byte)(value | 0x80));
				value >>= 7;
			}
			writer.Write((byte)value);
		}

		/// <inheritdoc cref="Write7BitEncoded(BinaryWriter, ulong)"/>
		public static void Write7BitEncoded(this BinaryWriter writer, uint value) => writer.Write7BitEncoded((ulong)value);

		/// <summary>
		/// Writes the 32 bits of value as an unsigned number. A count (never negative) takes the
		/// same bytes as with the ulong overload; a negative value takes five bytes and reads back
		/// through (int)reader.Read7BitEncoded().
		/// </summary>
		public static void Write7BitEncoded(this BinaryWriter writer, int value) => writer.Write7BitEncoded((ulong)(uint)value);

		/// <summary>
		/// Reads a number written by Write7BitEncoded. Throws InvalidDataException when the
		/// groups run past 64 bits, and EndOfStreamException when the stream ends inside one.
		/// </summary>
		public static ulong Read7BitEncoded(this BinaryReader reader)
		{
			ulong result = 0;
			for (int shift = 0; shift < 64; shift += 7)
			{
				byte b = reader.ReadByte();
				if (shift == 63 && b > 1)
					throw new InvalidDataException("7-bit encoded number does not fit in 64 bits.");
				result |= (ulong)(b & 0x7F) << shift;
				if ((b & 0x80) == 0)
					return result;
			}
			throw new InvalidDataException("7-bit encoded number does not fit in 64 bits.");
		}

		/// <summary>
		/// Writes the numeric value of an enum in the size of its underlying type (one byte for
		/// a byte enum, four for the default int). Compact, but the meaning of the stored
		/// numbers is fixed: members must not be renumbered.
		/// </summary>
		public static void WriteEnumBinary<T>(this BinaryWriter writer, T value) where T : unmanaged, Enum
		{
			switch (Unsafe.SizeOf<T>())
			{
				case 1: writer.Write(Unsafe.As<T, byte>(ref value)); break;
				case 2: writer.Write(Unsafe.As<T, ushort>(ref value)); break;
				case 4: writer.Write(Unsafe.As<T, uint>(ref value)); break;
				case 8: writer.Write(Unsafe.As<T, ulong>(ref value)); break;
				default: throw new NotSupportedException("Unsupported enum size: " + typeof(T));
			}
		}

		/// <summary>
		/// Reads an enum written by WriteEnumBinary. The number is taken as is, even when no
		/// member of T has it.
		/// </summary>
		public static T ReadEnumBinary<T>(this BinaryReader reader) where T : unmanaged, Enum
		{
			T value = default;
			switch (Unsafe.SizeOf<T>())
			{
				case 1: Unsafe.As<T, byte>(ref value) = reader.ReadByte(); break;
				case 2: Unsafe.As<T, ushort>(ref value) = reader.ReadUInt16(); break;
				case 4: Unsafe.As<T, uint>(ref value) = reader.ReadUInt32(); break;
				case 8: Unsafe.As<T, ulong>(ref value) = reader.ReadUInt64(); break;
				default: throw new NotSupportedException("Unsupported enum size: " + typeof(T));
			}
			return value;
		}

		/// <summary>
		/// Writes the enum by member name ("sRGB"; flags as "A, B"), so members may be
		/// renumbered or reordered later without breaking stored data.
		/// </summary>
		public static void WriteEnumString<T>(this BinaryWriter writer, T value) where T : struct, Enum => writer.Write(value.ToString());

		/// <summary>
		/// Reads an enum written by WriteEnumString. A name that T does not have throws
		/// InvalidDataException.
		/// </summary>
		public static T ReadEnumString<T>(this BinaryReader reader) where T : struct, Enum
		{
			string name = reader.ReadString();
			if (Enum.TryParse(name, false, out T value))
				return value;
			throw new InvalidDataException($"\"{name}\" is not a value of {typeof(T).Name}.");
		}

		/// <summary>
		/// Writes a string that may be null: a bool (false for null), then the string itself
		/// when there is one.
		/// </summary>
		public static void WriteNullable(this BinaryWriter writer, string value)
		{
			writer.Write(value != null);
			if (value != null)
				writer.Write(value);
		}

		/// <summary>
		/// Reads a string written by WriteNullable; null when it was null.
		/// </summary>
		public static string ReadNullableString(this BinaryReader reader) => reader.ReadBoolean() ? reader.ReadString() : null;

		/// <summary>
		/// Writes a URI that may be null as its original text through WriteNullable. Relative
		/// URIs are kept as written.
		/// </summary>
		public static void Write(this BinaryWriter writer, Uri uri) => writer.WriteNullable(uri?.OriginalString);

		/// <summary>
		/// Reads a URI written by Write(Uri); null when it was null. The text is read as an
		/// absolute URI when it is one, otherwise as a relative one.
		/// </summary>
		public static Uri ReadUri(this BinaryReader reader)
		{
			string text = reader.ReadNullableString();
			return text == null ? null : new Uri(text, UriKind.RelativeOrAbsolute);
		}
	}
}
