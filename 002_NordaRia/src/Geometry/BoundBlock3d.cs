/*
 * Gives a native OdGeBoundBlock3d pointer a 3D entity type. Create is the public route to a
 * wrapper, passing the pointer and autoDelete flag unchanged to the base.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeBoundBlock3d")]
	public sealed class BoundBlock3d : Entity3d
	{
		internal unsafe OdGeBoundBlock3d* GetImpObj()
		{
			return (OdGeBoundBlock3d*)(void*)base.UnmanagedObject;
		}

		internal BoundBlock3d(nint unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Hides the base Create so callers get a BoundBlock3d rather than the base type.
		/// </summary>
		public new static BoundBlock3d Create(nint unmanagedPointer, bool autoDelete)
		{
			return new BoundBlock3d(unmanagedPointer, autoDelete);
		}
	}
}
