using Elements.Core;

namespace Elements.Assets
{
	public partial class Arrow
	{
		/// <summary>
		/// Lays the arrow from the origin along Vector: a body of BodyRadius, then a cone of
		/// HeadRadius ending at the tip. The body takes the length of Vector less HeadLength, but
		/// at least MinimalBodyLength; the head takes what remains. The arrow's own Position,
		/// Rotation and Scale carry over to both parts.
		/// </summary>
		public override void Update()
		{
			float length = Vector.Magnitude;
			var direction = length > 0 ? Vector / length : float3.Up;
			float bodyLength = MathX.Max(length - HeadLength, MinimalBodyLength);
			float headLength = length - bodyLength;
			var orientation = floatQ.FromToRotation(float3.Up, direction);

			body.RadiusBottom = BodyRadius;
			body.RadiusTop = BodyRadius;
			body.Height = bodyLength;
			PlacePart(body, direction * (bodyLength * 0.5f), orientation);

			head.RadiusBottom = HeadRadius;
			head.RadiusTop = 0;
			head.Height = headLength;
			PlacePart(head, direction * (bodyLength + headLength * 0.5f), orientation);
		}

		private void PlacePart(ConicalFrustum part, in float3 center, in floatQ orientation)
		{
			part.Position = Position + Rotation * (center * Scale);
			part.Rotation = Rotation * orientation;
			part.Scale = Scale;
			part.Update();
		}
	}
}
