using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation track type that contains values that are simply sampled at a fixed interval. Linearly interpolated between frames.
/// </summary>
public abstract partial class RawAnimationTrack<T>: AnimationTrack
{
	/// <summary>
	/// Frame i sits at time i * Interval. Sampling reads this list directly, so Sample and
	/// SampleRaw throw when it is empty.
	/// </summary>
	internal readonly List<T> frames = new List<T>();

	private float _interval;
	/// <summary>
	/// This holds the reciprocal of the interval, which lets sampling multiply instead of divide.
	/// With an interval of 0 it becomes infinity.
	/// </summary>
	private float _intervalOverOne;

	/// <inheritdoc/>
	public override int FrameCount => frames.Count;

	/// <inheritdoc/>
	public override float Duration => this.FrameCount * this.Interval;

	/// <inheritdoc/>
	public override Type FrameType => typeof(T);

	/// <inheritdoc/>
	public override TrackType TrackType => TrackType.Raw;

	/// <summary>
	/// Time offset between frames.
	/// </summary>
	public float Interval
	{
		get => _interval;
		set
		{
			// This check runs before either field is written, so a rejected change leaves the
			// interval and its reciprocal consistent.
			CheckModification();

			_interval = value;
			_intervalOverOne = 1f / value;
		}
	}

	/// <summary>
	/// Get the index of the frame at the given time and the interpolation factor towards the next frame.
	/// </summary>
	public void GetSampleIndex(float time, out int index, out float lerp)
	{
		// For example, with an interval of 0.5 and a time of 1.2, index = (int)2.4 = 2. The cast
		// truncates toward zero.
		index = (int)(time * _intervalOverOne);
		// Clamping keeps negative times and times past the end on the first or last frame. With no
		// frames the upper bound becomes -1.
		index = MathX.Clamp(index, 0, FrameCount - 1);
		// The factor is measured from the clamped frame, so it can fall outside 0..1. In the
		// example above, (1.2 - 1.0) * 2 = 0.4.
		lerp = (time - _interval * index) * _intervalOverOne;
	}

	/// <summary>
	/// Get a specific frame from the track.
	/// </summary>
	public T GetFrame(int index)
	{
		return this.frames[index];
	}

	/// <summary>
	/// Set a specific frame in the track.
	/// </summary>
	/// <param name="expandIfSmall">If the index is out of bounds, expand the track.</param>
	public void SetFrame(int index, T value, bool expandIfSmall = false)
	{
		this.CheckModification();

		if (expandIfSmall)
		{
			// Missing slots are padded with default values up to index, so frames between the old
			// end and index become default.
			while (frames.Count <= index)
			{
				frames.Add(default);
			}
		}

		frames[index] = value;
	}

	/// <summary>
	/// Add a new frame the end of the track.
	/// </summary>
	public void AppendFrame(T value)
	{
		this.CheckModification();
		frames.Add(value);
	}

	/// <summary>
	/// Insert a new frame in the middle of the track.
	/// </summary>
	public void InsertFrame(int index, T value)
	{
		this.CheckModification();
		frames.Insert(index, value);
	}

	/// <summary>
	/// Remove a frame from the track.
	/// </summary>
	public void RemoveAt(int index)
	{
		this.CheckModification();
		frames.RemoveAt(index);
	}

	/// <summary>
	/// Remove a range of frames.
	/// </summary>
	public void RemoveRange(int index, int count)
	{
		this.CheckModification();
		frames.RemoveRange(index, count);
	}

	/// <summary>
	/// Sample the track's raw, underlying value. NO interpolation.
	/// </summary>
	public T SampleRaw(float position)
	{
		GetSampleIndex(position, out int index, out _);
		return frames[index];
	}

	abstract protected void EncodeElements(BinaryWriter bw);

	internal override void Encode(BinaryWriter bw)
	{
		base.Encode(bw);

		// The header is the frame count followed by the interval. Decode reads these two fields in
		// the same order.
		bw.Write7BitEncoded((ulong)FrameCount);
		bw.Write(Interval);

		EncodeElements(bw);
	}

	abstract protected void DecodeElements(BinaryReader br, int count);

	internal override void Decode(BinaryReader br)
	{
		base.Decode(br);

		var encodedCount = br.Read7BitEncoded();
		// Anything larger could not be held by a List count, so the decode is rejected.
		if (encodedCount > int.MaxValue)
			throw new InvalidDataException("Frame count exceeds the supported range.");

		var count = (int)encodedCount;
		// The setter recomputes the reciprocal, and it also calls CheckModification during
		// decoding.
		this.Interval = br.ReadSingle();

		// Every frame takes at least one byte, so never reserve more than the stream can still hold.
		var stream = br.BaseStream;
		// When the stream cannot report its length, no capacity is reserved ahead of time and the
		// list grows as frames are added.
		if (stream.CanSeek)
			frames.Capacity = (int)Math.Max(frames.Count, Math.Min(count, stream.Length - stream.Position));

		DecodeElements(br, count);
	}
}
