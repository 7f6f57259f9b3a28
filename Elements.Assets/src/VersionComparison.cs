namespace Elements.Assets;

/// <summary>
/// How variant versions count when two descriptors are compared.
/// </summary>
public enum VersionComparison
{
	/// <summary>The versions must be equal.</summary>
	Exact,
	/// <summary>The first may be newer than the second.</summary>
	AllowNewer,
	/// <summary>Versions are not compared.</summary>
	Ignore,
}
