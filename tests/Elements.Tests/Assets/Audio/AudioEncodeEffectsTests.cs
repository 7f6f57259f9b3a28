/*
 * Checks that AudioX clips encode to WAV, FLAC and Ogg Vorbis, and that its effects (reverb, pitch
 * shift, auto-duck, denoise) behave as their settings say. Each test builds a deterministic tone
 * or impulse and runs it through an encoder, writer or effect. It then either reloads the result
 * and compares samples, or reads header fields straight from the output bytes. Ogg output is split
 * into pages by a local parser that recomputes each page CRC, and a shared assertion checks page
 * order, flags and the identification header. xUnit makes a new instance for each test, so each
 * test writes into its own temporary directory, which Dispose deletes with its contents.
 */
using System.Buffers.Binary;
using System.Security.Cryptography;
using System.Text;
using Elements.Assets;
using Xunit;

namespace Elements.Tests.Assets.Audio;

/// <summary>
/// Encoding to WAV, FLAC and Ogg Vorbis, the encode settings, and the effects (reverb, pitch shift,
/// auto-duck, denoise).
/// </summary>
public class AudioEncodeEffectsTests : IDisposable
{
	/// <summary>
	/// One directory per test instance, removed recursively in Dispose.
	/// </summary>
	private readonly string dir = Directory.CreateTempSubdirectory("audioencode").FullName;

	public void Dispose() => Directory.Delete(dir, true);

	/// <summary>
	/// Interleaved sines (a different frequency per channel) with a little deterministic noise, on
	/// the 16-bit grid so that 16-bit codecs carry them exactly.
	/// </summary>
	private static float[] Tone(int frames, int channels, int rate = 44100, float amplitude = 0.6f) =>
		Enumerable.Range(0, frames * channels).Select(i =>
		{
			// Samples are interleaved, so flat index i belongs to frame i / channels and channel i
			// % channels.
			int frame = i / channels, ch = i % channels;
			// Channel ch gets 300 + 200·ch Hz (300 Hz left, 500 Hz right, 1300 Hz on the sixth
			// channel of 5.1). The noise term (i·7919 mod 61 − 30)/32768 stays within ±30 steps of
			// the 16-bit grid.
			float v = amplitude * MathF.Sin(2 * MathF.PI * (300 + 200 * ch) * frame / rate) + (i * 7919 % 61 - 30) / 32768f;
			// Snapping to multiples of 1/32768 lets FLAC and 16-bit WAV reproduce the tone
			// exactly. With amplitude 0.6 plus noise, v·32768 stays well inside the short range.
			return MathF.Round(v * 32768f) / 32768f;
		}).ToArray();

	/// <summary>
	/// Counts sign changes between consecutive frames of one channel, from frame `from` to the end.
	/// Zero counts as non-negative.
	/// </summary>
	private static int ZeroCrossings(float[] raw, int channel, int channels, int from)
	{
		int n = 0;
		// The loop starts one frame past `from` so that raw[i − channels] is valid. For example,
		// with channel 1 of stereo from frame 4096, i starts at 8195 and is compared with 8193.
		for (int i = from * channels + channel + channels; i < raw.Length; i += channels)
			if ((raw[i - channels] < 0) != (raw[i] < 0)) n++;
		return n;
	}

	[Theory]
	[InlineData(WavEncodeSettings.SampleFormat.Byte_8, 8)]
	[InlineData(WavEncodeSettings.SampleFormat.Short_16, 16)]
	[InlineData(WavEncodeSettings.SampleFormat.Int_24, 24)]
	[InlineData(WavEncodeSettings.SampleFormat.Int_32, 32)]
	[InlineData(WavEncodeSettings.SampleFormat.Float_32, 32)]
	public void EncodeWav_EachSampleFormat_Reloads(WavEncodeSettings.SampleFormat format, int bits)
	{
		var data = Tone(3000, 2, 22050);
		using var clip = new AudioX(data, ChannelConfiguration.Stereo, 22050);
		var settings = new WavEncodeSettings { Format = format };

		// The extension is added from the settings.
		clip.Encode(Path.Combine(dir, "clip"), settings);
		// The reload reads the same file with the extension the encoder appended.
		using var loaded = new AudioX(Path.Combine(dir, "clip.wav"));

		// The reloaded clip reports settings equal to those used for encoding, including the
		// sample format.
		Assert.Equal(settings, loaded.EncodeSettings);
		Assert.Equal((ChannelConfiguration.Stereo, 22050, 3000), (loaded.Channels, loaded.SampleRate, loaded.SampleCount));
		loaded.EnsureFullyDecoded();
		// The allowed error is two quantization steps, 2^(2−bits): 1/64 for 8 bits and 2^−14 for
		// 16 bits. The 1e-6 absorbs float rounding. Float_32 must match exactly.
		float tolerance = format == WavEncodeSettings.SampleFormat.Float_32 ? 0 : MathF.Pow(2, 2 - bits) + 1e-6f;
		for (int i = 0; i < data.Length; i++)
			Assert.InRange(loaded.RawSamples![i] - data[i], -tolerance, tolerance);
	}

	[Fact]
	public void EncodeFlac_WritesStreamInfoAndReloadsLosslessly()
	{
		// Two full 4096-frame blocks and a shorter last one.
		var data = Tone(10000, 2);
		using var clip = new AudioX(data, ChannelConfiguration.Stereo, 44100);
		// Both values are out of range; Encode clamps them in this settings object, as the
		// assertion below shows.
		var settings = new FlacEncodeSettings { CompressionLevel = 20, BitsPerSample = 24 };

		clip.Encode(Path.Combine(dir, "clip.wav"), settings);
		var bytes = File.ReadAllBytes(Path.Combine(dir, "clip.flac"));

		Assert.Equal((11, 16), (settings.CompressionLevel, settings.BitsPerSample));
		// fLaC, then the last (and only) metadata block: STREAMINFO, 34 bytes.
		Assert.Equal(new byte[] { (byte)'f', (byte)'L', (byte)'a', (byte)'C', 0x80, 0, 0, 34 }, bytes[..8]);
		// STREAMINFO starts at byte 8 with the minimum and maximum block sizes, each 16 bits
		// big-endian.
		Assert.Equal((4096, 4096), (BinaryPrimitives.ReadUInt16BigEndian(bytes.AsSpan(8)), BinaryPrimitives.ReadUInt16BigEndian(bytes.AsSpan(10))));
		// Bytes 18 to 25 pack, from the top: sample rate (20 bits), channels − 1 (3), bits per
		// sample − 1 (5) and total frames (36).
		ulong packed = BinaryPrimitives.ReadUInt64BigEndian(bytes.AsSpan(18));
		// Shifting by 44 leaves the 20-bit rate, 44100. (packed >> 41) & 7 gives 1, plus 1 is 2
		// channels. (packed >> 36) & 31 gives 15, plus 1 is 16 bits. The low 36 bits hold 10000
		// frames.
		Assert.Equal((44100ul, 2ul, 16ul, 10000ul), (packed >> 44, (packed >> 41 & 7) + 1, (packed >> 36 & 31) + 1, packed & 0xFFFFFFFFF));
		// The MD5 of the samples as 16-bit little-endian PCM.
		var pcm = data.SelectMany(f => BitConverter.GetBytes((short)(f * 32768))).ToArray();
		// The 16-byte MD5 follows the packed word, at bytes 26 to 41.
		Assert.Equal(MD5.HashData(pcm), bytes[26..42]);
		// 10000 stereo frames make 40000 bytes of PCM, so the file must stay under 30000 bytes.
		Assert.True(bytes.Length < pcm.Length * 3 / 4, $"{bytes.Length} bytes for {pcm.Length} bytes of PCM");

		// Loading from a stream needs the format name, since there is no file extension to go by.
		using var loaded = new AudioX(new MemoryStream(bytes), "flac");
		Assert.IsType<FlacEncodeSettings>(loaded.EncodeSettings);
		Assert.Equal((ChannelConfiguration.Stereo, 44100, 10000), (loaded.Channels, loaded.SampleRate, loaded.SampleCount));
		loaded.EnsureFullyDecoded();
		// Only the first data.Length raw samples are compared.
		Assert.Equal(data, loaded.RawSamples!.Take(data.Length));
	}

	[Fact]
	public void EncodeOnlyClip_Flac51_FinishEncodeReloadsChannelsInOrder()
	{
		var data = Tone(5000, 6, 48000);
		// A clip built from settings alone only accepts samples until FinishEncode; before then it
		// is not readable.
		using var clip = new AudioX(new FlacEncodeSettings { SampleRate = 48000, Channels = ChannelConfiguration.Surround51 });
		Assert.False(clip.IsReadable);

		// 600 floats are 100 six-channel frames.
		clip.WriteSamples((ReadOnlySpan<float>)data.AsSpan(0, 600));
		// The remaining 29400 floats go in as 4900 Surround51Sample frames, for 5000 frames in
		// all.
		clip.WriteSamples<Surround51Sample>(data.AsSpan(600).AsSurround51Buffer());
		clip.FinishEncode();

		Assert.True(clip.IsReadable);
		Assert.IsType<FlacEncodeSettings>(clip.EncodeSettings);
		Assert.Equal((ChannelConfiguration.Surround51, 48000, 5000), (clip.Channels, clip.SampleRate, clip.SampleCount));
		clip.EnsureFullyDecoded();
		// Exact equality shows the six channels come back in the order they were written.
		Assert.Equal(data, clip.RawSamples!.Take(data.Length));
	}

	/// <summary>
	/// Flags is the header-type byte, Body the page data after the lacing table.
	/// </summary>
	private record OggPage(int Flags, long Granule, uint Serial, uint Sequence, byte[] Body);

	/// <summary>
	/// Splits an Ogg stream into pages, checking the capture pattern, version and CRC of each.
	/// </summary>
	private static List<OggPage> OggPages(byte[] data)
	{
		var pages = new List<OggPage>();
		for (int at = 0; at < data.Length;)
		{
			// Every page begins with the capture pattern and stream structure version 0.
			Assert.Equal("OggS"u8.ToArray(), data[at..(at + 4)]);
			Assert.Equal(0, data[at + 4]);
			int segments = data[at + 26];
			// Page length is the 27-byte header, plus one lacing byte per segment, plus the sum of
			// the lacing values. For example, one segment of 30 gives 58 bytes.
			int length = 27 + segments + data.Skip(at + 27).Take(segments).Sum(b => b);
			var page = data[at..(at + length)];
			uint crc = BinaryPrimitives.ReadUInt32LittleEndian(page.AsSpan(22));
			// The range slice is a copy, so zeroing the CRC field here leaves the input intact.
			// The CRC is defined over the page with that field set to zero.
			page[22] = page[23] = page[24] = page[25] = 0;
			// MSB-first CRC-32 with polynomial 0x04C11DB7, initial value 0 and no final XOR, as
			// Ogg uses.
			uint computed = 0;
			foreach (byte b in page)
			{
				computed ^= (uint)b << 24;
				for (int k = 0; k < 8; k++)
					computed = (computed & 0x80000000) != 0 ? (computed << 1) ^ 0x04C11DB7 : computed << 1;
			}
			Assert.Equal(computed, crc);
			pages.Add(new OggPage(page[5], BinaryPrimitives.ReadInt64LittleEndian(page.AsSpan(6)),
				BinaryPrimitives.ReadUInt32LittleEndian(page.AsSpan(14)), BinaryPrimitives.ReadUInt32LittleEndian(page.AsSpan(18)),
				page[(27 + segments)..]));
			at += length;
		}
		return pages;
	}

	private static void AssertStreamPages(List<OggPage> pages, int channels, int rate, long frames)
	{
		// Page sequence numbers must run 0, 1, 2, … without gaps, and every page must carry the
		// same serial.
		Assert.Equal(Enumerable.Range(0, pages.Count).Select(i => (uint)i), pages.Select(p => p.Sequence));
		Assert.Single(pages.Select(p => p.Serial).Distinct());
		// The first page has only the beginning-of-stream flag (2); the last page must have the
		// end-of-stream bit (4).
		Assert.Equal(2, pages[0].Flags);
		Assert.Equal(4, pages[^1].Flags & 4);
		// The last granule position equals the total frame count.
		Assert.Equal(frames, pages[^1].Granule);
		// The identification header is alone on the first page.
		Assert.Equal(30, pages[0].Body.Length);
		Assert.Equal("\x01vorbis"u8.ToArray(), pages[0].Body[..7]);
		// The identification packet holds type and "vorbis" (7 bytes) and a 4-byte version, then
		// the channel count at byte 11 and the little-endian rate at 12.
		Assert.Equal((channels, rate), (pages[0].Body[11], BinaryPrimitives.ReadInt32LittleEndian(pages[0].Body.AsSpan(12))));
	}

	[Fact]
	public void EncodeVorbis_WritesOggPagesWithTags()
	{
		var data = Tone(5000, 2);
		using var clip = new AudioX(data, ChannelConfiguration.Stereo, 44100);
		// Quality 1.4 is above range; Encode clamps it to 1 in place.
		var settings = new VorbisEncodeSettings { Quality = 1.4f, Tags = { ["TITLE"] = "tone" } };
		var ms = new MemoryStream();

		clip.Encode(ms, settings);

		Assert.Equal(1f, settings.Quality);
		var pages = OggPages(ms.ToArray());
		AssertStreamPages(pages, 2, 44100, 5000);
		// Page 1 carries the comment header, where tags appear as NAME=value.
		Assert.Contains("TITLE=tone", Encoding.UTF8.GetString(pages[1].Body));
	}

	[Fact]
	public void VorbisWriter_WritesHeaderThenAudio()
	{
		var ms = new MemoryStream();
		// Arguments are the stream, channel count, rate and quality.
		var writer = new VorbisWriter(ms, 1, 22050, 0.5f);
		writer.AddTag("ARTIST", "someone");

		writer.WriteAudio(Tone(3000, 1, 22050));
		// Tags are rejected once audio has been written.
		Assert.Throws<Exception>(() => writer.AddTag("TITLE", "late"));
		// The test expects only 200 frames of this call to count: the final granule is 3000 + 200
		// = 3200.
		writer.WriteAudio(Tone(500, 1, 22050), 200);
		writer.Finish();

		var pages = OggPages(ms.ToArray());
		AssertStreamPages(pages, 1, 22050, 3200);
		Assert.Contains("ARTIST=someone", Encoding.UTF8.GetString(pages[1].Body));
	}

	[Fact]
	public void EncodeSettings_EqualityValidationAndBitrateMapping()
	{
		// Builds equal settings whose tags are added in the given order.
		static VorbisEncodeSettings Vorbis(params string[] tags)
		{
			var s = new VorbisEncodeSettings { SampleRate = 48000, Channels = ChannelConfiguration.Stereo };
			foreach (var t in tags) s.Tags[t] = "x";
			return s;
		}

		Assert.True(Vorbis("A", "B") == Vorbis("A", "B"));
		Assert.Equal(Vorbis("A", "B").GetHashCode(), Vorbis("A", "B").GetHashCode());
		// Tag order is part of equality.
		Assert.NotEqual(Vorbis("A", "B"), Vorbis("B", "A"));
		// Settings of different types are unequal even with the same rate.
		Assert.NotEqual<AudioEncodeSettings>(new FlacEncodeSettings { SampleRate = 48000 }, new WavEncodeSettings { SampleRate = 48000 });
		Assert.NotEqual(new WavEncodeSettings(), new WavEncodeSettings { Format = WavEncodeSettings.SampleFormat.Int_24 });
		// The == operator accepts null operands.
		Assert.True((WavEncodeSettings)null == null);
		Assert.False(new FlacEncodeSettings() == null);

		// Out-of-range values are clamped by EnsureValidSettings: −1 becomes 0 and 8 becomes 16.
		var flac = new FlacEncodeSettings { CompressionLevel = -1, BitsPerSample = 8 };
		flac.EnsureValidSettings();
		Assert.Equal((0, 16), (flac.CompressionLevel, flac.BitsPerSample));
		var vorbis = new VorbisEncodeSettings { Quality = -0.2f };
		vorbis.EnsureValidSettings();
		Assert.Equal(0f, vorbis.Quality);

		// Quality spans the preset table: 0 → 64 kbps, 0.5 → 160 kbps, 1 → 500 kbps.
		Assert.Equal((64f, 160f, 500f), (VorbisEncodeSettings.QualityToBitrate(0), VorbisEncodeSettings.QualityToBitrate(0.5f), VorbisEncodeSettings.QualityToBitrate(1)));
		// Bitrates below the table map to quality 0, and bitrates above it map past 1 (1000 kbps
		// gives 1.1).
		Assert.Equal(0f, VorbisEncodeSettings.BitrateToQuality(32));
		Assert.Equal(0.55f, VorbisEncodeSettings.BitrateToQuality(160), 4);
		Assert.Equal(1.1f, VorbisEncodeSettings.BitrateToQuality(1000), 4);
	}

	/// <summary>
	/// Sum of squares of one channel over frames [from, to).
	/// </summary>
	private static float Energy(float[] raw, int channel, int channels, int from, int to)
	{
		float sum = 0;
		for (int i = from; i < to; i++)
			sum += raw[i * channels + channel] * raw[i * channels + channel];
		return sum;
	}

	/// <summary>
	/// A mono clip (or one channel of a wider clip) holding a single impulse at the start.
	/// </summary>
	private static AudioX Impulse(ChannelConfiguration channels, int channel, int rate = 22050)
	{
		// The clip is one second long, with only the given channel of frame 0 set to 1.
		int count = channels.ChannelCount();
		var data = new float[rate * count];
		data[channel] = 1;
		return new AudioX(data, channels, rate, true);
	}

	[Fact]
	public void Reverb_AddsTailAfterPreDelayAsSettingsSay()
	{
		// With Mix 0 the output is the dry signal: the impulse stays at 1 and the rest of the clip
		// is silent.
		using var settings = new BufferReverber<MonoSample>(22050) { Mix = 0 };
		using var dry = Impulse(ChannelConfiguration.Mono, 0);
		dry.ApplyZitaFilter(settings);
		Assert.Equal(1f, dry.RawSamples![0]);
		Assert.Equal(0f, Energy(dry.RawSamples, 0, 1, 1, 22050));

		settings.Mix = 1;
		// 20 ms at 22050 Hz is 441 samples, which is the silent range checked in Tail.
		settings.InDelay = 20;
		float Tail(float rt60)
		{
			settings.RT60Low = settings.RT60Mid = rt60;
			using var wet = Impulse(ChannelConfiguration.Mono, 0);
			wet.ApplyZitaFilter(settings);
			// Nothing comes out before the 20 ms pre-delay.
			Assert.Equal(0f, Energy(wet.RawSamples!, 0, 1, 0, 441));
			// Energy in the second half-second measures how much tail is left.
			return Energy(wet.RawSamples!, 0, 1, 11025, 22050);
		}
		float shortTail = Tail(0.3f), longTail = Tail(3f);
		// Raising RT60 from 0.3 s to 3 s must leave over 100 times the late energy.
		Assert.True(shortTail > 0 && longTail > 100 * shortTail, $"{shortTail} {longTail}");
	}

	[Fact]
	public void Reverb51_KeepsEachChannelToItself()
	{
		// A mono reverber is applied to a 5.1 clip; the impulse is only on channel 2, so every
		// other channel must stay silent.
		using var settings = new BufferReverber<MonoSample>(22050) { Mix = 1 };
		using var clip = Impulse(ChannelConfiguration.Surround51, 2);

		clip.ApplyZitaFilter(settings);

		for (int ch = 0; ch < 6; ch++)
		{
			float energy = Energy(clip.RawSamples!, ch, 6, 0, 22050);
			Assert.True(ch == 2 ? energy > 0.01f : energy == 0, $"channel {ch}: {energy}");
		}
	}

	[Fact]
	public void PitchShift_OctaveUpDoublesEachChannelsFrequency()
	{
		var data = Tone(44100, 2, 44100, 0.5f);
		var pitcher = new BufferPitcher<StereoSample>(44100) { RelativeSpeed = 2 };
		// A speed ratio of 2 is 12·log2(2) = 12 semitones.
		Assert.Equal(12f, pitcher.SemitoneShift, 3);

		pitcher.ApplyShift(data.AsStereoBuffer());

		// 300 Hz on the left and 500 Hz on the right give two zero crossings a period.
		Assert.InRange(ZeroCrossings(data, 0, 2, 4096), 0.9 * 1200 * 39.9 / 44.1, 1.1 * 1200 * 39.9 / 44.1);
		Assert.InRange(ZeroCrossings(data, 1, 2, 4096), 0.9 * 2000 * 39.9 / 44.1, 1.1 * 2000 * 39.9 / 44.1);
	}

	[Fact]
	public void AutoDuck_AttenuatesOverloudFramesThenRecovers()
	{
		// 256 frames at 0.5, then 256 overloud frames at 2, then 4096 frames at 0.5.
		var samples = Enumerable.Repeat(new MonoSample(0.5f), 256)
			.Concat(Enumerable.Repeat(new MonoSample(2f), 256))
			.Concat(Enumerable.Repeat(new MonoSample(0.5f), 4096)).ToArray();
		var ducker = new AutoDucker<MonoSample>();

		ducker.AutoDuck(samples);

		// Frames before the overload pass unchanged.
		Assert.All(samples[..256], s => Assert.Equal(0.5f, s.amplitude));
		// Overloud frames come out just under full scale.
		Assert.All(samples[256..512], s => Assert.InRange(s.amplitude, 0.99f, 1f));
		Assert.Equal(1f, samples[511].amplitude, 5);
		// Recovery raises the gain a little each frame, but not yet back to 1.
		Assert.True(samples[512].amplitude < samples[^1].amplitude && samples[^1].amplitude < 0.5f);
		// The tracked peak sits between the 1.01 floor and the input peak of 2.
		Assert.InRange(ducker.CurrentMaxPeak, 1.01f, 2f);
		// A process frame size of 16 is rejected.
		Assert.Throws<ArgumentException>(() => ducker.ProcessFrameSize = 16);
	}

	[Fact]
	public void Denoise_KeepsLengthAndChannelsOfClip()
	{
		// The RNNoise stand-in passes audio through, so only the chunking and channel split show.
		var data = Tone(1000, 2);
		// The clip gets a copy, so data stays available for comparison.
		using var clip = new AudioX(data.ToArray(), ChannelConfiguration.Stereo, 48000, true);

		clip.Denoise();

		Assert.Equal(1000, clip.SampleCount);
		Assert.Equal(data, clip.RawSamples!.Take(data.Length));
	}
}
