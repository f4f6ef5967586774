/*
 * Wraps the native UCS table; the constructor passes the pointer and ownership flag to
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
	[DefaultMember("Item")]
	[Wrapper("AcDbUCSTable")]
	public class UcsTable : SymbolTable, IEnumerable
	{
		internal UcsTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
