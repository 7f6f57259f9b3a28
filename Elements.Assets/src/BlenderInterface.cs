/*
 * Finds a Blender executable once, on first use of the class, and runs Python scripts through it
 * to convert .blend files. The export methods escape the output path into a one-line bpy script
 * and pass it to RunScript. RunScript writes the script to a temporary file, runs Blender hidden,
 * waits for it to exit and deletes the file. If detection fails, the properties stay null and
 * IsAvailable is false.
 */
using System.Diagnostics;
using System.IO;
using Elements.Core;

namespace Elements.Assets
{
	public static class BlenderInterface
	{
		/// <summary>
		/// The root folder of the Blender installation. Only available if <see cref="IsAvailable"/> is <c>true</c>.
		/// </summary>
		public static string? RootDir { get; private set; }

		/// <summary>
		/// The executable to start Blender with. Only available if <see cref="IsAvailable"/> is <c>true</c>.
		/// </summary>
		public static string? Executable { get; private set; }

		/// <summary>
		/// These are checked in this order after the local Tools folder, and the first location
		/// yielding blender.exe wins.
		/// </summary>
		static string[] searchLocations = new[]
		{
			@"C:\Program Files",
			@"C:\Program Files (x86)",
			@"C:\Program Files (x86)\Steam\steamapps\common\Blender",
		};

		/// <summary>
		/// Whether Blender is installed.
		/// </summary>
		public static bool IsAvailable => File.Exists(Executable);

		static BlenderInterface()
		{
			try
			{
				var execInLocalTools = Path.GetFullPath(@"Tools\Blender\blender.exe");
				if (File.Exists(execInLocalTools))
				{
					RootDir = PathUtility.GetDirectoryName(execInLocalTools);
					Executable = execInLocalTools;
					return;
				}

				foreach (var searchLocation in searchLocations)
				{
					if (Directory.Exists(searchLocation))
					{
						string exec;

						// Locations whose path already contains "blender" (any case) are only
						// checked directly. The others are first searched two levels deep: folders
						// named like "Blender Foundation", then each of their subfolders.
						if (searchLocation.IndexOf("blender", System.StringComparison.InvariantCultureIgnoreCase) < 0)
						{
							foreach (var freeCADCandidate in Directory.GetDirectories(searchLocation))
							{
								if (Path.GetFileName(freeCADCandidate).ToLower().Contains("blender foundation"))
								{
									foreach (var potentialFreeCAD in Directory.GetDirectories(freeCADCandidate))
									{
										exec = Path.Combine(potentialFreeCAD, "blender.exe");
										if (File.Exists(exec))
										{
											RootDir = potentialFreeCAD;
											Executable = exec;
											return;
										}
									}
								}
							}
						}

						exec = Path.Combine(searchLocation, "blender.exe");

						if (File.Exists(exec))
						{
							RootDir = searchLocation;
							Executable = exec;
							return;
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Errors are logged rather than thrown, so a failed search leaves Blender reported
				// as unavailable.
				UniLog.Error("Error when detecting Blender: " + ex, true);
			}
		}

		/// <summary>
		/// Exports a given .blend file to FBX
		/// </summary>
		/// <param name="input">Input file</param>
		/// <param name="output">Output file</param>
		public static void ExportToFBX(string input, string output)
		{
			// Turns the path into a Python string literal: slashes become backslashes, then each
			// backslash is doubled and quotes and line breaks are escaped, e.g. C:/tmp/a.fbx
			// becomes C:\\tmp\\a.fbx.
			output = output.Replace("/", @"\").Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
			output = output.EscapeUnicodeCharacters();
			// The doubled braces survive interpolation as {0}, which RunScript later fills with
			// the temporary script path.
			RunScript($"import bpy\nbpy.ops.export_scene.fbx(filepath=u\"{output}\")", $"\"{input}\" --background --python \"{{0}}\"");
		}

		/// <summary>
		/// Exports a given .blend file to GLTF
		/// </summary>
		/// <param name="input">Input file</param>
		/// <param name="output">Output file</param>
		public static void ExportToGLTF(string input, string output)
		{
			output = output.Replace("/", @"\").Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
			output = output.EscapeUnicodeCharacters();
			RunScript($"import bpy\nbpy.ops.export_scene.gltf(filepath=u\"{output}\")", $"\"{input}\" --background --python \"{{0}}\"");
		}

		static void RunScript(string script, string arguments = "-b -P \"{0}\"")
		{
			var tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".py");
			File.WriteAllText(tempFile, script);

			arguments = string.Format(arguments, tempFile);
			// Keeps Blender from auto-running Python scripts stored inside the opened .blend file.
			arguments = "--disable-autoexec " + arguments;

			ProcessStartInfo procStInfo = new ProcessStartInfo(Executable, arguments) { WindowStyle = ProcessWindowStyle.Hidden, CreateNoWindow = true, UseShellExecute = false };
			Process proc = Process.Start(procStInfo);
			proc.WaitForExit();

			File.Delete(tempFile);
		}
	}
}
