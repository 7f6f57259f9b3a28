using Elements.Core;

namespace Elements.Assets;

public partial class UVSphereCapsule
{
	/// <summary>
	/// Places the sphere of Radius round the origin: ring 0 at the top pole, the last ring at the
	/// bottom one, and each ring's segments going round the Y axis, so the quads face outwards. A capsule splits the sphere
	/// at its middle and moves the halves Height / 2 down and up, joined by a straight band. Each
	/// point is moved by its entry in Offsets (segment, inner ring - 1) if given, the poles by
	/// TopOffset and BottomOffset, and with UseColors coloured likewise from Colors, TopColor and
	/// BottomColor. Flat shading takes the normal from the middle of the face. UVs run U round and
	/// V up from the bottom pole, scaled by UVScale.
	/// </summary>
	public override void Update()
	{
		int rng = RingVerts / (FlatRings ? 2 : 1);
		for (int column = 0; column < SegmentVerts; column++)
		{
			// With flat segments columns 2s and 2s + 1 belong to segment s, at its two sides.
			int segment = FlatSegments ? column / 2 + column % 2 : column;
			float normalSegment = FlatSegments ? column / 2 + 0.5f : segment;
			for (int row = 0; row < RingVerts; row++)
			{
				int ring = MathX.Min(FlatRings ? row / 2 + row % 2 : row, rng - 1);
				int band = MathX.Min(row / 2, rng - 2);

				SphereRing(ring, rng, out int sphereRing, out float yOffset);
				float normalRing;
				if (FlatRings)
				{
					SphereRing(band, rng, out int lower, out _);
					SphereRing(band + 1, rng, out int upper, out _);
					normalRing = (lower + upper) * 0.5f;
				}
				else
				{
					normalRing = sphereRing;
				}

				// GenerateRotation counts rings from the bottom pole.
				var rotation = GenerateRotation(segment, Rings - 1 - sphereRing);
				var position = rotation * new float3(0, Radius, 0) + new float3(0, yOffset, 0);
				position += PointOffset(segment % Segments, sphereRing);

				var v = AllVertices[column * RingVerts + row];
				v.Position = position;
				v.Normal = GenerateRotation(normalSegment, Rings - 1 - normalRing) * float3.Up;
				v.UV0 = new float2(segment * _segmentStep, (Rings - 1 - sphereRing) * _ringStep) * UVScale;
				if (UseColors) v.Color = PointColor(segment % Segments, sphereRing);
			}
		}
		TransformVertices(true);
	}

	/// <summary>
	/// The ring of the sphere a ring of the mesh lies on, and how far a capsule moves it. The
	/// duplicated middle ring of a capsule sits on the same sphere ring as the one above it.
	/// </summary>
	private void SphereRing(int ring, int rng, out int sphereRing, out float yOffset)
	{
		sphereRing = ring;
		yOffset = 0;
		if (!Capsule) return;
		bool lower = ring >= rng / 2;
		if (lower && DuplicatedMiddleRing) sphereRing--;
		yOffset = (lower ? -0.5f : 0.5f) * Height;
	}

	private float3 PointOffset(int segment, int sphereRing)
	{
		if (sphereRing == 0) return TopOffset;
		if (sphereRing == Rings - 1) return BottomOffset;
		return Offsets != null ? Offsets[segment, sphereRing - 1] : float3.Zero;
	}

	private color PointColor(int segment, int sphereRing)
	{
		if (sphereRing == 0) return TopColor;
		if (sphereRing == Rings - 1) return BottomColor;
		return Colors != null ? Colors[segment, sphereRing - 1] : color.White;
	}
}
