// Stand-in for the maker's renderer interface library (Renderite.Shared): the plain vector, quaternion and
// transform layouts that cross to the renderer. Elements.Core converts its own types to and from these.
using System.Runtime.InteropServices;

namespace Renderite.Shared
{
	[StructLayout(LayoutKind.Sequential)]
	public struct RenderVector2
	{
		public float x;
		public float y;

		public RenderVector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct RenderVector2i
	{
		public int x;
		public int y;

		public RenderVector2i(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct RenderVector3
	{
		public float x;
		public float y;
		public float z;

		public RenderVector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct RenderQuaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public RenderQuaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct RenderTransform
	{
		public RenderVector3 position;
		public RenderQuaternion rotation;
		public RenderVector3 scale;

		public RenderTransform(RenderVector3 position, RenderQuaternion rotation, RenderVector3 scale)
		{
			this.position = position;
			this.rotation = rotation;
			this.scale = scale;
		}
	}
}
