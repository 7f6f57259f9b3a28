using Elements.Core;
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;


namespace Elements.Assets
{
    /// <summary>
    /// State carried between resampling reads: the integer global sample index, the fractional
    /// offset past it, and the last sample passed to CopySamples.
    /// </summary>
    public struct CircularBufferReadState<S> where S : unmanaged, IAudioSample<S>
    {
        public S lastSample;
        public long lastGlobalPosition;
        public double lastPosition;

        public override string ToString() => $"GlobalPos: {lastGlobalPosition}, Pos: {lastPosition}";
    }

    /// <summary>
    /// GlobalIndex counts every sample ever written and never wraps. Readable global positions lie
    /// in [StartGlobalIndex, GlobalIndex).
    /// </summary>
    public abstract class CircularAudioBuffer
    {
        /// <summary>
        /// Maximum number of samples this buffer holds.
        /// </summary>
        public abstract int Length { get; }

        /// <summary>
        /// Global index of the next sample to be written.
        /// </summary>
        public long GlobalIndex { get; protected set; }

        /// <summary>
        /// Current write head position within the ring buffer.
        /// </summary>
        public int CurrentHead { get; protected set; }

        /// <summary>
        /// With Length 1000 and GlobalIndex 2500 this gives 1500. Until the buffer has filled once
        /// it is 0.
        /// </summary>
        public long StartGlobalIndex => MathX.Max(0, GlobalIndex - Length);

        public int AvailableSamples(long lastIndex)
        {
            // With GlobalIndex 2500 and Length 1000: lastIndex 2300 gives 200, and lastIndex 0 is
            // capped to 1000. A lastIndex beyond GlobalIndex gives a negative count.
            return MathX.Min((int)(GlobalIndex - lastIndex), Length);
        }
    }

    /// <summary>
    /// High-performance ring buffer that also supports 
    /// saving and restoring state relative to the global sample index.
    /// </summary>
    public class CircularAudioBuffer<S> : CircularAudioBuffer, IEnumerable<S>
        where S : unmanaged, IAudioSample<S>
    {
        /// <summary>
        /// Underlying storage for audio samples.
        /// </summary>
        private S[] data;

        public override int Length => this.data.Length;

        /// <summary>
        /// Initializes a new circular buffer with the specified length.
        /// </summary>
        public CircularAudioBuffer(int length, CircularAudioBuffer<S>? initializeWith = null)
        {
            this.data = new S[length];

            if (initializeWith != null)
            {
                GlobalIndex = initializeWith.GlobalIndex;
                int count = MathX.Min(length, initializeWith.AvailableSamples(initializeWith.StartGlobalIndex));
                // Read fills data from index 0, so the head goes just past the newest copied
                // sample. Copying 500 samples into a 500-long buffer leaves the head at 0.
                CurrentHead += count;
                CurrentHead %= Length;

                long initialpos = GlobalIndex - count;
                initializeWith.Read(data.AsSpan(), ref initialpos);
            }
        }

        /// <summary>
        /// Writes samples from the input buffer into this circular buffer.
        /// 
        /// Restricted to types the same as the current buffer to prevent type confusion issues
        /// </summary>
        public void Put<T>(Span<T> source) where T : unmanaged, IAudioSample<T>
            => Put((ReadOnlySpan<T>)source);
        public void Put<T>(Span<T> source, ref CircularBufferWriteState<T> state, double rate = 1) where T : unmanaged, IAudioSample<T>
            => Put((ReadOnlySpan<T>)source, ref state, rate);
        public void Put<T>(Span<T> source, ref double position, ref T lastSample, double rate = 1) where T : unmanaged, IAudioSample<T>
            => Put((ReadOnlySpan<T>)source, ref position, ref lastSample, rate);

        /// <summary>
        /// Writes samples from the input buffer into this circular buffer.
        /// </summary>
        public void Put<T>(ReadOnlySpan<T> source)
            where T : unmanaged, IAudioSample<T>
        {
            double position = 0;
            T lastSample = default;
            this.Put(source, ref position, ref lastSample);
        }

        /// <summary>
        /// Variant of Put that takes write state instead of raw refs.
        /// </summary>
        public void Put<T>(ReadOnlySpan<T> source, ref CircularBufferWriteState<T> state, double rate = 1) where T : unmanaged, IAudioSample<T>
        {
            Put(source, ref state.lastPosition, ref state.lastSample, rate);
        }

        /// <summary>
        /// rate is source samples consumed per written sample. With rate 2, 1000 source samples
        /// write 500.
        /// </summary>
        public void Put<T>(ReadOnlySpan<T> source, ref double position, ref T lastSample, double rate = 1) where T : unmanaged, IAudioSample<T>
        {

            int origLength = source.Length;
            double putCount = source.Length / rate;


            // only write as much audio as can actually fit into this buffer 
            if (putCount > Length)
            {
                // Keeps only the tail of the source that fills the buffer once. With Length 1000
                // and rate 2, a 5000-sample source is cut to its last 2000.
                int requiredCount = MathX.FloorToInt(Length * rate);
                source = source.Slice(source.Length - requiredCount);
            }

            // Slice to current head and attempt to fill the buffer.
            // Note: the bounds of targetData will be autoamaticcaly constrained to
            // the buffer length
            Span<S> targetData = data.AsSpan().Slice(CurrentHead);
            
            int count;
            try
            {
                count = SampleHelper.CopySamples(source, targetData, ref position, ref lastSample, rate);
            }
            catch (Exception ex) {
                throw new Exception($"Exception copying samples to circular buffer. TargetData.Length: {targetData.Length}, " +
                    $"Source.Length: {source.Length}, OrigLength: {origLength}, PutCount: {putCount}, position: {position}, " +
                    $"rate: {rate}", ex);
            }

            // global index in the source
            int sourceIndex = (int)position;


            CurrentHead = (CurrentHead + count) % Length;
            GlobalIndex += count;

            // It's possible that nothing was consumed. If so, we should return immediately.
            if (sourceIndex > source.Length)
            {
                position = position - (int)position;
                return;
            }

            // in some weird cases, count could be 0 if position happens to be the location of the last sample
            // but it's improbable to occur in practice 

            // Slice of the consumed part of the source
            source = source.Slice(sourceIndex);
            // Makes position relative to the start of the sliced source.
            position = position - sourceIndex;

            // Recursively handle the leftover segment if there's remaining data.
            // It's possible to end up at a point where source.Length is 1 and position is 0
            // This will result in an infinite loop if we don't catch it
            if (source.Length > 1)
            {
                try
                {
                    Put(source, ref position, ref lastSample, rate);
                }
                catch (Exception ex)
                {
                    throw new Exception($"Exception running recursive put on CircularAudioBuffer. TargetData.Length: {targetData.Length}, " +
                        $"Source.Length: {source.Length}, OrigLength: {origLength}, PutCount: {putCount}, position: {position}, " +
                        $"rate: {rate}", ex);
                }
            }
            else
            {
                // Makes position relative to the next call's source. With position 0.3 and one
                // leftover sample it becomes -0.7, which lies before that source's first sample.
                position = position - source.Length;
            }
        }

        /// <summary>
        /// Variant of Read that takes/returns GlobalIndex and rate as ref parameters.
        /// </summary>
        public int Read<T>(Span<T> target, ref long globalPosition, double rate = 1) where T : unmanaged, IAudioSample<T>
        {
            S lastSample = default;
            double position = 0;

            return Read(target, ref globalPosition, rate, ref position, ref lastSample);
        }

        /// <summary>
        /// Variant of Read that takes save state instead of raw refs.
        /// </summary>
        public int Read<T>(Span<T> target, ref CircularBufferReadState<S> state, double rate)
            where T : unmanaged, IAudioSample<T>
        {
            return Read(target, ref state.lastGlobalPosition, rate, ref state.lastPosition, ref state.lastSample);
        }

        /// <summary>
        /// Reads samples starting at the global position, resampling them at the given rate.
        /// </summary>
        public int Read<T>(Span<T> target, ref long globalPosition, double rate, 
            ref double position, ref S lastSample) where T : unmanaged, IAudioSample<T>
        {
            // Capture a snapshot because Put can run in parallel and modify these as Read goes.
            int head = CurrentHead;
            long globalIndex = GlobalIndex;
            int length = Length;
            long startGlobalIndex = StartGlobalIndex;

            // move the global position by the position. This will handle going backwards as well
            if (position < 0)
            {
                globalPosition += (long)position;
                position = 1 + ((long)position + position);
            }
            else
            {
                // Splits position into a whole-sample advance and a fraction. For example, 3.25
                // moves globalPosition by 3 and leaves 0.25.
                globalPosition += (long)position;
                position -= (long)position;
            }

            // If caller is asking for data that hasn't been produced yet, return nothing.
            if (globalPosition >= globalIndex)
            {
                return 0;
            }

            // If caller is too behind (buffer overwritten) then clamp forward.
            if (globalPosition < startGlobalIndex)
            {
                // The fraction is dropped when jumping forward to the oldest retained sample.
                globalPosition = startGlobalIndex;
                position = 0;
            }

            // Compute the buffer index corresponding to the global sample index
            // adjust for going off the start of the buffer
            int bufferIndex = head - (int)(globalIndex - globalPosition);

            if (bufferIndex == -1)
            {
                bufferIndex = 0;
                globalPosition += 1;
                position -= 1;
            }
            // convert it to the index in the circular buffer
            else if (bufferIndex < 0)
                bufferIndex += length;

            // Total samples in this buffer we are allowed to read.
            int totalSamples = (int)(globalIndex - globalPosition);

            // Get source data. It's possible that totalSamples exceeds the right hand side of our underlying buffer
            Span<S> sourceData = data.AsSpan().Slice(bufferIndex, MathX.Min(data.Length - bufferIndex, totalSamples));

            int count;
            try
            {
                count = SampleHelper.CopySamples(sourceData, target, ref position, ref lastSample, rate);
            }
            catch (Exception ex)
            {
                throw new Exception($"Exception copying samples from circular buffer. SourceData.Length: {sourceData.Length}, " +
                    $"Target.Length: {target.Length}, position: {position}, " +
                    $"rate: {rate}", ex);
            }


            // Advance the global read pointer by the amount of input consumed.
            globalPosition += (long)position;
            // Keeps only the fraction, because the whole samples consumed have just been added to
            // globalPosition.
            position = position - (long)position;
        
            if (count < target.Length 
                && count > 0 // if no samples were read, we don't want to keep trying to read
                && totalSamples > count) // only read again if there is more data to read
            {
                // read the remaining data
                count += Read(target.Slice(count), ref globalPosition, rate, ref position, ref lastSample);
            }
                
            return count;
        }

        /// <summary>
        /// Enumerates the currently stored samples in order from oldest to newest.
        /// </summary>
        public IEnumerator<S> GetEnumerator()
        {
            // Yields samples from oldest to newest. With Length 8, head 3 and a full buffer, the
            // indices are 3..7 and then 0..2.
            int head = CurrentHead;
            int length = Length;
            int count = (int)MathX.Min(GlobalIndex, Length);
            // in some weird edge cases, head can be -1, we need to account for that
            if (head < 0) head += length;

            for(int i=0; i<count; i++)
            {
                yield return data[(head + length - count + i) % length];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }
}
