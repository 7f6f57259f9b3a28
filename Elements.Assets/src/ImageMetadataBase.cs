/*
 * Sorts image pixel data into color and alpha levels and keeps the result as serialized metadata,
 * while ImageMetadataHelper adds extension queries on those levels. InitGeneration stamps the
 * version and resets both levels to UNKNOWN. UpdateColorData then folds in one pixel at a time,
 * widening ColorData and AlphaData where needed, and reports when a pixel already reaches the
 * highest level the texture format can hold. Levels are ranked by the enums' declared order, so
 * reordering ColorChannelData or AlphaChannelData changes the results.
 */
using Elements.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Bson;
using Renderite.Shared;
using System.Text.Json.Serialization;

namespace Elements.Assets
{
    public static class ImageMetadataHelper
    {
        /// <summary>
        /// Returns false only for the black, white, one-bit and grayscale levels; any other value,
        /// UNKNOWN included, counts as having colors.
        /// </summary>
        public static bool HasColors(this ColorChannelData data)
        {
            switch (data)
            {
                case ColorChannelData.Black:
                case ColorChannelData.White:
                case ColorChannelData.OneBitColor:
                case ColorChannelData.Grayscale:
                case ColorChannelData.GrayscaleHDR:
                    return false;
            }
            return true;
        }

        public static bool IsGrayscaleOnly(this ColorChannelData data)
        {
            return !HasColors(data);
        }

        /// <summary>
        /// True only for GrayscaleHDR and ColorHDR; every other level, UNKNOWN included, is not
        /// HDR.
        /// </summary>
        public static bool IsHDR(this ColorChannelData data)
        {
            switch(data)
            {
                case ColorChannelData.GrayscaleHDR:
                case ColorChannelData.ColorHDR:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only for FullyTransparent and OneBitAlpha; all other levels return false.
        /// </summary>
        public static bool CanUseOneBitAlpha(this AlphaChannelData data)
        {
            switch (data)
            {
                case AlphaChannelData.FullyTransparent:
                case AlphaChannelData.OneBitAlpha:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Anything other than FullyOpaque, UNKNOWN included, counts as transparency.
        /// </summary>
        public static bool HasTransparency(this AlphaChannelData data)
        {
            if (data == AlphaChannelData.FullyOpaque)
                return false;
            return true;
        }
    }
    public abstract class ImageMetadataBase : IAssetMetadata
    {
        [JsonProperty(PropertyName = "isCorrupted")]
        [JsonPropertyName("isCorrupted")]
        public bool IsCorrupted { get; set; }
        [JsonProperty(PropertyName = "metadataVersion")]
        [JsonPropertyName("metadataVersion")]
        public int MetadataVersion { get; set; }
        /// <summary>
        /// Not serialized. Derived types supply LatestVersion, and stored data whose version
        /// differs from it reports false here.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsLatestVersion => MetadataVersion == LatestVersion;

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public abstract int LatestVersion { get; }
        [JsonProperty(PropertyName = "assetIdenfitier")]
        [JsonPropertyName("assetIdenfitier")]
        public string AssetIdentifier { get; set; }

        [JsonProperty(PropertyName = "bitsPerPixel")]
        [JsonPropertyName("bitsPerPixel")]
        public double BitsPerPixel { get; set; }
        [JsonProperty(PropertyName = "channelCount")]
        [JsonPropertyName("channelCount")]
        public int ChannelCount { get; set; }
        [JsonProperty(PropertyName = "colorData")]
        [JsonPropertyName("colorData")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]        
        [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
        public ColorChannelData ColorData { get; set; }
        [JsonProperty(PropertyName = "alphaData")]
        [JsonPropertyName("alphaData")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]        
        [System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
        public AlphaChannelData AlphaData { get; set; }

        [JsonProperty(PropertyName = "averageColor")]
        [JsonPropertyName("averageColor")]
        public color AverageColor { get; set; }
        [JsonProperty(PropertyName = "averageVisibleColor")]
        [JsonPropertyName("averageVisibleColor")]
        public color AverageVisibleColor { get; set; }
        [JsonProperty(PropertyName = "averageHSV")]
        [JsonPropertyName("averageHSV")]
        public ColorHSV AverageHSV { get; set; }
        [JsonProperty(PropertyName = "averageVisibleHSV")]
        [JsonPropertyName("averageVisibleHSV")]
        public ColorHSV AverageVisibleHSV { get; set; }
        [JsonProperty(PropertyName = "invalidPixelCount")]
        [JsonPropertyName("invalidPixelCount")]
        public int InvalidPixelCount { get; set; }

        public abstract void CopyFrom(IAssetMetadata metadata);

        /// <summary>
        /// Copies the identifier, the version and the two channel levels only; pixel counts,
        /// averages, channel count and bits per pixel keep this instance's values.
        /// </summary>
        public void CopyFrom(ImageMetadataBase metadata)
        {
            AssetIdentifier = metadata.AssetIdentifier;
            MetadataVersion = metadata.MetadataVersion;
            ColorData = metadata.ColorData;
            AlphaData = metadata.AlphaData;
        }

        /// <summary>
        /// Run this before feeding pixels, because UpdateColorData merges each pixel into the
        /// current levels and UNKNOWN is the starting point they are compared against.
        /// </summary>
        protected void InitGeneration()
        {
            MetadataVersion = LatestVersion;
            ColorData = ColorChannelData.UNKNOWN;
            AlphaData = AlphaChannelData.UNKNOWN;
        }
        /// <summary>
        /// Largest gap between red and green, and between red and blue, at which a pixel still
        /// counts as gray.
        /// </summary>
        const float MAX_COLOR_DISTANCE = 3.92156862745098e-3f;
        /// <summary>
        /// Classifies one pixel and merges it into the running levels. Two opposite kinds combine
        /// into a wider level rather than the higher one: a White pixel on Black data gives
        /// OneBitColor, and a Color pixel on GrayscaleHDR data, or the reverse, gives ColorHDR.
        /// Otherwise a level only rises by enum order and never falls. Alpha works the same way,
        /// with opaque and transparent combining into OneBitAlpha.
        /// </summary>
        internal bool UpdateColorData(in color c, TextureFormat format)
        {
            var cData = GetColorDataType(in c);
            var aData = GetAlphaDataType(in c);

            if ((cData == ColorChannelData.GrayscaleHDR && ColorData == ColorChannelData.Color)
                || (cData == ColorChannelData.Color && ColorData == ColorChannelData.GrayscaleHDR))
                ColorData = ColorChannelData.ColorHDR;
            else if ((cData == ColorChannelData.White && ColorData == ColorChannelData.Black)
                || (cData == ColorChannelData.Black && ColorData == ColorChannelData.White))
                ColorData = ColorChannelData.OneBitColor;
            else if (cData > ColorData)
                ColorData = cData;

            if ((aData == AlphaChannelData.FullyTransparent && AlphaData == AlphaChannelData.FullyOpaque)
                || (aData == AlphaChannelData.FullyOpaque && AlphaData == AlphaChannelData.FullyTransparent))
                AlphaData = AlphaChannelData.OneBitAlpha;
            else if (aData > AlphaData)
                AlphaData = aData;

            // The check uses this pixel's own levels, not the merged ones. It returns true only
            // when this single pixel is already as rich as the format allows in both color and
            // alpha.
            if (IsMaxDataLevel(format, cData) && IsMaxDataLevel(format, aData))
                return true;

            return false;
        }

        /// <summary>
        /// For example, (0.5, 0.502, 0.5) has gaps of 0.002, inside MAX_COLOR_DISTANCE, so it is
        /// gray and returns Grayscale. (0.2, 0.8, 0.2) fails the gap test and, with no channel
        /// above 1, returns Color. Once a pixel is gray, only red is tested against 0, 1 and the
        /// HDR limit.
        /// </summary>
        protected static ColorChannelData GetColorDataType(in color c)
        {
            if (MathX.Distance(c.r, c.g) <= MAX_COLOR_DISTANCE && MathX.Distance(c.r, c.b) <= MAX_COLOR_DISTANCE)
            {
                if (MathX.Approximately(c.r, 0f, MathX.DEFAULT_EPSILON))
                    return ColorChannelData.Black;
                else if (MathX.Approximately(c.r, 1f, MathX.DEFAULT_EPSILON))
                    return ColorChannelData.White;
                else if (c.r > 1)
                    return ColorChannelData.GrayscaleHDR;
                else
                    return ColorChannelData.Grayscale;
            }
            else if (c.r > 1 || c.g > 1 || c.b > 1)
                return ColorChannelData.ColorHDR;
            else
                return ColorChannelData.Color;
        }

        /// <summary>
        /// Near 1 is tested before near 0, and only values above 1 count as HDR; anything else,
        /// negative alpha included, falls through to Alpha.
        /// </summary>
        protected static AlphaChannelData GetAlphaDataType(in color c)
        {
            if (MathX.Approximately(c.a, 1f, MathX.DEFAULT_EPSILON))
                return AlphaChannelData.FullyOpaque;
            else if (MathX.Approximately(c.a, 0f, MathX.DEFAULT_EPSILON))
                return AlphaChannelData.FullyTransparent;
            else if (c.a > 1)
                return AlphaChannelData.AlphaHDR;
            else
                return AlphaChannelData.Alpha;
        }

        /// <summary>
        /// Highest color level for each format: ColorHDR for HDR formats, Black for Alpha8 and
        /// Color for all others.
        /// </summary>
        protected static bool IsMaxDataLevel(TextureFormat format, ColorChannelData data)
        {
            if (format.IsHDR())
                return data == ColorChannelData.ColorHDR;
            if (format == TextureFormat.Alpha8)
                return data == ColorChannelData.Black;
            return data == ColorChannelData.Color;
        }

        /// <summary>
        /// Highest alpha level for each format: FullyOpaque when the format has no alpha, Alpha for
        /// non-HDR formats and AlphaHDR otherwise.
        /// </summary>
        protected static bool IsMaxDataLevel(TextureFormat format, AlphaChannelData data)
        {
            if (!format.SupportsAlpha())
                return data == AlphaChannelData.FullyOpaque;
            if (!format.IsHDR())
                return data == AlphaChannelData.Alpha;
            return data == AlphaChannelData.AlphaHDR;
        }        
    }
}
