/*
 * Sorts paths, URLs, file extensions and MIME types into AssetClass values and picks a display
 * color for each class. A static table maps each class to its import extensions, and the static
 * constructor adds the model, texture and subtitle lists from Assimp, FreeCAD, TextureDecoder and
 * SubtitlesFormat before logging every list. IdentifyClass tries several cues in turn (folder,
 * streaming host or scheme, path extension, query values) and hands extensions to
 * ClassifyExtension, which searches the table. Nothing outside the static constructor changes the
 * table, so lookups only read it.
 */
using Assimp;
using Elements.Core;
using Renderite.Shared;
using SharpPipe;
using SubtitlesParser.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Elements.Assets;

public static class AssetHelper
{
    /// <summary>
    /// Keys are classes and values list their extensions without a leading dot. Unknown holds null
    /// and Special an empty list, so neither can ever match. "aif" and "aiff" sit under both Audio
    /// and Video, so ClassifyExtension returns whichever of those two the enumeration reaches
    /// first.
    /// </summary>
    private static Dictionary<AssetClass, List<ImportExtension>> associatedExtensions = new()
    {
        { AssetClass.Unknown, null },
        {  AssetClass.Text,
            new ()
            {
                "txt",
                "log",
                "cs",
                "py",
                "css",
                "html",
                "htm",
                "c",
                "cpp",
                "h",
                "hpp",
                "java",
                "md",
                "cc"
            }
        },
        {  AssetClass.Document,
            new ()
            {
                "pdf"
            }
        },
        {  AssetClass.Package,
            new ()
            {
                "resonitepackage"
            }
        },
        {  AssetClass.Object,
            new ()
            {
                "json",
                "bson",
                "7zbson",
                "lz4bson",
                "brson",
                "frdt"
            }
        },
        {  AssetClass.Audio,
            new ()
            {
                "wav",
                "wave",
                "flac",
                "fla",
                "ogg",
                "aiff",
                "aif",
                "aifc"
            }
        },
        {  AssetClass.Cubemap,
            new ()
            {
                "bmpcube"
            }
        },
        {  AssetClass.Volume,
            new ()
            {
                "3dtex",
                "cube"
            }
        },
        { AssetClass.Video,
            new()
            {
                "mp4",
                "mpeg",
                "avi",
                "mov",
                "mpg",
                "mkv",
                "flv",
                "webm",
                "mts",
                "3gp",
                "bik",
                "m2v",
                "m2s",
                "wmv",
                "m3u8",
                "m3u",
                "pls",
                "ogv",
                "m4a",
                "mp3",
                "mpeg3",
                "aac",
                "ac3",
                "aif",
                "aiff",
                "ape",
                "au",
                "it",
                "mka",
                "mod",
                "mp1",
                "mp2",
                "opus",
                "s3m",
                "sid",
                "w64",
                "wma",
                "xm",
                "nsf", // NES Sound Format
                "nsfe", // Enhanced NSF
                "gbs", // Game Boy Sound
                "vgm", // Video Game Music
                "vgz", // Compressed VGM
                "spc", // Super Nintendo audio
                "gym"  // Genesis/Mega Drive audio
            }
        },
        {AssetClass.Animation,
            new()
            {
                "animj"
            }
        },
        {AssetClass.PointCloud,
            new()
            {
                "pts",
                "las",
                "laz",
            }
        },
        {AssetClass.GaussianSplat,
            new()
            {
                "frsplt",
                "ply".Secondary(),
                "spz"
            }
        },
        {AssetClass.Font,
            new()
            {
                "ttf",
                "otf",
                "ttc",
                "otc",
                "woff"
            }
        },
        {
            AssetClass.Shader,
            new()
            {
                "unityshader"
            }
        },
        {
            AssetClass.Special, new ()
            }
    };

    /// <summary>
    /// Pairs an extension with a flag. A lookup matches an entry only when the flag equals the
    /// caller's primary argument, so secondary entries are reached only by asking with primary
    /// false.
    /// </summary>
    readonly struct ImportExtension
    {
        public readonly string ext;
        public readonly bool primary;

        public ImportExtension(string ext, bool autoImport)
        {
            this.ext = ext;
            this.primary = autoImport;
        }

        /// <summary>
        /// Lets plain string literals in the table become primary entries; "ply".Secondary() is the
        /// one shown entry built as non-primary.
        /// </summary>
        public static implicit operator ImportExtension(string ext)
        {
            return new ImportExtension(ext, true);
        }

        public override string ToString()
        {
            return ext;
        }
    }

    private static ImportExtension Secondary(this string ext)
    {
        return new ImportExtension(ext, false);
    }

    /// <summary>
    /// Runs once, before the first use of any AssetHelper member, and adds the Model, Texture and
    /// Subtitle entries that are not written inline. A failure in Assimp is logged and skipped, so
    /// "meshx" and any FreeCAD formats are still registered.
    /// </summary>
    static AssetHelper()
    {
        var modelFormats = new List<ImportExtension>();
        modelFormats.Add("meshx");

        try
        {
            var context = new AssimpContext();

            foreach (var importFormat in context.GetSupportedImportFormats())
            {
                // Assimp reports formats with a leading dot, and the table stores them without
                // one, as in ".obj" becoming "obj".
                modelFormats.Add(importFormat.Substring(1));
            }

            context.Dispose();
        }
        catch (Exception ex)
        {
            UniLog.Error("Exception Initializing AssimpContext:\n" + ex.ToString());
        }

        if (FreeCADInterface.IsAvailable)
        {
            modelFormats.AddRange(FreeCADInterface.SupportedFormats.Select((e) => (ImportExtension)e));
        }
        
        UniLog.Log("Supported 3D model formats: " + string.Join(", ", modelFormats));
        UniLog.Log("Supported point cloud formats: " + string.Join(", ", associatedExtensions[AssetClass.PointCloud]));
        UniLog.Log("Supported gaussian splat formats: " + string.Join(", ", associatedExtensions[AssetClass.GaussianSplat]));

        associatedExtensions.Add(AssetClass.Model, modelFormats);

        var imageExts = TextureDecoder.SupportedExtensions.Select((e) => (ImportExtension)e).ToList();
        associatedExtensions.Add(AssetClass.Texture, imageExts);
        UniLog.Log("Supported image formats: " + string.Join(", ", imageExts));

        UniLog.Log("Supported audio formats: " + string.Join(", ", associatedExtensions[AssetClass.Audio]));
        UniLog.Log("Supported video formats: " + string.Join(", ", associatedExtensions[AssetClass.Video]));
        UniLog.Log("Supported font formats: " + string.Join(", ", associatedExtensions[AssetClass.Font]));
        UniLog.Log("Supported document formats: " + string.Join(", ", associatedExtensions[AssetClass.Document]));

        var subtitleFormats = SubtitlesFormat.SupportedSubtitlesFormats
            .Where((s) => s.Extension != null)
            .Select((s) => (ImportExtension)s.Extension.Substring(2))
                .ToList();

        associatedExtensions.Add(AssetClass.Subtitle, subtitleFormats);
        UniLog.Log("Supported subtitle formats: " + string.Join(", ", subtitleFormats));
    }   

    /// <summary>
    /// Compares the raw platform number from Environment.OSVersion with three fixed values.
    /// </summary>
    private static bool IsLinux
    {
        get
        {
            var p = (int)Environment.OSVersion.Platform;
            return p == 4 || p == 6 || p == 128;
        }
    }

    /// <summary>
    /// Has an empty body, but calling it makes the static constructor run, so the extension lists
    /// are built and logged at a chosen moment.
    /// </summary>
    public static void Init()
    {
    }

    public static bool IsVideoStreamingService(Uri url)
    {
        if (url.Host.Contains("youtube.") || url.Host.Contains("youtu.be")) return true;
        if (url.Host.Contains("vimeo.")) return true;
        if (url.Host.Contains("twitch.tv")) return true;
        if (url.Host.Contains("bsky.app") && url.PathAndQuery.Contains("post")) return true;
        if (url.Host.Contains("twitter.") || url.Host.StartsWith("x.")) return true;
        if (url.Host.Contains("soundcloud.")) return true;
        if (url.Host.Contains("reddit.")) return true;
        if (url.Host.Contains("dropbox.")) return true;
        if (url.Host.Contains("mixer.")) return true;
        if (url.Host.Contains("dailymotion.")) return true;
        if (url.Host.Contains("streamable.")) return true;
        if (url.Host.Contains("drive.google.")) return true;
        if (url.Host.Contains("tiktok.")) return true;
        if (url.Host.Contains("niconico.") || url.Host.Contains("nicovideo.")) return true;
        if (url.Host.Contains("lbry.tv")) return true;
        if (url.Host.Contains("nicovideo.jp")) return true;
        if (url.Host.Contains("instagram.com")) return true;
        if (url.Host.Contains("picarto.tv")) return true;

        return false;
    }

    public static AssetClass IdentifyClass(string path, bool primary = true)
    {
        if (path == null) return AssetClass.Unknown;

        if (Directory.Exists(path))
        {
            return AssetClass.Folder;
        }

        try
        {
            if (Uri.TryCreate(path, UriKind.Absolute, out var uri))
            {
                if (IsVideoStreamingService(uri) || IsStreamingProtocol(uri)) return AssetClass.Video;

                var c = ClassifyExtension(Path.GetExtension(uri.LocalPath), primary);
                if (c != AssetClass.Unknown)
                {
                    return c;
                }

                if (!string.IsNullOrEmpty(uri.Query))
                {
                    foreach (var kv in StringHelper.ParseQueryString(uri.Query))
                    {
                        c = ClassifyExtension(Path.GetExtension(kv.Value), primary);
                        if (c != AssetClass.Unknown)
                        {
                            return c;
                        }
                    }
                }
            }
            else if (Path.IsPathRooted(path))
            {
                return ClassifyExtension(Path.GetExtension(path), primary);
            }
            else
            {
                return AssetClass.Unknown;
            }
        }
        catch (Exception)
        {
        }

        return AssetClass.Unknown;
    }

    /// <summary>
    /// Accepts the extension with or without dots and in any case, so ".PNG" is treated as "png".
    /// Every period is removed, not just the leading one, so "tar.gz" becomes "targz".
    /// </summary>
    public static AssetClass ClassifyExtension(string ext, bool primary = true)
    {
        if (string.IsNullOrWhiteSpace(ext))
        {
            return AssetClass.Unknown;
        }

        // remove the periods
        ext = ext.Replace(".", "");

        if (string.IsNullOrEmpty(ext))
        {
            return AssetClass.Unknown;
        }

        // case insensitive
        ext = ext.ToLower();

        foreach (var pair in associatedExtensions)
        {
            // Skips Unknown because its value is null, and calling Any on it would throw.
            if (pair.Key == AssetClass.Unknown) continue;

            // The flag must match exactly: ("ply", false) gives GaussianSplat, while a
            // primary-only entry asked for with primary false gives Unknown.
            if (pair.Value.Any((e) => e.ext == ext && e.primary == primary)) return pair.Key;
        }

        return AssetClass.Unknown;
    }

    /// <summary>
    /// Uses substring tests in the order image, audio, video, so "image/png" gives Texture and
    /// "video/mp4" gives Video. A type such as "application/ogg" contains none of the three words
    /// and gives Unknown.
    /// </summary>
    public static AssetClass ClassifyMime(string mime)
    {
        if (string.IsNullOrWhiteSpace(mime))
        {
            return AssetClass.Unknown;
        }

        // case insensitive
        mime = mime.ToLower();

        if (mime.Contains("image"))
        {
            return AssetClass.Texture;
        }
        if (mime.Contains("audio"))
        {
            return AssetClass.Audio;
        }
        if (mime.Contains("video"))
        {
            return AssetClass.Video;
        }

        return AssetClass.Unknown;
    }

    /// <summary>
    /// Document and Text share red. Every class without a case, including Unknown, Folder and Font,
    /// falls to one fixed color built from (0.25, 1) in sRGB.
    /// </summary>
    public static colorX GetClassColor(AssetClass assetClass)
    {
        switch (assetClass)
        {
            case AssetClass.Audio:
                return colorX.Cyan;
            case AssetClass.Document:
                return colorX.Red;
            case AssetClass.Text:
                return colorX.Red;
            case AssetClass.Model:
                return colorX.Yellow;
            case AssetClass.Object:
                return colorX.Blue;
            case AssetClass.Texture:
                return colorX.Green;
            case AssetClass.Video:
                return colorX.Purple;
            default:
                return new colorX(.25f, 1f, ColorProfile.sRGB);
        }
    }

    public static bool IsStreamingProtocol(Uri uri) => IsStreamingProtocol(uri.Scheme);

    /// <summary>
    /// Compares the lowercased scheme with a fixed set of five, so "RTSP" returns true while "http"
    /// and "https" return false.
    /// </summary>
    public static bool IsStreamingProtocol(string scheme)
    {
        switch (scheme.ToLower())
        {
            case "rtp":
            case "mms":
            case "rtsp":
            case "rtmp":
            case "rtspt":
                return true;
        }

        return false;
    }
}
