/*
 * Fillet trim choices numbered 0 to 3, tagged with the native name GcDbRdMode::FilletTrimMode.
 */
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

[Wrapper("GcDbRdMode::FilletTrimMode")]
public enum FilletTrimMode
{
	TrimNone,
	TrimStart,
	TrimSecond,
	TrimBoth
}
