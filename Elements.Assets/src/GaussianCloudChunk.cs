/*
 * Packs per-chunk minimum and maximum bounds for color, position, scale and SH values into a fixed
 * 64-byte record. Float vector properties convert to and from the stored fields. Colors, scales
 * and SH bounds are stored as Half while positions stay float, so only the position bounds keep
 * full single precision.
 */
using Elements.Core;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LZ4;

namespace Elements.Assets;

/// <summary>
/// Offsets are explicit and contiguous: eight Half color fields fill bytes 0–15, six float position
/// fields 16–39, six Half scale fields 40–51 and six Half SH fields 52–63, so the struct ends
/// exactly at SIZE; moving a field changes the binary layout.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 64)]
public struct GaussianCloudChunk
{
	public const int CHUNK_ELEMENT_COUNT = 256;
	public const int SIZE = 64;

	[FieldOffset(0)] public Half minR;
	[FieldOffset(2)] public Half maxR;
	[FieldOffset(4)] public Half minG;
	[FieldOffset(6)] public Half maxG;
	[FieldOffset(8)] public Half minB;
	[FieldOffset(10)] public Half maxB;
	[FieldOffset(12)] public Half minA;
	[FieldOffset(14)] public Half maxA;

	/// <summary>
	/// Positions are float, so bounds set through MinPos and MaxPos read back unchanged.
	/// </summary>
	[FieldOffset(16)] public float minPosX;
	[FieldOffset(20)] public float maxPosX;
	[FieldOffset(24)] public float minPosY;
	[FieldOffset(28)] public float maxPosY;
	[FieldOffset(32)] public float minPosZ;
	[FieldOffset(36)] public float maxPosZ;

	[FieldOffset(40)] public Half minScaleX;
	[FieldOffset(42)] public Half maxScaleX;
	[FieldOffset(44)] public Half minScaleY;
	[FieldOffset(46)] public Half maxScaleY;
	[FieldOffset(48)] public Half minScaleZ;
	[FieldOffset(50)] public Half maxScaleZ;

	[FieldOffset(52)] public Half minSH_R;
	[FieldOffset(54)] public Half maxSH_R;
	[FieldOffset(56)] public Half minSH_G;
	[FieldOffset(58)] public Half maxSH_G;
	[FieldOffset(60)] public Half minSH_B;
	[FieldOffset(62)] public Half maxSH_B;

	/// <summary>
	/// Setters narrow each component to Half, so a value read back may differ from what was set,
	/// and magnitudes beyond the Half range of about 65504 become infinity.
	/// </summary>
	public float4 MinRGBA
	{
		get => new float4((float)minR, (float)minG, (float)minB, (float)minA);
		set { minR = (Half)value.x; minG = (Half)value.y; minB = (Half)value.z; minA = (Half)value.w; }
	}

	public float4 MaxRGBA
	{
		get => new float4((float)maxR, (float)maxG, (float)maxB, (float)maxA);
		set { maxR = (Half)value.x; maxG = (Half)value.y; maxB = (Half)value.z; maxA = (Half)value.w; }
	}

	public float3 MinPos
	{
		get => new float3(minPosX, minPosY, minPosZ);
		set { minPosX = value.x; minPosY = value.y; minPosZ = value.z; }
	}

	public float3 MaxPos
	{
		get => new float3(maxPosX, maxPosY, maxPosZ);
		set { maxPosX = value.x; maxPosY = value.y; maxPosZ = value.z; }
	}

	public float3 MinScale
	{
		get => new float3((float)minScaleX, (float)minScaleY, (float)minScaleZ);
		set { minScaleX = (Half)value.x; minScaleY = (Half)value.y; minScaleZ = (Half)value.z; }
	}

	public float3 MaxScale
	{
		get => new float3((float)maxScaleX, (float)maxScaleY, (float)maxScaleZ);
		set { maxScaleX = (Half)value.x; maxScaleY = (Half)value.y; maxScaleZ = (Half)value.z; }
	}

	public float3 MinSH
	{
		get => new float3((float)minSH_R, (float)minSH_G, (float)minSH_B);
		set { minSH_R = (Half)value.x; minSH_G = (Half)value.y; minSH_B = (Half)value.z; }
	}

	public float3 MaxSH
	{
		get => new float3((float)maxSH_R, (float)maxSH_G, (float)maxSH_B);
		set { maxSH_R = (Half)value.x; maxSH_G = (Half)value.y; maxSH_B = (Half)value.z; }
	}

	public override string ToString() => $"Pos: {MinPos} - {MaxPos}, Scale: {MinScale} - {MaxScale}, RGBA: {MinRGBA} - {MaxRGBA}, SH: {MinSH} - {MaxSH}";
}
