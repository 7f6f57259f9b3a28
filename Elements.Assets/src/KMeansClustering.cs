using System;
using System.Threading;
using System.Threading.Tasks;

namespace Elements.Assets;

/// <summary>
/// Groups vectors into a fixed number of clusters (k-means), so each vector can be replaced by
/// the center of its cluster. The centers are refined on random batches of the input (mini-batch
/// k-means), which keeps large inputs affordable; the final assignment looks at every vector.
/// </summary>
public static class KMeansClustering
{
	/// <summary>
	/// How many batches are refined at most, whatever the error reached.
	/// </summary>
	public const int MAX_ITERATIONS = 256;

	/// <summary>
	/// Refining stops early once a batch's error improves by less than this fraction.
	/// </summary>
	public const float MIN_IMPROVEMENT = 0.001f;

	/// <summary>
	/// Clusters the vectors of inputData (dim floats each) into clusters.Length / dim centers,
	/// written to clusters, and writes the index of each vector's nearest center to assignment.
	/// Refinement runs on random batches of batchSize vectors until the mean distance of a batch
	/// to its centers falls to targetError or below, stops improving, or MAX_ITERATIONS is
	/// reached. The random choices are seeded, so the same input gives the same result.
	/// </summary>
	public static void Calculate(int dim, float[] inputData, int batchSize, float targetError, float[] clusters, int[] assignment,
		IProgressIndicator progress = null, CancellationToken cancel = default)
	{
		if (dim <= 0) throw new ArgumentOutOfRangeException(nameof(dim));
		if (batchSize <= 0) throw new ArgumentOutOfRangeException(nameof(batchSize));
		if (inputData.Length % dim != 0) throw new ArgumentException("Input data is not a whole number of vectors", nameof(inputData));
		if (clusters.Length % dim != 0) throw new ArgumentException("Cluster buffer is not a whole number of vectors", nameof(clusters));

		int count = inputData.Length / dim;
		int clusterCount = clusters.Length / dim;

		if (assignment.Length < count) throw new ArgumentException("Assignment buffer is smaller than the vector count", nameof(assignment));
		if (clusterCount == 0)
		{
			if (count > 0) throw new ArgumentException("No clusters to assign the vectors to", nameof(clusters));
			return;
		}
		if (count == 0) return;

		var random = new Random(0);

		// The initial centers are distinct input vectors where there are enough of them; with
		// fewer vectors than clusters, the vectors repeat.
		int[] shuffled = new int[count];
		for (int i = 0; i < count; i++) shuffled[i] = i;
		random.Shuffle(shuffled);
		for (int c = 0; c < clusterCount; c++)
		{
			Array.Copy(inputData, shuffled[c % count] * dim, clusters, c * dim, dim);
		}

		if (clusterCount < count)
		{
			int batch = Math.Min(batchSize, count);
			int[] batchIndices = new int[batch];
			int[] batchAssignment = new int[batch];
			float[] batchDistance = new float[batch];
			int[] clusterUpdates = new int[clusterCount];
			float previousError = float.PositiveInfinity;

			for (int iteration = 0; iteration < MAX_ITERATIONS; iteration++)
			{
				cancel.ThrowIfCancellationRequested();

				for (int i = 0; i < batch; i++) batchIndices[i] = random.Next(count);

				Parallel.For(0, batch, new ParallelOptions { CancellationToken = cancel }, i =>
				{
					batchAssignment[i] = FindNearest(inputData, batchIndices[i] * dim, clusters, clusterCount, dim, out float sqrDistance);
					batchDistance[i] = MathF.Sqrt(sqrDistance);
				});

				// Each center moves towards its vectors by a step that shrinks as it takes more
				// of them, so it converges to their mean.
				float error = 0;
				for (int i = 0; i < batch; i++)
				{
					int cluster = batchAssignment[i];
					float rate = 1f / ++clusterUpdates[cluster];
					int src = batchIndices[i] * dim;
					int dst = cluster * dim;
					for (int d = 0; d < dim; d++)
					{
						clusters[dst + d] += (inputData[src + d] - clusters[dst + d]) * rate;
					}
					error += batchDistance[i];
				}
				error /= batch;

				progress?.UpdateProgress((float)(iteration + 1) / MAX_ITERATIONS, $"Clustering, mean error {error}");

				if (error <= targetError) break;
				if (previousError - error < previousError * MIN_IMPROVEMENT) break;
				previousError = error;
			}
		}

		Parallel.For(0, count, new ParallelOptions { CancellationToken = cancel }, i =>
		{
			assignment[i] = FindNearest(inputData, i * dim, clusters, clusterCount, dim, out _);
		});

		progress?.UpdateProgress(1f, "Clustering done");
	}

	private static int FindNearest(float[] data, int offset, float[] clusters, int clusterCount, int dim, out float sqrDistance)
	{
		ReadOnlySpan<float> vector = data.AsSpan(offset, dim);
		int nearest = 0;
		sqrDistance = float.PositiveInfinity;

		for (int c = 0; c < clusterCount; c++)
		{
			ReadOnlySpan<float> center = clusters.AsSpan(c * dim, dim);
			float sum = 0;
			for (int d = 0; d < dim && sum < sqrDistance; d++)
			{
				float diff = vector[d] - center[d];
				sum += diff * diff;
			}
			if (sum < sqrDistance)
			{
				sqrDistance = sum;
				nearest = c;
			}
		}

		return nearest;
	}
}
