/*
 * Editing operations on a clip, built on the reading and rewriting methods of AudioX: measuring
 * peaks and silence, trimming, gain, fades, loop crossfades, resampling, denoising, side
 * extraction and reverb. Measurements walk the audio through ForEachRawSample or ForeachSample.
 * Trims, gain, fades and filters all end in TrimAndProcess, either directly or through
 * ProcessSamples, ProcessRawSamples or ProcessSamplesAndTrim; it rewrites a decoded array in place
 * or re-encodes a streamed clip. Resample instead replaces the decoded array itself. Several
 * public methods switch on Channels and forward to a generic overload, whose sample struct must
 * match the clip's layout because CheckSampleType rejects any other.
 */
using Elements.Core;
using System;
using System.Runtime.InteropServices;

namespace Elements.Assets;

public partial class AudioX
{
    /// <summary>
    /// Converts seconds into a frame offset clamped to the clip length and reports the frames left
    /// after it. Example: at 48000 Hz, 0.5 s on 100000 frames gives start 24000 and count 76000,
    /// while 5 s clamps start to 100000 and count to 0.
    /// </summary>
    public void SkipStartDuration(float duration, out int start, out int count)
    {
        start = MathX.RoundToInt(SampleRate * duration);
        start = MathX.Min(SampleCount, start);
        count = SampleCount - start;
    }

    /// <summary>
    /// Keeps every frame except the last duration seconds, starting at frame 0. Example: at 48000
    /// Hz, 0.5 s on 100000 frames cuts 24000, so count is 76000. A duration longer than the clip
    /// gives count 0.
    /// </summary>
    public void SkipEndDuration(float duration, out int start, out int count)
    {
        count = MathX.RoundToInt(SampleRate * duration);
        count = MathX.Min(SampleCount, count);
        count = SampleCount - count;
        start = 0;
    }

    /// <summary>
    /// Scans every channel value of every frame, so i repeats once per channel. The first and last
    /// frame holding a value greater than threshold set the range, and the comparison uses the
    /// signed value. Example: hits at frames 100 and 500 give start 100 and count 400.
    /// </summary>
    public void FindStartAndEnd(float threshold, out int start, out int count)
    {
        int startIndex = -1;
        int endIndex = 0;
        ForEachRawSample((i, ch, s) =>
        {
            if (s > threshold)
            {
                if (startIndex < 0)
                    startIndex = i;
                endIndex = i;
            }
        });

        // No value crossed the threshold, so an empty range is reported. Trimming with it leaves
        // zero frames.
        if (startIndex < 0)
        {
            // No sound
            start = 0;
            count = 0;
            return;
        }

        start = startIndex;
        count = endIndex - start;
    }

    /// <summary>
    /// Starts from 0, so silent or empty audio yields 0.
    /// </summary>
    public float ComputeMaximumAmplitude()
    {
        float maxAmplitude = 0;
        ForEachRawSample((i, ch, s) => maxAmplitude = MathX.Max(maxAmplitude, MathX.Abs(s)));
        return maxAmplitude;
    }

    /// <summary>
    /// Measures a derived signal, such as the side signal in ExtractSides, without altering the
    /// clip; S must match the layout because ForeachSample checks it.
    /// </summary>
    public float ComputeMaximumAmplitude<S>(Func<S, S> sampleFilter) where S : unmanaged, IAudioSample<S>
    {
        float maxAmplitude = 0;
        ForeachSample<S>((i, s) => maxAmplitude = MathX.Max(maxAmplitude, sampleFilter(s).AbsoluteAmplitude));
        return maxAmplitude;
    }

    public void Normalize()
    {
        var amplitude = ComputeMaximumAmplitude();
        // A zero peak means silence or no frames, and returning here avoids dividing by zero.
        // Otherwise the gain 1/peak lifts the loudest value to 1, so a peak of 0.25 is multiplied
        // by 4.
        if (amplitude == 0) return;
        AdjustVolume(1f / amplitude);
    }

    public void AdjustVolume(float multiply)
    {
        // A full-length TrimAndProcess pass, which re-encodes the clip when it is not decoded.
        ProcessRawSamples((i, ch, s) => s * multiply);
    }

    public void TrimSilence(float threshold = 0.002f)
    {
        // Audio that never exceeds the threshold ends up empty.
        FindStartAndEnd(threshold, out var start, out var count);
        TrimAndProcess(start, count, null);
    }

    public void TrimStartSilence(float threshold = 0.002f)
    {
        FindStartAndEnd(threshold, out var start, out _);
        // Only the start is used; everything after the first loud frame is kept.
        var count = SampleCount - start;
        TrimAndProcess(start, count, null);
    }

    public void TrimEndSilence(float threshold = 0.002f)
    {
        FindStartAndEnd(threshold, out var start, out var count);
        // Turns the loud span into a length from frame 0: start 100 with count 400 keeps frames 0
        // to 499.
        count += start;
        start = 0;
        TrimAndProcess(start, count, null);
    }

    public void TrimStart(float duration)
    {
        SkipStartDuration(duration, out var start, out var count);
        TrimAndProcess(start, count, null);
    }

    public void TrimEnd(float duration)
    {
        SkipEndDuration(duration, out var start, out var count);
        TrimAndProcess(start, count, null);
    }

    public void FadeIn(float duration)
    {
        // Only the fade length in frames is needed, clamped to the clip. The gain rises by
        // 1/fadeCount per frame and stops at 1, so 0.1 s at 48000 Hz ramps over 4800 frames.
        SkipStartDuration(duration, out var fadeCount, out var _);
        var increment = 1f / fadeCount;
        ProcessRawSamples((i, ch, s) => s * MathX.Min(i * increment, 1));
    }

    public void FadeOut(float duration)
    {
        SkipStartDuration(duration, out var fadeCount, out var _);
        var increment = 1f / fadeCount;
        // The same ramp counted back from the end: the last frame gets gain 0, and frames more
        // than fadeCount from the end keep gain 1.
        ProcessRawSamples((i, ch, s) => s * MathX.Min((SampleCount - i - 1) * increment, 1));
    }

    public void MakeFadeLoop(float duration)
    {
        switch (Channels)
        {
            case ChannelConfiguration.Mono:
                MakeFadeLoop<MonoSample>(duration);
                break;
            case ChannelConfiguration.Stereo:
                MakeFadeLoop<StereoSample>(duration);
                break;
            default:
                throw new NotImplementedException("Unsupported channel type: " + Channels);
        }
    }

    private void MakeFadeLoop<S>(float duration) where S : unmanaged, IAudioSample<S>
    {
        // SkipEndDuration gives count as the frames kept, so end is the number cut from the tail.
        // The tail is read into endSamples before the trim removes it. The first end frames of the
        // kept part then blend from the tail toward the original with weight i/end. Example: with
        // 100000 frames and 24000 cut, frame 0 is tail frame 76000 and frame 12000 sits halfway.
        CheckSampleType<S>();

        SkipEndDuration(duration, out var start, out var count);
        var end = SampleCount - count;
        S[] endSamples = new S[end];
        Read<S>(endSamples.AsSpan(), SampleCount - end);

        var increment = 1f / end;

        ProcessSamplesAndTrim<S>(start, count, (i, s) =>
        {
            if (i >= endSamples.Length) return s;
            return endSamples[i].LerpTo(s, i * increment);
        });
    }

    public void Resample(int newSampleRate)
    {
        if (newSampleRate == SampleRate)
            return;

        if (IsFullyDecoded)
        {
            // Read advances multiplier source frames per output frame. Example: from 44100 to
            // 48000 Hz with 1000 stereo frames, the multiplier is 0.91875 and 2000 floats /
            // 0.91875 ≈ 2176.87, truncated to 2176 floats, which is 1088 frames.
            var multiplier = SampleRate / (float)newSampleRate;
            var newSamples = (int)(SampleCount * ChannelCount / multiplier);
            // Rounds the float count up to whole frames so the cast to frame structs covers the
            // entire array.
            var mod = newSamples % ChannelCount;
            if (mod != 0)
                newSamples += ChannelCount - mod;

            var resampledSamples = new float[newSamples];
            switch (Channels)
            {
                case ChannelConfiguration.Mono:
                    Read(MemoryMarshal.Cast<float, MonoSample>(resampledSamples.AsSpan()), 0, multiplier);
                    break;
                case ChannelConfiguration.Stereo:
                    Read(MemoryMarshal.Cast<float, StereoSample>(resampledSamples.AsSpan()), 0, multiplier);
                    break;
                case ChannelConfiguration.Quad:
                    Read(MemoryMarshal.Cast<float, QuadSample>(resampledSamples.AsSpan()), 0, multiplier);
                    break;
                case ChannelConfiguration.Surround51:
                    Read(MemoryMarshal.Cast<float, Surround51Sample>(resampledSamples.AsSpan()), 0, multiplier);
                    break;
                case ChannelConfiguration.Surround71:
                    Read(MemoryMarshal.Cast<float, Surround71Sample>(resampledSamples.AsSpan()), 0, multiplier);
                    break;
                default:
                    throw new NotSupportedException("Operation not supported for channel configuration: " + Channels);
            }
            // ComputeDuration runs last because it uses both the new SampleCount and the new
            // SampleRate.
            samples = resampledSamples;
            SampleCount = (newSamples / ChannelCount);
            SampleRate = newSampleRate;
            ComputeDuration();
            return;
        }
        else
            throw new NotImplementedException();
    }

    public void Denoise()
    {
        switch (Channels)
        {
            case ChannelConfiguration.Mono:
                Denoise<MonoSample>();
                break;
            case ChannelConfiguration.Stereo:
                Denoise<StereoSample>();
                break;
            case ChannelConfiguration.Quad:
                Denoise<QuadSample>();
                break;
            case ChannelConfiguration.Surround51:
                Denoise<Surround51Sample>();
                break;
            case ChannelConfiguration.Surround71:
                Denoise<Surround71Sample>();
                break;
            default:
                throw new NotSupportedException("Operation not supported for channel configuration: " + Channels);
        }
    }

    private void Denoise<S>() where S : unmanaged, IAudioSample<S>
    {
        // One denoiser is shared by all chunks, so its state carries across chunk boundaries. The
        // chunk is passed by ref, and TrimAndProcess uses whatever length the denoiser leaves.
        using var denoiser = new BufferDenoiser<S>();
        ProcessSamples<S>((ref Span<S> chunk, bool isLast) =>
        {
            denoiser.Denoise(ref chunk, isLast);
        });
    }

    public void ExtractSides()
    {
        // The peak of the side signal is measured first, then each frame is replaced by that
        // signal scaled so its peak is 1. A zero peak gives gain 0 instead of a division. Layouts
        // other than stereo and quad fall through unchanged.
        switch (Channels)
        {
            case ChannelConfiguration.Stereo:
                {
                    var sideAmplitude = ComputeMaximumAmplitude<StereoSample>(s => s.ExtractSides());
                    float m = sideAmplitude == 0 ? 0f : 1f / sideAmplitude;
                    ProcessSamples<StereoSample>((i, s) => s.ExtractSides().Multiply(m));
                }
                break;
            case ChannelConfiguration.Quad:
                {
                    var sideAmplitude = ComputeMaximumAmplitude<QuadSample>(s => s.ExtractSides());
                    float m = sideAmplitude == 0 ? 0f : 1f / sideAmplitude;
                    ProcessSamples<QuadSample>((i, s) => s.ExtractSides().Multiply(m));
                }
                break;
        }
    }

    public void ApplyZitaFilter(SharpPipe.IZitaFilter filter)
    {
        switch (Channels)
        {
            case ChannelConfiguration.Mono:
                {
                    // The reverber is sized by the sample rate and processes the clip chunk by
                    // chunk in place; it is disposed when its case block ends, after
                    // ProcessSamples has returned.
                    using var reverb = new BufferReverber<MonoSample>(SampleRate, filter);
                    ProcessSamples<MonoSample>((ref Span<MonoSample> chunk, bool isLastChunk) => reverb.ApplyReverb(chunk));
                }
                break;
            case ChannelConfiguration.Stereo:
                {
                    using var reverb = new BufferReverber<StereoSample>(SampleRate, filter);
                    ProcessSamples<StereoSample>((ref Span<StereoSample> chunk, bool isLastChunk) => reverb.ApplyReverb(chunk));
                }
                break;
            case ChannelConfiguration.Quad:
                {
                    using var reverb = new BufferReverber<QuadSample>(SampleRate, filter);
                    ProcessSamples<QuadSample>((ref Span<QuadSample> chunk, bool isLastChunk) => reverb.ApplyReverb(chunk));
                }
                break;
            case ChannelConfiguration.Surround51:
                {
                    using var reverb = new BufferReverber<Surround51Sample>(SampleRate, filter);
                    ProcessSamples<Surround51Sample>((ref Span<Surround51Sample> chunk, bool isLastChunk) => reverb.ApplyReverb(chunk));
                }
                break;
        }
    }
}
