/*
 * Converts between raw channel counts and the ChannelConfiguration enum in both directions, and
 * picks the sample struct type for a configuration. FromChannelCount and ChannelCount are inverses
 * over the same five layouts of 1, 2, 4, 6 and 8 channels. Any other count or enum value throws
 * ArgumentOutOfRangeException instead of falling back to a default.
 */
using System;

namespace Elements.Assets
{
    /// <summary>
    /// Helpers for the supported sample channel configurations
    /// </summary>
    public static class ChannelHelper
    {
        /// <summary>
        /// Counts such as 3, 5 or 7 have no layout, so FromChannelCount(3) throws rather than
        /// rounding to a neighbouring layout.
        /// </summary>
        public static ChannelConfiguration FromChannelCount(int channelCount)
        {
            switch (channelCount)
            {
                case 1: return ChannelConfiguration.Mono;
                case 2: return ChannelConfiguration.Stereo;
                case 4: return ChannelConfiguration.Quad;
                case 6: return ChannelConfiguration.Surround51;
                case 8: return ChannelConfiguration.Surround71;
            }
            throw new ArgumentOutOfRangeException(nameof(channelCount));
        }

        /// <summary>
        /// This is the interleaved stride: 2000 interleaved stereo floats hold 1000 frames.
        /// </summary>
        public static int ChannelCount(this ChannelConfiguration channelConfiguration)
        {
            switch (channelConfiguration)
            {
                case ChannelConfiguration.Mono: return 1;
                case ChannelConfiguration.Stereo: return 2;
                case ChannelConfiguration.Quad: return 4;
                case ChannelConfiguration.Surround51: return 6;
                case ChannelConfiguration.Surround71: return 8;
            }
            throw new ArgumentOutOfRangeException(nameof(channelConfiguration));
        }

        /// <summary>
        /// Get the sample type for the channel configuration
        /// </summary>
        public static Type SampleType(this ChannelConfiguration channelConfiguration)
        {
            // Each configuration maps to exactly one sample struct, matching the layouts
            // ChannelCount accepts.
            switch (channelConfiguration)
            {
                case ChannelConfiguration.Mono: return typeof(MonoSample);
                case ChannelConfiguration.Stereo: return typeof(StereoSample);
                case ChannelConfiguration.Quad: return typeof(QuadSample);
                case ChannelConfiguration.Surround51: return typeof(Surround51Sample);
                case ChannelConfiguration.Surround71: return typeof(Surround71Sample);
            }
            throw new ArgumentOutOfRangeException(nameof(channelConfiguration));
        }
    }
}
