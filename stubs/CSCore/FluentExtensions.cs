// Stands in for CSCore's FluentExtensions: conversion between byte and float sources.
using System;
using CSCore.Streams;

namespace CSCore
{
	public static class FluentExtensions
	{
		/// <summary>
		/// Gives the float view of a byte source. A source that is itself the byte view of a float
		/// source hands back that float source.
		/// </summary>
		public static ISampleSource ToSampleSource(this IWaveSource waveSource)
		{
			if (waveSource == null)
				throw new ArgumentNullException(nameof(waveSource));
			if (waveSource is SampleToWaveSource wrapped)
				return wrapped.Source;
			return new WaveToSampleSource(waveSource);
		}

		/// <summary>
		/// Gives the 32-bit IEEE float byte view of a float source.
		/// </summary>
		public static IWaveSource ToWaveSource(this ISampleSource sampleSource)
		{
			if (sampleSource == null)
				throw new ArgumentNullException(nameof(sampleSource));
			return new SampleToWaveSource(sampleSource);
		}
	}
}
