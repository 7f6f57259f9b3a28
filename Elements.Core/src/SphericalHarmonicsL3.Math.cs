using System;

namespace Elements.Core
{
	public partial struct SphericalHarmonicsL3<T> : IAddable<SphericalHarmonicsL3<T>>, ISubtractable<SphericalHarmonicsL3<T>>, IScalable<SphericalHarmonicsL3<T>>, ILerpable<SphericalHarmonicsL3<T>> where T : unmanaged, IEquatable<T> // Math
	{
		/// <summary>
		/// Adds two spherical harmonics.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to add to this one</param>
		/// <returns>A new series of spherical harmonics that represents <c>this + other</c></returns>
		public SphericalHarmonicsL3<T> Add(SphericalHarmonicsL3<T> other) => this + other;
		/// <summary>
		/// Subtracts two spherical harmonics.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to subtract from this one</param>
		/// <returns>A new series of spherical harmonics that represents <c>this - other</c></returns>
		public SphericalHarmonicsL3<T> Sub(SphericalHarmonicsL3<T> other) => this - other;
		/// <summary>
		/// Scales all coefficients of this series of spherical harmonics.
		/// </summary>
		/// <param name="n">The scale to multiply all elements of this structure by</param>
		/// <returns>A new series of spherical harmonics that represents <c>this * n</c></returns>
		public SphericalHarmonicsL3<T> Scale(float n) => this * n;
		/// <summary>
		/// Linearly interpolates between two series of spherical harmonics.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to lerp towards</param>
		/// <param name="lerp">A value between 0 and 1, inclusive, that represents the percent between the two numbers</param>
		/// <returns>A new series of spherical harmonics that represents a lerp between this and <paramref name="other"/></returns>
		public SphericalHarmonicsL3<T> LerpUnclamped(SphericalHarmonicsL3<T> other, float lerp) => MathX.LerpUnclamped(this, other, lerp);
		/// <summary>
		/// Linearly interpolates between two series of spherical harmonics.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to lerp towards</param>
		/// <param name="lerp">A value between 0 and 1, inclusive, that represents the percent between the two numbers</param>
		/// <returns>A new series of spherical harmonics that represents a lerp between this and <paramref name="other"/></returns>
		public SphericalHarmonicsL3<T> Lerp(SphericalHarmonicsL3<T> other, float lerp) => MathX.Lerp(this, other, lerp);
		/// <summary>
		/// Linearly interpolates towards a specific amount.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to travel towards</param>
		/// <param name="delta">How many units to travel; negative values move in the opposite direction</param>
		/// <returns>A new series of spherical harmonics that represents a constant lerp between this and <paramref name="other"/></returns>
		public SphericalHarmonicsL3<T> ConstantLerp(SphericalHarmonicsL3<T> other, float delta) => MathX.ConstantLerp(this, other, delta);
		/// <summary>
		/// Lerps between two points with speed characteristics such that it starts and ends moving at 0.
		/// </summary>
		/// <param name="other">The other series of spherical harmonics to travel towards</param>
		/// <param name="intermediate">The starting series of spherical harmonics that's used to track velocity across invokations; should start initialized to 0</param>
		/// <param name="delta">How many units to travel; negative values move in the opposite direction</param>
		/// <returns>A new series of spherical harmonics that represents a smooth lerp between this and <paramref name="other"/></returns>
		public SphericalHarmonicsL3<T> SmoothLerp(SphericalHarmonicsL3<T> other, ref SphericalHarmonicsL3<T> intermediate, float delta) => MathX.SmoothLerp(this, other, ref intermediate, delta);
	}
}
