/*
 * Converts a Rect to and from a keyed data tree and a binary stream. The tree form stores X, Y,
 * Width and Height under fixed keys that LoadRect reads back by the same names. The binary form
 * writes position then size as float2 pairs, and ReadRect must read them in that same order.
 */
using System.IO;

namespace Elements.Core {
  public static class RectExtensions {
    public static DataTreeDictionary Save(this Rect v) {
      DataTreeDictionary dict = new DataTreeDictionary();
      dict.Add("X", v.xmin);
      dict.Add("Y", v.ymin);
      dict.Add("Width", v.width);
      dict.Add("Height", v.height);
      return dict;
    }
    public static Rect LoadRect(this DataTreeNode node) {
      DataTreeDictionary v = (DataTreeDictionary)node;
      return new Rect(LoadSaveHelper.LoadFloat(v["X"]), LoadSaveHelper.LoadFloat(v["Y"]), LoadSaveHelper.LoadFloat(v["Width"]), LoadSaveHelper.LoadFloat(v["Height"]));
    }
    public static void Write(this BinaryWriter wr, Rect rect) {
      Float2Extensions.Write(wr, in rect.position);
      Float2Extensions.Write(wr, in rect.size);
    }
    public static Rect ReadRect(this BinaryReader rd) {
      float2 position = rd.Read2D_Single();
      float2 size = rd.Read2D_Single();
      return new Rect(in position, in size);
    }
  }
}
