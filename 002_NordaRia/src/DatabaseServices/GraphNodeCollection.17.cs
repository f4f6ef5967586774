/*
 * Exposes a native collection of graph nodes as a writable, non-fixed-size IList. The untyped
 * indexer forwards to the typed one, and copying asks the native side for the count, then wraps
 * each native entry in a new GraphNode.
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
		/// <summary>
		/// Reinterprets the wrapped unmanaged handle as a pointer to the native object, which the
		/// native calls below take as their target.
		/// </summary>
		internal unsafe lr* GetImpObj()
		{
			return (lr*)((IRxObject)this).UnmanagedObject.ToPointer();
		}

		internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void CopyTo(GraphNode[] arr, int index)
		{
			((IList)this).CopyTo(arr, index);
		}

		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.I1)]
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
				// The cast throws InvalidCastException when the value is not a GraphNode.
				this[index] = (GraphNode)value;
			}
		}

		[return: MarshalAs(UnmanagedType.I1)]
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

		unsafe void ICollection.CopyTo(Array arr, int index)
		{
			int i = 0;
			int num = Module1.nhb(this.GetImpObj());
			while (i < num)
			{
				IntPtr intPtr = new IntPtr(*(int*)Module1.wdy(this.GetImpObj(), i));
				// Target slots are offset by index, so copying 3 nodes at index 2 fills slots 2 to
				// 4; SetValue throws if the array is too short.
				arr.SetValue(GraphNode.Create(intPtr, true), i + index);
				i++;
			}
		}
	}
}
