/*
 * Maps the legacy format enum, which version 0 Bitmap3D streams use, onto TextureFormat
 * one-to-one.
 */
using Renderite.Shared;
using System;

namespace Elements.Assets
{
    internal static class LegacyHelper
    {
        /// <summary>
        /// Each listed name maps to its namesake; any other value throws rather than falling back
        /// to Unknown.
        /// </summary>
        public static TextureFormat ConvertLegacyFormat(this LegacyTextureFormat format)
        {
            return format switch
            {
                LegacyTextureFormat.ARGB32 => TextureFormat.ARGB32,
                LegacyTextureFormat.BGRA32 => TextureFormat.BGRA32,
                LegacyTextureFormat.RGB24 => TextureFormat.RGB24,
                LegacyTextureFormat.RGBA32 => TextureFormat.RGBA32,
                LegacyTextureFormat.RGBAFloat => TextureFormat.RGBAFloat,
                LegacyTextureFormat.RGBAHalf => TextureFormat.RGBAHalf,
                LegacyTextureFormat.Unknown => TextureFormat.Unknown,
                _ => throw new Exception("Invalid LegacyTextureFormat: " + format)
            };
        }
    }
}
