using Elements.Core;

namespace Elements.Assets;

public partial class TubeSegment
{
	/// <summary>
	/// The points go round a circle of Radius on the local XY plane, starting at the top (+Y) and
	/// turning towards +X. The unit circle is computed once per builder.
	/// </summary>
	protected internal override float3 GetPointOffset(int point)
	{
		var circle = _stripBuilder._offsets;
		if (circle == null || circle.Length != _stripBuilder.Points)
		{
			circle = new float3[_stripBuilder.Points];
			for (int i = 0; i < circle.Length; i++)
			{
				float angle = i * _stripBuilder.PointStep * MathF.PI * 2f;
				circle[i] = new float3(MathF.Sin(angle), MathF.Cos(angle), 0);
			}
			_stripBuilder._offsets = circle;
		}
		return circle[point % circle.Length] * _radius;
	}
}
