using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Two label placements relative to the view, numbered 0 and 1.
/// </summary>
public enum ModelDocViewLabelAttachmentPoint
{
	AboveView,
	BelowView
}
