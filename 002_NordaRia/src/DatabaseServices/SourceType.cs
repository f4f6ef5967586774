using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Kinds of view source numbered 0 to 3, where SourceNotDefined is the zero default.
/// </summary>
public enum SourceType
{
	SourceNotDefined,
	InventorSource,
	FusionSource,
	ModelSpaceSource
}
