namespace Elements.Assets;

/// <summary>
/// Gives the mesh vertex index of a hole's vertex, by the hole's index and the vertex's index
/// within that hole.
/// </summary>
public delegate int HoleVertexGetter(int holeIndex, int vertexIndex);
