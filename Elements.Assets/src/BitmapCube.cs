using System;
using System.Collections.Generic;
using System.IO;
using CommunityToolkit.HighPerformance;
using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets;

/// <summary>
/// Representes a cubemap 2D bitmap that can be stored in the GPU, uploaded, optionally, or use in an asset pipeline.
/// </summary>
/// <seealso cref="Elements.Assets.Bitmap" />
public partial class BitmapCube : Bitmap2DBase
{
	#region Constructors

	/// <summary>
	/// Wraps the array in an ArrayBackingMemoryBuffer, so the cube keeps that buffer as its
	/// storage.
	/// </summary>
	public BitmapCube(byte[] data, int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null) : this(new ArrayBackingMemoryBuffer(data), width, height, format, mipmaps, profile,
		originalFormat)
	{
	}

	public BitmapCube(IBackingMemoryBuffer buffer, int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null)
	{
		// Size must be set before Init, because Init sizes the buffer from the mip layout that
		// InitSize sets up.
		InitSize(new int2(width, height), false, format);
		Init(buffer, format, mipmaps, originalFormat, profile);
	}

	public BitmapCube(int width, int height, TextureFormat format, bool mipmaps, ColorProfile profile, string originalFormat = null, IBackingBufferAllocator allocator = null)
	{
		InitSize(new int2(width, height), false, format);
		// A null buffer makes Init allocate storage, using the given allocator when one is passed.
		Init(null, format, mipmaps, originalFormat, profile, allocator);
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// Records the per-face mip chain in mipmapSizes. The returned count is six times the number of
	/// levels, because the static MipmapLevels below multiplies by the face count.
	/// </summary>
	protected override int InitMipmapLevels()
	{
		mipmapSizes = new List<int2>();
		MipmapLevels(Size, mipmapSizes);

		return mipmapSizes.Count;
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// The total element count (6 for standard cubemaps)
	/// </summary>
	/// <value>The element count.</value>
	public override int ElementCount => 6;

	#endregion

	#region Public Methods

	public override int MipmapOrigin(int mip)
	{
		// Level 0 starts each face's block, so it needs no lookup in mipmapOrigins.
		if (mip == 0)
			return 0;

		return mipmapOrigins[mip];
	}

	/// <summary>
	/// Faces are stored one after another, each holding a full mip chain. For example, face NegZ
	/// (5) starts at 5 * ElementTotalBytes.
	/// </summary>
	public int FaceByteOrigin(Face face)
	{
		return ElementTotalBytes * (int)face;
	}

	/// <summary>
	/// Same face layout as FaceByteOrigin, counted in pixels instead of bytes.
	/// </summary>
	public int FaceStart(Face face)
	{
		return ElementTotalPixels * (int)face;
	}

	public int MipStart(Face face, int mip)
	{
		return FaceStart(face) + MipmapOrigin(mip);
	}

	/// <summary>
	/// Returns a pixel index across all six faces. Level 0 rows use the aligned width as their
	/// stride, while smaller mips use their own width.
	/// </summary>
	public int PixelStart(int x, int y, Face face, int mip)
	{
		int faceStart = FaceStart(face);
		if (mip == 0)
			return faceStart + x + y * AlignedSize.x;

		int2 sizeMip = mipmapSizes[mip];
		int mipStart = mipmapOrigins[mip];
		return faceStart + mipStart + (x + y * sizeMip.x);
	}

	public int MipmapByteOrigin(int mip, Face face)
	{
		// Goes through bits in a long so that formats with less than a byte per pixel round
		// correctly and large cubes don't overflow an int before conversion.
		return (int)MathX.BitsToBytes((long)MipStart(face, mip) * BitsPerPixel);
	}

	public int MipmapTotalBytes(int mip, Face face)
	{
		return (int)MathX.BitsToBytes((long)MipmapTotalPixels(mip) * BitsPerPixel);
	}

	public void GetMipMapBuffers(List<Memory<byte>> mipbuffers)
	{
		// Collects each face's mip buffers in face order, PosX through NegZ, so they match the
		// layout that FaceByteOrigin gives.
		for (int x = 0; x < ElementCount; x++)
		{
			GetMipMapBuffers(mipbuffers, FaceByteOrigin((Face)x));
		}
	}

	public void GetMipMapBuffers(List<MipMapBuffer> mipbuffers)
	{
		for (int x = 0; x < ElementCount; x++)
		{
			// Passes the face index along so that each MipMapBuffer records which face it belongs
			// to.
			GetMipMapBuffers(mipbuffers, FaceByteOrigin((Face)x), x);
		}
	}

	public color this[int x, int y, Face face]
	{
		get => GetPixel(x, y, face);
		set => SetPixel(x, y, face, value);
	}

	public color this[int2 point, Face face] => this[point.x, point.y, face];

	/// <summary>
	/// mipLevel is not range-checked here. It must be a valid index into this cube's mip chain.
	/// </summary>
	public color GetPixel(int x, int y, Face face, int mipLevel = 0)
	{
		int index = PixelStart(x, y, face, mipLevel);
		return DecodePixel(index);
	}

	public color32 GetPixel32(int x, int y, Face face, int mipLevel = 0)
	{
		int index = PixelStart(x, y, face, mipLevel);
		return DecodePixel32(index);
	}

	public void SetPixel(int x, int y, Face face, color color, int mipLevel = 0)
	{
		int index = PixelStart(x, y, face, mipLevel);
		EncodePixel(index, color);
	}

	public void SetPixel32(int x, int y, Face face, color32 color, int mipLevel = 0)
	{
		int index = PixelStart(x, y, face, mipLevel);
		EncodePixel32(index, color);
	}

	/// <summary>
	/// Calculates how many mip slots we need for a given size
	/// </summary>
	/// <param name="size">Initial size of texture.</param>
	/// <param name="sizes">Output list of mipmap sizes</param>
	/// <returns>Number of mip slots needed.</returns>
	public static int MipmapLevels(int2 size, List<int2> sizes)
	{
		// Scales the single-face level count by 6 faces, so the result counts mip slots across the
		// whole cube rather than levels per face.
		return Bitmap2DBase.MipmapLevels(size, sizes) * 6;
	}

	/// <summary>
	/// Computes the total number of pixels given a size and desired depth
	/// </summary>
	/// <returns>The total number of pixels.</returns>
	public static new int ComputeTotalPixels(int2 size, bool mipmaps)
	{
		// The pixel total covers all six faces, each including its mip chain when mipmaps is true.
		return Bitmap2D.ComputeTotalPixels(size, mipmaps) * 6;
	}

	/// <summary>
	/// Extracts an individual mipmap buffer image as its own BitmapCube object.
	/// </summary>
	/// <param name="mip">Mipmap to extract</param>
	/// <param name="includeChildMips">Will this MIP map extraction include child MIP maps?</param>
	/// <returns>A new <see cref="BitmapCube" /> representing the requested MIP</returns>
	public BitmapCube ExtractMipMap(int mip, bool includeChildMips)
	{
		// The new cube's level 0 is this cube's level mip. Its mip chain, if any, maps onto this
		// cube's levels mip+1, mip+2 and so on.
		int2 sizeMip = MipMapSize(mip);
		BitmapCube bitmap = new BitmapCube(sizeMip.x, sizeMip.y, Format, includeChildMips, Profile, OriginalFormat);
		for (int faceIndex = 0; faceIndex < ElementCount; faceIndex++)
		{
			Face face = (Face)faceIndex;
			for (int mipIndex = 0; mipIndex < bitmap.MipMapLevels; mipIndex++)
			{
				// The source offset adds the face's byte origin to the origin of the shifted
				// level. The target uses the same layout for the new cube's own level mipIndex.
				int byteStart = FaceByteOrigin(face) + MipmapByteOrigin(mip + mipIndex);
				int mipBytes = MipmapTotalBytes(mip + mipIndex);

				var target = bitmap.RawData.Slice(bitmap.FaceByteOrigin(face) + bitmap.MipmapByteOrigin(mipIndex), mipBytes);
				RawData.Slice(byteStart, mipBytes).CopyTo(target);
			}
		}

		return bitmap;
	}

	public BitmapCube ConvertTo(TextureFormat format)
	{
		// FillFrom does the per-pixel format conversion. Size, mip presence and profile all carry
		// over.
		BitmapCube converted = new BitmapCube(Size.x, Size.y, format, HasMipMaps, Profile, OriginalFormat);
		converted.FillFrom(this);
		return converted;
	}

	public override string ToString()
	{
		return $"BitmapCube. Size: {Size.x}x{Size.y}, Format: {Format}, MipLevels: {MipMapLevels}, Bytes: {Buffer?.SizeBytes}, Profile: {Profile}";
	}

	/// <summary>
	/// Return a single face as a Bitmap2D image using the same PixelFormat.
	/// </summary>
	/// <param name="face">Face to retrieve</param>
	/// <param name="mipmaps">If true, include mip maps from original cube map.</param>
	public Bitmap2D GetFaceAsBitmap2D(Face face, bool mipmaps = true)
	{
		// The face bitmap only gets mips if the caller asks for them and this cube has them.
		Bitmap2D bitmap = new Bitmap2D(Size.x, Size.y, Format, mipmaps && HasMipMaps, Profile, true);

		int levels = bitmap.HasMipMaps ? MipMapLevels : 1;
		for (int x = 0; x < levels; x++)
			bitmap.FillFrom(this, face, x);

		return bitmap;
	}

	public void FillFrom(Bitmap2D bitmap, Face face, bool mipmaps = true)
	{
		for (int mip = 0; mip < MipMapLevels; mip++)
		{
			FillFrom(bitmap, face, mip);
		}
	}

	#endregion

	#region Static Serialization

	/// <summary>
	/// Saves a BitmapCube to disk in binary serialization format
	/// </summary>
	/// <param name="file">The filepath to save to</param>
	/// <param name="encoding">Optional encoding method (default is attempted to save with LZMA encoding).</param>
	public void Save(string file, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
	{
		using FileStream writer = File.Create(file);
		Encode(writer, encoding);
	}

	/// <summary>
	/// Load a saved BitmapCube from a file.
	/// </summary>
	/// <param name="file">The file to load from</param>
	/// <returns>BitmapCube loaded from file</returns>
	public static BitmapCube Load(string file, IBackingBufferAllocator allocator = null)
	{
		using FileStream reader = File.OpenRead(file);
		return Decode(reader, allocator);
	}

	#endregion

	#region Static Encoding Methods

	/// <summary>
	/// Encode (serialize) BitmapCube to a given stream
	/// </summary>
	/// <param name="stream">The stream to save to</param>
	/// <param name="encoding">Optionally choose the encoding scheme</param>
	public void Encode(Stream stream, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
	{
		BinaryWriter writer = new BinaryWriter(stream);
		// Header order is magic, version, size, format (ushort), flags, encoding, profile. Decode
		// reads these fields back in this same order for version 3.
		writer.Write(MAGIC_STRING);
		writer.Write(CUBEMAP_BINARY_VERSION);

		int2 size = Size;
		writer.Write(ref size);
		writer.Write((ushort)Format);

		byte flags = 0;
		// Bit 0 of the flags byte is the mipmap flag. The other bits are written as zero.
		flags.SetBit(0, HasMipMaps);
		writer.Write(flags);

		writer.Write((byte)encoding);
		writer.WriteEnumString(Profile);

		// The BinaryWriter is flushed so that the header bytes reach the stream before the pixel
		// data is written to it directly.
		writer.Flush();

		switch (encoding)
		{
			case RawBitmapEncoding.Uncompressed:
				stream.Write(RawData); //write data directly
				break;

			case RawBitmapEncoding.LZMA:
				using (var dataStream = Buffer.Memory.AsStream())
					LZMAHelper.Compress(dataStream, stream);
				break;
		}
	}

	/// <summary>
	/// Decode (deserialize) a BitmapCube from a given stream.
	/// </summary>
	/// <param name="stream">The stream to decode from</param>
	/// <param name="allocator">Custom allocator for decoded buffer</param>
	/// <returns>Decoded BitmapCube</returns>
	public static BitmapCube Decode(Stream stream, IBackingBufferAllocator allocator = null)
	{
		BinaryReader reader = new BinaryReader(stream);

		// The magic is read as a length-prefixed BinaryReader string, which matches
		// BinaryWriter.Write(string) in Encode.
		string magic = reader.ReadString();
		if (magic != MAGIC_STRING)
			throw new Exception("Cubemap magic string not found at the beginning of the stream!");

		int binaryVersion = reader.ReadInt32();
		// Newer versions are rejected. Older ones go through the branches below.
		if (binaryVersion > CUBEMAP_BINARY_VERSION)
			throw new Exception("Invalid Cubemap binary version: " + binaryVersion);

		int2 size = reader.Read2D_Int32();

		//parse legacy 2016 v0 texture formats to new format (which is more complete)
		TextureFormat format;
		// Version 0 stored a legacy enum, version 1 stored the format as a name, and version 2 and
		// later store it as a ushort.
		if (binaryVersion == 0)
			format = LegacyHelper.ConvertLegacyFormat(reader.ReadEnumBinary<LegacyTextureFormat>());
		else if (binaryVersion == 1)
			format = reader.ReadEnumString<TextureFormat>();
		else
			format = (TextureFormat)reader.ReadUInt16();

		bool mipmaps;
		RawBitmapEncoding encoding;
		// Before version 2 there was a plain bool and no encoding byte, so data from those
		// versions is always read as LZMA.
		if (binaryVersion < 2)
		{
			mipmaps = reader.ReadBoolean();
			encoding = RawBitmapEncoding.LZMA;
		}
		else
		{
			byte flags = reader.ReadByte();
			mipmaps = flags.GetBit(0);
			encoding = (RawBitmapEncoding)reader.ReadByte();
		}

		ColorProfile profile = ColorProfile.sRGB;
		// Only version 3 and later store a colour profile. Older data defaults to sRGB.
		if (binaryVersion > 2)
		{
			profile = reader.ReadEnumString<ColorProfile>();
		}

		if (size.x < 0 || size.y < 0)
			throw new Exception("Invalid Cubemap size: " + size);

		// Rough upper bound on the pixel count, used to reject sizes whose buffer would not fit in
		// an int. For example, 256x256 with mips gives 393216 + (21845 + 512 + 64) * 6 = 527742.
		long facePixels = (long)size.x * size.y;
		long totalPixels = facePixels * 6;
		if (mipmaps)
			totalPixels += (facePixels / 3 + size.x + size.y + 64) * 6;
		if (totalPixels > int.MaxValue)
			throw new Exception("Invalid Cubemap size: " + size);

		BitmapCube bitmap = new BitmapCube(size.x, size.y, format, mipmaps, profile, allocator: allocator);
		var destination = bitmap.RawData;

		switch (encoding)
		{
			case RawBitmapEncoding.Uncompressed:
				//source is not compressed, read it directly
				while (destination.Length > 0)
				{
					int count = stream.Read(destination);
					if (count == 0)
						throw new EndOfStreamException("Unexpected end of stream");
					destination = destination.Slice(count);
				}
				break;

			case RawBitmapEncoding.LZMA:
				//inflate LZMA stream directly to buffer stream
				using (var bufferStream = bitmap.Buffer.Memory.AsStream())
					LZMAHelper.Decompress(stream, bufferStream);
				break;
		}

		return bitmap;
	}
	#endregion

	#region Compression Methods

	/// <summary>
	/// Check if a texture format has block compression support
	/// </summary>
	public static bool SupportsBlockCompression(TextureFormat targetFormat)
	{
		return BitmapBlockCompression.SupportsBlockCompression(targetFormat);
	}

	/// <summary>
	/// High performance block compression with optional multithreading support.
	/// </summary>
	/// <param name="targetFormat">Target format for compression</param>
	/// <param name="quality">Quality setting (1-100)</param>
	/// <param name="maxThreads">Maximum number of threads to use</param>
	/// <returns>Block compressed bitmap</returns>
	public BitmapCube BlockCompress(TextureFormat targetFormat, int quality = 100, int maxThreads = 0)
	{
		// Only block-compressed targets are accepted. Use ConvertTo for formats that are not block
		// compressed.
		if (!targetFormat.IsBlockCompressed())
			throw new Exception("Target format isn't block compressed: " + targetFormat);

		var convertedFormat = Format;
		//if we can't go directly, convert uncompressed to an intermediate format with similar ranges and components
		if (BitmapBlockCompression.NeedsToConvertForBlockCompression(ref convertedFormat, targetFormat))
			return ConvertTo(convertedFormat).BlockCompress(targetFormat, quality, maxThreads);

		var data = new BitmapCube(Size.x, Size.y, targetFormat, HasMipMaps, Profile, OriginalFormat);

		List<MipMapBuffer> origBuffers = new List<MipMapBuffer>();
		this.GetMipMapBuffers(origBuffers);
		List<MipMapBuffer> compBuffers = new List<MipMapBuffer>();
		data.GetMipMapBuffers(compBuffers);

		// Both buffer lists were filled in the same face-then-mip order, so entries pair up by
		// index.
		BitmapBlockCompression.BlockCompress(origBuffers, compBuffers, Format, targetFormat, quality, maxThreads);

		return data;
	}
	#endregion

	/// <summary>
	/// The order is significant: the enum value is the face's slot index in the buffer.
	/// </summary>
	public enum Face
	{
		PosX,
		NegX,
		PosY,
		NegY,
		PosZ,
		NegZ
	}

	public const int CUBEMAP_BINARY_VERSION = 3;
	public const string MAGIC_STRING = "BmpCube";
}
