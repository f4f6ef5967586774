using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		internal unsafe ChannelInfo* GetImpObj()
		{
			return (ChannelInfo*)this.UnmanagedObject.ToPointer();
		}

		bool IList.IsFixedSize => false;

		bool IList.IsReadOnly => false;

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// Non-GraphNode values throw InvalidCastException.
				this[index] = (GraphNode)value;
			}
		}

		internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void CopyTo(GraphNode[] arr, int index)
		{
			base.ICollectionCopyTo(arr, index);
		}

		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			int num = NativeImports.GraphNodeCollectionCount(this.GetImpObj());
			// Fills arr[index] through arr[index + count - 1]; SetValue throws if arr is too short
			// or cannot hold GraphNode.
			for (int i = 0; i < num; i++)
			{
				// The slot holds the node pointer, read as a 64-bit value; each wrapper is created
				// with autoDelete true.
				IntPtr unmanagedObject = new IntPtr(*(long*)NativeImports.GraphNodeCollectionAt(this.GetImpObj(), i));
				arr.SetValue(GraphNode.Create(unmanagedObject, true), i + index);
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
	}
}
