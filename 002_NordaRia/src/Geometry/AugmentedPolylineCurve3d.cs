/*
 * Gives a native OdGeAugPolyline3d pointer a managed type within the 3D polyline curve hierarchy.
 * GetImpObj reads the stored handle back as that native type for calls into it.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeAugPolyline3d")]
public sealed class AugmentedPolylineCurve3d : PolylineCurve3d
{
	internal unsafe OdGeAugPolyline3d* GetImpObj()
	{
		return (OdGeAugPolyline3d*)(void*)this.UnmanagedObject;
	}

	protected AugmentedPolylineCurve3d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public new static AugmentedPolylineCurve3d Create(nint unmanagedPointer, bool autoDelete)
	{
		return new AugmentedPolylineCurve3d(unmanagedPointer, autoDelete);
	}
}
