/*
 * Wraps an existing native UCS record, adding a typed GetImpObj on top of the SymbolTableRecord
 * base.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbUCSTableRecord")]
	public class UcsTableRecord : SymbolTableRecord
	{
		internal unsafe OdDbUCSTableRecord* GetImpObj()
		{
			return (OdDbUCSTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal UcsTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}
	}
}
