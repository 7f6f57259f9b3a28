using System;

namespace Elements.Core
{
	/// <summary>
	/// A spherical harmonics series with coefficients of type T.
	/// </summary>
	public interface ISphericalHarmonics<T>
		where T : unmanaged, IEquatable<T>
	{
		int Order { get; }
		int CoefficientCount { get; }
		Type CoefficientType { get; }
		T this[int index] { get; set; }
		bool IsValid { get; }
	}
}
