// Stands in for the FreeImage .NET wrapper's plugin list (FreeImageAPI.Plugins): the formats that FreeImage.cs can read.
using System.Collections.Generic;
using System.Linq;

namespace FreeImageAPI.Plugins
{
	public static class PluginRepository
	{
		public static IEnumerable<FreeImagePlugin> ReadablePlugins =>
			FreeImage.Plugins.Where(p => p.Handled).Select(p => new FreeImagePlugin(p.Format, p.Extensions));
	}

	public sealed class FreeImagePlugin
	{
		internal FreeImagePlugin(FREE_IMAGE_FORMAT format, string extensions)
		{
			FIFormat = format;
			ExtentsionList = extensions;
		}

		public FREE_IMAGE_FORMAT FIFormat { get; }

		/// <summary>
		/// Comma separated extensions without dots, the usual one first. (The misspelling is the wrapper's own.)
		/// </summary>
		public string ExtentsionList { get; }
	}
}
