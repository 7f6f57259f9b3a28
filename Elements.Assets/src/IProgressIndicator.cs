namespace Elements.Assets;

/// <summary>
/// Receives progress reports from a long computation.
/// </summary>
public interface IProgressIndicator
{
	/// <summary>
	/// Reports how far the work is, from 0 to 1, with a short description of the current step.
	/// </summary>
	void UpdateProgress(float progress, string info);
}
