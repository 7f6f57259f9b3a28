using System;

namespace Elements.Core
{
	/// <summary>
	/// A fixed grid of bits, one per x, y position, packed 64 to a word. Coordinates are not
	/// bounds-checked beyond what the backing array checks.
	/// </summary>
	public class Bit2DArray
	{
		private readonly ulong[] _bits;

		public int2 Size { get; }

		/// <summary>
		/// A grid of the given size with every bit set to defaultValue.
		/// </summary>
		public Bit2DArray(int2 size, bool defaultValue)
		{
			if (size.x < 0 || size.y < 0)
				throw new ArgumentOutOfRangeException(nameof(size));
			Size = size;
			_bits = new ulong[((long)size.x * size.y + 63) / 64];
			if (defaultValue)
				Array.Fill(_bits, ulong.MaxValue);
		}

		public bool this[int x, int y]
		{
			get
			{
				int index = x + y * Size.x;
				return (_bits[index >> 6] & (1UL << (index & 63))) != 0;
			}
			set
			{
				int index = x + y * Size.x;
				if (value)
					_bits[index >> 6] |= 1UL << (index & 63);
				else
					_bits[index >> 6] &= ~(1UL << (index & 63));
			}
		}
	}
}
