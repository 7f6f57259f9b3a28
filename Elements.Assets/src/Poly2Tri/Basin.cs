namespace Elements.Assets.Poly2Tri;

/// <summary>
/// A dip in the advancing front, between a left and a right node higher than its bottom, that the
/// sweep fills with triangles so the front stays smooth.
/// </summary>
internal class Basin
{
	public Node LeftNode;

	public Node BottomNode;

	public Node RightNode;

	public float Width;

	public bool LeftHighest;

	public void Clear()
	{
		LeftNode = null;
		BottomNode = null;
		RightNode = null;
		Width = 0;
		LeftHighest = false;
	}
}
