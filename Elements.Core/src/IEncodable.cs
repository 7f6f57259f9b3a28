using System.IO;

namespace Elements.Core
{
	/// <summary>
	/// A value that writes itself to a binary stream and a data tree, and reads itself back.
	/// </summary>
	public interface IEncodable
	{
		void Encode(BinaryWriter writer);
		void Decode(BinaryReader reader);
		DataTreeNode Save();
		void Load(DataTreeNode node);
	}
}
