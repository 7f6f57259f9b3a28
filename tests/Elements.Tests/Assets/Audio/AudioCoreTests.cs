/*
 * Tests for the AudioX clip: loading WAV, Ogg Vorbis and FLAC from paths or streams, streamed
 * reads against full decoding, reading into each sample-frame struct with rate, loop and reverse,
 * building clips in memory and editing them. Further tests cover the circular audio buffer, the
 * sample-frame helpers and the shared buffer pool. WAV input comes from the local Wav writer and
 * the Tone pattern, so expected samples are the same short values divided by 32768. xUnit creates
 * a class instance per test, so each test gets its own temporary directory, which Dispose deletes
 * with its contents.
 */
using System.Runtime.CompilerServices;
using Elements.Assets;
using Xunit;

namespace Elements.Tests.Assets.Audio;

/// <summary>
/// Clip loading and decoding, reading, building, editing, the circular buffer, sample frames and
/// the buffer pool.
/// </summary>
public class AudioCoreTests : IDisposable
{
	private readonly string dir = Directory.CreateTempSubdirectory("audiocore").FullName;

	public void Dispose() => Directory.Delete(dir, true);

	// tone.ogg: 0.5 s of 22050 Hz stereo, 440 Hz on the left and 660 Hz on the right at 12000/32768,
	// encoded with `oggenc -q 0 -c TITLE=tone`.
	private static string Fixture(string name, [CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source)!, name);

	/// <summary>
	/// A 16-bit PCM WAV file, written here independently of the library.
	/// </summary>
	private static byte[] Wav(short[] interleaved, int channels, int rate)
	{
		var ms = new MemoryStream();
		var w = new BinaryWriter(ms);
		// The RIFF size counts what follows it: "WAVE" (4 bytes), the 24-byte fmt chunk and the
		// 8-byte data header make 36, plus 2 bytes per sample, so 3000 stereo frames give 36 +
		// 12000.
		w.Write("RIFF"u8); w.Write(36 + interleaved.Length * 2); w.Write("WAVE"u8);
		// The fmt body is 16 bytes, and format 1 is integer PCM.
		w.Write("fmt "u8); w.Write(16); w.Write((short)1); w.Write((short)channels); w.Write(rate);
		// Byte rate is rate × channels × 2 and block align is channels × 2, both for 16-bit
		// samples.
		w.Write(rate * channels * 2); w.Write((short)(channels * 2)); w.Write((short)16);
		w.Write("data"u8); w.Write(interleaved.Length * 2);
		foreach (var s in interleaved) w.Write(s);
		return ms.ToArray();
	}

	/// <summary>
	/// A fixed pattern, not a sine: frame × (channel + 1) × 37 mod 2000, times 15, minus 15000,
	/// stays within −15000 to 14985 and differs per channel.
	/// </summary>
	private static short[] Tone(int frames, int channels = 2) => Enumerable.Range(0, frames * channels)
		.Select(i => (short)((i / channels) * (i % channels + 1) * 37 % 2000 * 15 - 15000)).ToArray();

	/// <summary>
	/// At 100 Hz, seconds × 100 gives frames, e.g. 0.05 s is 5 frames; the readOnly clip in
	/// BuildClipInMemory, built without the final true, rejects writes.
	/// </summary>
	private static AudioX Mono(params float[] values) => new AudioX(values, ChannelConfiguration.Mono, 100, true);

	/// <summary>
	/// Each value is its index × 0.01, so a result shows which source frame it came from.
	/// </summary>
	private static float[] Ramp(int count) => Enumerable.Range(0, count).Select(i => i * 0.01f).ToArray();

	private static float[] Channels(IAudioSample s) => Enumerable.Range(0, s.ChannelCount).Select(i => s[i]).ToArray();

	/// <summary>
	/// Counts sign changes between consecutive frames of one channel in interleaved data; a tone of
	/// f Hz crosses zero twice per cycle, so about f times in half a second.
	/// </summary>
	private static int ZeroCrossings(float[] raw, int channel, int channels)
	{
		int n = 0;
		for (int i = channel + channels; i < raw.Length; i += channels)
			if ((raw[i - channels] < 0) != (raw[i] < 0)) n++;
		return n;
	}

	[Fact]
	public void LoadWav_StreamedThenFullyDecoded()
	{
		var pcm = Tone(3000);
		var file = Path.Combine(dir, "tone.wav");
		File.WriteAllBytes(file, Wav(pcm, 2, 8000));

		using var clip = new AudioX(file);
		// 3000 frames at 8000 Hz last 0.375 s.
		Assert.Equal((ChannelConfiguration.Stereo, 8000, 3000, 0.375), (clip.Channels, clip.SampleRate, clip.SampleCount, clip.Duration));
		var settings = Assert.IsType<WavEncodeSettings>(clip.EncodeSettings);
		Assert.Equal((WavEncodeSettings.SampleFormat.Short_16, 8000, ChannelConfiguration.Stereo), (settings.Format, settings.SampleRate, settings.Channels));
		// Opened from a path, the clip is streamed rather than decoded up front.
		Assert.False(clip.IsFullyDecoded);

		// Streamed reads cross the 1024-frame pool blocks.
		var frames = new StereoSample[2000];
		// Frames 900 to 2899 span the block starts at 1024 and 2048.
		Assert.Equal(2000, clip.Read<StereoSample>(frames, 900));
		for (int i = 0; i < frames.Length; i++)
			Assert.Equal((pcm[(900 + i) * 2] / 32768f, pcm[(900 + i) * 2 + 1] / 32768f), (frames[i].left, frames[i].right));

		clip.EnsureFullyDecoded();
		Assert.True(clip.IsFullyDecoded);
		// RawSamples is interleaved, so the 3000 stereo frames are its first 6000 floats.
		Assert.Equal(pcm.Select(s => s / 32768f), clip.RawSamples!.Take(6000));

		// Without an extension the format is detected from the bytes.
		using var detected = new AudioX(new MemoryStream(Wav(pcm, 2, 8000)));
		Assert.Equal(3000, detected.SampleCount);
	}

	[Fact]
	public void LoadOggVorbis_FromFileAndDetectedStream()
	{
		using var clip = new AudioX(Fixture("tone.ogg"));
		// 0.5 s at 22050 Hz is 11025 frames; the Vorbis TITLE comment ends up in the settings'
		// Tags.
		Assert.Equal((ChannelConfiguration.Stereo, 22050, 11025), (clip.Channels, clip.SampleRate, clip.SampleCount));
		Assert.Equal(0.5, clip.Duration, 6);
		var settings = Assert.IsType<VorbisEncodeSettings>(clip.EncodeSettings);
		Assert.Equal("tone", settings.Tags["TITLE"]);
		Assert.Equal((22050, ChannelConfiguration.Stereo), (settings.SampleRate, settings.Channels));

		clip.FullyDecode();
		var raw = clip.RawSamples!;
		// The tone peaks at 12000/32768, about 0.366; the range allows for lossy encoding.
		Assert.InRange(clip.ComputeMaximumAmplitude(), 0.3f, 0.45f);
		// 440 Hz and 660 Hz over half a second: about 440 and 660 zero crossings.
		Assert.InRange(ZeroCrossings(raw, 0, 2), 420, 460);
		Assert.InRange(ZeroCrossings(raw, 1, 2), 640, 680);

		using var detected = new AudioX(File.OpenRead(Fixture("tone.ogg")));
		Assert.Equal(11025, detected.SampleCount);
		var frames = new StereoSample[100];
		// Frame 5000 from the second decoder matches interleaved index 5000 × 2 of the first
		// decode, to three digits.
		Assert.Equal(100, detected.Read<StereoSample>(frames, 5000));
		Assert.Equal(raw[10000], frames[0].left, 3);
	}

	[Fact]
	public void LoadFlac_WrittenByTheFlacEncoder()
	{
		// 5.1, so the 4096-float decode chunks end inside frames.
		var pcm = Tone(5000, 6);
		// The clip is encoded to FLAC in memory and reopened without a format hint, so the format
		// is detected from the bytes.
		using var source = new AudioX(pcm.Select(s => s / 32768f).ToArray(), ChannelConfiguration.Surround51, 44100);
		var ms = new MemoryStream();
		source.Encode(ms, new FlacEncodeSettings());

		using var clip = new AudioX(new MemoryStream(ms.ToArray()));
		Assert.Equal((ChannelConfiguration.Surround51, 44100, 5000), (clip.Channels, clip.SampleRate, clip.SampleCount));
		Assert.Equal(5000 / 44100.0, clip.Duration, 9);
		Assert.IsType<FlacEncodeSettings>(clip.EncodeSettings);

		var frames = new Surround51Sample[10];
		clip.Read<Surround51Sample>(frames, 4500);
		// rightRear is channel 5, so frame 4500's value is at 4500 × 6 + 5 in the interleaved PCM.
		Assert.Equal(pcm[4500 * 6 + 5] / 32768f, frames[0].rightRear, 4);
		clip.FullyDecode();
		// FLAC keeps the 16-bit values, so every decoded sample matches its source to four digits.
		Assert.All(clip.RawSamples!.Zip(pcm), p => Assert.Equal(p.Second / 32768f, p.First, 4));
	}

	[Fact]
	public void Read_WithRateLoopAndReverse()
	{
		using var clip = Mono(Ramp(100));
		var target = new MonoSample[10];

		// At rate 0.5 from frame 5 each output advances half a frame: 0.05, 0.055, 0.06 and on.
		Assert.Equal(10, clip.Read<MonoSample>(target, 5, 0.5));
		Assert.Equal(Enumerable.Range(0, 10).Select(i => 0.05f + i * 0.005f), target.Select(s => s.amplitude), new ToleranceComparer());

		var six = new MonoSample[6];
		// Only frames 97, 98 and 99 remain, so 3 are read; with loop the read wraps to frame 0 and
		// fills all 6.
		Assert.Equal(3, clip.Read<MonoSample>(six, 97));
		Assert.Equal(6, clip.Read<MonoSample>(six, 97, 1, loop: true));
		Assert.Equal(new[] { 0.97f, 0.98f, 0.99f, 0f, 0.01f, 0.02f }, six.Select(s => s.amplitude), new ToleranceComparer());

		// Rate −1 reads backward from frame 10: 0.1, 0.09, down to 0.06.
		Assert.Equal(5, clip.Read<MonoSample>(six.AsSpan(0, 5), 10, -1));
		Assert.Equal(new[] { 0.1f, 0.09f, 0.08f, 0.07f, 0.06f }, six.Take(5).Select(s => s.amplitude), new ToleranceComparer());

		// six still holds values from the reverse read, so this checks that a rate-0 read from
		// frame 0 overwrites every entry with 0.
		clip.Read<MonoSample>(six, 0, 0);
		Assert.All(six, s => Assert.Equal(0f, s.amplitude));
	}

	[Fact]
	public void Read_IntoEachSampleType()
	{
		using var clip = new AudioX(new[] { 0.2f, 0.4f, 0.6f, 0.8f }, ChannelConfiguration.Stereo, 100);
		var mono = new MonoSample[2];
		var quad = new QuadSample[2];
		var s51 = new Surround51Sample[2];
		var s71 = new Surround71Sample[2];
		var stereo = new StereoSample[3];

		clip.Read<MonoSample>(mono, 0);
		clip.Read<QuadSample>(quad, 0);
		clip.Read<Surround51Sample>(s51, 0);
		clip.Read<Surround71Sample>(s71, 0);
		clip.Read<StereoSample>(stereo, 0, 0.5);

		// Mono averages the channels, (0.6 + 0.8) / 2 = 0.7; the wider formats copy left and right
		// into their other pairs and leave centre and LFE at 0.
		Assert.Equal(0.7f, mono[1].amplitude, 5);
		Assert.Equal("[0.6;0.8;0.6;0.8]", quad[1].ToString());
		Assert.Equal("[0.6;0.8;0;0;0.6;0.8]", s51[1].ToString());
		Assert.Equal("[0.6;0.8;0;0;0.6;0.8;0.6;0.8]", s71[1].ToString());
		// At rate 0.5, output frame 1 lies halfway between (0.2, 0.4) and (0.6, 0.8).
		Assert.Equal(new[] { 0.4f, 0.6f }, Channels(stereo[1]), new ToleranceComparer());
		// ForeachSample needs the frame type to match the clip's channels, and a mono frame does
		// not fit a stereo clip.
		Assert.Throws<ArgumentException>(() => clip.ForeachSample<MonoSample>((i, s) => { }));
	}

	[Fact]
	public void BuildClipInMemory_AndWriteSamples()
	{
		using var clip = new AudioX(ChannelConfiguration.Mono, 1000);
		clip.WriteSample(new MonoSample(0.5f));
		clip.WriteSamples(Ramp(5000).AsSpan());
		clip.WriteSamples<MonoSample>(new MonoSample[] { 0.25f, -0.25f });

		// 1 + 5000 + 2 frames, and 5003 frames at 1000 Hz last 5.003 s.
		Assert.Equal(5003, clip.SampleCount);
		Assert.Equal(5.003, clip.Duration, 6);
		Assert.Equal(0.5f, clip.RawSamples![0]);
		// The frame written first shifts the ramp by one, so index 5000 holds 4999 × 0.01.
		Assert.Equal(49.99f, clip.RawSamples[5000], 3);
		Assert.Equal(-0.25f, clip.GetRawBuffer<MonoSample>()[5002].amplitude);

		clip.SetDuration(2);
		Assert.Equal(2000, clip.SampleCount);

		using var stereo = new AudioX(ChannelConfiguration.Stereo, 1000);
		// Four floats make two interleaved stereo frames.
		stereo.WriteSamples(new[] { 0.1f, 0.2f, 0.3f, 0.4f }.AsSpan());
		Assert.Equal(2, stereo.SampleCount);
		Assert.Equal(0.4f, stereo.GetRawBuffer<StereoSample>()[1].right);
		Assert.Throws<ArgumentException>(() => stereo.WriteSample(new MonoSample(1)));

		using var readOnly = new AudioX(new float[] { 1, 2 }, ChannelConfiguration.Mono, 100);
		Assert.Throws<InvalidOperationException>(() => readOnly.WriteSample(new MonoSample(1)));
	}

	[Fact]
	public void Edit_TrimAndSilence()
	{
		using var clip = Mono(Ramp(100));
		// Trim takes a start frame and a count, keeping frames 10 to 29.
		clip.Trim(10, 20);
		Assert.Equal(20, clip.SampleCount);
		Assert.Equal(Ramp(30).Skip(10), clip.RawSamples!.Take(20));
		// 0.05 s is 5 frames off each end, leaving frames 15 to 24: 10 frames, or 0.1 s.
		clip.TrimStart(0.05f);
		clip.TrimEnd(0.05f);
		Assert.Equal(Ramp(25).Skip(15), clip.RawSamples.Take(10));
		Assert.Equal(0.1, clip.Duration, 6);

		var padded = new float[40];
		Array.Fill(padded, 0.5f, 10, 20);
		using var silent = Mono(padded);
		silent.TrimSilence();
		// The range runs up to the last loud frame, without it.
		Assert.Equal(19, silent.SampleCount);
		Assert.All(silent.RawSamples!.Take(19), s => Assert.Equal(0.5f, s));
	}

	[Fact]
	public void Edit_FadesVolumeAndNormalize()
	{
		var ones = Enumerable.Repeat(1f, 100).ToArray();
		using var fadeIn = Mono(ones.ToArray());
		// The 0.5 s fade covers 50 frames: frame 25 is at half gain and frame 60 is past the fade.
		fadeIn.FadeIn(0.5f);
		Assert.Equal(new[] { 0f, 0.5f, 1f }, new[] { fadeIn.RawSamples![0], fadeIn.RawSamples[25], fadeIn.RawSamples[60] }, new ToleranceComparer());

		using var fadeOut = Mono(ones.ToArray());
		// The fade-out covers frames 50 to 99, so frame 74, 25 frames before the end, is at half
		// gain.
		fadeOut.FadeOut(0.5f);
		Assert.Equal(new[] { 1f, 0.5f, 0f }, new[] { fadeOut.RawSamples![40], fadeOut.RawSamples[74], fadeOut.RawSamples[99] }, new ToleranceComparer());

		using var clip = Mono(0.1f, -0.25f, 0.2f);
		// The peak magnitude, 0.25, is scaled to 1, so every sample is multiplied by 4.
		clip.Normalize();
		Assert.Equal(new[] { 0.4f, -1f, 0.8f }, clip.RawSamples!.Take(3), new ToleranceComparer());
		clip.AdjustVolume(0.5f);
		Assert.Equal(-0.5f, clip.RawSamples[1], 5);
	}

	[Fact]
	public void Edit_FadeLoopResampleAndSides()
	{
		using var loop = Mono(Ramp(100));
		loop.MakeFadeLoop(0.2f);
		// The last 20 frames are cut and crossfaded into the first 20.
		Assert.Equal(80, loop.SampleCount);
		// Frame 0 is the cut tail's frame 80 at full weight, frame 10 mixes frames 90 and 10
		// equally, and frame 30 lies past the crossfade.
		Assert.Equal(0.8f, loop.RawSamples![0], 5);
		Assert.Equal(0.9f * 0.5f + 0.1f * 0.5f, loop.RawSamples[10], 5);
		Assert.Equal(0.3f, loop.RawSamples[30], 5);

		// Built in memory, so the sample array is larger than the clip.
		using var down = new AudioX(ChannelConfiguration.Mono, 100);
		down.WriteSamples(Ramp(100).AsSpan());
		// Halving the rate keeps 50 frames over the same 1 s, and the last matches source frame
		// 98.
		down.Resample(50);
		Assert.Equal((50, 50, 1.0), (down.SampleRate, down.SampleCount, down.Duration));
		Assert.Equal(0.98f, down.RawSamples![49], 5);

		using var up = Mono(Ramp(100));
		up.Resample(200);
		Assert.Equal(200, up.SampleCount);
		// Output frame 21 at 200 Hz falls at source frame 10.5, between 0.1 and 0.11.
		Assert.Equal(0.105f, up.RawSamples![21], 5);

		using var stereo = new AudioX(new[] { 0.8f, 0.3f, 0.1f, 0.35f }, ChannelConfiguration.Stereo, 100, true);
		stereo.ExtractSides();
		// The result is proportional to left minus right, so 0.5 and −0.25 come out as 1 and −0.5
		// in both channels.
		Assert.Equal(new[] { 1f, 1f, -0.5f, -0.5f }, stereo.RawSamples!, new ToleranceComparer());
	}

	[Fact]
	public void Edit_TrimEndSilence_KeepsLeadingSilenceAndTheAudio()
	{
		var padded = new float[40];
		Array.Fill(padded, 0.5f, 10, 20);
		using var clip = Mono(padded);
		clip.TrimEndSilence();
		// The range runs from frame 0 up to the last loud frame, without it.
		Assert.Equal(29, clip.SampleCount);
		// Frames 0 to 9 stay silent, so 19 of the 29 kept frames are loud.
		Assert.Equal(19, clip.RawSamples!.Take(29).Count(s => s == 0.5f));
	}

	[Fact]
	public void Edit_ExtractSides_WithoutSidesIsSilent()
	{
		using var stereo = new AudioX(new[] { 0.3f, 0.3f, -0.2f, -0.2f }, ChannelConfiguration.Stereo, 100, true);
		// Equal left and right leave no side signal, so every sample becomes 0.
		stereo.ExtractSides();
		Assert.Equal(new float[4], stereo.RawSamples!);

		using var quad = new AudioX(new[] { 0.3f, 0.3f, 0.1f, 0.1f }, ChannelConfiguration.Quad, 100, true);
		quad.ExtractSides();
		Assert.Equal(new float[4], quad.RawSamples!);
	}

	[Fact]
	public void Edit_ExtractSides_QuadKeepsFrontAndRearApart()
	{
		using var quad = new AudioX(new[] { 0.5f, 0.1f, 0.2f, 0.4f }, ChannelConfiguration.Quad, 100, true);
		quad.ExtractSides();
		// Front (0.5, 0.1) and rear (0.2, 0.4) differ by 0.4 and −0.2, and each pair gets its own
		// result, in the ratio 1 to −0.5.
		Assert.Equal(new[] { 1f, 1f, -0.5f, -0.5f }, quad.RawSamples!, new ToleranceComparer());
	}

	[Fact]
	public void Save_OverALongerFile_FromAByteArrayStream()
	{
		var wav = Wav(Tone(100), 2, 8000);
		var file = Path.Combine(dir, "saved.wav");
		// The target is first filled with twice as many bytes, so Save must truncate it to the
		// WAV's exact length.
		File.WriteAllBytes(file, new byte[wav.Length * 2]);

		// "wav" names the format of a stream with no file name; the unchanged clip must save back
		// the same bytes.
		using var clip = new AudioX(new MemoryStream(wav), "wav");
		clip.Save(file);
		Assert.Equal(wav, File.ReadAllBytes(file));
	}

	[Fact]
	public void LoadOggVorbis_RepeatedCommentKey()
	{
		// The fixture's comment header is rewritten in place: a shorter vendor string makes room
		// for two ARTIST comments, and the page CRC is computed again.
		var data = File.ReadAllBytes(Fixture("tone.ogg"));
		var comments = new List<byte>(BitConverter.GetBytes(38));
		comments.AddRange(data[111..149]);
		comments.AddRange(BitConverter.GetBytes(2));
		foreach (var c in new[] { "ARTIST=one", "ARTIST=two" })
			comments.AddRange(BitConverter.GetBytes(c.Length).Concat(System.Text.Encoding.ASCII.GetBytes(c)));
		comments.CopyTo(data, 107);
		int pageStart = 58, pageEnd = 3724;
		// The Ogg page checksum sits at byte 22 of the page and must be zero while the CRC is
		// computed over the whole page.
		data.AsSpan(pageStart + 22, 4).Clear();
		uint crc = 0;
		// CRC-32 as Ogg defines it: polynomial 0x04C11DB7, most significant bit first, initial
		// value 0, no final XOR.
		foreach (byte b in data[pageStart..pageEnd])
		{
			crc ^= (uint)b << 24;
			for (int k = 0; k < 8; k++)
				crc = (crc & 0x80000000) != 0 ? (crc << 1) ^ 0x04C11DB7 : crc << 1;
		}
		BitConverter.GetBytes(crc).CopyTo(data, pageStart + 22);

		using var clip = new AudioX(new MemoryStream(data), "ogg");
		// With the key repeated, Tags keeps the later value.
		Assert.Equal("two", Assert.IsType<VorbisEncodeSettings>(clip.EncodeSettings).Tags["ARTIST"]);
	}

	[Fact]
	public void Edit_ProcessSamplesWithFilterAndChunkFilter()
	{
		using var clip = new AudioX(new[] { 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f }, ChannelConfiguration.Stereo, 100, true);
		// Each frame is channel-swapped and scaled by its index: frame 1 (0.3, 0.4) becomes (0.4,
		// 0.3), frame 2 (0.5, 0.6) becomes (1.2, 1).
		clip.ProcessSamples<StereoSample>((i, s) => s.SwappedChannels.Multiply(i));
		Assert.Equal(new[] { 0f, 0f, 0.4f, 0.3f, 1.2f, 1f }, clip.RawSamples!, new ToleranceComparer());

		clip.ProcessSamples<StereoSample>((ref Span<StereoSample> chunk, bool last) =>
		{
			// The three frames fit in one chunk, so it is also the last.
			Assert.True(last);
			// Assigning a shorter slice through the ref parameter shortens the clip to 2 frames;
			// Clip then caps 0.4 at 0.35.
			chunk = chunk[..2];
			chunk.Clip(0.35f);
		});
		Assert.Equal(2, clip.SampleCount);
		Assert.Equal(new[] { 0f, 0f, 0.35f, 0.3f }, clip.RawSamples!.Take(4), new ToleranceComparer());

		clip.ProcessRawSamples(s => -s);
		Assert.Equal(-0.35f, clip.RawSamples[2], 5);
	}

	[Fact]
	public void Edit_StreamedClipIsReencodedAndReloaded()
	{
		var pcm = Tone(3000);
		var file = Path.Combine(dir, "stream.wav");
		File.WriteAllBytes(file, Wav(pcm, 2, 8000));
		using var clip = new AudioX(file);
		var before = new StereoSample[3000];
		clip.Read<StereoSample>(before, 0);

		// Trimming a streamed clip keeps it streamed and leaves frames 1000 to 2499 of the
		// original.
		clip.Trim(1000, 1500);
		Assert.False(clip.IsFullyDecoded);
		Assert.Equal(1500, clip.SampleCount);
		var after = new StereoSample[1500];
		Assert.Equal(1500, clip.Read<StereoSample>(after, 0));
		Assert.Equal(before.Skip(1000).Take(1500), after);

		clip.AdjustVolume(0.5f);
		clip.FullyDecode();
		// RawSamples[1] is the right channel of the first kept frame, PCM index 2001, at half
		// volume, hence / 65536 rather than / 32768.
		Assert.Equal(pcm[2001] / 65536f, clip.RawSamples![1], 4);
	}

	[Fact]
	public void CircularBuffer_PutAndReadWithResampling()
	{
		var buffer = new CircularAudioBuffer<MonoSample>(8);
		buffer.Put<MonoSample>(Ramp(5).Select(v => new MonoSample(v)).ToArray().AsSpan());
		buffer.Put<MonoSample>(Ramp(10).Skip(5).Select(v => new MonoSample(v)).ToArray().AsSpan());
		// Ten frames in 8 slots keep the newest 8: GlobalIndex counts every frame written, and
		// StartGlobalIndex, 2, is the oldest kept.
		Assert.Equal((10L, 2L, 8), (buffer.GlobalIndex, buffer.StartGlobalIndex, buffer.AvailableSamples(0)));
		Assert.Equal(Ramp(10).Skip(2), buffer.Select(s => s.amplitude));

		long position = 4;
		var target = new MonoSample[10];
		// From global position 4 only frames 4 to 9 exist, so 6 of the 10 slots are filled.
		Assert.Equal(6, buffer.Read<MonoSample>(target, ref position));
		Assert.Equal(Ramp(10).Skip(4), target.Take(6).Select(s => s.amplitude));

		// Half rate upsamples; the stereo target receives the mono frames in both channels.
		position = 6;
		var stereo = new StereoSample[4];
		Assert.Equal(4, buffer.Read<StereoSample>(stereo, ref position, 0.5));
		Assert.Equal(new[] { 0.06f, 0.065f, 0.07f, 0.075f }, stereo.Select(s => s.right), new ToleranceComparer());

		// Writing at rate 2 in two blocks keeps every other source sample across the boundary.
		var down = new CircularAudioBuffer<MonoSample>(16);
		var state = new CircularBufferWriteState<MonoSample>();
		var source = Ramp(12).Select(v => new MonoSample(v)).ToArray();
		// The first block gives source frames 0, 2 and 4; state carries position 6 into the second
		// block, where it is that block's frame 1.
		down.Put<MonoSample>(source.AsSpan(0, 5), ref state, 2);
		down.Put<MonoSample>(source.AsSpan(5), ref state, 2);
		Assert.Equal(new[] { 0f, 0.02f, 0.04f, 0.06f, 0.08f, 0.10f }, down.Select(s => s.amplitude), new ToleranceComparer());
	}

	[Fact]
	public void CircularBuffer_ReadAcrossRingEndAfterShortUnitRead()
	{
		var buffer = new CircularAudioBuffer<MonoSample>(8);
		buffer.Put<MonoSample>(Ramp(5).Select(v => new MonoSample(v)).ToArray().AsSpan());
		buffer.Put<MonoSample>(Ramp(10).Skip(5).Select(v => new MonoSample(v)).ToArray().AsSpan());
		var state = new CircularBufferReadState<MonoSample> { lastGlobalPosition = 2 };
		// This read consumes frames 2 to 6.
		Assert.Equal(5, buffer.Read<MonoSample>(new MonoSample[5], ref state, 1));

		// The next frame sits in the last ring slot, so it comes through lastSample.
		var target = new MonoSample[3];
		// Frames 8 and 9 that follow wrap to slots 0 and 1 of the 8-slot ring.
		Assert.Equal(3, buffer.Read<MonoSample>(target, ref state, 1));
		Assert.Equal(new[] { 0.07f, 0.08f, 0.09f }, target.Select(s => s.amplitude), new ToleranceComparer());
	}

	[Fact]
	public void CircularBuffer_PutFromWholeFramePositionAtHalfRate()
	{
		var buffer = new CircularAudioBuffer<MonoSample>(16);
		double position = 2;
		var last = default(MonoSample);
		// Reading starts at source frame 2 and advances half a frame per output, so frames 2 to
		// 4.5 give six interpolated values.
		buffer.Put<MonoSample>(Ramp(6).Select(v => new MonoSample(v)).ToArray().AsSpan(), ref position, ref last, 0.5);
		Assert.Equal(new[] { 0.02f, 0.025f, 0.03f, 0.035f, 0.04f, 0.045f }, buffer.Select(s => s.amplitude), new ToleranceComparer());
	}

	[Fact]
	public void SampleFrames_ConversionsAndHelpers()
	{
		var s71 = new Surround71Sample(0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f);
		var tolerance = new ToleranceComparer();
		// The 5.1 rear pair, 0.6 and 0.7, equals the averages of the 7.1 rear (0.5, 0.6) and side
		// (0.7, 0.8) pairs; converting back to 7.1 leaves the sides at 0.
		Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f, 0.6f, 0.7f, 0f, 0f }, Channels(s71.ToSurround51().ToSurround71()), tolerance);
		Assert.Equal(new[] { 0.4f, 0.5f, 0.6f, 0.7f }, Channels(s71.ToQuad()), tolerance);
		// The mean of all eight channels: 3.6 / 8 = 0.45.
		Assert.Equal(0.45f, s71.ToMono().amplitude, 5);
		Assert.Equal(new[] { 0.8f, 0.5f }, Channels(new Surround51Sample(0.5f, 0.2f, 0.3f, 0, 0.5f, 0.2f).ToStereo()), tolerance);
		Assert.Equal(new[] { 0.2f, 0.6f, 0.2f, 0.6f }, Channels(new StereoSample(0.2f, 0.6f).ToQuad()));
		// The largest channel magnitude, 0.8.
		Assert.Equal(0.8f, s71.AbsoluteAmplitude);
		// Channel 3 set to 0.7 and blended halfway toward a zero frame gives 0.35.
		Assert.Equal(0.35f, new QuadSample(0.1f, 0.2f, 0.3f, 0.4f).SetChannel(3, 0.7f).LerpTo(default, 0.5f)[3], 5);

		var quads = new[] { new QuadSample(0.5f), new QuadSample(-2f) };
		var span = quads.AsSpan();
		// 0.5 × 2 + 0.25 = 1.25 and −2 × 2 + 0 = −4, which Clip bounds to 1 and −1.
		span.Multiply(2);
		span.Add(new[] { new QuadSample(0.25f), new QuadSample(0f) });
		span.Clip(1f);
		Assert.Equal("[1;1;1;1]", quads[0].ToString());
		Assert.Equal("[-1;-1;-1;-1]", quads[1].ToString());
		// Add needs spans of equal length.
		Assert.Throws<ArgumentException>(() => quads.AsSpan().Add(new QuadSample[1]));

		var floats = new float[] { 1, 2, 3, 4, 5, 6 };
		// AsStereoBuffer views the floats as interleaved pairs, so frame 1 is (3, 4).
		Assert.Equal(new StereoSample(3, 4), floats.AsStereoBuffer()[1]);
		Assert.Equal(6, typeof(Surround51Sample).GetSampleChannelCount());
		Assert.Equal(ChannelConfiguration.Surround51, ChannelHelper.FromChannelCount(6));
		Assert.Equal(8, ChannelConfiguration.Surround71.ChannelCount());
		Assert.Equal(typeof(QuadSample), ChannelConfiguration.Quad.SampleType());
		Assert.Throws<ArgumentOutOfRangeException>(() => ChannelHelper.FromChannelCount(3));

		// Half a frame before the block: the transition interpolates from the last sample onward.
		double offset = -0.5;
		var transition = new MonoSample[4];
		// Two frames are written, and the offset moves from −0.5 by two steps of 0.25 to 0.
		Assert.Equal(2, SampleHelper.TransitionSampleBlock<MonoSample, MonoSample>(transition, ref offset, 0f, 1f, 0.25));
		Assert.Equal((0.5f, 0.75f, 0.0), (transition[0].amplitude, transition[1].amplitude, offset));
	}

	[Fact]
	public void BufferPool_ServesBlocksOfAStreamedClip()
	{
		var pcm = Tone(3000);
		using var clip = new AudioX(new MemoryStream(Wav(pcm, 2, 8000)), "wav");
		var pool = AudioBufferPool.Instance;
		// Held here, the block cannot be recycled while the read decodes into it (stereo blocks are
		// 1024 frames, so frame 1030 is in the block at 1024).
		var block = pool.RequestBlock(clip, 1024);
		Assert.False(block.isDecoded);
		clip.Read<StereoSample>(new StereoSample[10], 1030);

		// Reading frame 1030 decodes the whole block: 1024 stereo frames are 2048 floats,
		// buffer[0] is the left channel of frame 1024, and userCount 1 is this test's hold.
		Assert.Equal((true, 2048, 1), (block.isDecoded, block.decodedSamples, block.userCount));
		Assert.Equal(pcm[2048] / 32768f, block.buffer[0]);
		// The same key returns the same block and adds a user, so it takes two returns to reach 0.
		Assert.Same(block, pool.RequestBlock(new BufferBlockKey(clip, 1024)));
		pool.ReturnBlock(block);
		pool.ReturnBlock(block);
		Assert.Equal(0, block.userCount);

		// A full pool recycles a returned block for another key, to be decoded again.
		var small = new AudioBufferPool { MaxBlockCount = 1 };
		var first = small.RequestBlock(clip, 0);
		first.isDecoded = true;
		small.ReturnBlock(first);
		// The returned block has no users, so it is reused for key 1024 and marked undecoded.
		var second = small.RequestBlock(clip, 1024);
		Assert.Same(first, second);
		Assert.False(second.isDecoded);
		// The reused block is still held, so a further key gets a new block even with
		// MaxBlockCount at 1.
		Assert.NotSame(second, small.RequestBlock(clip, 2048));
	}

	private sealed class ToleranceComparer : IEqualityComparer<float>
	{
		/// <summary>
		/// Equal within an absolute 1e-5; the constant hash keeps hash-based use from separating
		/// values that compare equal.
		/// </summary>
		public bool Equals(float a, float b) => Math.Abs(a - b) < 1e-5f;
		public int GetHashCode(float obj) => 0;
	}
}
