/*
 * Stores a RefID either as text, through ToString and RefID.Parse, or as its raw 64-bit unsigned
 * value in a binary stream.
 */
using System.IO;

namespace Elements.Core {
  public static class RefIDExtensions {
    public static DataTreeValue Save(this RefID id) {
      return new DataTreeValue(id.ToString());
    }
    public static RefID LoadRefID(this DataTreeNode node) {
      return RefID.Parse(LoadSaveHelper.LoadString(node));
    }
    public static void Write(this BinaryWriter wr, RefID id) {
      wr.Write((ulong)id);
    }
    public static RefID ReadRefID(this BinaryReader rd) {
      return (RefID)rd.ReadUInt64();
    }
  }
}
