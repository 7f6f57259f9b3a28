/*
 * Saves FreeImage bitmaps as image files and converts image streams between formats. Encode picks
 * the FreeImage format from a file extension, adapts the bitmap to what that format can hold, and
 * sets save flags from the quality value. The ConvertTo methods decode any stream FreeImage
 * recognizes, remove HDR or alpha where the target needs it, optionally shrink the image, save it
 * and free the bitmap. Loaded bitmaps are registered with TextureDecoder.DibLoaded and released
 * through TextureDecoder.UnloadDib.
 */
using System;
using System.IO;
using FreeImageAPI;
using Elements.Core;

namespace Elements.Assets;

public static class TextureEncoder
{
	public static bool Encode(FIBITMAP dib, string file, int quality = 85, bool preserveColorInAlpha = true)
	{
		// The extension is taken after the dot and lowercased, so photo.PNG gives png. A path with
		// no extension makes Substring(1) throw.
		string extension = Path.GetExtension(file).Substring(1).ToLower();
		// Create truncates any existing file, so writing a shorter image over a larger existing
		// file leaves no old bytes at the end.
		using var fileStream = File.Create(file);
		return Encode(dib, fileStream, extension, quality, preserveColorInAlpha);
	}

	/// <summary>
	/// The caller keeps ownership of dib. Conversions for the JPEG family work on copies, and only
	/// a converted copy is unloaded after saving.
	/// </summary>
	public static bool Encode(FIBITMAP dib, Stream stream, string extension, int quality = 85, bool preserveColorInAlpha = true)
	{
		var origDIB = dib;

		var format = TextureDecoder.DetectFormat(extension);

		if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Invalid File Format"); 
		}

		// A quality above 100 is recorded as a lossless request before clamping to 1..101; 150
		// becomes 101. The clamped value is the save flag for the JPEG family and for lossy webp.
		bool maxQuality = quality > 100;
		quality = MathX.Clamp(quality, 1, 101);

		FREE_IMAGE_SAVE_FLAGS flags = (FREE_IMAGE_SAVE_FLAGS)quality;
		switch (format)
		{
			case FREE_IMAGE_FORMAT.FIF_JPEG:
			case FREE_IMAGE_FORMAT.FIF_J2K:
			case FREE_IMAGE_FORMAT.FIF_JP2:
				{
					// unloadOld is false so the caller's bitmap survives. The JPEG family stores
					// no HDR data and no alpha.
					dib = EnsureNonHDR(dib, false);
					dib = Ensure24BPP(dib, false);

					break;
				}

			case FREE_IMAGE_FORMAT.FIF_EXR:
				{
					flags = FREE_IMAGE_SAVE_FLAGS.EXR_ZIP;
					break;
				}

			case FREE_IMAGE_FORMAT.FIF_PNG:
				{
					flags = FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION;
					break;
				}

			default:
				{
					// This branch matches webp by its extension. Every other format that reaches
					// it is saved with DEFAULT flags.
					if (extension == "webp")
					{
						// WEBP currently supports back to 0 for lossless - forcing 100 up to 101
						if (maxQuality) flags = FREE_IMAGE_SAVE_FLAGS.WEBP_LOSSLESS;

						// Store color of transparent areas in alpha channel instead of having it black
						if (preserveColorInAlpha)
						{
							flags |= FREE_IMAGE_SAVE_FLAGS.WEBP_PRESERVE_COL_IN_ALPHA;
						}
					}
					else
					{
						flags = FREE_IMAGE_SAVE_FLAGS.DEFAULT;
					}

					break;
				}
		}

		bool result = FreeImage.SaveToStream(dib, stream, format, flags);

		if (origDIB != dib)
			FreeImage.Unload(dib);

		if (!result)
		{
			UniLog.Warning($"Error encoding texture. Format: {format}, Quality: {quality}, DIB: {dib}");
		}

		return result;
	}

	public static bool Encode(byte[] data, int width, int height, int channels, string outputFile, int quality = 75, bool preserveColorInAlpha = true)
	{
		// Pitch is width*channels bytes and bpp is channels*8, so 4 channels give 32-bit pixels
		// and rows are assumed to have no padding.
		FIBITMAP dib = FreeImage.ConvertFromRawBits(data, width, height, width * channels, (uint)(channels * 8), 0, 0, 0, false);
		TextureDecoder.DibLoaded(dib);

		if (dib.IsNull)
		{
			UniLog.Warning($"ConverFromRawBits returned null: data.Length {data?.Length}, width: {width}, height: {height}, channels: {channels}");
			return false;
		}

		// The finally frees the temporary bitmap even when encoding throws.
		try
		{
			return Encode(dib, outputFile, quality, preserveColorInAlpha);
		}
		finally
		{
			TextureDecoder.UnloadDib(dib);
		}
	}

	public static void ConvertToPNG(string inputFile, string outputFile, int maxSize = -1)
	{
		using (var input = File.OpenRead(inputFile))
		{
			ConvertToPNG(input, outputFile, maxSize);
		}
	}

	public static void ConvertToJPG(string inputFile, string outputFile, int maxSize = -1)
	{
		using (var input = File.OpenRead(inputFile))
		{
			ConvertToJPG(input, outputFile, maxSize);
		}
	}

	public static void ConvertToWEBP(string inputFile, string outputFile, int maxSize = -1, int quality = 80)
	{
		using (var input = File.OpenRead(inputFile))
		{
			ConvertToWEBP(input, outputFile, maxSize, quality);
		}
	}

	public static void ConvertToEXR(string inputFile, string outputFile, int maxSize = -1)
	{
		using (var input = File.OpenRead(inputFile))
		{
			ConvertToEXR(input, outputFile, maxSize);
		}
	}

	public static void ConvertToPNG(Stream data, string outputFile, int maxSize = -1)
	{
		// Decode
		FREE_IMAGE_FORMAT imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		// imageFormat starts as FIF_UNKNOWN so FreeImage detects the format from the data. If it
		// stays unknown, the stream is not a recognized image.
		FIBITMAP dib = FreeImage.LoadFromStream(data, ref imageFormat);

		if (imageFormat == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Couldn't decode the image data");
		}

		TextureDecoder.DibLoaded(dib);

		// HDR formats could break export!
		dib = EnsureNonHDR(dib);

		// Rescale may return a new bitmap and release the old one, so only the returned handle may
		// be used and unloaded afterwards.
		dib = Rescale(dib, maxSize);

		using (var fileStream = File.Create(outputFile))
		{
			FreeImage.SaveToStream(dib, fileStream, FREE_IMAGE_FORMAT.FIF_PNG, FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION);
		}

		TextureDecoder.UnloadDib(dib);
	}

	public static bool ClearMetadata(string inputFile, string outputFile)
	{
		using (var input = File.OpenRead(inputFile))
		{
			return ClearMetadata(input, outputFile);
		}
	}

	public static bool ClearMetadata(Stream data, string outputFile)
	{
		// Decode
		FREE_IMAGE_FORMAT imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		FIBITMAP dib = FreeImage.LoadFromStream(data, ref imageFormat);

		if (imageFormat == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Couldn't decode the image data");
		}

		TextureDecoder.DibLoaded(dib);

		var result = ClearMetadata(dib);
		using (var fileStream = File.Create(outputFile))
		{
			// Saved in the format it was read in, with default flags.
			FreeImage.SaveToStream(dib, fileStream, imageFormat);
		}
		TextureDecoder.UnloadDib(dib);
		return result;
	}

	/// <summary>
	/// Returns false at the first model that cannot be destroyed, and later models are then left in
	/// place.
	/// </summary>
	private static bool ClearMetadata(FIBITMAP dib)
	{
		foreach (var model in new FreeImageAPI.Metadata.ImageMetadata(dib, true, true))
		{
			// Animation metadata is kept.
			if (model.Model is FREE_IMAGE_MDMODEL.FIMD_ANIMATION) continue;
			if (!model.DestroyModel()) return false;
		}
		return true;
	}

	public static void ConvertToEXR(Stream data, string outputFile, int maxSize = -1)
	{
		// Decode
		FREE_IMAGE_FORMAT imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		FIBITMAP dib = FreeImage.LoadFromStream(data, ref imageFormat);

		if (imageFormat == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Couldn't decode the image data");
		}

		TextureDecoder.DibLoaded(dib);

		dib = Rescale(dib, maxSize);

		using (var fileStream = File.Create(outputFile))
		{
			FreeImage.SaveToStream(dib, fileStream, FREE_IMAGE_FORMAT.FIF_EXR, FREE_IMAGE_SAVE_FLAGS.EXR_ZIP);
		}

		TextureDecoder.UnloadDib(dib);
	}

	/// <summary>
	/// Only float RGB and RGBA images are tone mapped, with the Drago operator. Other image types
	/// are returned unchanged. With unloadOld false, the caller must free both bitmaps.
	/// </summary>
	public static FIBITMAP EnsureNonHDR(FIBITMAP dib, bool unloadOld = true)
	{
		var type = FreeImage.GetImageType(dib);

		if (type == FREE_IMAGE_TYPE.FIT_RGBF || type == FREE_IMAGE_TYPE.FIT_RGBAF)
		{
			FIBITMAP ldr = FreeImage.ToneMapping(dib, FREE_IMAGE_TMO.FITMO_DRAGO03, 0, 0);

			if (unloadOld) FreeImage.Unload(dib);
			return ldr;
		}

		return dib;
	}

	public static FIBITMAP Ensure24BPP(FIBITMAP dib, bool unloadOld = true)
	{
		// Converts when the image has transparency or more than 24 bits per pixel. For example, a
		// 32-bit RGBA image becomes 24-bit RGB and loses its alpha.
		if (FreeImage.IsTransparent(dib) || FreeImage.GetBPP(dib) > 24)
		{
			var rgb = FreeImage.ConvertTo24Bits(dib);

			if (unloadOld) FreeImage.Unload(dib);
			return rgb;
		}

		return dib;
	}

	/// <summary>
	/// A maxSize of 0 or less disables scaling. Otherwise the longer side is brought down to
	/// maxSize with the aspect ratio kept: 4000x3000 with maxSize 1024 gives multiplier 0.256 and
	/// 1024x768. Images already within the limit are returned as they are.
	/// </summary>
	public static FIBITMAP Rescale(FIBITMAP dib, int maxSize = -1)
	{
		if (maxSize > 0)
		{
			int w = (int)FreeImage.GetWidth(dib);
			int h = (int)FreeImage.GetHeight(dib);

			int origMax = MathX.Max(w, h);
			if (origMax > maxSize)
			{
				double multiplier = (double)maxSize / origMax;
				w = (int)(w * multiplier);
				h = (int)(h * multiplier);

				var rescaled = FreeImage.Rescale(dib, w, h, FREE_IMAGE_FILTER.FILTER_LANCZOS3);
				TextureDecoder.DibLoaded(rescaled);
				TextureDecoder.UnloadDib(dib);
				dib = rescaled;
			}
		}

		return dib;
	}

	public static void ConvertToJPG(Stream data, string outputFile, int maxSize = -1)
	{
		// Decode
		FREE_IMAGE_FORMAT imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		FIBITMAP dib = FreeImage.LoadFromStream(data, ref imageFormat);

		if (imageFormat == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Couldn't decode the image data");
		}

		TextureDecoder.DibLoaded(dib);

		// JPEGs don't support alpha
		dib = EnsureNonHDR(dib);
		dib = Ensure24BPP(dib);

		dib = Rescale(dib, maxSize);

		using (var fileStream = File.Create(outputFile))
		{
			// Always saves at the fixed superb setting, since this method takes no quality
			// parameter.
			FreeImage.SaveToStream(dib, fileStream, FREE_IMAGE_FORMAT.FIF_JPEG, FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYSUPERB);
		}

		TextureDecoder.UnloadDib(dib);
	}

	public static void ConvertToWEBP(Stream data, string outputFile, int maxSize = -1, int quality = 80)
	{
		// Decode
		FREE_IMAGE_FORMAT imageFormat = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
		FIBITMAP dib = FreeImage.LoadFromStream(data, ref imageFormat);

		if (imageFormat == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
		{
			throw new Exception("Couldn't decode the image data");
		}

		TextureDecoder.DibLoaded(dib);

		// WEBP doesn't support HDR
		dib = EnsureNonHDR(dib);

		dib = Rescale(dib, maxSize);

		using (var fileStream = File.Create(outputFile))
		{
			// The webp format is looked up by name, and quality is passed straight through as the
			// save flags.
			FreeImage.SaveToStream(dib, fileStream, FreeImage.GetFIFFromFormat("webp"), (FREE_IMAGE_SAVE_FLAGS)quality);
		}

		TextureDecoder.UnloadDib(dib);
	}
}
