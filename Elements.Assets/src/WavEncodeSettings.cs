using System;
using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// Encode settings for WAV audio data
/// </summary>
public class WavEncodeSettings : AudioEncodeSettings
{
	/// <summary>
	/// Collection of pcm formats supported in the WAV container
	/// </summary>
	public enum SampleFormat
	{
		/// <summary>
		/// Unsigned 8-bit PCM
		/// </summary>
		Byte_8,
		/// <summary>
		/// Signed 16-bit PCM
		/// </summary>
		Short_16,
		/// <summary>
		/// Signed 24-bit PCM
		/// </summary>
		Int_24,
		/// <summary>
		/// Signed 32-bit PCM
		/// </summary>
		Int_32,
		/// <summary>
		/// Float 32-bit PCM
		/// </summary>
		Float_32,
	}

	/// <summary>
	/// PCM format used in the encoded file
	/// </summary>
	public SampleFormat Format { get; set; } = SampleFormat.Short_16;

	/// <summary>
	/// Number of bits used for each stored sample/channel
	/// </summary>
	public int BitsPerSample
	{
		get
		{
			// Int_32 and Float_32 both map to 32, so BitsPerSample alone cannot tell integer from
			// float data. Use Format when the exact layout matters.
			return Format switch
			{
				SampleFormat.Byte_8 => 8,
				SampleFormat.Short_16 => 16,
				SampleFormat.Int_24 => 24,
				SampleFormat.Int_32 => 32,
				SampleFormat.Float_32 => 32,
				_ => throw new Exception("Invalid sample format: " + Format.ToString()),
			};
		}
	}

	/// <inheritdoc />
	public override string Extension => "wav";

	/// <inheritdoc />
	public override bool Equals(object? obj)
	{
		if (!base.Equals(obj))
		{
			return false;
		}

		// The cast relies on base.Equals having returned true for this object. Only the sample
		// format is compared beyond that.
		var other = (WavEncodeSettings)obj;
		return Format == other.Format;
	}

	/// <inheritdoc />
	public override int GetHashCode()
	{
		int hashCode = 618844680;
		// Each field is folded in by multiplying the running hash, so the order of the fields
		// changes the result. Equal settings still hash alike as long as the order stays fixed.
		hashCode = hashCode * -1521134295 + base.GetHashCode();
		hashCode = hashCode * -1521134295 + Format.GetHashCode();
		return hashCode;
	}

	/// <inheritdoc />
	public static bool operator ==(WavEncodeSettings left, WavEncodeSettings right)
	{
		// EqualityComparer handles a null on either side before calling Equals, so the operators
		// do not throw when left is null.
		return EqualityComparer<WavEncodeSettings>.Default.Equals(left, right);
	}

	/// <inheritdoc />
	public static bool operator !=(WavEncodeSettings left, WavEncodeSettings right)
	{
		return !(left == right);
	}

	/// <inheritdoc />
	public override string ToString(bool includeBaseInfo)
	{
		return $"WAV {(includeBaseInfo ? base.ToString() : "")} " +
			$"SampleFormat: {Format} ({BitsPerSample} bps)";
	}
}
