using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

/// <summary>
/// Two ways of defining a spline, numbered 0 and 1, tagged with the native name SplineType.
/// </summary>
[Wrapper("SplineType")]
public enum SplineType
{
	FitPoints,
	ControlPoints
}
