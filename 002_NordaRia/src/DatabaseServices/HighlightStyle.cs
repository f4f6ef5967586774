using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Highlight styles numbered 0 to 5, tagged with the native name GcGiHighlightStyle.
/// </summary>
[Wrapper("GcGiHighlightStyle")]
public enum HighlightStyle
{
	None,
	Custom,
	DashedAndThicken,
	Dim,
	ThickDim,
	Glow
}
