/*
 * Records a 3D bitmap's size, original format, bits per pixel and channel count on top of the
 * shared image metadata. GenerateMetadata loads the file as a Bitmap3D, fills these fields and
 * lets BitmapMetadataHelper add the shared ones.
 */
using System;
using System.Text.Json.Serialization;
using Elements.Core;
using Newtonsoft.Json;
using Renderite.Shared;

namespace Elements.Assets;

[JsonObject(MemberSerialization = MemberSerialization.OptIn)]
public class VolumeMetadata : ImageMetadataBase
{
	/// <summary>
	/// Hides the base constant; LatestVersion reports the same value, 1.
	/// </summary>
	public new const int METADATA_VERSION = 1;

	[Newtonsoft.Json.JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
	public override int LatestVersion => 1;

	[JsonProperty(PropertyName = "width")]
	[JsonPropertyName("width")]
	public int Width { get; set; }

	[JsonProperty(PropertyName = "height")]
	[JsonPropertyName("height")]
	public int Height { get; set; }

	[JsonProperty(PropertyName = "depth")]
	[JsonPropertyName("depth")]
	public int Depth { get; set; }

	[JsonProperty(PropertyName = "baseFormat")]
	[JsonPropertyName("baseFormat")]
	public string BaseFormat { get; set; }

	/// <summary>
	/// Accepts only VolumeMetadata, and any other type throws.
	/// </summary>
	public override void CopyFrom(IAssetMetadata metadata)
	{
		VolumeMetadata volumeMetadata = metadata as VolumeMetadata;
		if (volumeMetadata != null)
		{
			CopyFrom(volumeMetadata);
			return;
		}
		throw new Exception("Source metadata is not correct type: " + metadata);
	}

	public void CopyFrom(VolumeMetadata metadata)
	{
		// Base fields are copied first, then the volume-specific ones.
		base.CopyFrom(metadata);
		Width = metadata.Width;
		Height = metadata.Height;
		Depth = metadata.Depth;
		BaseFormat = metadata.BaseFormat;
	}

	public static VolumeMetadata GenerateMetadata(string file)
	{
		VolumeMetadata volumeMetadata = GenerateMetadata(Bitmap3D.Load(file, null));
		// The identifier is set after generation, to the file path.
		volumeMetadata.AssetIdentifier = file;
		return volumeMetadata;
	}

	public static VolumeMetadata GenerateMetadata(Bitmap3D bitmap)
	{
		VolumeMetadata volumeMetadata = new VolumeMetadata();
		// Initialization runs before any field is set, and the shared helper runs last, after the
		// bitmap-specific values are in place.
		volumeMetadata.InitGeneration();
		volumeMetadata.BaseFormat = bitmap.OriginalFormat;
		volumeMetadata.Width = bitmap.Size.x;
		volumeMetadata.Height = bitmap.Size.y;
		volumeMetadata.Depth = bitmap.Size.z;
		volumeMetadata.BitsPerPixel = bitmap.BitsPerPixel;
		volumeMetadata.ChannelCount = bitmap.Format.GetChannels();
		BitmapMetadataHelper.GenerateMetadataShared(bitmap, volumeMetadata);
		return volumeMetadata;
	}
}
