/*
 * Presents an unmanaged pointer as a writable, non-fixed-size IList of GraphNode items, copying
 * them out by reading native entries one by one.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using NordaRia.BoundaryRepresentation;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
		public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		internal unsafe nl* GetImpObj()
		{
			return (nl*)this.UnmanagedObject.ToPointer();
		}
		
		internal GraphNodeCollection(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
		public void CopyTo(GraphNode[] arr, int index)
		{
			this.ICollectionCopyTo(arr, index);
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
				// A value that is not a GraphNode throws InvalidCastException here.
				this[index] = (GraphNode)value;
			}
		}
		protected new unsafe bool IsSynchronized
		{
			get
			{
				return false;
			}
		} 
		protected new unsafe object SyncRoot
		{
			get
			{
				// Always null, so callers cannot lock on it.
				object obj = null;
				return obj;
			}
		}
		unsafe void ICollection.CopyTo(System.Array arr, int index)
		{
			int num = Module1.pgj(this.GetImpObj());
			int i = 0;
			while (i < num)
			{
				// Reads a 32-bit int at the address Module1.pht gives for entry i and treats it as
				// a pointer.
				IntPtr unmanagedPointer = new System.IntPtr(*(int*)Module1.pht(this.GetImpObj(), i));
				// Entry i lands at i + index, so arr needs room for every entry from index onward.
				arr.SetValue(GraphNode.Create(unmanagedPointer, true), i + index);
                i++;
			}
		}
       
    }
}
