// The README's example: a few everyday calls into Elements.Core and Elements.Assets.
using Elements.Core;

var a = new float3(1f, 2f, 3f);
var b = new float3(4f, 5f, 6f);
Console.WriteLine($"a + b = {a + b}, |a| = {a.Magnitude:0.###}, a.zyx = {a.zyx}");

float3 parsed = float3.Parse("[1.5; 2; -3]");
Console.WriteLine($"parsed back: {parsed}");

floatQ turn = floatQ.AxisAngle(float3.Up, 90f);
Console.WriteLine($"90 degrees about Up turns Forward into {turn * float3.Forward}");

color orange = color.FromHexCode("#FF8000");
Console.WriteLine($"#FF8000 = {orange}, as linear {orange.ConvertProfile(Renderite.Shared.ColorProfile.sRGB, Renderite.Shared.ColorProfile.Linear)}");

using var stream = new MemoryStream();
// The writer is created with leaveOpen set to true, so disposing it flushes the bytes without
// closing the stream that the reader uses next.
using (var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, true))
	writer.Write(a);
// Rewinding to the start lets the reader see the bytes that were just written.
stream.Position = 0;
using var reader = new BinaryReader(stream);
Console.WriteLine($"written and read back: {reader.Read3D_Single()}");

// Elements.Assets: a procedural box mesh, saved to a file and loaded back.
var mesh = new Elements.Assets.MeshX();
// The BevelBox object is not kept in a variable; only mesh is used afterwards.
new Elements.Assets.BevelBox(mesh) { Size = new float3(2f, 1f, 1f), Bevel = 0.1f }.Update();
string file = Path.Combine(Path.GetTempPath(), "example-box.meshx");
mesh.SaveToFile(file, Elements.Assets.MeshX.Encoding.LZMA);
var loaded = new Elements.Assets.MeshX(file);
Console.WriteLine($"bevelled box: {loaded.VertexCount} vertices, {loaded.TotalTriangleCount} triangles, read back from {file}");
// The file is removed only after the MeshX constructor has read it back.
File.Delete(file);
