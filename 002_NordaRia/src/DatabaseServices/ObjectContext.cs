/*
 * Abstract base for object context wrappers such as AnnotationScale; it passes the native pointer
 * and ownership flag to RXObject and casts the pointer back in GetImpObj.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectContext")]
	public abstract class ObjectContext : RXObject
	{
		internal unsafe OdDbObjectContext* GetImpObj()
		{
			return (OdDbObjectContext*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal ObjectContext(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
