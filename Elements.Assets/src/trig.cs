using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Elements.Data;

namespace Elements.Assets;

/// <summary>
/// Structure of a basic trigon or triangle that can store indices of triangle vertices.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct trig
{
	public int v0;
	public int v1;
	public int v2;

	public trig(int v0, int v1, int v2)
	{
		this.v0 = v0;
		this.v1 = v1;
		this.v2 = v2;
	}
	/// <summary>
	/// Vertices in [index, index + count) become -1, and those above shift down by count. Removing
	/// index 3, count 2 turns 4 into -1, 6 into 4 and leaves 2 alone.
	/// </summary>
	public void VerticesRemoved(int index, int count)
	{
		int lim = index + count;
		if (v0 >= index && v0 < lim) v0 = -1;
		if (v1 >= index && v1 < lim) v1 = -1;
		if (v2 >= index && v2 < lim) v2 = -1;
		// This must run after the clearing above. Shifting first could move an index into the
		// removed range and wrongly clear it: 6 would become 4, then -1.
		if (v0 >= lim) v0 -= count;
		if (v1 >= lim) v1 -= count;
		if (v2 >= lim) v2 -= count;
	}
}
