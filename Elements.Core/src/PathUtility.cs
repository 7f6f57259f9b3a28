using System.IO;

namespace Elements.Core
{
	public static class PathUtility
	{
		/// <summary>
		/// The directory part of a path, taking both '/' and '\' as separators whatever the
		/// platform, so that paths written for another system split the same way.
		/// </summary>
		public static string GetDirectoryName(string path)
		{
			if (path == null)
				return null;
			int index = path.LastIndexOfAny(new[] { '/', '\\' });
			return index < 0 ? "" : path.Substring(0, index);
		}
	}
}
