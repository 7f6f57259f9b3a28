// Stands in for SharpFont's Library (the FreeType library handle). The work is done by StbTrueTypeSharp, so
// the version reported is that of the StbTrueTypeSharp assembly.
using System;

namespace SharpFont
{
	public class Library
	{
		public Version Version => typeof(StbTrueTypeSharp.StbTrueType).Assembly.GetName().Version;
	}
}
