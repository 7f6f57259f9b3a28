namespace Elements.Core
{
	/// <summary>
	/// An axis-aligned rectangle of whole pixels: x, y is its first pixel and width, height its
	/// extent, so it covers x .. x + width - 1 and y .. y + height - 1.
	/// </summary>
	public readonly partial struct IntRect
	{
		public readonly int x;
		public readonly int y;
		public readonly int width;
		public readonly int height;

		public int2 Size => new int2(width, height);

		public IntRect(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public IntRect(int2 position, int2 size) : this(position.x, position.y, size.x, size.y)
		{
		}
	}
}
