/*
 * Maps an element type to the curve animation track class that samples values of that type, so
 * code holding only a runtime Type can find the matching track class. The mapping is a static
 * dictionary filled once in its initializer. GetTrackType is the only code here that reads it, and
 * nothing shown changes it afterwards. The caller receives a Type, not an instance, and must
 * construct the track itself.
 */
using System;
using System.Collections.Generic;
using Elements.Core;

namespace Elements.Assets;

public static class CurveAnimationTrackTypes
{
	/// <summary>
	/// Keys are compared by Type equality, so only the exact listed types resolve. Nullable forms
	/// such as int? and subclasses of Uri do not match their base entry. The entries cover the
	/// scalar types, string, Uri, the 2-, 3- and 4-component vector types, the square matrix types,
	/// floatQ and doubleQ, and color, colorX and color32.
	/// </summary>
	private static Dictionary<Type, Type> typeMapping = new Dictionary<Type, Type>
	{
		{
			typeof(bool),
			typeof(CurveBoolAnimationTrack)
		},
		{
			typeof(byte),
			typeof(CurveByteAnimationTrack)
		},
		{
			typeof(ushort),
			typeof(CurveUshortAnimationTrack)
		},
		{
			typeof(uint),
			typeof(CurveUintAnimationTrack)
		},
		{
			typeof(ulong),
			typeof(CurveUlongAnimationTrack)
		},
		{
			typeof(sbyte),
			typeof(CurveSbyteAnimationTrack)
		},
		{
			typeof(short),
			typeof(CurveShortAnimationTrack)
		},
		{
			typeof(int),
			typeof(CurveIntAnimationTrack)
		},
		{
			typeof(long),
			typeof(CurveLongAnimationTrack)
		},
		{
			typeof(float),
			typeof(CurveFloatAnimationTrack)
		},
		{
			typeof(double),
			typeof(CurveDoubleAnimationTrack)
		},
		{
			typeof(decimal),
			typeof(CurveDecimalAnimationTrack)
		},
		{
			typeof(char),
			typeof(CurveCharAnimationTrack)
		},
		{
			typeof(string),
			typeof(CurveStringAnimationTrack)
		},
		{
			typeof(Uri),
			typeof(CurveUriAnimationTrack)
		},
		{
			typeof(bool2),
			typeof(CurveBool2AnimationTrack)
		},
		{
			typeof(uint2),
			typeof(CurveUint2AnimationTrack)
		},
		{
			typeof(ulong2),
			typeof(CurveUlong2AnimationTrack)
		},
		{
			typeof(int2),
			typeof(CurveInt2AnimationTrack)
		},
		{
			typeof(long2),
			typeof(CurveLong2AnimationTrack)
		},
		{
			typeof(float2),
			typeof(CurveFloat2AnimationTrack)
		},
		{
			typeof(double2),
			typeof(CurveDouble2AnimationTrack)
		},
		{
			typeof(bool3),
			typeof(CurveBool3AnimationTrack)
		},
		{
			typeof(uint3),
			typeof(CurveUint3AnimationTrack)
		},
		{
			typeof(ulong3),
			typeof(CurveUlong3AnimationTrack)
		},
		{
			typeof(int3),
			typeof(CurveInt3AnimationTrack)
		},
		{
			typeof(long3),
			typeof(CurveLong3AnimationTrack)
		},
		{
			typeof(float3),
			typeof(CurveFloat3AnimationTrack)
		},
		{
			typeof(double3),
			typeof(CurveDouble3AnimationTrack)
		},
		{
			typeof(bool4),
			typeof(CurveBool4AnimationTrack)
		},
		{
			typeof(uint4),
			typeof(CurveUint4AnimationTrack)
		},
		{
			typeof(ulong4),
			typeof(CurveUlong4AnimationTrack)
		},
		{
			typeof(int4),
			typeof(CurveInt4AnimationTrack)
		},
		{
			typeof(long4),
			typeof(CurveLong4AnimationTrack)
		},
		{
			typeof(float4),
			typeof(CurveFloat4AnimationTrack)
		},
		{
			typeof(double4),
			typeof(CurveDouble4AnimationTrack)
		},
		{
			typeof(float2x2),
			typeof(CurveFloat2x2AnimationTrack)
		},
		{
			typeof(double2x2),
			typeof(CurveDouble2x2AnimationTrack)
		},
		{
			typeof(float3x3),
			typeof(CurveFloat3x3AnimationTrack)
		},
		{
			typeof(double3x3),
			typeof(CurveDouble3x3AnimationTrack)
		},
		{
			typeof(float4x4),
			typeof(CurveFloat4x4AnimationTrack)
		},
		{
			typeof(double4x4),
			typeof(CurveDouble4x4AnimationTrack)
		},
		{
			typeof(floatQ),
			typeof(CurveFloatQAnimationTrack)
		},
		{
			typeof(doubleQ),
			typeof(CurveDoubleQAnimationTrack)
		},
		{
			typeof(color),
			typeof(CurveColorAnimationTrack)
		},
		{
			typeof(colorX),
			typeof(CurveColorXAnimationTrack)
		},
		{
			typeof(color32),
			typeof(CurveColor32AnimationTrack)
		}
	};

	/// <summary>
	/// Uses the dictionary indexer, so the lookup throws instead of returning null. An element type
	/// with no entry raises KeyNotFoundException, and a null elementType raises
	/// ArgumentNullException. No non-throwing variant exists here, so callers unsure of the type
	/// must catch the exception.
	/// </summary>
	public static Type GetTrackType(Type elementType)
	{
		return typeMapping[elementType];
	}
}
