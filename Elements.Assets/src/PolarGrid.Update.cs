using Elements.Core;

namespace Elements.Assets;

public partial class PolarGrid
{
	/// <summary>
	/// Lays the grid on the XZ plane, facing up: RingCount rings spaced evenly from
	/// RingsRadiusBegin to RingsRadiusEnd, RingWidth wide, and LineCount radial lines spread evenly
	/// round the centre from LinesRadiusBegin to LinesRadiusEnd, LineThickness wide. Rings and
	/// lines are added or removed to match the counts; the mesh tracks removals, so the others keep
	/// their vertices.
	/// </summary>
	public override void Update()
	{
		var submesh = Mesh.TryGetSubmesh<TriangleSubmesh>();

		while (rings.Count > RingCount)
		{
			rings[rings.Count - 1].Remove();
			rings.RemoveAt(rings.Count - 1);
		}
		while (rings.Count < RingCount) rings.Add(new Ring(submesh, RingSegments));

		while (lines.Count > LineCount)
		{
			lines[lines.Count - 1].Remove();
			lines.RemoveAt(lines.Count - 1);
		}
		while (lines.Count < LineCount) lines.Add(new Quad(submesh));

		for (int i = 0; i < rings.Count; i++)
		{
			var ring = rings[i];
			float t = rings.Count > 1 ? (float)i / (rings.Count - 1) : 0f;
			ring.Radius = MathX.Lerp(RingsRadiusBegin, RingsRadiusEnd, t);
			ring.Width = RingWidth;
			CopyTransform(ring);
			ring.Update();
		}

		for (int i = 0; i < lines.Count; i++)
		{
			var line = lines[i];
			float angle = i * MathF.PI * 2f / lines.Count;
			var dir = new float3(MathF.Cos(angle), 0, MathF.Sin(angle));
			var side = new float3(-dir.z, 0, dir.x) * (LineThickness * 0.5f);
			line[0] = dir * LinesRadiusBegin - side;
			line[1] = dir * LinesRadiusBegin + side;
			line[2] = dir * LinesRadiusEnd + side;
			line[3] = dir * LinesRadiusEnd - side;
			CopyTransform(line);
			line.Update();
		}
	}

	private void CopyTransform(MeshXShape shape)
	{
		shape.Position = Position;
		shape.Rotation = Rotation;
		shape.Scale = Scale;
	}

	/// <summary>
	/// Removes every ring and line.
	/// </summary>
	public override void Remove()
	{
		foreach (var ring in rings) ring.Remove();
		foreach (var line in lines) line.Remove();
		rings.Clear();
		lines.Clear();
	}

	public override void RemoveGeometry() => Remove();
}
