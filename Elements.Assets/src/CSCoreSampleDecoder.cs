using CSCore;
using CSCore.Codecs;
using CSCore.Codecs.WAV;
using CSCore.Streams;
using Elements.Core;
using System;
using System.IO;

#nullable enable

namespace Elements.Assets;

/// <summary>
/// Audio decoder that uses CSCore to read audio samples
/// </summary>
public class CSCoreSampleDecoder : ISampleDecoder
{
    /// <summary>
    /// Source stream that the decoder is reading the bytes from
    /// </summary>
    public Stream InputStream { get; private set; }

    /// <summary>
    /// Number of samples
    /// </summary>
    public int Samples { get; private set; }

    /// <summary>
    /// Sample rate in Hz
    /// </summary>
    public int SampleRate { get; private set; }

    /// <summary>
    /// Channel configuration of the audio source
    /// </summary>
    public ChannelConfiguration Channels { get; private set; }

    /// <summary>
    /// Current read position in samples
    /// </summary>
    public long Position { get => sampleSource.Position; set => sampleSource.Position = value; }

    /// <summary>
    /// Recommended encoding settings from the input, if available
    /// </summary>
    public AudioEncodeSettings EncodeSettings { get; private set; }

    private IWaveSource waveSource;
    private ISampleSource sampleSource;

    public void Dispose()
    {
        sampleSource?.Dispose();
        sampleSource = null!;
        waveSource = null!;
    }

    public int Read(float[] buffer, int offset, int count)
    {
        var samplesRead = sampleSource.Read(buffer, offset, count);

        // CSCore will assert if we attempt to read past the end of the stream.
        // Attempt to clamp the buffer instead, and return that amount
        if (samplesRead < count 
            && offset + samplesRead < this.Samples)
        {
            Array.Clear(buffer, samplesRead, buffer.Length - samplesRead);
            samplesRead = count;
        }

        return samplesRead;
    }

    public CSCoreSampleDecoder(string file)
    {
        // GetExtension keeps the dot, so "clip.ogg" gives ".ogg", and this turns it into "ogg".
        string extension = Path.GetExtension(file).Replace(".", "");
        // The opened file stream becomes InputStream and is read by the decoder for as long as it
        // lives.
        this.Load(File.OpenRead(file), extension);
    }

    /// <param name="extension">If null, it will be automatically detected from the stream</param>
    public CSCoreSampleDecoder(Stream stream, string? extension = null)
    {
       this.Load(stream, extension);
    }

    /// <summary>
    /// Load AudioSourceImpl from a stream.
    /// </summary>
    private void Load(Stream stream, string? extension)
    {
        InputStream = stream;

        if (string.IsNullOrEmpty(extension))
        {
            // detect format from bytes
            // store original position in stream
            long pos = stream.Position;
            extension = MimeDetective.Extensions.StreamExtensions.GetFileType(stream)?.Extension;
            if (extension != null && extension.Contains(","))
            {
                // The detector can report several comma-separated extensions. Only the first is
                // used.
                extension = extension.Split(',')[0];
            }
            stream.Seek(pos, SeekOrigin.Begin);
        }

        if (extension == null)
        {
            throw new Exception("Could not determine audio type");
        }
           
            
        // The leading dot is stripped so that ".wav" and "wav" select the same codec.
        if (extension[0] == '.')
            extension = extension.Substring(1);

        // When an extension is supplied, it alone chooses the codec. The content is not checked.
        waveSource = CodecFactory.Instance.GetCodec(stream, extension);

        sampleSource = waveSource.ToSampleSource();

        // guess the encoding settings
        if (waveSource is WaveFileReader reader)
        {
            WavEncodeSettings settings = new WavEncodeSettings();
            // PCM bit depths map to a matching format, and unknown depths fall back to 16-bit.
            // Other format tags leave Format at its default.
            switch (reader.WaveFormat.WaveFormatTag)
            {
                case AudioEncoding.Pcm:
                    settings.Format = reader.WaveFormat.BitsPerSample switch
                    {
                        8 => WavEncodeSettings.SampleFormat.Byte_8,
                        16 => WavEncodeSettings.SampleFormat.Short_16,
                        24 => WavEncodeSettings.SampleFormat.Int_24,
                        32 => WavEncodeSettings.SampleFormat.Int_32,
                        _ => WavEncodeSettings.SampleFormat.Short_16,
                    };
                    break;
                case AudioEncoding.IeeeFloat:
                    settings.Format = WavEncodeSettings.SampleFormat.Float_32;
                    break;
            }
            this.EncodeSettings = settings;
        }
        else if (waveSource is CSCore.Codecs.FLAC.FlacFile)
        {
            // FLAC gets default settings (16 bits, level 8). The source's compression level is not
            // read.
            this.EncodeSettings = new FlacEncodeSettings();
        }

        // Checked on sampleSource, not waveSource. Bitrates are in bits per second, so 160000
        // becomes 160 kbps before converting to quality.
        if (sampleSource is CSCore.Codecs.OGG.NVorbisSource vorbis)
        {
            VorbisEncodeSettings settings = new VorbisEncodeSettings();
            settings.Quality = VorbisEncodeSettings.BitrateToQuality(
                MathX.Max(vorbis.NominalBitrate, vorbis.UpperBitrate) * 0.001f);

            if (vorbis.Comments != null)
            {
                foreach (var comment in vorbis.Comments)
                {
                    // Comments are split at the first '=', so a value may itself contain '='.
                    // Entries without '=' are skipped. A repeated key keeps the last value read.
                    var index = comment.IndexOf('=');
                    if (index >= 0)
                    {
                        var key = comment.Substring(0, index);
                        var value = comment.Substring(index + 1);

                        settings.Tags[key] = value;
                    }
                }
            }
            

            this.EncodeSettings = settings;
        }

        // Length counts interleaved floats. It is divided by the channel count below.
        this.Samples = (int)sampleSource.Length;
        this.SampleRate = sampleSource.WaveFormat.SampleRate;

        // The same set as ChannelHelper.FromChannelCount. Any other count throws here.
        switch (sampleSource.WaveFormat.Channels)
        {
            case 1: this.Channels = ChannelConfiguration.Mono; break;
            case 2: this.Channels = ChannelConfiguration.Stereo; break;
            case 4: this.Channels = ChannelConfiguration.Quad; break;
            case 6: this.Channels = ChannelConfiguration.Surround51; break;
            case 8: this.Channels = ChannelConfiguration.Surround71; break;
            default:
                throw new Exception($"Unsupported channel configuration: {sampleSource.WaveFormat.Channels}");
        }

        // the raw sample count is the number of interleaved samples. Divide it by the channel count to arrive
        // at the actual count of samples
        this.Samples /= this.Channels.ChannelCount();

        // EncodeSettings stays null for formats other than WAV, FLAC and Vorbis. When present, its
        // rate and channels are taken from the decoded stream.
        if (this.EncodeSettings != null)
        {
            this.EncodeSettings.SampleRate = this.SampleRate;
            this.EncodeSettings.Channels = this.Channels;
        }
    }
}
