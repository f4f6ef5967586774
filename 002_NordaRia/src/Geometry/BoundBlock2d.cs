/*
 * Gives a native OdGeBoundBlock2d pointer a 2D entity type. It has no public factory and can only
 * be built through its private constructor.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeBoundBlock2d")]
	public sealed class BoundBlock2d : Entity2d
	{
		internal unsafe OdGeBoundBlock2d* GetImpObj()
		{
			return (OdGeBoundBlock2d*)(void*)base.UnmanagedObject;
		}

		private BoundBlock2d(nint unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
