/*
 * Gives a native OdGeCone pointer a surface type and forwards queries on it to native code. The
 * tolerance-free overloads use the global tolerance, and intersection results pass through a small
 * stack buffer.
 */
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
	/// At most two points, or null when there are none.
	/// </summary>
	public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
	{
		// The two-slot buffer lives only for this call. The native function writes into it and
		// returns a count, and ToArray builds the result array from both.
		Point3d* points = stackalloc Point3d[2];
		return ToArray(points, Module1.ConeIntersectWith(this.GetImpObj(), linearEntity.GetImpObj(), tolerance, points));
	}

	public unsafe bool IsClosed(Tolerance tolerance)
	{
		return Module1.ConeIsClosed(this.GetImpObj(), tolerance);
	}

	/// <summary>
	/// Uses Tolerance.Global, so results match the explicit overload called with that tolerance.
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
