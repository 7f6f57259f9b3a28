using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Base implementation for curve animation tracks: keyframes at arbitrary times, each with an
/// interpolation mode towards the next keyframe and, optionally, a left and right tangent.
/// </summary>
/// <typeparam name="T">The type of data the track animates.</typeparam>
public abstract class CurveAnimationTrack<T> : AnimationTrack
{
	/// <summary>
	/// A keyframe: its value and its time in seconds. The fields are mutable so the encoders can
	/// pass a copy's value by ref.
	/// </summary>
	public struct InternKeyframe
	{
		public T value;
		public float time;

		public InternKeyframe(T value, float time)
		{
			this.value = value;
			this.time = time;
		}
	}

	/// <summary>
	/// The tangents of a keyframe: left is used by the span that ends at it, right by the span
	/// that starts at it.
	/// </summary>
	public struct InternTangents
	{
		public T left;
		public T right;

		public InternTangents(T left, T right)
		{
			this.left = left;
			this.right = right;
		}
	}

	/// <summary>
	/// Blend of T, or null when T cannot be blended.
	/// </summary>
	private static readonly TrackBlend.Sum<T> blend = TrackBlend.Get<T>();

	/// <summary>
	/// The keyframes, sorted by time.
	/// </summary>
	protected List<InternKeyframe> keyframes = new List<InternKeyframe>();

	/// <summary>
	/// One tangent pair per keyframe, or null while no keyframe has been given tangents.
	/// </summary>
	protected List<InternTangents> tangents;

	/// <summary>
	/// One mode per keyframe, for the span that starts at it, or null while every keyframe uses
	/// sharedInterpolation.
	/// </summary>
	protected List<KeyframeInterpolation> interpolations;

	/// <summary>
	/// The mode of every span while interpolations is null.
	/// </summary>
	protected KeyframeInterpolation sharedInterpolation = KeyframeInterpolation.Linear;

	/// <inheritdoc/>
	public override int FrameCount => keyframes.Count;

	/// <inheritdoc/>
	public override float Duration => FrameCount == 0 ? 0 : keyframes.GetLast().time;

	/// <inheritdoc/>
	public override Type FrameType => typeof(T);

	/// <inheritdoc/>
	public override TrackType TrackType => TrackType.Curve;

	/// <summary>
	/// The mode of every span whose keyframe has no mode of its own (see SetInterpolation).
	/// </summary>
	public KeyframeInterpolation SharedInterpolation
	{
		get => sharedInterpolation;
		set
		{
			CheckModification();
			sharedInterpolation = value;
		}
	}

	/// <summary>
	/// Whether the keyframes carry tangents.
	/// </summary>
	public bool HasTangents => tangents != null;

	/// <summary>
	/// Samples the track. Before the first keyframe the first value is held, from the last
	/// keyframe on the last value. In between, the mode of the span's first keyframe decides:
	/// Hold keeps its value, Linear blends to the next value, Tangent and CubicBezier use the
	/// keyframe's right tangent and the next keyframe's left tangent. Values that cannot be
	/// blended (bool, string, Uri) switch to the next value halfway through a Linear span and
	/// support no other blending mode. Throws on a track without keyframes.
	/// </summary>
	public T Sample(float position)
	{
		int index = GetKeyframeIndex(position);
		if (index < 0)
			return keyframes[0].value;

		var interpolation = interpolations == null ? sharedInterpolation : interpolations[index];
		bool blends = interpolation == KeyframeInterpolation.Linear
			|| (blend != null && (interpolation == KeyframeInterpolation.Tangent || interpolation == KeyframeInterpolation.CubicBezier));
		if (interpolation != KeyframeInterpolation.Hold && !blends)
			throw new InvalidOperationException("Invalid interpolation type:" + interpolation);

		// The last keyframe has no next one to blend toward, so it holds its value in every mode.
		if (interpolation == KeyframeInterpolation.Hold || index == FrameCount - 1)
			return keyframes[index].value;

		var current = keyframes[index];
		var next = keyframes[index + 1];
		float t = MathX.InverseLerp(current.time, next.time, position);
		float s = 1f - t;

		if (interpolation == KeyframeInterpolation.Linear)
		{
			if (blend == null)
				return t >= 0.5f ? next.value : current.value;
			return blend(current.value, s, next.value, t, current.value, 0f, next.value, 0f);
		}

		CheckTangents();
		var right = tangents[index].right;
		var left = tangents[index + 1].left;
		if (interpolation == KeyframeInterpolation.Tangent)
		{
			// (value + right * elapsed * s) * s + (next + left * remaining * t) * t, written as a
			// weighted sum.
			return blend(current.value, s, right, (position - current.time) * s * s, next.value, t, left, (next.time - position) * t * t);
		}
		return blend(current.value, s * s * s, right, 3f * s * s * t, left, 3f * s * t * t, next.value, t * t * t);
	}

	/// <summary>
	/// Gets the index of the last keyframe at or before the given time, or -1 if there is none.
	/// </summary>
	public int GetKeyframeIndex(float time)
	{
		// Binary search for the first keyframe after the time; the one before it is the answer.
		int low = 0;
		int high = keyframes.Count;
		while (low < high)
		{
			int middle = (low + high) >> 1;
			if (keyframes[middle].time <= time)
				low = middle + 1;
			else
				high = middle;
		}
		return low - 1;
	}

	/// <summary>
	/// Gets the keyframe at the given index.
	/// </summary>
	public InternKeyframe GetKeyframe(int index) => keyframes[index];

	/// <summary>
	/// Gets the tangents of the keyframe at the given index. Throws when the track has none.
	/// </summary>
	public InternTangents GetTangents(int index)
	{
		CheckTangents();
		return tangents[index];
	}

	/// <summary>
	/// Gets the mode of the span that starts at the given keyframe.
	/// </summary>
	public KeyframeInterpolation GetInterpolation(int index)
	{
		_ = keyframes[index];
		return interpolations == null ? sharedInterpolation : interpolations[index];
	}

	/// <summary>
	/// Gives the span that starts at the given keyframe its own mode. The other keyframes keep
	/// the shared mode they had.
	/// </summary>
	public void SetInterpolation(int index, KeyframeInterpolation interpolation)
	{
		CheckModification();
		_ = keyframes[index];
		if (interpolations == null)
		{
			interpolations = new List<KeyframeInterpolation>(keyframes.Count);
			for (int i = 0; i < keyframes.Count; i++)
				interpolations.Add(sharedInterpolation);
		}
		interpolations[index] = interpolation;
	}

	/// <summary>
	/// Inserts a keyframe at the provided time. If the track has tangents, the new keyframe's are
	/// default values.
	/// </summary>
	/// <returns>The index of the created keyframe.</returns>
	public int InsertKeyFrame(T value, float time)
	{
		return InsertKeyFrame(value, time, default, default, false);
	}

	/// <summary>
	/// Inserts a keyframe with tangents at the provided time. Keyframes inserted earlier without
	/// tangents get default ones.
	/// </summary>
	/// <returns>The index of the created keyframe.</returns>
	public int InsertKeyFrame(T value, float time, T leftTangent, T rightTangent)
	{
		return InsertKeyFrame(value, time, leftTangent, rightTangent, true);
	}

	private int InsertKeyFrame(T value, float time, T leftTangent, T rightTangent, bool withTangents)
	{
		CheckModification();

		if (time < 0)
			throw new ArgumentOutOfRangeException(nameof(time), "Keyframe time cannot be lower than 0. Value: " + time);

		// After every keyframe at or before the time, so keyframes at equal times keep the order
		// they were inserted in.
		int index = GetKeyframeIndex(time) + 1;
		keyframes.Insert(index, new InternKeyframe(value, time));

		if (withTangents && tangents == null)
		{
			tangents = new List<InternTangents>(keyframes.Count);
			for (int i = 0; i < keyframes.Count - 1; i++)
				tangents.Add(default);
		}
		tangents?.Insert(index, new InternTangents(leftTangent, rightTangent));
		interpolations?.Insert(index, sharedInterpolation);

		return index;
	}

	private void CheckTangents()
	{
		if (tangents == null)
			throw new InvalidOperationException("The track has no tangents");
	}

	/// <summary>
	/// Writes the keyframes' values and times, value first. The count is written by Encode.
	/// </summary>
	protected abstract void EncodeKeyframes(BinaryWriter bw);

	/// <summary>
	/// Writes one left and right tangent pair per keyframe.
	/// </summary>
	protected abstract void EncodeTangents(BinaryWriter bw);

	/// <summary>
	/// Appends count keyframes read back from what EncodeKeyframes wrote.
	/// </summary>
	protected abstract void DecodeKeyframes(BinaryReader br, int count);

	/// <summary>
	/// Appends count tangent pairs read back from what EncodeTangents wrote.
	/// </summary>
	protected abstract void DecodeTangents(BinaryReader br, int count);

	/// <summary>
	/// Writes the keyframe count, the shared mode, the per-keyframe modes if any, the keyframes,
	/// and the tangents if any.
	/// </summary>
	internal override void Encode(BinaryWriter bw)
	{
		base.Encode(bw);
		bw.Write7BitEncoded((ulong)FrameCount);
		bw.Write((byte)sharedInterpolation);

		bw.Write(interpolations != null);
		if (interpolations != null)
		{
			foreach (var interpolation in interpolations)
				bw.Write((byte)interpolation);
		}

		EncodeKeyframes(bw);

		bw.Write(tangents != null);
		if (tangents != null)
			EncodeTangents(bw);
	}

	/// <inheritdoc/>
	internal override void Decode(BinaryReader br)
	{
		base.Decode(br);
		ulong encodedCount = br.Read7BitEncoded();
		if (encodedCount > int.MaxValue)
			throw new InvalidDataException("Invalid keyframe count: " + encodedCount);

		int count = (int)encodedCount;
		sharedInterpolation = (KeyframeInterpolation)br.ReadByte();

		keyframes.Clear();
		interpolations = null;
		tangents = null;

		if (br.ReadBoolean())
		{
			interpolations = new List<KeyframeInterpolation>();
			for (int i = 0; i < count; i++)
				interpolations.Add((KeyframeInterpolation)br.ReadByte());
		}

		DecodeKeyframes(br, count);

		if (br.ReadBoolean())
		{
			tangents = new List<InternTangents>();
			DecodeTangents(br, count);
		}
	}
}
