// Stands in for AssimpNet's AssimpContext, the entry point to the native Open Asset Import Library.
// Plain stand-in: no native library is loaded and nothing is imported; it only reports the model file
// extensions the library lists as importable, which is all the code asks of it.
using System;

namespace Assimp
{
	/// <summary>
	/// An import context. Holds nothing; disposing it does nothing.
	/// </summary>
	public class AssimpContext : IDisposable
	{
		private static readonly string[] importFormats =
		{
			".3d", ".3ds", ".3mf", ".ac", ".ac3d", ".acc", ".amf", ".ase", ".ask", ".assbin", ".b3d", ".blend",
			".bsp", ".bvh", ".cob", ".csm", ".dae", ".dxf", ".enff", ".fbx", ".glb", ".gltf", ".hmp", ".ifc",
			".ifczip", ".iqm", ".irr", ".irrmesh", ".lwo", ".lws", ".lxo", ".md2", ".md3", ".md5anim",
			".md5camera", ".md5mesh", ".mdc", ".mdl", ".mesh", ".mot", ".ms3d", ".ndo", ".nff", ".obj", ".off",
			".ogex", ".pk3", ".ply", ".pmx", ".prj", ".q3o", ".q3s", ".scn", ".sib", ".smd", ".stl", ".ter",
			".uc", ".vta", ".x", ".x3d", ".x3db", ".xgl", ".zae", ".zgl",
		};

		/// <summary>
		/// The file extensions that can be imported, each with its leading dot (".obj").
		/// </summary>
		public string[] GetSupportedImportFormats() => (string[])importFormats.Clone();

		public void Dispose()
		{
		}
	}
}
