namespace Elements.Assets;

/// <summary>
/// A pixel laid out in memory the way some file or texture format stores it, read and written as
/// 0..1 channel values.
/// </summary>
public interface IPixel
{
	/// <summary>
	/// bits per Red component
	/// </summary>
	int BitsR { get; }

	/// <summary>
	/// bits per Green component
	/// </summary>
	int BitsG { get; }

	/// <summary>
	/// bits per Blue component
	/// </summary>
	int BitsB { get; }

	/// <summary>
	/// bits per Alpha component; 0 when the layout has no alpha.
	/// </summary>
	int BitsA { get; }

	/// <summary>
	/// Whether a component can hold values greater than 1.
	/// </summary>
	bool SupportsHDR { get; }

	/// <summary>
	/// The Red component, typically within 0 to 1.
	/// </summary>
	float R { get; set; }

	/// <summary>
	/// The Green component, typically within 0 to 1.
	/// </summary>
	float G { get; set; }

	/// <summary>
	/// The Blue component, typically within 0 to 1.
	/// </summary>
	float B { get; set; }

	/// <summary>
	/// The Alpha component, typically within 0 to 1. Layouts without alpha read 1.
	/// </summary>
	float A { get; set; }
}
