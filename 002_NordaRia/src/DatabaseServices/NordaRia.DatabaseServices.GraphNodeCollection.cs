/*
 * Exposes an unmanaged collection, whose pointer the DisposableWrapper base holds, as a
 * non-generic IList of GraphNode. The IList indexer casts to GraphNode, and ICollection.CopyTo
 * wraps each native element in a new GraphNode.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		internal unsafe ni* GetImpObj()
		{
			ni* result = (ni*)UnmanagedObject.ToPointer();
			return result;
		}

		internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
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

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// A value that is not a GraphNode throws InvalidCastException here.
				this[index] = (GraphNode)value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool get_IsSynchronized()
		{
			return false;
		}

		protected object get_SyncRoot()
		{
			return null;
		}

		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			// The value returned by Module1.ozb bounds the copy loop.
			int num = Module1.ozb(GetImpObj());
			for (int i = 0; i < num; i++)
			{
				// Each element pointer is dereferenced and wrapped with autoDelete true; element i
				// goes to arr[i + index], so with index 3 the first element lands in slot 3.
				arr.SetValue(GraphNode.Create(new IntPtr(*(void**)Module1.pak(GetImpObj(), i)), true), i + index);
			}
		}
	}
}
