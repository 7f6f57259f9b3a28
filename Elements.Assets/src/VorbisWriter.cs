using System.Runtime.CompilerServices;
using Elements.Core;
using OggVorbisEncoder;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// Writes an audio stream to an OGG Vorbis stream, byte by byte.
/// </summary>
public class VorbisWriter
{
	private System.IO.Stream outStream;
	private OggStream oggStream;
	private VorbisInfo info;
	private Comments comments;
	private ProcessingState processingState;
	private float[][] _buffer;

	/// <summary>
	/// Yields if the header has been written to the stream.
	/// </summary>
	public bool HeaderWritten { get; private set; }

	/// <summary>
	/// Constructs a Vorbis encoder.
	/// </summary>
	/// <param name="stream">The stream to write the encoded Vorbis data to.</param>
	/// <param name="channels">The number of channels.</param>
	/// <param name="sampleRate">The audio sample rate, e.g. 44100 for 44.1kHz audio.</param>
	/// <param name="quality">The quality level expected. The value must be between 0 and 1.</param>
	public VorbisWriter(System.IO.Stream stream, int channels, int sampleRate, float quality)
	{
		outStream = stream;
		info = VorbisInfo.InitVariableBitRate(channels, sampleRate, quality);
		// The Ogg logical stream needs a serial number, and a random one is used here.
		oggStream = new OggStream(new System.Random().Next());
		comments = new Comments();
	}

	/// <summary>
	/// Adds song metadata.
	/// </summary>
	public void AddTag(string tag, string content)
	{
		// The comments are serialised into the header packet, so tags added after it would never
		// reach the stream.
		if (HeaderWritten)
		{
			throw new System.Exception($"Cannot add tags after writing the header");
		}

		comments.AddTag(tag, content);
	}

	/// <summary>
	/// Writes the initial header to a stream, containing the comments and metadata.
	/// </summary>
	public void WriteHeader()
	{
		if (HeaderWritten) throw new System.Exception("Header already written");
		var infoPacket = HeaderPacketBuilder.BuildInfoPacket(info);
		var commentsPacket = HeaderPacketBuilder.BuildCommentsPacket(comments);
		var bookPacket = HeaderPacketBuilder.BuildBooksPacket(info);
		oggStream.PacketIn(infoPacket);
		oggStream.PacketIn(commentsPacket);
		// The forced flush puts the three header packets on their own pages before any audio page
		// is written.
		oggStream.PacketIn(bookPacket);
		while (true)
		{
			if (!oggStream.PageOut(out var page, forceFlush: true)) break;
			outStream.Write(page.Header, 0, page.Header.Length);
			outStream.Write(page.Body, 0, page.Body.Length);
		}

		// The encoder state is created only here, so WriteAudio and Finish depend on the header
		// already being written.
		processingState = ProcessingState.Create(info);
		HeaderWritten = true;
	}

	/// <summary>
	/// Takes the audio buffer as an input and writes the encoded version to the stream.
	/// </summary>
	/// <remarks>
	/// Values must be normalized meaning that they will be in between -1 and 1.
	/// </remarks>
	public void WriteAudio(float[] buffer) => WriteAudio(buffer, buffer.Length / info.Channels);

	/// <summary>
	/// Expects interleaved frames, channel c of frame i at i * Channels + c. Samples are copied
	/// into reused planar buffers that only grow.
	/// </summary>
	public void WriteAudio(float[] buffer, int samples)
	{
		if (_buffer is null)
		{
			_buffer = new float[info.Channels][];
		}
		for (int i = 0; i < info.Channels; i++)
		{
			_buffer[i] = _buffer[i].EnsureSize(samples);
		}

		for (int i = 0; i < samples; i++)
		{
			for (int c = 0; c < info.Channels; c++)
			{
				_buffer[c][i] = buffer[i * info.Channels + c];
			}
		}

		WriteAudio(_buffer, samples);
	}


	/// <summary>
	/// Takes the audio buffer as an input and writes the encoded version to the stream.
	/// </summary>
	/// <remarks>
	/// Values must be normalized meaning that they will be in between -1 and 1.
	/// </remarks>
	public void WriteAudio(float[][] data) => WriteAudio(data, data[0].Length);

	public void WriteAudio(float[][] data, int samples)
	{
		if (data.Length != info.Channels) throw new System.Exception($"The number of channels in data doesn't match the number of channels in the encoder");
		// The header is written lazily, so any tags must be added before the first audio write.
		if (!HeaderWritten) WriteHeader();
		processingState.WriteData(data, samples, lSamples: 0);

		// At most one packet is drained per call. Pages are only written once full because
		// flushing is not forced here.
		if (processingState.PacketOut(out OggPacket packet))
		{
			oggStream.PacketIn(packet);
			while (true)
			{
				if (!oggStream.PageOut(out var page, forceFlush: false)) break;
				outStream.Write(page.Header, 0, page.Header.Length);
				outStream.Write(page.Body, 0, page.Body.Length);
			}
		}
	}

	/// <summary>
	/// Finishes writing the Ogg Vorbis file destroying the internal state.
	/// </summary>
	public void Finish()
	{
		// Marking end of stream lets the encoder emit the remaining packets, and every page is
		// flushed so the file ends complete.
		processingState.WriteEndOfStream();
		while (true)
		{
			bool hasPacket = processingState.PacketOut(out OggVorbisEncoder.OggPacket packet);
			if (!hasPacket) break;
			oggStream.PacketIn(packet);
			while (true)
			{
				if (!oggStream.PageOut(out var page, forceFlush: true)) break;
				outStream.Write(page.Header, 0, page.Header.Length);
				outStream.Write(page.Body, 0, page.Body.Length);
			}
		}
	}
}
