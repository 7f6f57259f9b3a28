// Real replacement for SharpPipe's SoundPipe: the shared context (sample rate) that effects are created from.
using System;

namespace SharpPipe
{
	/// <summary>
	/// Holds the sample rate the effects created from it run at.
	/// </summary>
	public class SoundPipe : IDisposable
	{
		/// <summary>Samples per second of the audio the effects process. Default 44100.</summary>
		public int SampleRate { get; set; } = 44100;

		/// <summary>Nothing native is held; kept for the callers' lifetime handling.</summary>
		public void Dispose()
		{
		}
	}
}
