/*
 * Wraps the native dimension style table; the constructor passes the pointer and ownership flag to
 * SymbolTable, which supplies all behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbDimStyleTable")]
	[DefaultMember("Item")]
	public sealed class DimStyleTable : SymbolTable, IEnumerable
	{
		internal DimStyleTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
