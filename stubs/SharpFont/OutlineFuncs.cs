// Stands in for SharpFont's OutlineFuncs (FreeType's FT_Outline_Funcs): the callbacks Outline.Decompose calls
// for each contour start and segment, and the shift and delta applied to every point.
using System;

namespace SharpFont
{
	public delegate int MoveToFunc(ref FTVector to, IntPtr user);
	public delegate int LineToFunc(ref FTVector to, IntPtr user);
	public delegate int ConicToFunc(ref FTVector control, ref FTVector to, IntPtr user);
	public delegate int CubicToFunc(ref FTVector control1, ref FTVector control2, ref FTVector to, IntPtr user);

	public class OutlineFuncs : IDisposable
	{
		public MoveToFunc MoveFunction { get; private set; }
		public LineToFunc LineFunction { get; private set; }
		public ConicToFunc ConicFunction { get; private set; }
		public CubicToFunc CubicFunction { get; private set; }
		public int Shift { get; private set; }
		public int Delta { get; private set; }

		public OutlineFuncs(MoveToFunc moveTo, LineToFunc lineTo, ConicToFunc conicTo, CubicToFunc cubicTo, int shift, int delta)
		{
			MoveFunction = moveTo;
			LineFunction = lineTo;
			ConicFunction = conicTo;
			CubicFunction = cubicTo;
			Shift = shift;
			Delta = delta;
		}

		/// <summary>
		/// Drops the callbacks; FreeType frees its native copy of them here.
		/// </summary>
		public void Dispose()
		{
			MoveFunction = null;
			LineFunction = null;
			ConicFunction = null;
			CubicFunction = null;
		}
	}
}
