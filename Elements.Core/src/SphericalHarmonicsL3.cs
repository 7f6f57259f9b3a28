using System;
using Elements.Data;
using System.Text.Json.Serialization;

namespace Elements.Core
{
	/// <summary>
	/// Represents a spherical harmonics L3.
	/// </summary>
	[DataModelType]
	public partial struct SphericalHarmonicsL3<T> : ISphericalHarmonics<T>, IEquatable<SphericalHarmonicsL3<T>> where T : unmanaged, IEquatable<T> // order 3, meaning 1 order-0 coefficient (1st), 3 order-1 coefficients (2nd), 5 order-2 coefficients (3rd) and 7 order 3 coefficients (4th) (16 total coefficients / 48 floats / 192 bytes)
	{
		/// <summary>
		/// The total number of coefficients in this series of spherical harmonics.
		/// </summary>
		public const int COEFFICIENT_COUNT = 16;

		/// <summary>
		/// Checks if this structure is a valid generic type, which is only true if the total size of its coefficients is at most 4096 bytes.
		/// </summary>
		public unsafe static bool IsValidGenericType => sizeof(T) * SphericalHarmonicsL3<T>.COEFFICIENT_COUNT <= 4096;

		// order 0 (1 total)
		/// <summary>
		/// The 0th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh0;

		// order 1 (3 total)
		/// <summary>
		/// The 1st SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh1;
		/// <summary>
		/// The 2nd SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh2;
		/// <summary>
		/// The 3rd SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh3;

		// order 2 (5 total)
		/// <summary>
		/// The 4th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh4;
		/// <summary>
		/// The 5th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh5;
		/// <summary>
		/// The 6th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh6;
		/// <summary>
		/// The 7th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh7;
		/// <summary>
		/// The 8th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh8;

		// order 3 (7 total)
		/// <summary>
		/// The 9th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh9;
		/// <summary>
		/// The 10th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh10;
		/// <summary>
		/// The 11th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh11;
		/// <summary>
		/// The 12th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh12;
		/// <summary>
		/// The 13th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh13;
		/// <summary>
		/// The 14th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh14;
		/// <summary>
		/// The 15th SH coefficient of this series of spherical harmonics.
		/// </summary>
		[JsonInclude] public T sh15;


		/// <summary>
		/// The order of this series of spherical harmonics.
		/// </summary>
		[JsonIgnore] public int Order => 3;
		/// <summary>
		/// The total number of coefficients in this series of spherical harmonics.
		/// </summary>
		[JsonIgnore] public int CoefficientCount => SphericalHarmonicsL3<T>.COEFFICIENT_COUNT;
		/// <summary>
		/// The type used to store individual coefficients in this structure.
		/// </summary>
		[JsonIgnore] public Type CoefficientType => typeof(T);
		/// <summary>
		/// Gets the SH coefficient at the given index in this series of spherical harmonics.
		/// </summary>
		/// <param name="index">An index between 0 and <see cref="SphericalHarmonicsL3{T}.COEFFICIENT_COUNT"/>, exclusive</param>
		[JsonIgnore]
		public T this[int index]
		{
			get
			{
				// Indices 0 to 15 map in order to sh0 through sh15, so 0 is order 0, 1 to 3 are
				// order 1, 4 to 8 are order 2 and 9 to 15 are order 3; Encode, Decode, Save and
				// Load all walk this same order.
				switch (index)
				{
					case 0: return sh0;
					case 1: return sh1;
					case 2: return sh2;
					case 3: return sh3;
					case 4: return sh4;
					case 5: return sh5;
					case 6: return sh6;
					case 7: return sh7;
					case 8: return sh8;
					case 9: return sh9;
					case 10: return sh10;
					case 11: return sh11;
					case 12: return sh12;
					case 13: return sh13;
					case 14: return sh14;
					case 15: return sh15;
					// Any index below 0 or above 15 throws rather than clamping, so callers
					// looping over coefficients should bound the loop by COEFFICIENT_COUNT.
					default: throw new IndexOutOfRangeException();
				}
			}
			set
			{
				// This must stay the exact mirror of the getter; a mismatch would make Load and
				// Decode put a value into a different field than Encode and Save read it from.
				switch (index)
				{
					case 0: sh0 = value; break;
					case 1: sh1 = value; break;
					case 2: sh2 = value; break;
					case 3: sh3 = value; break;
					case 4: sh4 = value; break;
					case 5: sh5 = value; break;
					case 6: sh6 = value; break;
					case 7: sh7 = value; break;
					case 8: sh8 = value; break;
					case 9: sh9 = value; break;
					case 10: sh10 = value; break;
					case 11: sh11 = value; break;
					case 12: sh12 = value; break;
					case 13: sh13 = value; break;
					case 14: sh14 = value; break;
					case 15: sh15 = value; break;
					// Writes outside 0 to 15 throw and leave every coefficient unchanged.
					default: throw new IndexOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Indicates if every coefficient in this series of spherical harmonics is valid.
		/// </summary>
		[JsonIgnore]
		public bool IsValid => Coder<T>.IsValid(sh0)
							&& Coder<T>.IsValid(sh1) && Coder<T>.IsValid(sh2) && Coder<T>.IsValid(sh3)
							&& Coder<T>.IsValid(sh4) && Coder<T>.IsValid(sh5) && Coder<T>.IsValid(sh6) && Coder<T>.IsValid(sh7) && Coder<T>.IsValid(sh8)
							&& Coder<T>.IsValid(sh9) && Coder<T>.IsValid(sh10) && Coder<T>.IsValid(sh11) && Coder<T>.IsValid(sh12) && Coder<T>.IsValid(sh13) && Coder<T>.IsValid(sh14) && Coder<T>.IsValid(sh15);

		/// <summary>
		/// Constructs a spherical harmonics L3.
		/// </summary>
		public SphericalHarmonicsL3(T sh0,
									T sh1, T sh2, T sh3,
									T sh4, T sh5, T sh6, T sh7, T sh8,
									T sh9, T sh10, T sh11, T sh12, T sh13, T sh14, T sh15)
		{
			// Every one of the sixteen fields is assigned here, as a struct constructor requires;
			// the parameter order is the index order, so argument k becomes this[k].
			this.sh0 = sh0;
			this.sh1 = sh1;
			this.sh2 = sh2;
			this.sh3 = sh3;
			this.sh4 = sh4;
			this.sh5 = sh5;
			this.sh6 = sh6;
			this.sh7 = sh7;
			this.sh8 = sh8;
			this.sh9 = sh9;
			this.sh10 = sh10;
			this.sh11 = sh11;
			this.sh12 = sh12;
			this.sh13 = sh13;
			this.sh14 = sh14;
			this.sh15 = sh15;
		}
	}
}
