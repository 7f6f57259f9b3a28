using CUETools.Codecs;
using CUETools.Codecs.FLAKE;
using System;
using System.IO;
using System.Text;

#nullable enable

namespace Elements.Assets;

/// <summary>
/// Encoder that writes samples into the open <a href="https://cuetools.net/wiki/Flake">FLAC</a> audio format.
/// </summary>
/// <remarks>
/// WARNING: Encoding into FLAC has NOT been thoroughly tested yet and might introduce errors.
/// While the CUEtools encoding library is very mature, the binding here has not fully been exercised, so
/// please use it at your own risk, know that there might be issues.
///
/// FLAC files compress significantly better than WAV files, however keep in mind that audio assets
/// tend to be compressed to allow for fast runtime decoding. So a WAV file might end up smaller
/// than a FLAC file due to these optimizations. If you see this occur, the best way to reduce the network
/// and storage overhead is to use Vorbis.
/// </remarks>
public class FlacEncoder : ISampleEncoder
{
    private FlakeWriter writer;
    private AudioBuffer buffer;

    /// <summary>
    /// The target stream that the bytes are written to.
    /// </summary>
    public Stream OutputStream { get; private set; }

    public FlacEncoder(Stream stream, FlacEncodeSettings settings)
    {
        OutputStream = stream;

        // Modifies the caller's settings object: BitsPerSample ends as 16 and CompressionLevel is
        // clamped.
        settings.EnsureValidSettings();

        // Built after validation, so the PCM config always uses 16 bits.
        var config = new AudioPCMConfig(settings.BitsPerSample, settings.ChannelCount, settings.SampleRate);
        this.writer = new FlakeWriter(null, stream, config, true);
        this.writer.CompressionLevel = settings.CompressionLevel;

        // One buffer is reused by every Write call, and each call refills it.
        this.buffer = new AudioBuffer(config, 65536);
    }

    public void Dispose()
    {
        writer.Dispose();
        writer = null!;
        buffer = null!;
    }

    /// <summary>
    /// Write a block of audio samples
    /// </summary>
    /// <param name="samples">Interleaved block of audio samples</param>
    public void Write(ReadOnlySpan<float> samples)
    {
        // Frames are floats divided by channels, so 4096 stereo floats give 2048 frames. A
        // trailing partial frame is dropped by the integer division.
        buffer.Prepare(samples.Length / buffer.PCM.ChannelCount);
        // Indexed as [frame, channel]. The columns follow the field order of each sample struct.
        float[,] samplesBuffer = buffer.Float;
        switch (buffer.PCM.ChannelCount)
        {
            case 1:
                ReadOnlySpan<MonoSample> mono = SampleHelper.AsMonoBuffer(samples);
                for (int i = 0; i < mono.Length; i++)
                {
                    samplesBuffer[i, 0] = mono[i];
                }
                break;
            case 2:
                ReadOnlySpan<StereoSample> stereo = SampleHelper.AsStereoBuffer(samples);
                for (int i = 0; i < stereo.Length; i++)
                {
                    samplesBuffer[i, 0] = stereo[i].left;
                    samplesBuffer[i, 1] = stereo[i].right;
                }
                break;
            case 4:
                ReadOnlySpan<QuadSample> quad = SampleHelper.AsQuadBuffer(samples);
                for (int i = 0; i < quad.Length; i++)
                {
                    samplesBuffer[i, 0] = quad[i].leftFront;
                    samplesBuffer[i, 1] = quad[i].rightFront;
                    samplesBuffer[i, 2] = quad[i].leftRear;
                    samplesBuffer[i, 3] = quad[i].rightRear;
                }
                break;
            case 6:
                ReadOnlySpan<Surround51Sample> surround51 = SampleHelper.AsSurround51Buffer(samples);
                for (int i = 0; i < surround51.Length; i++)
                {
                    samplesBuffer[i, 0] = surround51[i].leftFront;
                    samplesBuffer[i, 1] = surround51[i].rightFront;
                    samplesBuffer[i, 2] = surround51[i].center;
                    samplesBuffer[i, 3] = surround51[i].subwoofer;
                    samplesBuffer[i, 4] = surround51[i].leftRear;
                    samplesBuffer[i, 5] = surround51[i].rightRear;
                }
                break;
        }

        // Sends exactly the frames prepared above for this call.
        this.writer.Write(this.buffer);
    }
}
