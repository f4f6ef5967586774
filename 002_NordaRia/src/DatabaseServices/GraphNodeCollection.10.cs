/*
 * Presents a native object as a mutable, non-generic list of GraphNode items, reading each element
 * through native calls on the pointer the base wrapper holds.
 */
using _342;
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices {
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList {
		/// <summary>
		/// Reinterprets the base wrapper's handle as an lh pointer; every native call here goes
		/// through it.
		/// </summary>
		internal unsafe lh* GetImpObj() {
			return (lh*)(void*)base.UnmanagedObject;
		}
		internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public void CopyTo(GraphNode[] arr, int index) => ICollectionCopyTo(arr, index);
		bool IList.IsFixedSize => false;
		bool IList.IsReadOnly => false;
		/// <summary>
		/// The setter casts, so assigning a non-GraphNode throws InvalidCastException.
		/// </summary>
		object IList.this[int index] { get => (object)this[index]; set => this[index] = (GraphNode)value; }
		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool get_IsSynchronized() {
			return false;
		}
		[SpecialName]
		protected object get_SyncRoot() {
			return null;
		}
		unsafe void ICollection.CopyTo(Array arr, int index) {
			IntPtr unmanagedPointer;
			// Module1.nfm's result bounds the loop; with index 2 and three items, slots 2, 3 and 4
			// are filled.
			int num = (int)Module1.nfm(GetImpObj()), i = 0;
			while (i < num) {
				// Reads the int at the address Module1.wcb gives for position i and uses it as the
				// element pointer.
				unmanagedPointer = new IntPtr(*(int*)(Module1.wcb(GetImpObj(), i)));
				arr.SetValue(GraphNode.Create(unmanagedPointer, true), i + index);
				i++;
			}
		}
	}
}
