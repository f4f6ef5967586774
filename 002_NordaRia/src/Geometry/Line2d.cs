/*
 * Wraps a native 2D line. Create and the internal constructor do the same thing: they pass the
 * pointer and the autoDelete flag to the LinearEntity2d base.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeLine2d")]
	public sealed class Line2d : LinearEntity2d
	{
		internal Line2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdGeLine2d* GetImpObj()
		{
			return (OdGeLine2d*)(void*)base.UnmanagedObject;
		}

		public static Line2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			bool autoDelete2 = autoDelete;
			Line2d result = new Line2d(unmanagedPointer, autoDelete2);
			return result;
		}
	}
}
