using System;
using System.Globalization;
using System.Text;

namespace Elements.Core
{
	/// <summary>
	/// Helpers shared by the spherical harmonics series of every order.
	/// </summary>
	public static class SphericalHarmonicsHelper
	{
		/// <summary>
		/// Number of coefficients of a series up to the given order: (order + 1)², so order 1 has
		/// 4, order 2 has 9, order 3 has 16 and order 4 has 25. Order 0 is the single constant
		/// term.
		/// </summary>
		public static int CoefficientCount(int order)
		{
			if (order < 0)
				throw new ArgumentOutOfRangeException(nameof(order), "Order can't be negative");
			return (order + 1) * (order + 1);
		}

		/// <summary>
		/// Text form of a series: its order and then every coefficient in index order, for example
		/// "L1 [1; 0.5; 0; 0]" for a float series.
		/// </summary>
		public static string FormatToString<T>(this ISphericalHarmonics<T> sh)
			where T : unmanaged, IEquatable<T>
		{
			var str = new StringBuilder();
			str.Append('L').Append(sh.Order).Append(" [");
			for (int i = 0; i < sh.CoefficientCount; i++)
			{
				if (i > 0)
					str.Append("; ");
				T coefficient = sh[i];
				// Numbers and vectors are written in the invariant culture, as vectors' own
				// ToString() does.
				str.Append(coefficient is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : coefficient.ToString());
			}
			return str.Append(']').ToString();
		}
	}
}
