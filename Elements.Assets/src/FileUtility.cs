/*
 * Maps a path's extension to an image MIME type for PNG, JPEG, GIF and TIFF; ToUpper makes the
 * match case-insensitive, and any other extension or none returns "unknown/unknown".
 */
namespace Elements.Assets;

public static class FileUtility
{
	public static string DetectMime(string path)
	{
		switch (System.IO.Path.GetExtension(path).TrimStart('.').ToUpper())
		{
			case "PNG":
				return "image/png";
			case "JPG":
			case "JPE":
			case "JIF":
			case "JFI":
			case "JPEG":
			case "JFIF":
				return "image/jpeg";
			case "GIF":
				return "image/gif";
			case "TIF":
			case "TIFF":
				return "image/tiff";
			default:
				return "unknown/unknown";
		}
	}
}
