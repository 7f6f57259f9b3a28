using Elements.Core;

namespace Elements.Assets
{
	public partial class BevelPlane
	{
		/// <summary>
		/// Lays the plate on the XY plane, centred on the origin: Width across X and Height along
		/// Y, with the top left and bottom right corners cut by TopLeftCut and BottomRightCut, and
		/// builds it with the current Thickness.
		/// </summary>
		public void Update()
		{
			float x = Width * 0.5f;
			float y = Height * 0.5f;

			p0.Position = new float2(-x, y - TopLeftCut);
			p1.Position = new float2(-x + TopLeftCut, y);
			p2.Position = new float2(x, y);
			p3.Position = new float2(x, -y + BottomRightCut);
			p4.Position = new float2(x - BottomRightCut, -y);
			p5.Position = new float2(-x, -y);

			builder.Thickness = Thickness;
			builder.Update();
		}
	}
}
