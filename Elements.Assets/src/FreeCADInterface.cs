using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Elements.Core;

namespace Elements.Assets
{
	/// <summary>
	/// Utility providing operations through a locally installed FreeCAD.
	/// </summary>
	public static class FreeCADInterface
	{
		/// <summary>
		/// The root folder of the FreeCAD installation. Only available if <see cref="IsAvailable"/> is <c>true</c>.
		/// </summary>
		public static string? RootDir { get; private set; }

		/// <summary>
		/// The executable to start FreeCAD with. Only available if <see cref="IsAvailable"/> is <c>true</c>.
		/// </summary>
		public static string? Executable => RootDir is null ? null : Path.Combine(RootDir, @"bin\FreeCADCmd.exe");

		/// <summary>
		/// Whether FreeCAD is installed.
		/// </summary>
		public static bool IsAvailable => File.Exists(Executable);

		static string[] searchLocations = new[]
		{
			@"C:\Program Files",
			@"C:\Program Files (x86)"
		};

		/// <summary>
		/// File formats supported by <see cref="Tesselate(string, string, float)"/>.
		/// </summary>
		/// <remarks>
		///	See https://wiki.freecad.org/ImportPart and https://wiki.freecad.org/Std_Export and https://wiki.freecad.org/Std_Mesh_Export
		/// </remarks>
		public static string[] SupportedFormats = new[] { "stp", "step", "inp", "brep", "brp", "frd", "iges", "igs", "iv", "oca", "gcad" };

		static FreeCADInterface()
		{
			try
			{
				foreach (var searchLocation in searchLocations)
				{
					if (Directory.Exists(searchLocation))
					{
						foreach (var freeCADCandidate in Directory.GetDirectories(searchLocation))
						{
							// The first folder whose name contains "freecad" is taken even if it
							// lacks bin\FreeCADCmd.exe; IsAvailable then reports false instead of
							// searching on.
							if (Path.GetFileName(freeCADCandidate).ToLower().Contains("freecad"))
							{
								RootDir = freeCADCandidate;
								return;
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				UniLog.Error("Error when detecting FreeCAD: " + ex, true);
			}
		}

		/// <summary>
		/// Tesselates a CAD file to an OBJ model.
		/// </summary>
		/// <param name="input">Input CAD file</param>
		/// <param name="output">Output model file</param>
		/// <param name="tesselation">How precisely the model should match the original</param>
		public static void Tesselate(string input, string output, float tesselation)
		{
			// Both paths end up in Python string literals, so backslashes are doubled before
			// quotes and line breaks are escaped.
			input = input.Replace("/", @"\").Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
			output = output.Replace("/", @"\").Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
			input = input.EscapeUnicodeCharacters();
			output = output.EscapeUnicodeCharacters();

			// Keeps the value passed to tessellate at least 0.01; 0 or -1 becomes 0.01.
			tesselation = MathX.Max(tesselation, 0.01f);

			RunScript(
				$"import Part, Mesh\n" +
				$"p = Part.read(u\"{input}\")\n" +
				$"m = Mesh.Mesh()\n" +
				$"m.addFacets(p.tessellate({tesselation.ToString(CultureInfo.InvariantCulture)}))\n" +
				$"m.write(u\"{output}\")"
				);
		}

		static void RunScript(string script)
		{
			var tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".py");
			File.WriteAllText(tempFile, script);

			// FreeCADCmd runs the script file passed as its argument.
			ProcessStartInfo procStInfo = new ProcessStartInfo(Executable, $"\"{tempFile}\"") { WindowStyle = ProcessWindowStyle.Hidden };
			Process proc = Process.Start(procStInfo);
			// Blocks with no timeout until FreeCAD exits.
			proc.WaitForExit();

			File.Delete(tempFile);
		}
	}
}
