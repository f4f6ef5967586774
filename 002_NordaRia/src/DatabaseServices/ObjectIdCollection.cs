/*
 * Managed list of ObjectIds whose items live in a native id array. Every member reaches that array
 * through GetImpObj and a call into Module1, so Count, indexing and searching read the native
 * state rather than a managed copy. The public members take ObjectId; the explicit IList members
 * unbox their object arguments and forward to them. Native memory is released in
 * DeleteUnmanagedObject.
 */
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbObjectIdArray")]
	public sealed partial class ObjectIdCollection : DisposableWrapper, IList
	{
		bool System.Collections.IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = false;
				return flag;
			}
		}

		/// <summary>
		/// Returns null rather than an object to lock on, matching IsSynchronized being false.
		/// </summary>
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				object ob = null;
				return ob;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				object obj = this[index];
				return obj;
			}
			set
			{
				this[index] = (ObjectId)value;
			}
		}

		public unsafe int Count
		{
			get
			{
				// Read from the native array on every call, and CopyTo rereads it on each pass of
				// its loop.
				return Module1.GetObjectIdLength(this.GetImpObj());
			}
		}

		public unsafe ObjectId this[int index]
		{
			get
			{
				// Each read wraps the native id at index in a new ObjectId value; no managed
				// bounds check is made here.
				return new ObjectId(Module1.GetObjectIdAt2(this.GetImpObj(), index));
			}
			set
			{
				value.op_Implicit(Module1.GetObjectIdAt2(this.GetImpObj(), index));
			}
		}

		public unsafe int Add(ObjectId value)
		{
			OdDbObjectId nativeId;
			// The managed id is first converted into a native id held on the stack and then
			// appended; the returned int is whatever the native append reports.
			return Module1.AppendObjectId(this.GetImpObj(), value.op_Implicit(&nativeId));
		}

		public unsafe int IndexOf(ObjectId value)
		{
			OdDbObjectId nativeId;
			// Preset to -1, which is the value Contains takes to mean absent; the native search
			// writes any found position into it.
			int index = -1;
			Module1.FindObjectIdIndex(this.GetImpObj(), value.op_Implicit(&nativeId), &index, 0);
			return index;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(ObjectId value)
		{
			return IndexOf(value) != -1;
		}

		public unsafe void Insert(int index, ObjectId value)
		{
			OdDbObjectId nativeId;
			Module1.InsertObjectIdAt(this.GetImpObj(), index, value.op_Implicit(&nativeId));
		}

		public unsafe void RemoveAt(int index)
		{
			Module1.RemoveObjectIdAt(this.GetImpObj(), index);
		}

		public void Remove(ObjectId value)
		{
			// Finds the first match through IndexOf and removes that position, passing IndexOf's
			// result to RemoveAt as is.
			RemoveAt(IndexOf(value));
		}

		int System.Collections.IList.Add(object value)
		{
			// The explicit IList members unbox their argument, so a null or non-ObjectId value
			// throws instead of being ignored.
			return Add((ObjectId)value);
		}

		bool System.Collections.IList.Contains(object value)
		{
			return Contains((ObjectId)value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((ObjectId)value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (ObjectId)value);
		}

		void System.Collections.IList.Remove(object value)
		{
			Remove((ObjectId)value);
		}

		internal unsafe NativeIdCollection* GetImpObj()
		{
			NativeIdCollection* nativeValue;
			IntPtr unmanagedObject = base.UnmanagedObject;
			nativeValue = (NativeIdCollection*)unmanagedObject.ToPointer();
			return nativeValue;
		}

		internal ObjectIdCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// An empty native id array of its own.
		/// </summary>
		public unsafe ObjectIdCollection() : base(new IntPtr(Module1.InitObjectIdArray((NativeIdCollection*)Module1.@new(8uL))), true)
		{
		}

		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			NativeIdCollection* impObj = this.GetImpObj();
			void* result;
			// Only a non-null native pointer is passed to the native destroy call.
			if (impObj != null)
			{
				result = Module1.DestroyObjectIdArray(impObj, 1u);
			}
			else {
				result = (void*)0;
			}
		}

		public unsafe void Clear()
		{
			// Clearing is a single native call on the wrapped array; no managed state is kept that
			// would need resetting.
			Module1.ShrinkObjectIdArray(this.GetImpObj());
		}

		public unsafe void CopyTo(ObjectId[] a, int index)
		{
			int num;
			NativeIdCollection* impObj = this.GetImpObj();
			// Copies Count ids into a, starting at a[index]; if a is too short, the managed write
			// throws IndexOutOfRangeException partway through, and the slots already written stay
			// written.
			for (num = 0; num < Count; num = num + 1)
			{
				ObjectId objectId = new ObjectId(Module1.GetObjectIdAt2(impObj, num));
				a[num + index] = objectId;
			}
		}

		public unsafe IEnumerator GetEnumerator()
		{
			IEnumerator objectIdEnumerator;
			IntPtr intPtr = new IntPtr((void*)this.GetImpObj());
			// The enumerator receives both the raw native pointer and this collection.
			objectIdEnumerator = new ObjectIdEnumerator(intPtr, this);
			return objectIdEnumerator;
		}

		unsafe void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			int num;
			ObjectId objectId;
			NativeIdCollection* impObj = this.GetImpObj();
			for (num = 0; num < Count; num = num + 1)
			{
				objectId = new ObjectId(Module1.GetObjectIdAt2(impObj, num));
				// Array.SetValue boxes each id, so an array whose element type cannot hold an
				// ObjectId throws InvalidCastException.
				array.SetValue(objectId, num + index);
			}
		}
	}
}
