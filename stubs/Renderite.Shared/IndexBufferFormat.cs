// Stand-in for the maker's renderer interface library (Renderite.Shared): the width of the indices in a mesh buffer.
namespace Renderite.Shared
{
	public enum IndexBufferFormat
	{
		UInt16,
		UInt32,
	}
}
