/*
 * Abstract base for 2D linear wrappers; it passes construction to Curve2d and reinterprets the
 * handle as the native linear-entity pointer.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeLinearEntity2d")]
	public abstract class LinearEntity2d : Curve2d
	{
		internal unsafe OdGeLinearEnt2d* GetImpObj()
		{
			return (OdGeLinearEnt2d*)(void*)base.UnmanagedObject;
		}

		private protected LinearEntity2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
