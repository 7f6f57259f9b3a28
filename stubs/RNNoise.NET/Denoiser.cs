// Plain stand-in for RNNoise.NET's Denoiser (a recurrent neural network noise suppressor run through the native
// RNNoise library). No model is run here: the samples pass through unchanged and all of them are reported as
// output, so code using the denoiser runs, but no noise is removed.
using System;

namespace RNNoise.NET
{
	/// <summary>
	/// Denoises one channel of audio, keeping its state across calls.
	/// </summary>
	public class Denoiser : IDisposable
	{
		bool _disposed;

		/// <summary>
		/// Denoises the samples in place and returns how many leading samples of the span hold output.
		/// This stand-in leaves them as they are and returns their count.
		/// </summary>
		/// <param name="samples">One channel of samples, overwritten with the output.</param>
		/// <param name="finish">Flush what is held back internally (nothing is, here).</param>
		public int Denoise(Span<float> samples, bool finish = true)
		{
			if (_disposed)
				throw new ObjectDisposedException(nameof(Denoiser));
			return samples.Length;
		}

		public void Dispose()
		{
			_disposed = true;
		}
	}
}
