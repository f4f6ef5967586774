/*
 * Wraps the native view table, handing the pointer and ownership flag to SymbolTable.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbViewTable")]
	[DefaultMember("Item")]
	public class ViewTable : SymbolTable
	{
		internal ViewTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
