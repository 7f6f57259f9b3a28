// Part of the replacement for CUETools' FLAKE encoder: the MSB-first bit writer and the CRC-8/CRC-16 of FLAC frames.
using System;

namespace CUETools.Codecs.FLAKE
{
	/// <summary>
	/// Writes bits most significant first into a growing byte array, as FLAC frames are laid out.
	/// </summary>
	internal sealed class FlacBitWriter
	{
		byte[] _data = new byte[1 << 16];
		int _length;
		ulong _acc;
		int _accBits;

		/// <summary>Number of whole bytes written so far (pending bits not counted).</summary>
		public int ByteLength => _length;

		/// <summary>The written bytes; valid up to <see cref="ByteLength"/>.</summary>
		public byte[] Data => _data;

		public void Reset()
		{
			_length = 0;
			_acc = 0;
			_accBits = 0;
		}

		/// <summary>Writes the low <paramref name="bits"/> bits of value (0..32 bits).</summary>
		public void WriteBits(uint value, int bits)
		{
			if (bits == 0)
				return;
			if (bits < 32)
				value &= (1u << bits) - 1;
			_acc = (_acc << bits) | value;
			_accBits += bits;
			while (_accBits >= 8)
			{
				_accBits -= 8;
				PutByte((byte)(_acc >> _accBits));
			}
		}

		/// <summary>Writes a signed value in two's complement over the given number of bits.</summary>
		public void WriteSigned(int value, int bits) => WriteBits(unchecked((uint)value), bits);

		/// <summary>Writes <paramref name="zeros"/> zero bits followed by a one bit.</summary>
		public void WriteUnary(uint zeros)
		{
			while (zeros >= 32)
			{
				WriteBits(0, 32);
				zeros -= 32;
			}
			WriteBits(1, (int)zeros + 1);
		}

		/// <summary>Pads with zero bits up to the next byte boundary.</summary>
		public void AlignToByte()
		{
			if (_accBits > 0)
				WriteBits(0, 8 - _accBits);
		}

		void PutByte(byte b)
		{
			if (_length == _data.Length)
				Array.Resize(ref _data, _data.Length * 2);
			_data[_length++] = b;
		}

		/// <summary>CRC-8 with polynomial x^8 + x^2 + x + 1, initial value 0.</summary>
		public static byte Crc8(byte[] data, int offset, int count)
		{
			int crc = 0;
			for (int i = offset; i < offset + count; i++)
			{
				crc ^= data[i];
				for (int b = 0; b < 8; b++)
					crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
			}
			return (byte)crc;
		}

		/// <summary>CRC-16 with polynomial x^16 + x^15 + x^2 + 1, initial value 0.</summary>
		public static ushort Crc16(byte[] data, int offset, int count)
		{
			int crc = 0;
			for (int i = offset; i < offset + count; i++)
			{
				crc ^= data[i] << 8;
				for (int b = 0; b < 8; b++)
					crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x8005) & 0xFFFF : (crc << 1) & 0xFFFF;
			}
			return (ushort)crc;
		}
	}
}
