/*
 * Wraps the native registered application table; the constructor passes the pointer and ownership
 * flag to SymbolTable, which supplies all behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("AcDbRegAppTable")]
	public sealed class RegAppTable : SymbolTable, IEnumerable
	{
		internal RegAppTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
