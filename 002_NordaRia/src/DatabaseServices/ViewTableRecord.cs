/*
 * Wraps an existing native view record, adding a typed GetImpObj; the shared view behaviour comes
 * from AbstractViewTableRecord.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbViewTableRecord")]
	public class ViewTableRecord : AbstractViewTableRecord
	{
		internal unsafe OdDbViewTableRecord* GetImpObj()
		{
			return (OdDbViewTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal ViewTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}
	}
}
