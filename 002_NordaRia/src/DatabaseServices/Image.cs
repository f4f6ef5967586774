/*
 * Base entity wrapper that RasterImage derives from; it adds only a typed cast of the inherited
 * unmanaged pointer.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbImage")]
	public class Image : Entity
	{
		internal unsafe OdDbImage* GetImpObj()
		{
			return (OdDbImage*)this.UnmanagedObject.ToPointer();
		}

		protected internal Image(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
