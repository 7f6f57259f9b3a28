namespace Elements.Assets;

/// <summary>
/// Called for each variant file as soon as it has been generated.
/// </summary>
public delegate void VariantGeneratedHandler(ComputedVariantResult result);
