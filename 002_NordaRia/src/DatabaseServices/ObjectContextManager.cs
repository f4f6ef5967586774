/*
 * RXObject wrapper for a native OdDbObjectContextManager; it only forwards its constructor
 * arguments and exposes the pointer through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectContextManager")]
	public class ObjectContextManager : RXObject
	{
		internal unsafe OdDbObjectContextManager* GetImpObj()
		{
			return (OdDbObjectContextManager*)(void*)base.UnmanagedObject;
		}
		protected internal ObjectContextManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}	
}
