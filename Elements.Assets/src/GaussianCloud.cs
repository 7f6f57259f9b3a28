using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// A cloud of Gaussian splats held in memory, one entry a splat in each buffer. Values are kept
/// linear: scales are the splat radii along its rotated axes (not their logarithm), alphas are
/// opacities in 0..1 (not logits), rotations are unit quaternions, and the colour data holds the
/// spherical harmonics coefficients as they are (coefficient 0 is not yet turned into a colour,
/// see GaussianSplatCompressor.SH0ToColor).
/// </summary>
public class GaussianCloud
{
	private float3[] _positions;
	private float3[] _scales;
	private float[] _alphas;
	private floatQ[] _rotations;
	private byte[] _colorData;

	public int SplatCount { get; private set; }

	/// <summary>
	/// What each splat's entry in the colour data holds.
	/// </summary>
	public GaussianColorType ColorDataType { get; private set; }

	public Span<float3> Positions => _positions;
	public Span<float3> Scales => _scales;
	public Span<float> Alphas => _alphas;
	public Span<floatQ> Rotations => _rotations;

	/// <summary>
	/// An empty cloud (all buffers zero) of the given size, to be filled by the caller.
	/// </summary>
	public GaussianCloud(int splatCount, GaussianColorType colorDataType)
	{
		if (splatCount < 0) throw new ArgumentOutOfRangeException(nameof(splatCount));

		Allocate(splatCount, colorDataType);
	}

	/// <summary>
	/// Loads the cloud from a binary PLY file with the usual splat vertex properties: x, y, z,
	/// f_dc_0..2, f_rest_* (none, 9, 24 or 45 of them, all red coefficients first, then green,
	/// then blue), opacity (a logit), scale_0..2 (logarithms) and rot_0..3 (w first). Other
	/// vertex properties and other elements are skipped. The colour data is always SH3_RGB_Float:
	/// the coefficients the file lacks stay zero. Throws InvalidDataException when the file is not
	/// such a PLY.
	/// </summary>
	public GaussianCloud(string file)
	{
		using var stream = File.OpenRead(file);
		LoadPLY(stream);
	}

	/// <summary>
	/// The colour data of every splat, seen as T. T must be the type of a whole entry (for
	/// example SphericalHarmonicsL3&lt;PixelRGB_Float&gt; for SH3_RGB_Float), else this throws.
	/// </summary>
	public Span<T> ColorData<T>() where T : unmanaged
	{
		if (Unsafe.SizeOf<T>() != ColorDataType.BytesForGaussianColorData())
		{
			throw new ArgumentException($"{typeof(T)} does not match the color data type {ColorDataType}");
		}

		return MemoryMarshal.Cast<byte, T>(_colorData.AsSpan());
	}

	/// <summary>
	/// The colour data as bytes, whatever its type.
	/// </summary>
	internal Span<byte> RawColorData => _colorData;

	/// <summary>
	/// Computes the box around the splat centers and the box around the splats themselves, each
	/// splat taken as the ellipsoid of its scales turned by its rotation. A splat with a non-finite
	/// position, rotation or scale is left out of both when excludeInvalidSplats is set. With no
	/// splat taken, both boxes stay empty (not valid).
	/// </summary>
	public void CalculateBoundingBoxes(out BoundingBox centersOnly, out BoundingBox expandedSplats, bool excludeInvalidSplats)
	{
		centersOnly = BoundingBox.Empty();
		expandedSplats = BoundingBox.Empty();

		for (int i = 0; i < SplatCount; i++)
		{
			float3 position = _positions[i];
			float3 scale = _scales[i];
			floatQ rotation = _rotations[i];

			if (excludeInvalidSplats && (!MathX.IsValid(position) || !MathX.IsValid(ref rotation) || !MathX.IsValid(scale)))
			{
				continue;
			}

			centersOnly.Encapsulate(ref position);

			// Half extent of the turned ellipsoid along each world axis.
			float3 axisX = rotation * new float3(scale.x, 0, 0);
			float3 axisY = rotation * new float3(0, scale.y, 0);
			float3 axisZ = rotation * new float3(0, 0, scale.z);
			float3 extent = new float3(
				MathF.Sqrt(axisX.x * axisX.x + axisY.x * axisY.x + axisZ.x * axisZ.x),
				MathF.Sqrt(axisX.y * axisX.y + axisY.y * axisY.y + axisZ.y * axisZ.y),
				MathF.Sqrt(axisX.z * axisX.z + axisY.z * axisY.z + axisZ.z * axisZ.z));

			float3 min = position - extent;
			float3 max = position + extent;
			expandedSplats.Encapsulate(ref min);
			expandedSplats.Encapsulate(ref max);
		}
	}

	private void Allocate(int splatCount, GaussianColorType colorDataType)
	{
		SplatCount = splatCount;
		ColorDataType = colorDataType;

		_positions = new float3[splatCount];
		_scales = new float3[splatCount];
		_alphas = new float[splatCount];
		_rotations = new floatQ[splatCount];
		_colorData = new byte[splatCount * colorDataType.BytesForGaussianColorData()];
	}

	private enum PlyType
	{
		Int8,
		UInt8,
		Int16,
		UInt16,
		Int32,
		UInt32,
		Float32,
		Float64,
	}

	private static int PlyTypeSize(PlyType type) => type switch
	{
		PlyType.Int8 or PlyType.UInt8 => 1,
		PlyType.Int16 or PlyType.UInt16 => 2,
		PlyType.Int32 or PlyType.UInt32 or PlyType.Float32 => 4,
		_ => 8,
	};

	private static PlyType ParsePlyType(string name) => name switch
	{
		"char" or "int8" => PlyType.Int8,
		"uchar" or "uint8" => PlyType.UInt8,
		"short" or "int16" => PlyType.Int16,
		"ushort" or "uint16" => PlyType.UInt16,
		"int" or "int32" => PlyType.Int32,
		"uint" or "uint32" => PlyType.UInt32,
		"float" or "float32" => PlyType.Float32,
		"double" or "float64" => PlyType.Float64,
		_ => throw new InvalidDataException("Unsupported PLY property type: " + name),
	};

	private static float ReadPlyValue(ReadOnlySpan<byte> data, PlyType type) => type switch
	{
		PlyType.Int8 => (sbyte)data[0],
		PlyType.UInt8 => data[0],
		PlyType.Int16 => BitConverter.ToInt16(data),
		PlyType.UInt16 => BitConverter.ToUInt16(data),
		PlyType.Int32 => BitConverter.ToInt32(data),
		PlyType.UInt32 => BitConverter.ToUInt32(data),
		PlyType.Float32 => BitConverter.ToSingle(data),
		_ => (float)BitConverter.ToDouble(data),
	};

	private class PlyElement
	{
		public string name;
		public int count;
		public int rowSize;
		public bool hasList;
		public Dictionary<string, (int offset, PlyType type)> properties = new();
	}

	private static string ReadHeaderLine(Stream stream)
	{
		var builder = new StringBuilder();
		while (true)
		{
			int b = stream.ReadByte();
			if (b < 0) throw new InvalidDataException("Unexpected end of PLY header");
			if (b == '\n') break;
			if (b != '\r') builder.Append((char)b);
			if (builder.Length > 4096) throw new InvalidDataException("PLY header line is too long");
		}
		return builder.ToString().Trim();
	}

	private void LoadPLY(Stream stream)
	{
		if (ReadHeaderLine(stream) != "ply") throw new InvalidDataException("Not a PLY file");

		var elements = new List<PlyElement>();
		bool binaryLittleEndian = false;

		while (true)
		{
			string line = ReadHeaderLine(stream);
			if (line == "end_header") break;

			string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0) continue;

			switch (parts[0])
			{
				case "format":
					binaryLittleEndian = parts.Length > 1 && parts[1] == "binary_little_endian";
					break;

				case "element":
					if (parts.Length < 3) throw new InvalidDataException("Invalid PLY element: " + line);
					elements.Add(new PlyElement { name = parts[1], count = int.Parse(parts[2], CultureInfo.InvariantCulture) });
					break;

				case "property":
					if (elements.Count == 0) throw new InvalidDataException("PLY property outside of an element: " + line);
					var element = elements[^1];
					if (parts.Length >= 2 && parts[1] == "list")
					{
						element.hasList = true;
						break;
					}
					if (parts.Length < 3) throw new InvalidDataException("Invalid PLY property: " + line);
					var type = ParsePlyType(parts[1]);
					element.properties[parts[2]] = (element.rowSize, type);
					element.rowSize += PlyTypeSize(type);
					break;
			}
		}

		if (!binaryLittleEndian) throw new InvalidDataException("Only binary little endian PLY files are supported");
		if (!BitConverter.IsLittleEndian) throw new PlatformNotSupportedException("PLY reading needs a little endian platform");

		// Elements written before the vertices must have fixed-size rows to be skipped.
		PlyElement vertex = null;
		foreach (var element in elements)
		{
			if (element.name == "vertex")
			{
				vertex = element;
				break;
			}
			if (element.hasList) throw new InvalidDataException("Cannot skip PLY element with list properties: " + element.name);
			stream.Seek((long)element.rowSize * element.count, SeekOrigin.Current);
		}

		if (vertex == null) throw new InvalidDataException("PLY file has no vertex element");
		if (vertex.hasList) throw new InvalidDataException("PLY vertex element with list properties is not supported");

		(int offset, PlyType type) Require(string name)
		{
			if (!vertex.properties.TryGetValue(name, out var property))
			{
				throw new InvalidDataException("PLY file is missing the Gaussian splat property: " + name);
			}
			return property;
		}

		var x = Require("x");
		var y = Require("y");
		var z = Require("z");
		var dc = new[] { Require("f_dc_0"), Require("f_dc_1"), Require("f_dc_2") };
		var opacity = Require("opacity");
		var scale = new[] { Require("scale_0"), Require("scale_1"), Require("scale_2") };
		var rot = new[] { Require("rot_0"), Require("rot_1"), Require("rot_2"), Require("rot_3") };

		int restCount = 0;
		while (vertex.properties.ContainsKey("f_rest_" + restCount)) restCount++;

		if (restCount is not (0 or 9 or 24 or 45))
		{
			throw new InvalidDataException("Unsupported number of higher order SH coefficients: " + restCount);
		}

		// Kept as SH3 whatever the file holds, as every consumer reads it so; missing orders stay zero.
		GaussianColorType colorType = GaussianColorType.SH3_RGB_Float;

		var rest = new (int offset, PlyType type)[restCount];
		for (int i = 0; i < restCount; i++) rest[i] = vertex.properties["f_rest_" + i];

		Allocate(vertex.count, colorType);

		// Each channel holds the higher order coefficients of one colour channel in a row.
		int coefficientsPerChannel = restCount / 3;
		Span<PixelRGB_Float> colors = MemoryMarshal.Cast<byte, PixelRGB_Float>(_colorData.AsSpan());
		int coefficients = colorType.ElementCount();

		byte[] row = new byte[vertex.rowSize];
		for (int i = 0; i < vertex.count; i++)
		{
			stream.ReadExactly(row);

			float Get((int offset, PlyType type) property) => ReadPlyValue(row.AsSpan(property.offset), property.type);

			_positions[i] = new float3(Get(x), Get(y), Get(z));
			_scales[i] = new float3(MathF.Exp(Get(scale[0])), MathF.Exp(Get(scale[1])), MathF.Exp(Get(scale[2])));
			_alphas[i] = 1f / (1f + MathF.Exp(-Get(opacity)));

			var q = new floatQ(Get(rot[1]), Get(rot[2]), Get(rot[3]), Get(rot[0]));
			// A zero or non-finite rotation is kept as it is, so it can be found as invalid.
			float magnitude = q.Magnitude;
			if (magnitude > 0 && float.IsFinite(magnitude)) q /= magnitude;
			_rotations[i] = q;

			Span<PixelRGB_Float> splatColors = colors.Slice(i * coefficients, coefficients);
			splatColors[0] = new PixelRGB_Float(Get(dc[0]), Get(dc[1]), Get(dc[2]));
			for (int j = 0; j < coefficientsPerChannel; j++)
			{
				splatColors[j + 1] = new PixelRGB_Float(
					Get(rest[j]),
					Get(rest[coefficientsPerChannel + j]),
					Get(rest[(coefficientsPerChannel * 2) + j]));
			}
		}
	}
}
