/*
 * Gives a native OdGeCompositeCurve2d pointer a 2D curve type. Create wraps an existing pointer
 * and GetImpObj recovers the typed native handle.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeCompositeCurve2d")]
public sealed class CompositeCurve2d : Curve2d
{
	internal unsafe OdGeCompositeCurve2d* GetImpObj()
	{
		return (OdGeCompositeCurve2d*)(void*)this.UnmanagedObject;
	}

	/// <summary>
	/// Declared protected internal, but the class is sealed, so this constructor is reachable only
	/// from within this assembly.
	/// </summary>
	protected internal CompositeCurve2d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public static new CompositeCurve2d Create(nint unmanagedPointer, bool autoDelete)
	{
		return new CompositeCurve2d(unmanagedPointer, autoDelete);
	}
}
