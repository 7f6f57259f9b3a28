using Elements.Core;
using OggVorbisEncoder;
using System;
using System.IO;
using System.Linq;
using System.Text;

#nullable enable

namespace Elements.Assets;

/// <summary>
/// Encoder that writes samples into the <a href="https://xiph.org/vorbis/">OGG Vorbis</a> file format.
/// </summary>
public class VorbisEncoder : ISampleEncoder
{
    /// <summary>
    /// Frames per channel handed to the Vorbis analyser per chunk.
    /// </summary>
    public const int BUFFER_SIZE = 512;

    /// <summary>
    /// The channel count is the number of per-channel arrays allocated in the constructor.
    /// </summary>
    public int Channels => this.buffer.Length;

    /// <summary>
    /// The target stream that the bytes are written to.
    /// </summary>
    public Stream OutputStream { get; private set; }

    private OggStream? oggStream;
    private ProcessingState? processingState;
    private float[][] buffer;

    /// <see cref="VorbisEncodeSettings.Quality"/>
    public VorbisEncoder(Stream stream, VorbisEncodeSettings settings)
    {
        OutputStream = stream;

        // Modifies the caller's settings: Quality is clamped to 0..1 before it is used as the VBR
        // quality.
        settings.EnsureValidSettings();

        var channelCount = settings.ChannelCount;

        VorbisInfo info = VorbisInfo.InitVariableBitRate(channelCount, settings.SampleRate, settings.Quality);

        int seed = new Random().Next();
        oggStream = new OggStream(seed);

        Comments comments = new Comments();
        if (settings.Tags != null)
        {
            foreach (var tag in settings.Tags)
            {
                comments.AddTag(tag.Key, tag.Value);
            }
        }

        // write header
        var infoPacket = HeaderPacketBuilder.BuildInfoPacket(info);
        var commentPacket = HeaderPacketBuilder.BuildCommentsPacket(comments);
        var booksPacket = HeaderPacketBuilder.BuildBooksPacket(info);
        oggStream.PacketIn(infoPacket);
        oggStream.PacketIn(commentPacket);
        oggStream.PacketIn(booksPacket);
        FlushPages(true);

        // Created only after the header packets are built from the same info.
        processingState = ProcessingState.Create(info);

        this.buffer = new float[channelCount][];
        for(int i=0; i<channelCount; i++)
        {
            this.buffer[i] = new float[BUFFER_SIZE];
        }
    }

    /// <summary>
    /// Write a block of audio samples
    /// </summary>
    /// <param name="samples">Interleaved block of audio samples</param>
    public void Write(ReadOnlySpan<float> samples)
    {
        while(samples.Length > 0)
        {
            // slice up the buffer
            int length = MathX.Min(samples.Length / Channels, BUFFER_SIZE);
            if (length == 0)
                break;
            
            for(int i=0; i<length; i++)
            {
                for (int j=0; j<Channels; j++)
                {
                    // De-interleaves into one array per channel, which is the layout WriteData
                    // takes.
                    this.buffer[j][i] = samples[i * Channels + j];
                }
            }

            // Vorbis requires data in a weird array format. This is probably not great
            processingState!.WriteData(this.buffer, length);

            // write any produced packets
            WritePackets();

            // Advances by the floats consumed: frames times channels.
            samples = samples.Slice(length * Channels);
        }
    }

    /// <summary>
    /// Finish any remaining encoding, end the stream, and flush any remaining data to disk.
    /// </summary>
    public void Finish()
    {
        // already finished
        if (processingState == null)
            return;
        // End of stream is signalled before the final drain, so the last packets are produced and
        // flushed.
        processingState.WriteEndOfStream();
        
        WritePackets();
        FlushPages(true);

        processingState = null;
        oggStream = null;
    }

    public void Dispose()
    {
        // Finish returns early once it has run, so Dispose after Finish does nothing more. Write
        // must not be called after either.
        Finish();
    }

    private void WritePackets()
    {
        // Stops once the Ogg stream reports it has finished, even if packets remain.
        while (!oggStream!.Finished
            && processingState!.PacketOut(out OggPacket packet))
        {
            oggStream.PacketIn(packet);
            // An unforced flush writes only completed pages. The rest is written by the forced
            // flush in Finish.
            FlushPages(false);
        }
    }

    private void FlushPages(bool force)
    {
        while (oggStream!.PageOut(out OggPage page, force))
        {
            OutputStream.Write(page.Header, 0, page.Header.Length);
            OutputStream.Write(page.Body, 0, page.Body.Length);
        }
    }
}
