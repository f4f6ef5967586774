/*
 * Exposes a native node list as a non-generic, resizable IList of GraphNode wrappers, reading its
 * count and elements through Module1 calls on the pointer held by the base wrapper.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

public sealed partial class GraphNodeCollection : DisposableWrapper, IList
{
	internal unsafe lu* GetImpObj()
	{
		return (lu*)UnmanagedObject.ToPointer();
	}

	internal GraphNodeCollection(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public void CopyTo(GraphNode[] arr, int index)
	{
		ICollectionCopyTo(arr, index);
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

	/// <summary>
	/// Forwards to the typed indexer; assigning a non-null value that is not a GraphNode throws
	/// InvalidCastException from the cast.
	/// </summary>
	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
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
		return null;
	}

	/// <summary>
	/// Takes the element count from odp, then wraps each native element i in a new GraphNode with
	/// autoDelete set and stores it at arr[i + index].
	/// </summary>
	unsafe void ICollection.CopyTo(Array arr, int index)
	{
		int num = Module1.odp(GetImpObj());
		for (int i = 0; i < num; i++)
		{
			nint unmanagedPointer = new IntPtr(*(int*)Module1.xbn(GetImpObj(), i));
			arr.SetValue(GraphNode.Create(unmanagedPointer, autoDelete: true), i + index);
		}
	}
}
