/*
 * Records one shader source file by name and hash, serialized under the same keys by
 * Newtonsoft.Json and System.Text.Json. Clone returns a separate instance holding the same two
 * strings.
 */
using Elements.Core;
using Elements.Data;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace Elements.Assets;

[JsonObject(MemberSerialization.OptOut)]
public class ShaderSourceFile
{
    [JsonProperty("filename")]
    [JsonPropertyName("filename")]
    public string FileName { get; set; }

    [JsonProperty("hash")]
    [JsonPropertyName("hash")]
    public string Hash { get; set; }

    public ShaderSourceFile()
    {
    }

    public ShaderSourceFile(string filename, string hash)
    {
        FileName = filename;
        Hash = hash;
    }

    public ShaderSourceFile Clone()
    {
        return new ShaderSourceFile(FileName, Hash);
    }

    public override string ToString()
    {
        return FileName + " (Hash: " + Hash + ")";
    }
}
