/*
 * Maps a frame element type to the raw track class that stores frames of that type, using one
 * static dictionary that is filled when the class is first used. GetTrackType only looks the type
 * up and returns the track class; it creates no track. A key must match the element type exactly,
 * so a class derived from Uri, a nullable value type such as float?, or any type that isn't listed
 * finds no entry. Adding a new raw track class means adding its element type here as well, or
 * lookups for that type fail.
 */
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// Helper class to get the correct RawAnimationTrack<T> type for a given element type. 
/// </summary>
public static class RawAnimationTrackTypes
{
	/// <summary>
	/// Mapping of element types to their corresponding track types.
	/// </summary>
	static Dictionary<Type, Type> typeMapping = new Dictionary<Type, Type>()
	{
		// --- Primitives ---
		{ typeof(bool),     typeof(RawBoolAnimationTrack) },
		{ typeof(byte),     typeof(RawByteAnimationTrack) },
		{ typeof(ushort),   typeof(RawUshortAnimationTrack) },
		{ typeof(uint),     typeof(RawUintAnimationTrack) },
		{ typeof(ulong),    typeof(RawUlongAnimationTrack) },
		{ typeof(sbyte),    typeof(RawSbyteAnimationTrack) },
		{ typeof(short),    typeof(RawShortAnimationTrack) },
		{ typeof(int),      typeof(RawIntAnimationTrack) },
		{ typeof(long),     typeof(RawLongAnimationTrack) },
		{ typeof(float),    typeof(RawFloatAnimationTrack) },
		{ typeof(double),   typeof(RawDoubleAnimationTrack) },
		{ typeof(decimal),  typeof(RawDecimalAnimationTrack) },
		{ typeof(char),     typeof(RawCharAnimationTrack) },

		// --- String & Uri ---
		{ typeof(string),   typeof(RawStringAnimationTrack) },
		{ typeof(Uri),      typeof(RawUriAnimationTrack) },

		// --- bool ---
		{ typeof(bool2),    typeof(RawBool2AnimationTrack) },
		{ typeof(bool3),    typeof(RawBool3AnimationTrack) },
		{ typeof(bool4),    typeof(RawBool4AnimationTrack) },

		// --- uint ---
		{ typeof(uint2),    typeof(RawUint2AnimationTrack) },
		{ typeof(uint3),    typeof(RawUint3AnimationTrack) },
		{ typeof(uint4),    typeof(RawUint4AnimationTrack) },

		// --- ulong ---
		{ typeof(ulong2),   typeof(RawUlong2AnimationTrack) },
		{ typeof(ulong3),   typeof(RawUlong3AnimationTrack) },
		{ typeof(ulong4),   typeof(RawUlong4AnimationTrack) },

		// --- int ---
		{ typeof(int2),    typeof(RawInt2AnimationTrack) },
		{ typeof(int3),    typeof(RawInt3AnimationTrack) },
		{ typeof(int4),    typeof(RawInt4AnimationTrack) },

		// --- long ---
		{ typeof(long2),   typeof(RawLong2AnimationTrack) },
		{ typeof(long3),   typeof(RawLong3AnimationTrack) },
		{ typeof(long4),   typeof(RawLong4AnimationTrack) },

		// --- float ---
		{ typeof(float2),   typeof(RawFloat2AnimationTrack) },
		{ typeof(float3),   typeof(RawFloat3AnimationTrack) },
		{ typeof(float4),   typeof(RawFloat4AnimationTrack) },

		// --- double ---
		{ typeof(double2),  typeof(RawDouble2AnimationTrack) },
		{ typeof(double3),  typeof(RawDouble3AnimationTrack) },
		{ typeof(double4),  typeof(RawDouble4AnimationTrack) },

		// --- Matrices ---
		{ typeof(float2x2),   typeof(RawFloat2x2AnimationTrack) },
		{ typeof(double2x2),  typeof(RawDouble2x2AnimationTrack) },
		{ typeof(float3x3),   typeof(RawFloat3x3AnimationTrack) },
		{ typeof(double3x3),  typeof(RawDouble3x3AnimationTrack) },
		{ typeof(float4x4),   typeof(RawFloat4x4AnimationTrack) },
		{ typeof(double4x4),  typeof(RawDouble4x4AnimationTrack) },

		// --- Quaternions ---
		{ typeof(floatQ),     typeof(RawFloatQAnimationTrack) },
		{ typeof(doubleQ),    typeof(RawDoubleQAnimationTrack) },

		// --- Colors ---
		{ typeof(color),      typeof(RawColorAnimationTrack) },
		{ typeof(colorX),     typeof(RawColorXAnimationTrack) },
		{ typeof(color32),    typeof(RawColor32AnimationTrack) },
	};

	/// <summary>
	/// Get the appropriate track type for a given element type.
	/// </summary>
	public static Type GetTrackType(Type elementType)
	{
		// The dictionary indexer is used rather than TryGetValue, so an unmapped type throws
		// KeyNotFoundException and a null argument throws ArgumentNullException; null is never
		// returned. For example, typeof(float3) gives typeof(RawFloat3AnimationTrack), while
		// typeof(float?) throws.
		return typeMapping[elementType];
	}
}
