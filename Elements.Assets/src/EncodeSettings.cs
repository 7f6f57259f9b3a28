using Elements.Core;
using System.Collections.Generic;
using System.Linq;

#nullable enable

namespace Elements.Assets;

/// <summary>
/// Base for per-format encode settings. Equality needs the same runtime type, sample rate and
/// channel layout, so FLAC and Vorbis settings with the same rate and channels never compare equal.
/// </summary>
public abstract class AudioEncodeSettings
{
    /// <summary>
    /// Sample rate in Hz
    /// </summary>
    public int SampleRate { get; set; }

    /// <summary>
    /// Number of channels the samples have
    /// </summary>
    public ChannelConfiguration Channels { get; set; }

    /// <summary>
    /// Helper property for the number of channels the samples have
    /// </summary>
    public int ChannelCount => Channels.ChannelCount();

    /// <summary>
    /// File extension that should be used for the encoded samples
    /// </summary>
    public abstract string Extension { get; }

    /// <summary>
    /// Determines whether other encode settings have the same value
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj == null) return false;
        // The exact type check lets subclass Equals cast obj once base.Equals has returned true.
        if (GetType() != obj.GetType()) return false;
        AudioEncodeSettings other = (AudioEncodeSettings)obj;

        return SampleRate == other.SampleRate && Channels == other.Channels;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // The hash uses the same fields Equals compares, so equal settings give equal hashes.
        int hashCode = -990289814;
        hashCode = hashCode * -1521134295 + SampleRate.GetHashCode();
        hashCode = hashCode * -1521134295 + Channels.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Update encode settings from a specific audio
    /// </summary>
    public void UpdateFrom(AudioX audio)
    {
        SampleRate = audio.SampleRate;
        Channels = audio.Channels;
    }

    /// <summary>
    /// EqualityComparer.Default checks nulls before calling the virtual Equals, so two nulls are
    /// equal and null never equals an instance.
    /// </summary>
    public static bool operator ==(AudioEncodeSettings? left, AudioEncodeSettings? right) => EqualityComparer<AudioEncodeSettings?>.Default.Equals(left, right);
    public static bool operator !=(AudioEncodeSettings? left, AudioEncodeSettings? right) => !(left == right);

    public override string ToString()
    {
        return $"SampleRate: {SampleRate} Hz, Channels: {Channels}";
    }

    public abstract string ToString(bool includeBaseInfo);
}

public class FlacEncodeSettings : AudioEncodeSettings
{
    /// <summary>
    /// Number of bits that each sample should have
    /// </summary>
    public int BitsPerSample { get; set; } = 16;

    /// <summary>
    /// Level of compression that FLAC should use
    /// </summary>
    public int CompressionLevel { get; set; } = 8;

    /// <summary>
    /// CompressionLevel is clamped to 0..11, so 15 becomes 11 and -1 becomes 0. BitsPerSample is
    /// overwritten with 16 whatever was set.
    /// </summary>
    public void EnsureValidSettings()
    {
        this.CompressionLevel = MathX.Clamp(this.CompressionLevel, 0, 11);
        this.BitsPerSample = 16;
    }

    /// <inheritdoc />
    public override string Extension => "flac";

    public override bool Equals(object? obj)
    {
        if (!base.Equals(obj)) return false;
        // The cast cannot fail because base.Equals has already required a non-null object of the
        // same runtime type.
        FlacEncodeSettings other = (FlacEncodeSettings)obj!;

        return BitsPerSample == other.BitsPerSample && CompressionLevel == other.CompressionLevel;
    }

    public override int GetHashCode()
    {
        int hashCode = 1929651053;
        hashCode = hashCode * -1521134295 + base.GetHashCode();
        hashCode = hashCode * -1521134295 + BitsPerSample.GetHashCode();
        hashCode = hashCode * -1521134295 + CompressionLevel.GetHashCode();
        return hashCode;
    }

    public static bool operator ==(FlacEncodeSettings? left, FlacEncodeSettings? right) => EqualityComparer<FlacEncodeSettings?>.Default.Equals(left, right);

    public static bool operator !=(FlacEncodeSettings? left, FlacEncodeSettings? right) => !(left == right);

    public override string ToString(bool includeBaseInfo)
    {
        return $"FLAC {(includeBaseInfo ? base.ToString() : "")} " +
            $"BitsPerSample: {BitsPerSample}, CompressionLevel: {CompressionLevel}";
    }
}

/// <summary>
/// Encoding settings for OGG Vorbis audio.
/// </summary>
public class VorbisEncodeSettings : AudioEncodeSettings
{
    /// <summary>
    /// Known bitrates that libvorbis has presets for. Used to convert between bitrates and quality independent of sample rate and channel count
    /// </summary>
    public static float[] QualityBitrates = new float[] { 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 500 };
    
    /// <summary>
    /// Quality in the range of 0 -> 1. When in doubt, please use around 0.5 for a good trade-off between quality and file size.
    /// </summary>
    public float Quality { get; set; } = 0.5f;

    /// <summary>
    /// Additional arbitrary tags that may be encoded with the samples.
    /// </summary>
    public Dictionary<string, string> Tags = new Dictionary<string, string>();

    /// <summary>
    /// Get quality from bitrate
    /// </summary>
    public static float BitrateToQuality(float bitrate)
    {
        // The result is clamped to 0..10. Callers that store it in Quality get it clamped again to
        // 0..1 by EnsureValidSettings.
        return MathX.Clamp(MathX.MultiInverseLerp(bitrate, QualityBitrates) * 1.1f, 0f, 10f);
    }

    /// <summary>
    /// Get bitrate from quality
    /// </summary>
    public static float QualityToBitrate(float quality)
    {
        // Interpolates across QualityBitrates. The table is ascending, so a higher quality gives a
        // higher bitrate, in kbps like the table entries.
        return MathX.MultiLerp(quality, QualityBitrates);
    }

    /// <summary>
    /// Clamp the codec parameters to valid values
    /// </summary>
    public void EnsureValidSettings()
    {
        // Quality is kept in 0..1, so 1.3 becomes 1 and -0.2 becomes 0.
        this.Quality = MathX.Clamp01(this.Quality);
    }

    /// <inheritdoc />
    public override string Extension => "ogg";

    public override bool Equals(object? obj)
    {
        if (!base.Equals(obj)) return false;
        VorbisEncodeSettings other = (VorbisEncodeSettings)obj!;

        // Tags are compared pair by pair in enumeration order. Equal contents count as equal only
        // when both dictionaries enumerate them in the same order.
        return Quality == other.Quality && Tags.SequenceEqual(other.Tags);
    }

    public override int GetHashCode()
    {
        int hashCode = -2013432708;
        hashCode = hashCode * -1521134295 + base.GetHashCode();
        hashCode = hashCode * -1521134295 + Quality.GetHashCode();
        foreach (var tag in Tags)
            hashCode = hashCode * -1521134295 + HashCode.Combine(tag.Key, tag.Value);
        return hashCode;
    }

    public static bool operator ==(VorbisEncodeSettings? left, VorbisEncodeSettings? right) => EqualityComparer<VorbisEncodeSettings?>.Default.Equals(left, right);

    public static bool operator !=(VorbisEncodeSettings? left, VorbisEncodeSettings? right) => !(left == right);

    public override string ToString(bool includeBaseInfo)
    {
        return $"OGG Vorbis {(includeBaseInfo ? base.ToString() : "")} " + 
            $"Quality: {Quality * 10f:F2} (~{QualityToBitrate(Quality)} kbps)";
    }
}
