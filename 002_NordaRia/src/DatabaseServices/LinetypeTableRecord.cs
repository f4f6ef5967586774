/*
 * Wraps an existing native linetype record, adding a typed GetImpObj on top of the
 * SymbolTableRecord base.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbLinetypeTableRecord")]
	public class LinetypeTableRecord : SymbolTableRecord
	{
		internal unsafe OdDbLinetypeTableRecord* GetImpObj()
		{
			return (OdDbLinetypeTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal LinetypeTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}
	}
}
