namespace Elements.Assets;

/// <summary>
/// Speaker layouts an audio clip can have. Each one has a matching sample frame type, see
/// ChannelHelper.SampleType.
/// </summary>
public enum ChannelConfiguration
{
	/// <summary>One channel.</summary>
	Mono,
	/// <summary>Left and right.</summary>
	Stereo,
	/// <summary>Left and right front, left and right rear.</summary>
	Quad,
	/// <summary>Front pair, center, subwoofer and rear pair.</summary>
	Surround51,
	/// <summary>Front pair, center, subwoofer, rear pair and side pair.</summary>
	Surround71,
}
