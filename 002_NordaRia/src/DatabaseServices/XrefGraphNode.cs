/*
 * Wraps a native xref graph node as a GraphNode subclass, adding only a typed GetImpObj over the
 * pointer and ownership flag passed to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbXrefGraphNode")]
	public class XrefGraphNode : GraphNode
	{
		internal unsafe OdDbXrefGraphNode* GetImpObj()
		{
			return (OdDbXrefGraphNode*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal XrefGraphNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
