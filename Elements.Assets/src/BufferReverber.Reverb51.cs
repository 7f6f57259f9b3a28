using System;
using Elements.Core;

namespace Elements.Assets;

public partial class BufferReverber<S>
{
	/// <summary>
	/// Reverberates 5.1 audio with the four reverbs the constructor allocates: the front pair, the
	/// rear pair, and the center and subwoofer each widened into a pair of their own, as mono is.
	/// </summary>
	void Reverb51(Span<Surround51Sample> buffer)
	{
		// One stereo scratch buffer is reused for each pair in turn.
		Span<StereoSample> temp = stackalloc StereoSample[ZITA_COMPUTE_BUFFER_SIZE];

		int totalLen = buffer.Length;
		int offset = 0;

		while (offset < totalLen)
		{
			int segLen = MathX.Min(totalLen - offset, ZITA_COMPUTE_BUFFER_SIZE);
			var segment = buffer.Slice(offset, segLen);
			var tempSeg = temp[..segLen];
			var tempBuff = SampleHelper.AsSampleBuffer(tempSeg);

			for (int i = 0; i < segLen; i++)
				tempSeg[i] = new(segment[i].leftFront, segment[i].rightFront);
			_reverbs[0].Compute(tempBuff, tempBuff, ZITA_COMPUTE_BUFFER_SIZE);
			for (int i = 0; i < segLen; i++)
			{
				ref readonly var s = ref segment[i];
				segment[i] = new(tempSeg[i].left, tempSeg[i].right, s.center, s.subwoofer, s.leftRear, s.rightRear);
			}

			for (int i = 0; i < segLen; i++)
				tempSeg[i] = new(segment[i].leftRear, segment[i].rightRear);
			_reverbs[1].Compute(tempBuff, tempBuff, ZITA_COMPUTE_BUFFER_SIZE);
			for (int i = 0; i < segLen; i++)
			{
				ref readonly var s = ref segment[i];
				segment[i] = new(s.leftFront, s.rightFront, s.center, s.subwoofer, tempSeg[i].left, tempSeg[i].right);
			}

			for (int i = 0; i < segLen; i++)
				tempSeg[i] = new(segment[i].center, segment[i].center);
			_reverbs[2].Compute(tempBuff, tempBuff, ZITA_COMPUTE_BUFFER_SIZE);
			for (int i = 0; i < segLen; i++)
			{
				ref readonly var s = ref segment[i];
				segment[i] = new(s.leftFront, s.rightFront, tempSeg[i].ToMono().amplitude, s.subwoofer, s.leftRear, s.rightRear);
			}

			for (int i = 0; i < segLen; i++)
				tempSeg[i] = new(segment[i].subwoofer, segment[i].subwoofer);
			_reverbs[3].Compute(tempBuff, tempBuff, ZITA_COMPUTE_BUFFER_SIZE);
			for (int i = 0; i < segLen; i++)
			{
				ref readonly var s = ref segment[i];
				segment[i] = new(s.leftFront, s.rightFront, s.center, tempSeg[i].ToMono().amplitude, s.leftRear, s.rightRear);
			}

			offset += segLen;
		}
	}
}
