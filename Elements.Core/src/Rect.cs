namespace Elements.Core
{
	/// <summary>
	/// An axis-aligned rectangle stored as its minimum corner (position) and its size. position and
	/// size are fields, so they can be passed by <c>in</c> reference. The tree form is written by
	/// RectExtensions.
	/// </summary>
	public readonly partial struct Rect
	{
		public readonly float2 position;
		public readonly float2 size;

		public float xmin => position.x;
		public float ymin => position.y;
		public float xmax => position.x + size.x;
		public float width => size.x;
		public float height => size.y;

		public Rect(float x, float y, float width, float height)
		{
			position = new float2(x, y);
			size = new float2(width, height);
		}

		public Rect(in float2 position, in float2 size)
		{
			this.position = position;
			this.size = size;
		}

		public override string ToString() => $"(position: {position}, size: {size})";
	}
}
