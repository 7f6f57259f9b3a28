// Stand-in for the maker's renderer interface library (Renderite.Shared): one bone influence of a vertex.
// Plain stand-in.
using System.Runtime.InteropServices;

namespace Renderite.Shared
{
	[StructLayout(LayoutKind.Sequential)]
	public struct BoneWeight
	{
		public float weight;
		public int boneIndex;

		public BoneWeight(float weight, int boneIndex)
		{
			this.weight = weight;
			this.boneIndex = boneIndex;
		}
	}
}
