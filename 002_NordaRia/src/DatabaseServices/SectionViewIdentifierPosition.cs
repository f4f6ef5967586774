using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Five placements for a section view identifier, numbered 0 to 4 in declaration order.
/// </summary>
public enum SectionViewIdentifierPosition
{
	EndCuttingPlane,
	AboveDirectionArrowLine,
	AboveDirectionArrowSymbol,
	StartDirectionArrow,
	EndDirectionArrow
}
