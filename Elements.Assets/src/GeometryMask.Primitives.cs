namespace Elements.Assets;

public partial class GeometryMask
{
	/// <summary>
	/// Whether the primitive masks were made (InitializePrimitiveMasks or MaskPrimitivesFromVertices).
	/// </summary>
	internal bool HasPrimitiveMasks => _primitiveMasks != null;
}
