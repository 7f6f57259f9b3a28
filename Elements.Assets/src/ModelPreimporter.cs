using System.IO;
using System.Linq;

namespace Elements.Assets
{
	/// <summary>
	/// Utility which allows for the "preimporting" of otherwise unsupported files via external "converter" tools.
	/// </summary>
	public static class ModelPreimporter
	{
		/// <summary> Default conversion precision for CAD models </summary>
		public const float DEFAULT_TESSELATION = 0.5f;

		/// <summary>
		/// "Preimports" a given file using the available external "converter" tools.<br/>
		/// Currently supported tools are: <see cref="FreeCADInterface"/>, <see cref="BlenderInterface"/>.
		/// </summary>
		/// <remarks>When a file can't be imported this method will return <c>null</c>.</remarks>
		/// <param name="model">Input model</param>
		/// <param name="tempPath">Temp folder where output file is stored in</param>
		/// <returns>Path of preimported model file, <c>null</c> if it couldn't be preimported.</returns>
		public static string? Preimport(string model, string tempPath)
		{
			// ".STEP" becomes "step", so the format check ignores case.
			var modelExt = Path.GetExtension(model).Replace(".", "").ToLower();
			// FreeCAD is tried first; "blend" is not among its formats, so a file goes to one tool
			// at most.
			if (FreeCADInterface.IsAvailable && FreeCADInterface.SupportedFormats.Contains(modelExt))
			{
				var convertedOutput = Path.Combine(tempPath, Path.ChangeExtension(Path.GetRandomFileName(), "obj"));
				FreeCADInterface.Tesselate(model, convertedOutput, DEFAULT_TESSELATION);
				// Returned as soon as the tool exits; the file exists only if the conversion
				// succeeded.
				return convertedOutput;
			}
			else if (modelExt == "blend" && BlenderInterface.IsAvailable)
			{
				var convertedOutput = Path.Combine(tempPath, Path.ChangeExtension(Path.GetRandomFileName(), "glb"));
				BlenderInterface.ExportToGLTF(model, convertedOutput);
				return convertedOutput;
			}
			return null;
		}
	}
}
