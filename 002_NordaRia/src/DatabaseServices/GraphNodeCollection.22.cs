/*
 * Exposes a native node list as a non-generic IList of GraphNode, reading its length and elements
 * through Module1 calls on the pointer from GetImpObj.
 */
using System;
using System.Collections;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using System.Collections.Generic;




namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		
		
		unsafe internal ky* GetImpObj()
		{
			return (ky*)((void*)UnmanagedObject);
		}

		
		unsafe internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		
		public void CopyTo(GraphNode[] arr, int index)
		{
			base.ICollectionCopyTo(arr, index);
		}

		
		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		
		bool IList.IsReadOnly
		{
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
				// Casts the value, so a non-GraphNode value throws InvalidCastException.
				this[index] = (GraphNode)value;
			}
		}

		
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
			// The native count bounds the loop, so arr needs that many slots from index onward.
			int num = Module1.nhs(this.GetImpObj());
			int num2 = 0;
			while (num2 < num)
			{
				IntPtr p = new IntPtr(*(int*)Module1.wkd(this.GetImpObj(), num2));
				// Each element gets a new wrapper created with true; element n goes to arr[n +
				// index], so with index 3 element 0 lands at arr[3].
				arr.SetValue(GraphNode.Create(p, true), num2 + index);
				num2++;
			}
		}
	}
}
