using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Three horizontal alignments for a view label, numbered 0 to 2.
/// </summary>
public enum ModelDocViewLabelAlignmentType
{
	AlignmentLeft,
	AlignmentCenter,
	AlignmentRight
}
