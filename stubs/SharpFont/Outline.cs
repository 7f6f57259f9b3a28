// Stands in for SharpFont's Outline (FreeType's FT_Outline): the contours of the glyph last loaded, as
// StbTrueTypeSharp gives them (font units, y up, each contour closed back to its start).
using System;
using static StbTrueTypeSharp.StbTrueType;

namespace SharpFont
{
	public class Outline
	{
		private const byte VMOVE = 1;
		private const byte VLINE = 2;
		private const byte VCURVE = 3;
		private const byte VCUBIC = 4;

		private stbtt_vertex[] _vertices = Array.Empty<stbtt_vertex>();

		internal void Set(stbtt_vertex[] vertices) => _vertices = vertices ?? Array.Empty<stbtt_vertex>();

		/// <summary>
		/// Walks the outline, calling MoveFunction at each contour start and the line, conic or cubic
		/// function for each segment. A callback returning non-zero stops the walk with an error, as in
		/// FreeType.
		/// </summary>
		public void Decompose(OutlineFuncs funcs, IntPtr user)
		{
			if (funcs == null)
				throw new ArgumentNullException(nameof(funcs));

			foreach (var v in _vertices)
			{
				var to = Point(funcs, v.x, v.y);
				int error;

				switch (v.type)
				{
					case VMOVE:
						error = funcs.MoveFunction(ref to, user);
						break;

					case VLINE:
						error = funcs.LineFunction(ref to, user);
						break;

					case VCURVE:
						var control = Point(funcs, v.cx, v.cy);
						error = funcs.ConicFunction(ref control, ref to, user);
						break;

					case VCUBIC:
						var control1 = Point(funcs, v.cx, v.cy);
						var control2 = Point(funcs, v.cx1, v.cy1);
						error = funcs.CubicFunction(ref control1, ref control2, ref to, user);
						break;

					default:
						continue;
				}

				if (error != 0)
					throw new InvalidOperationException($"Outline decomposition stopped by a callback with error {error}");
			}
		}

		private static FTVector Point(OutlineFuncs funcs, int x, int y) =>
			new FTVector((x << funcs.Shift) - funcs.Delta, (y << funcs.Shift) - funcs.Delta);
	}
}
