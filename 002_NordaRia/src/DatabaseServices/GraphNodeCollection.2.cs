/*
 * Exposes a native graph node list through the non-generic IList, routing the typed array copy and
 * the untyped indexer to the typed members. The list reports itself as growable and writable, and
 * reports no synchronization.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

public sealed partial class GraphNodeCollection : DisposableWrapper, IList, ICollection, IEnumerable
{
	internal unsafe oi* GetImpObj()
	{
		return (oi*)base.UnmanagedObject.ToPointer();
	}

	internal GraphNodeCollection(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	/// <summary>
	/// Forwards to the explicit ICollection.CopyTo, so a GraphNode array uses the same copy path as
	/// an untyped Array.
	/// </summary>
	public void CopyTo(GraphNode[] arr, int index)
	{
		((ICollection)this).CopyTo((Array)arr, index);
	}

	bool IList.IsFixedSize
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return false;
		}
	}

	bool IList.IsReadOnly
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return false;
		}
	}

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			// A value of any other type throws InvalidCastException here before the typed setter
			// runs.
			this[index] = (GraphNode)value;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SpecialName]
	protected bool get_IsSynchronized()
	{
		return false;
	}

	[SpecialName]
	protected object get_SyncRoot()
	{
		// Returns null rather than an object that callers could lock on.
		return null;
	}
}
