using CSCore;
using CSCore.Codecs.WAV;
using System;
using System.IO;

#nullable enable

namespace Elements.Assets;

/// <summary>
/// Writes WAV through the CSCore WaveWriter. The header format comes entirely from the settings.
/// </summary>
public class WavEncoder : ISampleEncoder
{
    private WaveWriter writer;

    /// <summary>
    /// The target stream that the bytes are written to.
    /// </summary>
    public Stream OutputStream { get; private set; }

    public WavEncoder(Stream stream, WavEncodeSettings settings)
    {
        OutputStream = stream;
        // Float_32 selects IEEE float. Every other format is written as PCM at
        // settings.BitsPerSample.
        writer = new WaveWriter(stream, new WaveFormat(
            settings.SampleRate,
            settings.BitsPerSample,
            settings.Channels.ChannelCount(),
            settings.Format == WavEncodeSettings.SampleFormat.Float_32 ?
                AudioEncoding.IeeeFloat : AudioEncoding.Pcm));
    }

    /// <summary>
    /// Write a block of audio samples
    /// </summary>
    /// <param name="samples">Interleaved block of audio samples</param>
    public void Write(ReadOnlySpan<float> samples)
    {
        // One WriteSample per interleaved float, so the channel order of the input is kept in the
        // file.
        for(int i=0; i<samples.Length; i++)
        {
            writer.WriteSample(samples[i]);
        }
    }

    public void Dispose()
    {
        writer.Dispose();
        this.writer = null!;
    }
}
