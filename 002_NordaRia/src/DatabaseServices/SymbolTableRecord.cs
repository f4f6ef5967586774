/*
 * Exposes a native symbol table record as a managed object. The constructor hands the native
 * pointer and ownership flag to DBObject, and Name reads or writes the record name through that
 * pointer on every access.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Base class for the records of a symbol table.
	/// </summary>
	[Wrapper("OdDbSymbolTableRecord")]
	public abstract class SymbolTableRecord : DBObject
	{
		protected internal SymbolTableRecord(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Reinterprets the wrapped unmanaged pointer as the native record type that the Module1
		/// accessors expect.
		/// </summary>
		internal unsafe OdDbSymbolTableRecord* GetImpObj()
		{	return (OdDbSymbolTableRecord*)UnmanagedObject.ToPointer();
		}

		public unsafe string Name
		{
			get { return Module1.SymbolTableRecordGetName(GetImpObj()); }
			// The new name goes straight to the native record; no managed copy is kept.
			set { Module1.SymbolTableRecordSetName(GetImpObj(), value); }
		}
	}

	internal sealed class ImpSymbolTableRecord : SymbolTableRecord
	{
		protected internal ImpSymbolTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
