namespace Elements.Assets;

public partial class AudioBufferPool
{
	/// <summary>
	/// Marks every block of the clip as not decoded, so the next request decodes it again. Used when
	/// a clip is given a new source (for example re-encoded after an edit), since its blocks are
	/// keyed by the clip and position only.
	/// </summary>
	internal void InvalidateBlocks(AudioX clip)
	{
		lock (_lock)
		{
			foreach (var block in bufferBlocks.Values)
			{
				if (!ReferenceEquals(block.key.clip, clip))
					continue;
				block.isDecoded = false;
				block.decodedSamples = 0;
			}
		}
	}
}
