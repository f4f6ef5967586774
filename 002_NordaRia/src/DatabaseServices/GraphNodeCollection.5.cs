/*
 * Wraps a native graph-node collection as a non-generic list. GetImpObj reinterprets the base
 * wrapper's pointer, and copying reads the native count and each item, wrapping each one in a new
 * GraphNode.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;
namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		internal unsafe nh* GetImpObj()
		{
			nh* result;
			nint unmanagedObject = this.UnmanagedObject;
			result = (nh*)(void*)unmanagedObject;
			return result;
		}

		internal GraphNodeCollection(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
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
				// A value that is not a GraphNode throws InvalidCastException here, while null
				// passes the cast.
				this[index] = (GraphNode)value;
			}
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool get_IsSynchronized()
		{
			return false;
		}

		[SpecialName]
		protected object get_SyncRoot()
		{
			return null;
		}

		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			int num = gcdbOdGiGraphNodeCollection.GetCount(this.GetImpObj());
			for (int i = 0; i < num; i = checked(i + 1))
			{
				// Each native item slot is read as a 32-bit value to form the pointer handed to
				// the wrapper.
				IntPtr ptr = new IntPtr(*(int*)gcdbOdGiGraphNodeCollection.GetItem(this.GetImpObj(), i));
				// Slots start at index, so 3 items copied with index 2 fill slots 2 to 4.
				arr.SetValue(GraphNode.Create(ptr, true), checked(i + index));
			}
		}
	}
}
