namespace Elements.Assets;

/// <summary>
/// One frame of audio: a value for every channel of its layout at a single point in time.
/// </summary>
public interface IAudioSample
{
	/// <summary>
	/// Number of channels in the frame.
	/// </summary>
	int ChannelCount { get; }

	/// <summary>
	/// Speaker layout of the frame.
	/// </summary>
	ChannelConfiguration Channels { get; }

	/// <summary>
	/// Largest absolute value of any channel.
	/// </summary>
	float AbsoluteAmplitude { get; }

	/// <summary>
	/// Value of the channel at the given index, in the order of the layout.
	/// </summary>
	float this[int channel] { get; }
}

/// <summary>
/// A sample frame type that can be processed generically. S is the implementing type itself, so
/// every operation returns a new frame of the same layout.
/// </summary>
public interface IAudioSample<S> : IAudioSample where S : unmanaged, IAudioSample<S>
{
	/// <summary>
	/// Returns a copy with one channel replaced.
	/// </summary>
	S SetChannel(int channel, float value);

	/// <summary>
	/// Interpolates every channel towards next, without clamping lerp.
	/// </summary>
	S LerpTo(S next, float lerp);

	/// <summary>
	/// Scales every channel by value.
	/// </summary>
	S Multiply(float value);

	/// <summary>
	/// Limits the magnitude of every channel to maxAmplitude, keeping its sign.
	/// </summary>
	S Clip(float maxAmplitude);

	/// <summary>
	/// Adds the channels of another frame of the same layout.
	/// </summary>
	S Add(S other);

	/// <summary>
	/// Converts the frame to another layout, mixing channels down or spreading them out.
	/// </summary>
	MonoSample ToMono();
	StereoSample ToStereo();
	QuadSample ToQuad();
	Surround51Sample ToSurround51();
	Surround71Sample ToSurround71();
}
