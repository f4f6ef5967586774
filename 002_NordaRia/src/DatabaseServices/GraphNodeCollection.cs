/*
 * Exposes a native array of graph node pointers as a non-generic IList. Each slot is read as a
 * 64-bit pointer through GraphNodeCollectionAt. Reads wrap that pointer in a new GraphNode, while
 * writes and IndexOf work on raw pointers. Inserts and removals go through Module1 native calls,
 * and Count is re-read from native memory each time.
 */
using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		/// <summary>
		/// Reinterprets the wrapped unmanaged handle as a ChannelInfo pointer, which every native
		/// call here receives.
		/// </summary>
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
			for (int i = 0; i < num; i++)
			{
				// The slot holds a 64-bit pointer; dereferencing it gives the node handle, wrapped
				// with autoDelete true.
				IntPtr unmanagedObject = new IntPtr(*(long*)NativeImports.GraphNodeCollectionAt(this.GetImpObj(), i));
				arr.SetValue(GraphNode.Create(unmanagedObject, true), i + index);
			}
		}

		public unsafe int Count => NativeImports.GraphNodeCollectionCount(this.GetImpObj());

		public unsafe GraphNode this[int index]
		{
			get
			{
				return GraphNode.Create(new IntPtr(*(long*)NativeImports.GraphNodeCollectionAt(this.GetImpObj(), index)), true);
			}
			set
			{
				*(long*)NativeImports.GraphNodeCollectionAt(this.GetImpObj(), index) = (long)value.GetImpObj();
			}
		}

		public int Add(GraphNode value)
		{
			// Appends at the end: with three nodes, Count is 3, so the node goes to index 3 and 3
			// is returned.
			int index = Count;
			Insert(index, value);
			return index;
		}

		public unsafe void Insert(int index, GraphNode value)
		{
			Module1.GraphNodeArrayInsertAt(this.GetImpObj(), index, value.GetImpObj());
		}

		public unsafe int IndexOf(GraphNode value)
		{
			for (int i = 0; i < Count; i++)
			{
				// Matches by pointer identity, not value equality; the first match wins, and -1
				// means none.
				if (*(long*)NativeImports.GraphNodeCollectionAt(this.GetImpObj(), i) == (long)value.GetImpObj())
					return i;
			}
			return -1;
		}

		public bool Contains(GraphNode value) => IndexOf(value) >= 0;

		public void Remove(GraphNode value)
		{
			int index = IndexOf(value);
			if (index >= 0)
				RemoveAt(index);
		}

		public unsafe void RemoveAt(int index)
		{
			Module1.GraphNodeArrayRemoveAt(this.GetImpObj(), index);
		}

		public void Clear()
		{
			// Removes from the last index backwards, re-reading Count each pass until it reaches
			// zero.
			while (Count > 0)
				RemoveAt(Count - 1);
		}

		public IEnumerator GetEnumerator() => new GraphNodeEnumerator(this);

		int IList.Add(object value) => Add((GraphNode)value);

		bool IList.Contains(object value) => Contains((GraphNode)value);

		int IList.IndexOf(object value) => IndexOf((GraphNode)value);

		void IList.Insert(int index, object value) => Insert(index, (GraphNode)value);

		void IList.Remove(object value) => Remove((GraphNode)value);

		/// <summary>
		/// Reports not synchronized, and SyncRoot is null.
		/// </summary>
		bool ICollection.IsSynchronized => get_IsSynchronized();

		object ICollection.SyncRoot => get_SyncRoot();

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
