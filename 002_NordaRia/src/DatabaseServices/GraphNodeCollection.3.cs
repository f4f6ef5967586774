/*
 * Exposes a native graph-node array as a non-generic IList by reading its unmanaged pointer and
 * wrapping each element as a GraphNode when copying out.
 */
using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		/// <summary>
		/// Reinterprets the wrapped unmanaged handle as the native array pointer that the
		/// NativeMethods calls take.
		/// </summary>
		internal unsafe NativeGraphNodeArray* GetImpObj()
		{
			return (NativeGraphNodeArray*)base.UnmanagedObject.ToPointer();
		}

		internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void CopyTo(GraphNode[] arr, int index)
		{
			// Typed copy reuses the ICollection.CopyTo loop below.
			ICollectionCopyTo(arr, index);
		}

		bool IList.IsFixedSize
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		bool IList.IsReadOnly
		{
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
				// Throws InvalidCastException when value is not a GraphNode.
				this[index] = (GraphNode)value;
			}
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				object result = null;
				return result;
			}
		}

		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			GraphNodeCollection graphNodeCollection = this;
			NativeGraphNodeArray* ptr = graphNodeCollection.GetImpObj();
			int num = NativeMethods.GraphNodeArrayLength(ptr);
			int num2 = 0;
			while (num2 < num)
			{
				// Each slot is dereferenced to a node pointer and wrapped with autoDelete true;
				// element i lands at i + index, so index 2 puts element 0 at arr[2].
				arr.SetValue(GraphNode.Create(new IntPtr(*(NativeGraphNodeArray**)NativeMethods.GraphNodeArrayAt(ptr, num2)), true), num2 + index);
				num2++;
			}
		}
	}
}
