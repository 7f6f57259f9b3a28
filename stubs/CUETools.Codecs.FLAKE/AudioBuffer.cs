// Stands in for CUETools.Codecs.AudioBuffer: a block of frames, filled as floats, handed to an encoder.
namespace CUETools.Codecs
{
	/// <summary>
	/// A block of audio frames in float form, indexed [frame, channel].
	/// </summary>
	public class AudioBuffer
	{
		/// <summary>Layout of the frames.</summary>
		public AudioPCMConfig PCM { get; }

		/// <summary>Number of frames the buffer can hold.</summary>
		public int Size { get; private set; }

		/// <summary>Number of frames prepared for the next write.</summary>
		public int Length { get; private set; }

		/// <summary>The frames, indexed [frame, channel], in the -1..1 range.</summary>
		public float[,] Float { get; private set; }

		public AudioBuffer(AudioPCMConfig pcm, int size)
		{
			PCM = pcm;
			Size = size;
			Float = new float[size, pcm.ChannelCount];
		}

		/// <summary>
		/// Prepares the buffer to be filled with the given number of frames. The buffer grows when
		/// that is more than it can hold; its previous contents are not kept.
		/// </summary>
		public void Prepare(int length)
		{
			if (length > Size)
			{
				Size = length;
				Float = new float[length, PCM.ChannelCount];
			}
			Length = length;
		}
	}
}
