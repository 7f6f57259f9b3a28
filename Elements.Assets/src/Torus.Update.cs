using Elements.Core;

namespace Elements.Assets;

public partial class Torus
{
	/// <summary>
	/// Places the torus round the Y axis: a circle of MinorRadius, centred MajorRadius from the
	/// axis on the XY plane, swept round it. The minor circle starts on the outer equator and
	/// turns upwards, and its last point repeats the first for the UV seam. The torus's own
	/// Position, Rotation and Scale are handed to the sweep.
	/// </summary>
	public override void Update()
	{
		for (int i = 0; i <= MinorSegments; i++)
		{
			float angle = (i == MinorSegments ? 0 : i) * MathF.PI * 2f / MinorSegments;
			screw[i] = new float3(MajorRadius + MinorRadius * MathF.Cos(angle), MinorRadius * MathF.Sin(angle), 0);
		}
		screw.Position = Position;
		screw.Rotation = Rotation;
		screw.Scale = Scale;
		screw.Update();
	}
}
