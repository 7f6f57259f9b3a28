// Plain stand-in for OggVorbisEncoder's ProcessingState (the Vorbis analysis and encoding). It does no Vorbis
// coding: each audio packet is a 0 byte (the audio packet type) followed by up to 1024 frames of interleaved
// 16-bit little-endian PCM, with the granule position counting the frames written. The packets are not real
// Vorbis audio, so only the Ogg framing of the result can be read back.
using System;
using System.Collections.Generic;

namespace OggVorbisEncoder
{
	/// <summary>
	/// Turns planar float audio into packets.
	/// </summary>
	public class ProcessingState
	{
		/// <summary>Frames put in each audio packet but the last.</summary>
		public const int FRAMES_PER_PACKET = 1024;

		readonly int _channels;
		readonly List<short> _pending = new List<short>();
		readonly Queue<OggPacket> _packets = new Queue<OggPacket>();
		long _granule;
		long _packetNumber = 3;
		bool _ended;

		ProcessingState(VorbisInfo info)
		{
			_channels = info.Channels;
		}

		public static ProcessingState Create(VorbisInfo info) => new ProcessingState(info);

		/// <summary>
		/// Takes <paramref name="length"/> frames from each channel array, starting at frame
		/// <paramref name="lSamples"/>. Values are in the -1..1 range.
		/// </summary>
		public void WriteData(float[][] data, int length, int lSamples = 0)
		{
			if (_ended)
				throw new InvalidOperationException("The end of the stream was already written");
			if (data.Length != _channels)
				throw new ArgumentException("Expected " + _channels + " channels, got " + data.Length);

			for (int i = lSamples; i < lSamples + length; i++)
			{
				for (int c = 0; c < _channels; c++)
					_pending.Add((short)Math.Clamp(MathF.Round(data[c][i] * 32767f), short.MinValue, short.MaxValue));

				if (_pending.Count == FRAMES_PER_PACKET * _channels)
					MakePacket(false);
			}
		}

		/// <summary>
		/// Ends the stream: the remaining frames go into a last packet marked end of stream.
		/// </summary>
		public void WriteEndOfStream()
		{
			if (_ended)
				return;
			MakePacket(true);
			_ended = true;
		}

		public bool PacketOut(out OggPacket packet) => _packets.TryDequeue(out packet);

		void MakePacket(bool endOfStream)
		{
			byte[] data = new byte[1 + _pending.Count * 2];
			for (int i = 0; i < _pending.Count; i++)
			{
				data[1 + i * 2] = (byte)_pending[i];
				data[2 + i * 2] = (byte)(_pending[i] >> 8);
			}
			_granule += _pending.Count / _channels;
			_pending.Clear();
			_packets.Enqueue(new OggPacket(data, endOfStream, _granule, _packetNumber++));
		}
	}
}
