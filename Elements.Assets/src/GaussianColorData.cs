/*
 * Maps each GaussianColorType to its element type, color type, byte sizes, spherical-harmonics
 * order and element count, and composes a type back from a pixel type and order. Every supported
 * case uses PixelRGB_Float, and only orders 0 through 3 are handled; any other enum value makes
 * the helpers throw ArgumentException. Alongside sit fixed-layout tables of fifteen coefficient
 * entries in three storage formats, each with an index-based accessor. A flat channel-by-channel
 * record converts to and from a SphericalHarmonicsL3 of RGB pixels.
 */
using Elements.Core;
using System;

namespace Elements.Assets;

public static class GaussianColorTypeHelper
{
	/// <summary>
	/// Order 0 is a single pixel rather than a harmonics wrapper; orders 1 to 3 use the matching
	/// SphericalHarmonicsL1, L2 or L3 generic over PixelRGB_Float.
	/// </summary>
	public static Type ElementType(this GaussianColorType type) => type switch
	{
		GaussianColorType.SH0_RGB_Float => typeof(PixelRGB_Float),
		GaussianColorType.SH1_RGB_Float => typeof(SphericalHarmonicsL1<PixelRGB_Float>),
		GaussianColorType.SH2_RGB_Float => typeof(SphericalHarmonicsL2<PixelRGB_Float>),
		GaussianColorType.SH3_RGB_Float => typeof(SphericalHarmonicsL3<PixelRGB_Float>),
		_ => throw new ArgumentException($"Unsupported type: {type}"),
	};

	public static Type ColorType(this GaussianColorType type) => type switch
	{
		GaussianColorType.SH0_RGB_Float => typeof(PixelRGB_Float),
		GaussianColorType.SH1_RGB_Float => typeof(PixelRGB_Float),
		GaussianColorType.SH2_RGB_Float => typeof(PixelRGB_Float),
		GaussianColorType.SH3_RGB_Float => typeof(PixelRGB_Float),
		_ => throw new ArgumentException($"Unsupported type: {type}")
	};

	/// <summary>
	/// Reports the size of one color component, not of the whole element; BytesForGaussianColorData
	/// gives the full per-gaussian size. The method is unsafe because sizeof on the PixelRGB_Float
	/// struct requires an unsafe context.
	/// </summary>
	public static unsafe int BytesPerColorElement(this GaussianColorType type) => type switch
	{
		GaussianColorType.SH0_RGB_Float => sizeof(PixelRGB_Float),
		GaussianColorType.SH1_RGB_Float => sizeof(PixelRGB_Float),
		GaussianColorType.SH2_RGB_Float => sizeof(PixelRGB_Float),
		GaussianColorType.SH3_RGB_Float => sizeof(PixelRGB_Float),
		_ => throw new ArgumentException($"Unsupported type: {type}")
	};

	public static int Order(this GaussianColorType type) => type switch
	{
		GaussianColorType.SH0_RGB_Float => 0,
		GaussianColorType.SH1_RGB_Float => 1,
		GaussianColorType.SH2_RGB_Float => 2,
		GaussianColorType.SH3_RGB_Float => 3,
		_ => throw new ArgumentException($"Unsupported type: {type}")
	};

	/// <summary>
	/// Order 0 counts one element directly, while higher orders take their count from
	/// SphericalHarmonicsHelper.CoefficientCount, so this method and BytesForGaussianColorData
	/// depend on that helper.
	/// </summary>
	public static int ElementCount(this GaussianColorType type) => type switch
	{
		GaussianColorType.SH0_RGB_Float => 1,
		GaussianColorType.SH1_RGB_Float => SphericalHarmonicsHelper.CoefficientCount(1),
		GaussianColorType.SH2_RGB_Float => SphericalHarmonicsHelper.CoefficientCount(2),
		GaussianColorType.SH3_RGB_Float => SphericalHarmonicsHelper.CoefficientCount(3),
		_ => throw new ArgumentException($"Unsupported type: {type}")
	};

	/// <summary>
	/// Multiplies component size by element count, so SH0_RGB_Float yields exactly
	/// sizeof(PixelRGB_Float).
	/// </summary>
	public static int BytesForGaussianColorData(this GaussianColorType type) => type.BytesPerColorElement() * type.ElementCount();

	/// <summary>
	/// Inverse of ElementType and Order for the supported cases:
	/// ComposeType(typeof(PixelRGB_Float), 2) returns SH2_RGB_Float.
	/// </summary>
	public static GaussianColorType ComposeType(Type pixelType, int order)
	{
		// The order range is checked before the pixel type, so an order of 5 throws
		// ArgumentOutOfRangeException even when the pixel type is also unsupported. Any other
		// pixel type with a valid order throws NotSupportedException.
		if (order < 0 || order > 3)
			throw new ArgumentOutOfRangeException(nameof(order));

		if (pixelType == typeof(PixelRGB_Float))
		{
			return order switch
			{
				0 => GaussianColorType.SH0_RGB_Float,
				1 => GaussianColorType.SH1_RGB_Float,
				2 => GaussianColorType.SH2_RGB_Float,
				3 => GaussianColorType.SH3_RGB_Float,
				_ => throw new ArgumentOutOfRangeException(nameof(order))
			};
		}
		else
			throw new NotSupportedException("Unsupported pixel type: " + pixelType);
	}
}

/// <summary>
/// Holds fifteen half3 entries, sh1 to shF, addressed by index 0 to 14. The private extra entry
/// pads the layout to sixteen slots and cannot be reached through the indexer.
/// </summary>
public struct GaussianSH_TableHalf
{
	public half3 sh1;
	public half3 sh2;
	public half3 sh3;
	public half3 sh4;
	public half3 sh5;
	public half3 sh6;
	public half3 sh7;
	public half3 sh8;
	public half3 sh9;
	public half3 shA;
	public half3 shB;
	public half3 shC;
	public half3 shD;
	public half3 shE;
	public half3 shF;
	private half3 shPadding; // hlsl array padding

	/// <summary>
	/// Index 0 maps to sh1 and 14 to shF; anything outside 0–14, including the padding slot, throws
	/// IndexOutOfRangeException on both get and set. Because this is a struct, setting through the
	/// indexer on a copy leaves the original unchanged.
	/// </summary>
	public half3 this[int index]
	{
		get => index switch
		{
			0 => sh1,
			1 => sh2,
			2 => sh3,
			3 => sh4,
			4 => sh5,
			5 => sh6,
			6 => sh7,
			7 => sh8,
			8 => sh9,
			9 => shA,
			10 => shB,
			11 => shC,
			12 => shD,
			13 => shE,
			14 => shF,
			_ => throw new IndexOutOfRangeException()
		};
		set
		{
			switch (index)
			{
				case 0: sh1 = value; break;
				case 1: sh2 = value; break;
				case 2: sh3 = value; break;
				case 3: sh4 = value; break;
				case 4: sh5 = value; break;
				case 5: sh6 = value; break;
				case 6: sh7 = value; break;
				case 7: sh8 = value; break;
				case 8: sh9 = value; break;
				case 9: shA = value; break;
				case 10: shB = value; break;
				case 11: shC = value; break;
				case 12: shD = value; break;
				case 13: shE = value; break;
				case 14: shF = value; break;
				default: throw new IndexOutOfRangeException();
			}
		}
	}
}

/// <summary>
/// The same fifteen-entry table with one uint per entry and no padding field; its indexer uses the
/// same 0 to 14 mapping and throws outside it.
/// </summary>
public struct GaussianSH_TableNorm11
{
	public uint sh1;
	public uint sh2;
	public uint sh3;
	public uint sh4;
	public uint sh5;
	public uint sh6;
	public uint sh7;
	public uint sh8;
	public uint sh9;
	public uint shA;
	public uint shB;
	public uint shC;
	public uint shD;
	public uint shE;
	public uint shF;

	public uint this[int index]
	{
		get => index switch
		{
			0 => sh1,
			1 => sh2,
			2 => sh3,
			3 => sh4,
			4 => sh5,
			5 => sh6,
			6 => sh7,
			7 => sh8,
			8 => sh9,
			9 => shA,
			10 => shB,
			11 => shC,
			12 => shD,
			13 => shE,
			14 => shF,
			_ => throw new IndexOutOfRangeException()
		};
		set
		{
			switch (index)
			{
				case 0: sh1 = value; break;
				case 1: sh2 = value; break;
				case 2: sh3 = value; break;
				case 3: sh4 = value; break;
				case 4: sh5 = value; break;
				case 5: sh6 = value; break;
				case 6: sh7 = value; break;
				case 7: sh8 = value; break;
				case 8: sh9 = value; break;
				case 9: shA = value; break;
				case 10: shB = value; break;
				case 11: shC = value; break;
				case 12: shD = value; break;
				case 13: shE = value; break;
				case 14: shF = value; break;
				default: throw new IndexOutOfRangeException();
			}
		}
	}
}

/// <summary>
/// The same fifteen-entry table with one ushort per entry plus a private padding ushort, giving
/// sixteen slots, of which the indexer covers only 0 to 14.
/// </summary>
public struct GaussianSH_TableNorm6
{
	public ushort sh1;
	public ushort sh2;
	public ushort sh3;
	public ushort sh4;
	public ushort sh5;
	public ushort sh6;
	public ushort sh7;
	public ushort sh8;
	public ushort sh9;
	public ushort shA;
	public ushort shB;
	public ushort shC;
	public ushort shD;
	public ushort shE;
	public ushort shF;
	private ushort shPadding; // hlsl array padding

	public ushort this[int index]
	{
		get => index switch
		{
			0 => sh1,
			1 => sh2,
			2 => sh3,
			3 => sh4,
			4 => sh5,
			5 => sh6,
			6 => sh7,
			7 => sh8,
			8 => sh9,
			9 => shA,
			10 => shB,
			11 => shC,
			12 => shD,
			13 => shE,
			14 => shF,
			_ => throw new IndexOutOfRangeException()
		};
		set
		{
			switch (index)
			{
				case 0: sh1 = value; break;
				case 1: sh2 = value; break;
				case 2: sh3 = value; break;
				case 3: sh4 = value; break;
				case 4: sh5 = value; break;
				case 5: sh6 = value; break;
				case 6: sh7 = value; break;
				case 7: sh8 = value; break;
				case 8: sh9 = value; break;
				case 9: shA = value; break;
				case 10: shB = value; break;
				case 11: shC = value; break;
				case 12: shD = value; break;
				case 13: shE = value; break;
				case 14: shF = value; break;
				default: throw new IndexOutOfRangeException();
			}
		}
	}
}

/// <summary>
/// Stores sh0 as a float3, followed by the fifteen higher coefficients grouped by channel: all red
/// values, then all green, then all blue.
/// </summary>
public struct PLY_ColorSH3
{
	public float3 sh0;

	public float sh1_r;
	public float sh2_r;
	public float sh3_r;
	public float sh4_r;
	public float sh5_r;
	public float sh6_r;
	public float sh7_r;
	public float sh8_r;
	public float sh9_r;
	public float shA_r;
	public float shB_r;
	public float shC_r;
	public float shD_r;
	public float shE_r;
	public float shF_r;

	public float sh1_g;
	public float sh2_g;
	public float sh3_g;
	public float sh4_g;
	public float sh5_g;
	public float sh6_g;
	public float sh7_g;
	public float sh8_g;
	public float sh9_g;
	public float shA_g;
	public float shB_g;
	public float shC_g;
	public float shD_g;
	public float shE_g;
	public float shF_g;

	public float sh1_b;
	public float sh2_b;
	public float sh3_b;
	public float sh4_b;
	public float sh5_b;
	public float sh6_b;
	public float sh7_b;
	public float sh8_b;
	public float sh9_b;
	public float shA_b;
	public float shB_b;
	public float shC_b;
	public float shD_b;
	public float shE_b;
	public float shF_b;

	/// <summary>
	/// Regroups the channel blocks into per-coefficient pixels: coefficient k takes shK_r, shK_g
	/// and shK_b, so sh1 becomes (sh1_r, sh1_g, sh1_b), and sh0's x, y and z become r, g and b.
	/// </summary>
	public SphericalHarmonicsL3<PixelRGB_Float> SH
	{
		get => new SphericalHarmonicsL3<PixelRGB_Float>(
			new PixelRGB_Float(sh0.x, sh0.y, sh0.z),
			new PixelRGB_Float(sh1_r, sh1_g, sh1_b),
			new PixelRGB_Float(sh2_r, sh2_g, sh2_b),
			new PixelRGB_Float(sh3_r, sh3_g, sh3_b),
			new PixelRGB_Float(sh4_r, sh4_g, sh4_b),
			new PixelRGB_Float(sh5_r, sh5_g, sh5_b),
			new PixelRGB_Float(sh6_r, sh6_g, sh6_b),
			new PixelRGB_Float(sh7_r, sh7_g, sh7_b),
			new PixelRGB_Float(sh8_r, sh8_g, sh8_b),
			new PixelRGB_Float(sh9_r, sh9_g, sh9_b),
			new PixelRGB_Float(shA_r, shA_g, shA_b),
			new PixelRGB_Float(shB_r, shB_g, shB_b),
			new PixelRGB_Float(shC_r, shC_g, shC_b),
			new PixelRGB_Float(shD_r, shD_g, shD_b),
			new PixelRGB_Float(shE_r, shE_g, shE_b),
			new PixelRGB_Float(shF_r, shF_g, shF_b));
		// Exact inverse of the getter: it scatters value.sh1 through value.sh15 into the three
		// channel blocks, with sh10 to sh15 landing in the shA to shF fields, and writes sh0 as r
		// to x, g to y, b to z.
		set
		{
			sh0 = new float3(value.sh0.r, value.sh0.g, value.sh0.b);
			sh1_r = value.sh1.r;
			sh2_r = value.sh2.r;
			sh3_r = value.sh3.r;
			sh4_r = value.sh4.r;
			sh5_r = value.sh5.r;
			sh6_r = value.sh6.r;
			sh7_r = value.sh7.r;
			sh8_r = value.sh8.r;
			sh9_r = value.sh9.r;
			shA_r = value.sh10.r;
			shB_r = value.sh11.r;
			shC_r = value.sh12.r;
			shD_r = value.sh13.r;
			shE_r = value.sh14.r;
			shF_r = value.sh15.r;

			sh1_g = value.sh1.g;
			sh2_g = value.sh2.g;
			sh3_g = value.sh3.g;
			sh4_g = value.sh4.g;
			sh5_g = value.sh5.g;
			sh6_g = value.sh6.g;
			sh7_g = value.sh7.g;
			sh8_g = value.sh8.g;
			sh9_g = value.sh9.g;
			shA_g = value.sh10.g;
			shB_g = value.sh11.g;
			shC_g = value.sh12.g;
			shD_g = value.sh13.g;
			shE_g = value.sh14.g;
			shF_g = value.sh15.g;

			sh1_b = value.sh1.b;
			sh2_b = value.sh2.b;
			sh3_b = value.sh3.b;
			sh4_b = value.sh4.b;
			sh5_b = value.sh5.b;
			sh6_b = value.sh6.b;
			sh7_b = value.sh7.b;
			sh8_b = value.sh8.b;
			sh9_b = value.sh9.b;
			shA_b = value.sh10.b;
			shB_b = value.sh11.b;
			shC_b = value.sh12.b;
			shD_b = value.sh13.b;
			shE_b = value.sh14.b;
			shF_b = value.sh15.b;
		}
	}
}
