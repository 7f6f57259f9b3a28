namespace Elements.Assets;

/// <summary>
/// The graphics platform a compiled shader variant is made for. Written by name in variant
/// identifiers; each one has its own section in a shader package.
/// </summary>
public enum ShaderTargetPlatform
{
	WindowsDX11,
	LinuxOpenGL,
	AndroidOpenGL,
}
