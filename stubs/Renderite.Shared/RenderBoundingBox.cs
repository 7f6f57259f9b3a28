// Stand-in for the maker's renderer interface library (Renderite.Shared): the axis-aligned bounding box layout
// that crosses to the renderer. Elements.Core converts its BoundingBox to this.
using System.Runtime.InteropServices;

namespace Renderite.Shared
{
	[StructLayout(LayoutKind.Sequential)]
	public struct RenderBoundingBox
	{
		public RenderVector3 min;
		public RenderVector3 max;

		public RenderBoundingBox(RenderVector3 min, RenderVector3 max)
		{
			this.min = min;
			this.max = max;
		}
	}
}
