/*
 * Holds a clip either as an interleaved float array in memory or as a decoder stream read through
 * pooled blocks, and can also feed samples to an encoder. Reads go through GetSource, which either
 * slices the decoded array or decodes the matching pool block under a lock on the decoder; Read
 * resamples those frames into any target layout. Edits run through TrimAndProcess. Decoded audio
 * is rewritten in place; streamed audio is read, filtered and re-encoded into memory, then
 * reloaded as a new decoder by FinishEncode. IsReadable and IsWriteable gate the operations, and
 * every generic sample type must match Channels.
 */
using Elements.Core;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

#pragma warning disable CA1416

namespace Elements.Assets;

public partial class AudioX : IDisposable
{
	/// <summary>
	/// Initial capacity in floats of a new writable buffer, the most frames GetSource hands out
	/// from decoded audio, and the float chunk size of buffers and full decoding.
	/// </summary>
	public const int DEFAULT_BUFFER_SIZE = 4096;

	private AudioEncodeSettings? encodeSettings;

	private ISampleDecoder? sampleDecoder;

	private ISampleEncoder? sampleEncoder;

	/// <summary>
	/// Interleaved channel values, frame after frame, and null while audio is reachable only
	/// through the decoder, which is what IsFullyDecoded tests. The array can be longer than
	/// SampleCount × ChannelCount, so slice by SampleCount.
	/// </summary>
	private float[] samples;

	public AudioX(ChannelConfiguration channels, int sampleRate)
	{
		samples = new float[DEFAULT_BUFFER_SIZE];
		Channels = channels;
		SampleCount = 0;
		SampleRate = sampleRate;
		IsReadable = true;
		IsWriteable = true;
	}

	/// <summary>
	/// samples stays null, so written frames go only to the encoder until FinishEncode; a
	/// MemoryStream is used when no stream is given.
	/// </summary>
	public AudioX(AudioEncodeSettings encodeSettings, Stream? writeStream = null)
	{
		this.encodeSettings = encodeSettings;
		Channels = encodeSettings.Channels;
		SampleRate = encodeSettings.SampleRate;
		sampleEncoder = CreateEncoder(writeStream ?? new MemoryStream(), encodeSettings);
		IsReadable = false;
		IsWriteable = true;
	}

	public AudioX(float[] data, ChannelConfiguration channels, int sampleRate, bool writeable = false)
	{
		samples = data;
		Channels = channels;
		// The caller's array is held by reference, and integer division ignores values that do not
		// fill a whole frame.
		SampleCount = data.Length / ChannelHelper.ChannelCount(channels);
		SampleRate = sampleRate;
		IsReadable = true;
		IsWriteable = writeable;
		ComputeDuration();
	}

	public AudioX(string file)
	{
		var fileStream = System.IO.File.OpenRead(file);
		var ext = Path.GetExtension(file);
		LoadFromStream(fileStream, ext);
	}

	public AudioX(Stream stream, string? ext = null)
	{
		LoadFromStream(stream, ext);
	}

	private void LoadFromStream(Stream stream, string? extension)
	{
		// Layout, length and rate come from the decoder, and samples stays null, so data is
		// decoded on demand by GetSource or FullyDecode.
		sampleDecoder = new CSCoreSampleDecoder(stream, extension);
		Channels = sampleDecoder.Channels;
		SampleCount = sampleDecoder.Samples;
		SampleRate = sampleDecoder.SampleRate;
		IsReadable = true;
		IsWriteable = false;
		encodeSettings = sampleDecoder.EncodeSettings;
		ComputeDuration();
	}

	private void ComputeDuration()
	{
		// Must be rerun whenever SampleCount or SampleRate changes; 96000 frames at 48000 Hz gives
		// 2 s.
		Duration = SampleCount / (double)SampleRate;
	}

	public bool IsFullyDecoded => samples != null;
	public ChannelConfiguration Channels { get; private set; }
	public int ChannelCount => ChannelHelper.ChannelCount(Channels);
	public Type? SampleType => ChannelHelper.SampleType(Channels);
	public int SampleRate { get; private set; }
	public int SampleCount { get; private set; }
	public double Duration { get; private set; }
	public bool IsReadable { get; private set; }
	public bool IsWriteable { get; private set; }
	public AudioEncodeSettings? EncodeSettings => encodeSettings;
	public float[]? RawSamples => samples;

	/// <summary>
	/// Resolves the stored layout S so frames can be converted into the caller's layout T.
	/// </summary>
	public int Read<T>(Span<T> target, double position, double rate = 1, bool loop = false) where T : unmanaged, IAudioSample<T>
	{
		switch (Channels)
		{
			case ChannelConfiguration.Mono:
				return Read<MonoSample, T>(target, position, rate, loop);
			case ChannelConfiguration.Stereo:
				return Read<StereoSample, T>(target, position, rate, loop);
			case ChannelConfiguration.Quad:
				return Read<QuadSample, T>(target, position, rate, loop);
			case ChannelConfiguration.Surround51:
				return Read<Surround51Sample, T>(target, position, rate, loop);
			case ChannelConfiguration.Surround71:
				return Read<Surround71Sample, T>(target, position, rate, loop);
			default:
				throw new Exception("Unsupported channel configuration: " + Channels);
		}
	}

	private int Read<S, T>(Span<T> target, double position, double rate = 1, bool loop = false) where S : unmanaged, IAudioSample<S> where T : unmanaged, IAudioSample<T>
	{
		// Fills target from a fractional source position, advancing rate source frames per target
		// frame, and returns how many target frames were filled. A rate near zero fills the
		// default value everywhere. A negative rate reads forwards from an earlier position, then
		// reverses the result.
		CheckReadable();

		if (MathX.Approximately(rate, 0))
		{
			target.Fill(default);
			return target.Length;
		}

		bool reverse = false;
		if (rate < 0)
		{
			rate = -rate;
			reverse = true;
			// The reverse read starts (Length-1)*rate frames earlier so its forward span ends at
			// position; 10 frames at rate 2 from 100 start at 82.
			double preStart = (target.Length - 1) * rate;
			position -= preStart;
			if (position < 0)
			{
				if (loop)
					position = MathX.Repeat(position, SampleCount);
				else
				{
					// We need to only start at 0
					double before0 = -position;
					// Without looping, the start moves up to frame 0 and target loses the frames
					// that would lie before it. Example: -3.5 at rate 1 becomes 0.5 and drops four
					// frames.
					position += MathX.CeilToInt(before0);
					target = target.Slice(0, MathX.Max(0, target.Length - MathX.CeilToInt(before0 / rate)));
				}
			}
		}

		// Keeps the full span for the final reversal and for the returned count.
		var sampleBuffer = target;
		int offset = (int)position;
		double targetPosition = position - offset;
		// offset is the whole source frame and targetPosition the fraction past it.
		// transitionSource goes by ref into CopySamples, so its value survives between chunks.
		S transitionSource = default;

		if (offset >= SampleCount)
		{
			if (loop)
				offset %= SampleCount;
			else
				return 0;
		}

		int lastSourceCount = -1;

		try
		{
			while (target.Length > 0)
			{
				// Asks for about the source frames that the rest of target needs. GetSource can
				// return fewer, capped by DEFAULT_BUFFER_SIZE or a block's end, so the loop
				// repeats; using returns any pool block after each pass.
				using var source = GetSource<S>(offset, MathX.CeilToInt(target.Length * rate));

				lastSourceCount = source.data.Length;

				// A one-frame chunk with a pending fraction can't be interpolated inside itself,
				// so it becomes transitionSource and the position steps past it.
				if (source.data.Length == 1 && targetPosition > 0)
				{
					targetPosition--;
					offset++;
					transitionSource = source.data[0];
				}
				else
				{
					if (source.data.Length == 0)
						throw new Exception($"Source has no data! Source.Length: {source.data.Length}, block userCount: {source.block?.userCount}, StartPosition: {targetPosition}, Offset: {offset}, Rate: {rate}, Target.Length: {target.Length}, Loop: {loop}");

					var written = SampleHelper.CopySamples<S, T>(source.data, target, ref targetPosition, ref transitionSource, rate);

					if (written <= 0)
						throw new Exception($"Written 0 samples! Source.Length: {source.data.Length}, block userCount: {source.block?.userCount}, StartPosition: {targetPosition}, Offset: {offset}, Rate: {rate}, Target.Length: {target.Length}, Loop: {loop}");

					target = target.Slice(written);

					// If the position is still within this chunk, the next chunk begins right
					// after it and the position is rebased, possibly negative, so interpolation
					// continues from transitionSource. If it jumped past the chunk, only the whole
					// frames are skipped.
					if (targetPosition <= source.data.Length)
					{
						targetPosition -= source.data.Length;
						offset += source.data.Length;
					}
					else
					{
						int skip = (int)targetPosition;
						targetPosition -= skip;
						offset += skip;
					}
				}

				if (offset >= SampleCount)
				{
					if (!loop)
						break;

					offset %= SampleCount;
				}
			}
		}
		catch (Exception ex)
		{
			// Wraps any failure with the read state for diagnosis.
			throw new Exception($"Exception reading samples! StartPosition: {targetPosition}, Offset: {offset}, Rate: {rate}, Target.Length: {target.Length}, Source.Length: {lastSourceCount}, Loop: {loop}", ex);
		}

		// A non-looping read that ended with room left and a pending negative fraction finishes
		// from transitionSource alone. A fraction below -1 keeps only its fractional part, so
		// -2.25 becomes -0.25.
		if (target.Length > 0 && targetPosition < 0 && !loop)
		{
			if (targetPosition < -1)
			{
				targetPosition = -targetPosition;
				targetPosition %= 1;
				targetPosition = -targetPosition;
			}

			// Fill the remainder
			var written = SampleHelper.TransitionSampleBlock<S, T>(target, ref targetPosition, transitionSource, transitionSource, rate);
			target = target.Slice(written);
		}

		if (reverse)
			sampleBuffer.Reverse();

		return sampleBuffer.Length - target.Length;
	}

	/// <summary>
	/// Dispose returns the pool block, so data must only be used inside the using scope that owns
	/// it.
	/// </summary>
	private readonly ref struct SourceData<S>(Span<S> data, BufferBlock? block = null) where S : unmanaged, IAudioSample<S>
	{
		public readonly Span<S> data = data;
		public readonly BufferBlock? block = block;

		public void Dispose()
		{
			if (block != null)
				AudioBufferPool.Instance.ReturnBlock(block);
		}
	}

	/// <summary>
	/// Decoded audio yields a view of up to DEFAULT_BUFFER_SIZE frames from offset, and count is
	/// not used. Streamed audio yields the pool block containing offset, decoded if needed, viewed
	/// from offset to the block's decoded end. Example: with 8192-float blocks in stereo, offset
	/// 5000 maps to block 4096 and the view starts 904 frames in.
	/// </summary>
	private SourceData<S> GetSource<S>(int offset, int count) where S : unmanaged, IAudioSample<S>
	{
		CheckSampleType<S>();
		if (IsFullyDecoded)
		{
			var source = MemoryMarshal.Cast<float, S>(samples.AsSpan());
			source = source.Slice(0, SampleCount);
			source = source.Slice(offset);
			if (source.Length > DEFAULT_BUFFER_SIZE)
				source = source.Slice(0, DEFAULT_BUFFER_SIZE);
			return new(source);
		}

		// Decode the next block
		var bufferPool = AudioBufferPool.Instance;

		var blockSampleCount = AudioBufferPool.BUFFER_LENGTH / ChannelCount;

		var position = offset / blockSampleCount;

		// Integer division then multiplication rounds offset down to the first frame of its block.
		position *= blockSampleCount;

		var block = bufferPool.RequestBlock(this, position);

		if (!block.isDecoded)
		{
			// The lock serializes seeks and reads on the shared decoder, and the second test skips
			// decoding when another thread finished this block while waiting.
			lock (sampleDecoder!)
			{
				if (!block.isDecoded) // check again, to make sure it didn't change in the meantime
				{
					// The decoder position counts floats, not frames.
					var targetDecoderPosition = ((long)position * ChannelHelper.ChannelCount(Channels));

					if (sampleDecoder!.Position != targetDecoderPosition)
					{
						sampleDecoder!.Position = targetDecoderPosition;
					}

					// The last block can be short, so only the frames left before SampleCount are
					// read.
					int targetRead = MathX.Min(blockSampleCount, SampleCount - position);
					targetRead *= ChannelCount;

					if (targetRead > block.buffer.Length || targetRead < 0)
						throw new Exception($"Wanting to read {targetRead} samples, but buffer length is {block.buffer.Length}. " +
							$"Position: {position}, DecoderPosition: {targetDecoderPosition}. BufferSamplesLength: {blockSampleCount}");

					var decodedSamples = sampleDecoder!.Read(block.buffer, 0, targetRead);

					if (decodedSamples == 0)
						throw new Exception($"Decoded 0 samples! Offset: {offset}, count: {count}, target decoderPosition: {targetDecoderPosition}, " +
							$"position: {position}, sampleDecoder.Position: {sampleDecoder.Position}, sampleDecoder.Samples: {sampleDecoder.Samples}");

					block.decodedSamples = decodedSamples;

					block.isDecoded = true;
				}
			}
		}

		// Exposes only the decoded floats, then moves the view from the block start to the
		// requested frame.
		var span = MemoryMarshal.Cast<float, S>(block.buffer.AsSpan().Slice(0, block.decodedSamples));
		span = span.Slice(offset - position);

		return new(span, block);
	}

	public Span<S> GetRawBuffer<S>() where S : unmanaged, IAudioSample<S>
	{
		CheckReadable();
		CheckWritable();
		CheckSampleType<S>();
		// The view spans the whole array, including capacity past SampleCount.
		return MemoryMarshal.Cast<float, S>(samples.AsSpan());
	}

	public unsafe void WriteSample<S>(S sample) where S : unmanaged, IAudioSample<S>
	{
		CheckSampleType<S>();

		// Frames go straight to the encoder; otherwise the count grows first so the buffer has
		// room at the new last index.
		if (sampleEncoder != null)
		{
			var span = MemoryMarshal.Cast<S, float>(new Span<S>(&sample, 1));
			sampleEncoder.Write(span);
		}
		else
		{
			IncreaseSampleCount(1);
			GetRawBuffer<S>()[SampleCount - 1] = sample;
		}
	}

	public void WriteSamples(ReadOnlySpan<float> newRawSamples)
	{
		switch (Channels)
		{
			case ChannelConfiguration.Mono:
				// The cast drops any trailing values that do not fill a whole frame.
				WriteSamples(MemoryMarshal.Cast<float, MonoSample>(newRawSamples));
				break;
			case ChannelConfiguration.Stereo:
				WriteSamples(MemoryMarshal.Cast<float, StereoSample>(newRawSamples));
				break;
			case ChannelConfiguration.Quad:
				WriteSamples(MemoryMarshal.Cast<float, QuadSample>(newRawSamples));
				break;
			case ChannelConfiguration.Surround51:
				WriteSamples(MemoryMarshal.Cast<float, Surround51Sample>(newRawSamples));
				break;
			case ChannelConfiguration.Surround71:
				WriteSamples(MemoryMarshal.Cast<float, Surround71Sample>(newRawSamples));
				break;
			default:
				throw new Exception("Unsupported channel configuration: " + Channels);
		}
	}

	public void WriteSamples<S>(ReadOnlySpan<S> newSamples) where S : unmanaged, IAudioSample<S>
	{
		CheckSampleType<S>();

		// The encoder path counts frames without storing them; the buffer path grows SampleCount
		// first, then copies into the newly added tail.
		if (sampleEncoder != null)
		{
			sampleEncoder.Write(MemoryMarshal.Cast<S, float>(newSamples));
			SampleCount += newSamples.Length;
		}
		else
		{
			IncreaseSampleCount(newSamples.Length);
			var buffer = GetRawBuffer<S>();
			buffer = buffer.Slice(SampleCount - newSamples.Length);
			newSamples.CopyTo(buffer);
		}
	}

	public void FinishEncode()
	{
		if (sampleEncoder == null)
			throw new Exception("AudioX is not currently encoding");
		FinishEncode(sampleEncoder, encodeSettings!);
		sampleEncoder = null;
	}

	/// <summary>
	/// Memory output is wrapped again over the same buffer and loaded as a read-only decoder, so
	/// the clip then holds the encoded data. Any other stream is closed, and the clip only stops
	/// being writable.
	/// </summary>
	private void FinishEncode(ISampleEncoder encoder, AudioEncodeSettings encodeSettings)
	{
		var stream = encoder.OutputStream;
		encoder.Dispose();
		if (stream is MemoryStream ms)
		{
			// Optimization to avoid copying memory if we stay with memory stream
			var buffer = ms.GetBuffer();
			var translatedLength = ms.Length;
			ms = new MemoryStream(buffer, 0, (int)translatedLength, false, true);
			IsWriteable = false;
			// Pooled blocks of this clip hold audio decoded from the previous source.
			AudioBufferPool.Instance.InvalidateBlocks(this);
			LoadFromStream(ms, encodeSettings.Extension);
			// LoadFromStream replaced the settings with the decoder's, so the ones used for
			// encoding are restored.
			this.encodeSettings = encodeSettings;
		}
		else
		{
			stream.Dispose();
			IsWriteable = false;
		}
	}

	/// <summary>
	/// Capacity grows as needed but the array never shrinks; a smaller count only hides the tail.
	/// </summary>
	public void SetSampleCount(int count)
	{
		CheckWritable();
		SampleCount = count;
		EnsureCapacity(SampleCount);
		ComputeDuration();
	}

	public void IncreaseSampleCount(int count)
	{
		SetSampleCount(SampleCount + count);
	}

	public void SetDuration(float duration)
	{
		SetSampleCount(MathX.CeilToInt(SampleRate * duration));
	}

	private void EnsureCapacity(int capacity)
	{
		// Capacity arrives in frames. Example: stereo with 4096 floats needing 2500 frames asks
		// for Max(5000, 8192), which is 8192.
		capacity *= ChannelCount;
		if (samples.Length < capacity)
		{
			// Double it every time we require more space
			samples = samples.EnsureSize(MathX.Max(capacity, samples.Length * 2), true);
		}
	}

	private void CheckWritable()
	{
		if (!IsWriteable)
			throw new InvalidOperationException("AudioX is not writeable");
	}

	private void CheckReadable()
	{
		if (!IsReadable)
			throw new InvalidOperationException("AudioX is not readable");
	}

	/// <summary>
	/// Generic paths reinterpret the float array as S, so any other struct would misalign frames.
	/// </summary>
	private void CheckSampleType<S>() where S : unmanaged, IAudioSample<S>
	{
		if (typeof(S) != SampleType)
			throw new ArgumentException("Expected sample type " + SampleType);
	}

	public void Save(string file)
	{
		// A pending encode finishes first so its data is included; WAV is used when no settings
		// are known.
		if (sampleEncoder != null)
			FinishEncode();

		var encodeSettings = this.encodeSettings ?? new WavEncodeSettings();
		encodeSettings.UpdateFrom(this);
		Encode(file, encodeSettings);
	}

	/// <summary>
	/// For an extension of "flac", "clip" becomes "clip.flac" and "clip.wav" becomes "clip.flac".
	/// </summary>
	public static string SetExtension(string file, AudioEncodeSettings settings)
	{
		if (string.IsNullOrEmpty(Path.GetExtension(file)))
			file += "." + settings.Extension;
		else
			file = Path.ChangeExtension(file, settings.Extension);
		return file;
	}

	public static ISampleEncoder CreateEncoder(Stream stream, AudioEncodeSettings settings) => settings switch
	{
		WavEncodeSettings wavSettings => new WavEncoder(stream, wavSettings),
		VorbisEncodeSettings vorbisSettings => new VorbisEncoder(stream, vorbisSettings),
		FlacEncodeSettings flacSettings => new FlacEncoder(stream, flacSettings),
		_ => throw new Exception("Unsupported encode settings: " + settings)
	};

	public void Encode(string file, AudioEncodeSettings settings)
	{
		file = SetExtension(file, settings);

		using var fs = System.IO.File.Create(file);
		Encode(fs, settings);
	}

	public void Encode(Stream stream, AudioEncodeSettings settings)
	{
		settings.UpdateFrom(this);

		// Optimization - if we have the source file with the same settings
		if (encodeSettings != null)
		{
			// When the settings equal the source's and the decoder reads an exposed memory buffer,
			// the original bytes are written as they are instead of being re-encoded.
			if (sampleDecoder?.InputStream != null && settings.Equals(encodeSettings))
			{
				if (sampleDecoder.InputStream is MemoryStream ms && ms.TryGetBuffer(out var buffer))
				{
					stream.Write(buffer.Array!, buffer.Offset, buffer.Count);
					return;
				}
			}
		}

		using var encoder = CreateEncoder(stream, settings);
		Encode(encoder);
	}

	private void Encode(ISampleEncoder encoder)
	{
		// Decoded audio goes out in one write; streamed audio is sent block by block, and each
		// block is returned to the pool before the next.
		if (IsFullyDecoded)
		{
			encoder.Write(this.samples.AsSpan().Slice(0, SampleCount * ChannelCount));
		}
		else
		{
			var offset = 0;
			while (offset < SampleCount)
			{
				switch (Channels)
				{
					default:
						throw new Exception("Unsupported channel format: " + Channels);
					case ChannelConfiguration.Mono:
						{
							using var monoBuffer = GetSource<MonoSample>(offset, DEFAULT_BUFFER_SIZE);
							encoder.Write(MemoryMarshal.Cast<MonoSample, float>(monoBuffer.data));
							offset += monoBuffer.data.Length;
						}
						break;
					case ChannelConfiguration.Stereo:
						{
							using var buffer = GetSource<StereoSample>(offset, DEFAULT_BUFFER_SIZE);
							encoder.Write(MemoryMarshal.Cast<StereoSample, float>(buffer.data));
							offset += buffer.data.Length;
						}
						break;
					case ChannelConfiguration.Quad:
						{
							using var buffer = GetSource<QuadSample>(offset, DEFAULT_BUFFER_SIZE);
							encoder.Write(MemoryMarshal.Cast<QuadSample, float>(buffer.data));
							offset += buffer.data.Length;
						}
						break;
					case ChannelConfiguration.Surround51:
						{
							using var buffer = GetSource<Surround51Sample>(offset, DEFAULT_BUFFER_SIZE);
							encoder.Write(MemoryMarshal.Cast<Surround51Sample, float>(buffer.data));
							offset += buffer.data.Length;
						}
						break;
					case ChannelConfiguration.Surround71:
						{
							using var buffer = GetSource<Surround71Sample>(offset, DEFAULT_BUFFER_SIZE);
							encoder.Write(MemoryMarshal.Cast<Surround71Sample, float>(buffer.data));
							offset += buffer.data.Length;
						}
						break;
				}
			}
		}
	}

	public void EnsureFullyDecoded()
	{
		if (IsFullyDecoded) return;
		FullyDecode();
	}

	public void FullyDecode()
	{
		if (IsFullyDecoded)
			throw new InvalidOperationException("Audio is already fully decoded");

		// Reads the whole stream from position 0 in DEFAULT_BUFFER_SIZE-float pieces into one
		// array, then disposes the decoder, so from then on samples is the only source.
		var decodedSamples = new float[sampleDecoder!.Samples * ChannelHelper.ChannelCount(Channels)];

		lock (sampleDecoder)
		{
			sampleDecoder.Position = 0;
			for (var i = 0; i < decodedSamples.Length; i += DEFAULT_BUFFER_SIZE)
			{
				var to = MathX.Min(DEFAULT_BUFFER_SIZE, decodedSamples.Length - i);
				sampleDecoder.Read(decodedSamples, i, to);
			}

			this.samples = decodedSamples;

			sampleDecoder.Dispose();
			sampleDecoder = null;
		}
	}

	/// <summary>
	/// Calls onRead with frame, channel and value in storage order; in stereo, float 5 is frame 2,
	/// channel 1.
	/// </summary>
	public void ForEachRawSample(RawSampleHandler onRead)
	{
		if (IsFullyDecoded)
		{
			var w = ChannelCount;
			for (int i = 0; i < SampleCount * w; i++)
			{
				onRead(i / w, i % w, samples![i]);
			}
			return;
		}

		var offset = 0;
		while (offset < SampleCount)
		{
			switch (Channels)
			{
				case ChannelConfiguration.Mono:
					offset += ForeachRawSampleInBlock<MonoSample>(offset, onRead);
					break;
				case ChannelConfiguration.Stereo:
					offset += ForeachRawSampleInBlock<StereoSample>(offset, onRead);
					break;
				case ChannelConfiguration.Quad:
					offset += ForeachRawSampleInBlock<QuadSample>(offset, onRead);
					break;
				case ChannelConfiguration.Surround51:
					offset += ForeachRawSampleInBlock<Surround51Sample>(offset, onRead);
					break;
				case ChannelConfiguration.Surround71:
					offset += ForeachRawSampleInBlock<Surround71Sample>(offset, onRead);
					break;
				default:
					throw new Exception("Unsupported channel configuration: " + Channels);
			}
		}
	}

	private int ForeachRawSampleInBlock<S>(int offset, RawSampleHandler onRead) where S : unmanaged, IAudioSample<S>
	{
		var w = ChannelCount;
		// Float indices continue from offset times the channel count, so the frame numbers passed
		// to onRead stay absolute across blocks.
		var i = offset * w;
		using var block = GetSource<S>(offset, int.MaxValue);

		var data = MemoryMarshal.Cast<S, float>(block.data);
		for (int j = 0; j < data.Length; j++)
		{
			int v = i + j;
			onRead(v / w, v % w, data[j]);
		}
		return block.data.Length;
	}

	public void ForeachSample<S>(SampleHandler<S> onRead) where S : unmanaged, IAudioSample<S>
	{
		CheckSampleType<S>();

		if (IsFullyDecoded)
		{
			var samples = SampleHelper.AsAudioBuffer<S>(RawSamples!);
			samples = samples.Slice(0, SampleCount);
			for (int i = 0; i < samples.Length; i++)
				onRead(i, samples[i]);
			return;
		}

		// The body is empty: each step advances by the frames the block covered.
		for (var offset = 0; offset < SampleCount; offset += ForeachSampleInBlock(offset, onRead))
		{
		}
	}

	private int ForeachSampleInBlock<S>(int offset, SampleHandler<S> onRead) where S : unmanaged, IAudioSample<S>
	{
		using var block = GetSource<S>(offset, int.MaxValue);

		for (int j = 0; j < block.data.Length; j++)
		{
			onRead(offset + j, block.data[j]);
		}
		return block.data.Length;
	}

	public void Trim(int start, int count)
	{
		TrimAndProcess(start, count, null);
	}

	public void ProcessSamplesAndTrim<S>(int start, int count, SampleFilter<S> filter) where S : unmanaged, IAudioSample<S>
	{
		TrimAndProcess(start, count, filter, null);
	}

	public void ProcessSamples<S>(SampleFilter<S> filter) where S : unmanaged, IAudioSample<S>
	{
		TrimAndProcess<S>(0, SampleCount, filter, null);
	}

	public void ProcessSamples<S>(SampleChunkFilter<S> chunkFilter) where S : unmanaged, IAudioSample<S>
	{
		TrimAndProcess<S>(0, SampleCount, null, chunkFilter);
	}

	public void ProcessRawSamples(Func<float, float> filter)
	{
		TrimAndProcess(0, SampleCount, (i, ch, s) => filter(s));
	}

	public void ProcessRawSamples(RawSampleFilter filter)
	{
		TrimAndProcess(0, SampleCount, filter);
	}

	private void TrimAndProcess(int start, int count, RawSampleFilter? rawFilter)
	{
		// Only the raw filter is passed; the layout just picks the frame type.
		switch (Channels)
		{
			case ChannelConfiguration.Mono:
				TrimAndProcess<MonoSample>(start, count, null, null, rawFilter);
				break;
			case ChannelConfiguration.Stereo:
				TrimAndProcess<StereoSample>(start, count, null, null, rawFilter);
				break;
			case ChannelConfiguration.Quad:
				TrimAndProcess<QuadSample>(start, count, null, null, rawFilter);
				break;
			case ChannelConfiguration.Surround51:
				TrimAndProcess<Surround51Sample>(start, count, null, null, rawFilter);
				break;
			default:
				throw new NotImplementedException("Unsupported channel type: " + Channels);
		}
	}

	/// <summary>
	/// Keeps frames from start for count frames, then applies the raw filter, the frame filter and
	/// the chunk filter in that order.
	/// </summary>
	private void TrimAndProcess<S>(int start, int count, SampleFilter<S>? sampleFilter = null, SampleChunkFilter<S>? chunkFilter = null, RawSampleFilter? rawFilter = null) where S : unmanaged, IAudioSample<S>
	{
		CheckSampleType<S>();

		var ch = ChannelCount;

		if (IsFullyDecoded)
		{
			// The kept range moves to the front of the same array, and capacity is unchanged. In
			// stereo, start 10 and count 100 copy floats 20–219 to 0–199.
			SampleCount = count;

			start *= ch;
			count *= ch;
			System.Array.Copy(samples, start, samples, 0, count);

			if (rawFilter != null)
				for (int i = 0; i < SampleCount * ch; i++)
					samples[i] = rawFilter(i / ch, i % ch, samples[i]);

			if (sampleFilter != null)
			{
				var s = SampleHelper.AsAudioBuffer<S>(samples);
				s = s.Slice(0, SampleCount);
				for (int i = 0; i < s.Length; i++)
					s[i] = sampleFilter(i, s[i]);
			}

			if (chunkFilter != null)
			{
				var s = SampleHelper.AsAudioBuffer<S>(samples);
				s = s.Slice(0, SampleCount);
				// The chunk filter sees everything as one final chunk and may shorten it; its new
				// length becomes SampleCount.
				chunkFilter(ref s, true);
				SampleCount = s.Length;
			}

			ComputeDuration();
		}
		else
		{
			var encodeSettings = this.encodeSettings ?? new WavEncodeSettings();
			// Vorbis is replaced by WAV below 32000 Hz or under 2 s.
			if (encodeSettings is VorbisEncodeSettings && (SampleRate < 32000 || Duration < 2))
			{
				encodeSettings = new WavEncodeSettings();
			}

			encodeSettings.UpdateFrom(this);

			// Frames are read from start in buffer-sized pieces, filtered, and written to a new
			// in-memory encoder. SampleCount still holds the old length and bounds the loop.
			var encoder = CreateEncoder(new MemoryStream(), encodeSettings);
			var buffer = new float[DEFAULT_BUFFER_SIZE];

			int offset = start;
			while (offset < SampleCount)
			{
				int v;
				switch (Channels)
				{
					case ChannelConfiguration.Mono:
						v = Read(SampleHelper.AsMonoBuffer(buffer.AsSpan()), offset);
						break;
					case ChannelConfiguration.Stereo:
						v = Read(SampleHelper.AsStereoBuffer(buffer.AsSpan()), offset);
						break;
					default:
						throw new Exception("Unsupported channel configuration: " + Channels);
				}

				// count tracks the frames still wanted, and once it is negative the surplus is
				// cut. In stereo, wanting 100 of 2048 read gives -1948, so v is 100 and written
				// keeps 200 floats.
				count -= v;
				var written = buffer.AsSpan();
				if (count < 0)
				{
					v += count;
					written = written.Slice(0, written.Length + count * ChannelCount);
				}

				var r = v * ch;

				if (rawFilter != null)
				{
					// Indices are absolute, built from offset times ch plus i.
					var t = offset * ch;
					for (int i = 0; i < r; i++)
					{
						int x = t + i;
						written[i] = rawFilter(x / ChannelCount, x % ChannelCount, written[i]);
					}
				}

				if (sampleFilter != null)
				{
					var s = SampleHelper.AsAudioBuffer<S>(written).Slice(0, v);
					for (int i = 0; i < v; i++)
					{
						s[i] = sampleFilter(offset + i, s[i]);
					}
				}

				var writtenSamples = written.Slice(0, r);
				if (chunkFilter != null)
				{
					var s = SampleHelper.AsAudioBuffer<S>(writtenSamples);
					// isLast is true for the piece that reaches the requested count.
					chunkFilter(ref s, (count <= 0));
					writtenSamples = MemoryMarshal.Cast<S, float>(s);
				}

				encoder.Write(writtenSamples);

				offset += v;
				if (count < 0) break;
			}

			// The decoder is replaced by the newly encoded data, which holds only the kept,
			// filtered frames.
			FinishEncode(encoder, encodeSettings);
		}
	}

	public void Dispose()
	{
		sampleDecoder?.Dispose();
		sampleEncoder?.Dispose();
		sampleDecoder = null;
		sampleEncoder = null;
		// Nulling samples also makes IsFullyDecoded false after disposal.
		samples = null!;
	}

	public override string ToString()
	{
		return $"Audio. Channels: {Channels} ({ChannelCount}), SampleRate: {SampleRate}, Duration: {Duration}s ({SampleCount} samples), Read: {IsReadable}, Write: {IsWriteable}, FullyDecoded: {IsFullyDecoded}";
	}
}
