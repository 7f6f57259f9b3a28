using System.IO;

namespace Elements.Core;

/// <summary>
/// Provides extension methods for serializing and deserializing <see cref="double2"/> values.
/// </summary>
public static class Double2Extensions
{
    /// <summary>
    /// Writes a <see cref="double2"/> value to the specified binary writer.
    /// </summary>
    /// <param name="bw">The binary writer to write to.</param>
    /// <param name="v">The 2D double vector to write.</param>
    public static void Write(this BinaryWriter bw, in double2 v)
    {
        // Writes 16 bytes, x before y; readers must consume them in that order.
        bw.Write(v.x);
        bw.Write(v.y);
    }

    /// <summary>
    /// Reads a <see cref="double2"/> value from the specified binary reader.
    /// </summary>
    /// <param name="br">The binary reader to read from.</param>
    /// <returns>The deserialized 2D double vector.</returns>
    public static double2 Read2D_Double(this BinaryReader br)
    {
        // Arguments are evaluated left to right, so the first double read becomes x and the second
        // y, matching the order Write uses.
        return new double2(br.ReadDouble(), br.ReadDouble());
    }
}
