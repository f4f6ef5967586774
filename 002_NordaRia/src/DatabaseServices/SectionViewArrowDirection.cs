/*
 * Two arrow directions relative to the cutting plane, numbered 0 and 1.
 */
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

public enum SectionViewArrowDirection
{
	TowardsCuttingPlane,
	AwayFromCuttingPlane
}
