/*
 * Gives a native OdGeCompositeCurve3d pointer a 3D curve type. Create wraps an existing pointer,
 * and it is the only public entry because the constructor is private.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeCompositeCurve3d")]
public sealed class CompositeCurve3d : Curve3d
{
	internal unsafe OdGeCompositeCurve3d* GetImpObj()
	{
		return (OdGeCompositeCurve3d*)(void*)this.UnmanagedObject;
	}

	private CompositeCurve3d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public static new CompositeCurve3d Create(nint unmanagedPointer, bool autoDelete)
	{
		return new CompositeCurve3d(unmanagedPointer, autoDelete);
	}
}
