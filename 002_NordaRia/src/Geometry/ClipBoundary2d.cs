/*
 * Gives a native OdGeClipBoundary2d pointer a 2D entity type. Create is the only public way to
 * wrap a pointer, and GetImpObj recovers the typed native handle.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeClipBoundary2d")]
	public sealed class ClipBoundary2d : Entity2d
	{
		internal unsafe OdGeClipBoundary2d* GetImpObj()
		{
			return (OdGeClipBoundary2d*)(void*)base.UnmanagedObject;
		}

		private ClipBoundary2d(nint unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public new static ClipBoundary2d Create(nint unmanagedPointer, bool autoDelete)
		{
			return new ClipBoundary2d(unmanagedPointer, autoDelete);
		}
	}
}
