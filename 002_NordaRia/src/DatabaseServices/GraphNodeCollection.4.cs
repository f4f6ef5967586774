/*
 * Exposes a native node list as a non-generic IList of GraphNode. The typed CopyTo forwards to the
 * explicit ICollection.CopyTo, which walks the native entries and wraps each one in a new
 * GraphNode. The IList indexer hands off to the typed indexer and casts incoming values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, IList
{
	internal unsafe lr* GetImpObj()
	{
		// Reinterprets the wrapper's stored handle as the native object pointer, fetched fresh for
		// every native call below.
		lr* result = (lr*)this.UnmanagedObject.ToPointer();
		return result;
	}

	internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
	{
	}

	public void CopyTo(GraphNode[] arr, int index)
	{
		// Goes through the explicit ICollection.CopyTo, which accepts the GraphNode array as an
		// Array.
		this.ICollectionCopyTo(arr, index);
	}

	bool IList.IsFixedSize
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result = false;
			return result;
		}
	}

	bool IList.IsReadOnly
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result = false;
			return result;
		}
	}

	object IList.this[int index]
	{
		get
		{
			object result = this[index];
			return result;
		}
		set
		{
			// Any value that is not a GraphNode throws InvalidCastException here, while null
			// passes through unchanged.
			this[index] = (GraphNode)value;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	protected bool get_IsSynchronized()
	{
		bool result = false;
		return result;
	}

	protected object get_SyncRoot()
	{
		object result = null;
		return result;
	}

	unsafe void ICollection.CopyTo(Array arr, int index)
	{
		int num = Module1.ngz(this.GetImpObj());
		for (int i = 0; i < num; i++)
		{
			// Reads a 32-bit value at the returned address and widens it to a pointer, so each
			// copy gets a new wrapper created with autoDelete true.
			IntPtr unmanagedPointer = new IntPtr(*(int*)Module1.wdw(this.GetImpObj(), i));
			// Element i lands at arr[i + index], so index 3 with two items fills slots 3 and 4.
			arr.SetValue(GraphNode.Create(unmanagedPointer, true), i + index);
		}
	}
}
}
