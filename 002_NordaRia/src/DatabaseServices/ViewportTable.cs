/*
 * Wraps the native viewport table; the constructor passes the pointer and ownership flag to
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
	[Wrapper("AcDbViewportTable")]
	[DefaultMember("Item")]
	public class ViewportTable : SymbolTable, IEnumerable
	{
		internal ViewportTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
