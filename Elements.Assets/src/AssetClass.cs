namespace Elements.Assets;

/// <summary>
/// The broad kind of an asset, told from its extension, its MIME type or its address, which
/// decides how it is imported.
/// </summary>
public enum AssetClass
{
	Unknown,
	Text,
	Document,
	Package,
	Object,
	Audio,
	Cubemap,
	Volume,
	Video,
	Animation,
	PointCloud,
	GaussianSplat,
	Font,
	Shader,
	Special,
	Model,
	Texture,
	Subtitle,
	Folder,
}
