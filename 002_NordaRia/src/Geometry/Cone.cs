using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeCone")]
public sealed partial class Cone : Surface
{
	internal unsafe OdGeCone* GetImpObj()
	{
		return (OdGeCone*)(void*)this.UnmanagedObject;
	}

	private Cone(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public new static Cone Create(nint unmanagedPointer, bool autoDelete)
	{
		return new Cone(unmanagedPointer, autoDelete);
	}

	/// <summary>
	/// Uses the global tolerance; call the overload with a Tolerance to control it.
	/// </summary>
	public Point3d[] IntersectWith(LinearEntity3d linearEntity)
	{
		return this.IntersectWith(linearEntity, Tolerance.Global);
	}

	public bool IsClosed()
	{
		return this.IsClosed(Tolerance.Global);
	}
}
