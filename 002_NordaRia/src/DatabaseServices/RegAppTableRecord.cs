/*
 * Wraps an existing native registered application record, relying entirely on SymbolTableRecord.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbRegAppTableRecord")]
	public class RegAppTableRecord : SymbolTableRecord
	{
		protected internal RegAppTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}
	}
}
