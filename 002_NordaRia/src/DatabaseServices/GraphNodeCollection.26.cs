/*
 * Exposes a natively held collection as a GraphNode IList: untyped members forward to typed ones,
 * and untyped copying reads the count and element pointers from the native object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;


namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		internal unsafe ni* GetImpObj()
		{
			return (ni*) base.UnmanagedObject.ToPointer();
		}

		internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void CopyTo(GraphNode[] arr, int index)
		{
			base.ICollectionCopyTo(arr, index);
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
				return this[index];
			}
			set
			{
				// The cast throws for values that are not GraphNode; null passes the cast
				// unchanged.
				this[index] = (GraphNode)value;
			}
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool get_IsSynchronized()
		{
			bool result = false;
			return result;
		}

		[SpecialName]
		protected object get_SyncRoot()
		{
			object result = null;
			return result;
		}

		/// <summary>
		/// Fills arr from index onward: with index 2 and three elements, slots 2, 3 and 4 are set,
		/// so arr must have that room.
		/// </summary>
		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			int num = Module1.oxd(this.GetImpObj());
			for (int i = 0; i < num; i++)
			{
				// Reads an int at the address returned for position i and uses it as the node
				// pointer.
				IntPtr intPtr = new IntPtr(*(int*)Module1.oym(this.GetImpObj(), i));
				// Each node is wrapped with autoDelete set to true.
				arr.SetValue(GraphNode.Create(intPtr, true), i + index);
			}
		}
	}
}
