// Plain stand-in for OggVorbisEncoder's Comments: the user comments ("TAG=value") of the comment header.
using System.Collections.Generic;

namespace OggVorbisEncoder
{
	/// <summary>
	/// User comments written into the comment header packet.
	/// </summary>
	public class Comments
	{
		readonly List<string> _userComments = new List<string>();

		/// <summary>Vendor string of the comment header.</summary>
		public string Vendor => "OggVorbisEncoder stand-in";

		/// <summary>The comments, each "TAG=value".</summary>
		public IReadOnlyList<string> UserComments => _userComments;

		public void AddTag(string tag, string contents)
		{
			_userComments.Add(tag + "=" + contents);
		}
	}
}
