using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeCurve2d")]
	public abstract class Curve2d : Entity2d
	{
		/// <summary>
		/// Raw cast of the wrapped pointer; no type check is made, so the native object must really
		/// be a curve.
		/// </summary>
		internal unsafe OdGeCurve2d* GetImpObj()
		{
			return (OdGeCurve2d*)(void*)base.UnmanagedObject;
		}

		/// <summary>
		/// Wraps a native curve it does not own, as the wrapper class of its own kind.
		/// </summary>
		internal static unsafe Curve2d Create(OdGeCurve2d* unmanagedPointer)
		{
			return (Curve2d)Wrap((IntPtr)unmanagedPointer, false);
		}

		internal static Curve2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return (Curve2d)Wrap(unmanagedPointer, autoDelete);
		}

		private protected Curve2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
