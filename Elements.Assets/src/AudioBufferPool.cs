using System.Collections.Generic;

namespace Elements.Assets;

/// <summary>
/// A pool of audio buffers that can be shared between multiple audio clips
/// </summary>
public partial class AudioBufferPool
{
    /// <summary>
    /// Length of every block in floats. Each newly created block allocates 2048 floats.
    /// </summary>
    public const int BUFFER_LENGTH = 2048;
    public static readonly AudioBufferPool Instance = new AudioBufferPool();

    /// <summary>
    /// The maximum number of blocks that can be in the pool before recycling happens.
    /// The pool can exceed this size if there are more blocks currently in use.
    /// </summary>
    public int MaxBlockCount = 128;

    /// <summary>
    /// All three collections are guarded by _lock. recycleQueuedBlocks mirrors recycleQueue so that
    /// a key is queued at most once.
    /// </summary>
    private Dictionary<BufferBlockKey, BufferBlock> bufferBlocks = new Dictionary<BufferBlockKey, BufferBlock>();
    private Queue<BufferBlockKey> recycleQueue = new Queue<BufferBlockKey>();
    private HashSet<BufferBlockKey> recycleQueuedBlocks = new HashSet<BufferBlockKey>();
    private object _lock = new object();

    /// <summary>
    /// Requests a block of audio data from the pool.
    /// The block is allocated if the requested key doesn't exist.
    /// The request count of the block is increased by 1.
    /// The resulting BufferBlock must be returned to the pool using ReturnBlock
    /// or else the block will be kept in memory.
    /// </summary>
    public BufferBlock RequestBlock(AudioX clip, int position)
    {
        var key = new BufferBlockKey(clip, position);
        return RequestBlock(in key);
    }

    /// <summary>
    /// Requests a block of audio data from the pool.
    /// The block is allocated if the requested key doesn't exist.
    /// The request count of the block is increased by 1.
    /// The resulting BufferBlock must be returned to the pool using ReturnBlock
    /// or else the block will be kept in memory.
    /// </summary>
    public BufferBlock RequestBlock(in BufferBlockKey key)
    {
        lock (_lock)
        {
            // The same clip reference and position always return the same instance. userCount
            // counts its current holders.
            if (bufferBlocks.TryGetValue(key, out var block))
            {
                block.userCount++;
                return block;
            }

            // GetFreshBlock does no locking of its own, so it must only be called while _lock is
            // held.
            var newBlock = GetFreshBlock();

            bufferBlocks.Add(key, newBlock);
            // The key is set after GetFreshBlock because a recycled block comes back with its key
            // reset to default.
            newBlock.key = key;
            newBlock.userCount++;
            return newBlock;
        }
    }

    /// <summary>
    /// Return a previously requested block to the pool
    /// It is safe to keep a reference to the block after returning it to the pool.
    /// </summary>
    public void ReturnBlock(BufferBlock block)
    {
        lock (_lock)
        {
            // Each RequestBlock must be matched by exactly one ReturnBlock. Otherwise userCount
            // never returns to zero and the block is never freed.
            block.userCount--;
            if (block.userCount == 0)
            {
                // When the pool is over its limit, the block is removed at once. A holder that
                // kept a reference still sees its data, but the next request for that key gets a
                // new block.
                if (bufferBlocks.Count > MaxBlockCount)
                {
                    // remove the block right away
                    bufferBlocks.Remove(block.key);
                }
                else if (!recycleQueuedBlocks.Contains(block.key))
                {
                    // put the block in the recycle queue. This also sets the block as being eligible for recycling.
                    // the block will be recycled when the next block is requested
                    recycleQueuedBlocks.Add(block.key);
                    // The key stays queued even if the block is requested again. GetFreshBlock
                    // skips entries whose block is in use or already gone.
                    recycleQueue.Enqueue(block.key);
                }
                
            }
        }
    }

    /// <summary>
    /// Returns a block that is free to have its data overwritten.
    /// </summary>
    private BufferBlock GetFreshBlock()
    {
        // Attempt to recycle of the old blocks.
        // We don't need to worry about thread safety
        if (bufferBlocks.Count >= MaxBlockCount)
        {
            // Recycling starts only once the pool holds MaxBlockCount blocks. Below that, a new
            // block is always allocated.
            while (recycleQueue.Count > 0)
            {
                var candidate = recycleQueue.Dequeue();
                recycleQueuedBlocks.Remove(candidate);

                // A queued key may no longer be in the dictionary, or its block may have been
                // requested again since it was queued. Both cases are skipped.
                if (bufferBlocks.TryGetValue(candidate, out var candidateBlock) 
                    && candidateBlock.userCount == 0)
                {
                    bufferBlocks.Remove(candidate);
                    // The decode state is reset so the new owner decodes again. The float contents
                    // are not cleared and still hold the old audio.
                    candidateBlock.isDecoded = false;
                    candidateBlock.decodedSamples = 0;
                    candidateBlock.key = default;
                    return candidateBlock;
                }
            }
        }

        // If we didn't find a usable cached buffer, create a new one.
        return new BufferBlock(new float[BUFFER_LENGTH]);
    }
}

/// <summary>
/// A block of audio data stored in a shared buffer
/// </summary>
public class BufferBlock
{
    public BufferBlockKey key;
    public bool isDecoded;
    public int userCount;
    public int decodedSamples;
    public readonly float[] buffer;

    public BufferBlock(float[] buffer)
    {
        this.buffer = buffer;
    }
}

/// <summary>
/// The key the identifies a block of audio data in the pool
/// </summary>
public readonly struct BufferBlockKey : System.IEquatable<BufferBlockKey>
{
    public readonly AudioX clip;
    public readonly int position; // starting position in samples

    public BufferBlockKey(AudioX clip, int position)
    {
        this.clip = clip;
        this.position = position;
    }

    public override bool Equals(object? obj)
    {
        return obj is BufferBlockKey key && Equals(key);
    }

    public bool Equals(BufferBlockKey other)
    {
        return ReferenceEquals(clip, other.clip) && position == other.position;
    }

    public override int GetHashCode()
    {
        int hashCode = -168850627;
        hashCode = hashCode * -1521134295 + EqualityComparer<AudioX>.Default.GetHashCode(clip);
        hashCode = hashCode * -1521134295 + position.GetHashCode();
        return hashCode;
    }

    public static bool operator ==(BufferBlockKey left, BufferBlockKey right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(BufferBlockKey left, BufferBlockKey right)
    {
        return !(left == right);
    }
}
