/*
 * Gives a native OdGeExternalCurve2d pointer a 2D curve type. Create wraps an existing pointer,
 * since the private protected constructor of this sealed class is otherwise unreachable from
 * outside.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeExternalCurve2d")]
public sealed class ExternalCurve2d : Curve2d
{
	internal unsafe OdGeExternalCurve2d* GetImpObj()
	{
		return (OdGeExternalCurve2d*)(void*)this.UnmanagedObject;
	}

	private protected ExternalCurve2d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public static new ExternalCurve2d Create(nint unmanagedPointer, bool autoDelete)
	{
		return new ExternalCurve2d(unmanagedPointer, autoDelete);
	}
}
