using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Base of every animation track: which node and property it animates, how many frames it has and
/// how long it lasts. Tracks are saved and loaded as part of an AnimX.
/// </summary>
public abstract class AnimationTrack : IAnimationTrack
{
	/// <summary>
	/// Name of the node the track animates. Null when not set.
	/// </summary>
	public string Node { get; set; }

	/// <summary>
	/// Name of the property of the node the track animates. Null when not set.
	/// </summary>
	public string Property { get; set; }

	/// <summary>
	/// Once set, every change to the frames throws. It cannot be cleared again.
	/// </summary>
	public bool IsReadOnly { get; private set; }

	/// <summary>
	/// Number of frames (raw tracks) or keyframes (discrete and curve tracks).
	/// </summary>
	public abstract int FrameCount { get; }

	/// <summary>
	/// Length of the track in seconds.
	/// </summary>
	public abstract float Duration { get; }

	/// <summary>
	/// Type of the values the track holds.
	/// </summary>
	public abstract Type FrameType { get; }

	/// <summary>
	/// How the track stores its values.
	/// </summary>
	public abstract TrackType TrackType { get; }

	/// <summary>
	/// Makes the track read-only, so it can be shared without anyone changing its frames.
	/// </summary>
	public void MakeReadOnly() => IsReadOnly = true;

	/// <summary>
	/// Called by every method that changes the frames, before it changes anything.
	/// </summary>
	/// <exception cref="InvalidOperationException">The track is read-only.</exception>
	protected void CheckModification()
	{
		if (IsReadOnly)
			throw new InvalidOperationException("The animation track is read-only");
	}

	/// <summary>
	/// Writes the node and property names. Each kind of track writes its frames after them.
	/// </summary>
	internal virtual void Encode(BinaryWriter bw)
	{
		bw.WriteNullable(Node);
		bw.WriteNullable(Property);
	}

	/// <summary>
	/// Reads what Encode wrote, into a freshly created track.
	/// </summary>
	internal virtual void Decode(BinaryReader br)
	{
		Node = br.ReadNullableString();
		Property = br.ReadNullableString();
	}
}
