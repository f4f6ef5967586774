/*
 * Wraps a native dimension style record, either freshly created or wrapped from an existing
 * pointer, and forwards Dimcen and a read-only recompute flag to native calls.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbDimStyleTableRecord")]
	public class DimStyleTableRecord : SymbolTableRecord
	{
		internal unsafe OdDbDimStyleTableRecord* GetImpObj()
		{
			return (OdDbDimStyleTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		/// <summary>
		/// Creates a new native record and passes true, so this wrapper owns it.
		/// </summary>
		public unsafe DimStyleTableRecord() : base(new IntPtr(Module1.DimStyleTableRecordCreate()), true)
		{
		}

		public unsafe double Dimcen
		{
			get { return Module1.DimStyleTableRecordGetDimcen(GetImpObj()); }
			set { Module1.DimStyleTableRecordSetDimcen(GetImpObj(), value); }
		}

		protected internal DimStyleTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}

		public unsafe bool IsModifiedForRecompute
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.aemw(this.GetImpObj());
			}
		}
	}
}
