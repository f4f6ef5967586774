/*
 * Exposes a native array of dynamic block reference properties as an ICollection with indexed read
 * access. Count, the indexer and CopyTo all take the length from Module1.zkk on the native
 * pointer. The indexer and CopyTo build each element as a new DynamicBlockReferenceProperty from
 * this collection and an index rather than keeping stored objects. Disposal releases the native
 * array through Module1.ReleaseBlockTableArray.
 */
using NordaRia.Runtime;
using System;
using System.Collections;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdArray<OdDbDynBlockReferenceProperty, OdObjectsAllocator<OdDbDynBlockReferenceProperty> >")]
	public sealed partial class DynamicBlockReferencePropertyCollection : DisposableWrapper, ICollection, IEnumerable
	{
		private BlockReference mpRef;

		/// <summary>
		/// If the body throws, the finally block disposes the base wrapper so the native pointer
		/// handed in is not left without an owner.
		/// </summary>
		internal DynamicBlockReferencePropertyCollection(IntPtr unmanagedPointer, bool autoDelete, BlockReference reference) : base(unmanagedPointer, autoDelete)
		{
			bool flag = false;
			try
			{
				this.mpRef = reference;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public void CopyTo(DynamicBlockReferenceProperty[] a, int index)
		{
			((ICollection)this).CopyTo(a, index);
			return;
		}

		internal unsafe void CopyTo(Array a, int index)
		{
			if (a == null)
			{
				throw new ArgumentNullException();
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			// The array must be one-dimensional, index must fall inside it, and the whole
			// collection must fit. With a.Length 5 and index 2, a Count of 3 fills slots 2 to 4,
			// while a Count of 4 throws. Because index >= a.Length is checked, an empty collection
			// copied to index 0 of an empty array also throws.
			if (a.Rank != 1 || index >= a.Length || index + this.Count > a.Length)
			{
				throw new ArgumentException();
			}
			for (int num = 0; num < Module1.zkk(this.GetImpObj()); num++)
			{
				a.SetValue(new DynamicBlockReferenceProperty(this, num), index + num);
			}
		}

        void ICollection.CopyTo(Array a, int index)
		{
			this.CopyTo(a, index);
		}

		internal unsafe MemoryBlock* GetImpObj()
		{
			MemoryBlock* result;
			IntPtr unmanagedObject = base.UnmanagedObject;
			result = (MemoryBlock*)((void*)unmanagedObject);
			return result;
		}

        protected sealed override unsafe void DeleteUnmanagedObject()
		{
			MemoryBlock* impObj = this.GetImpObj();
			if (impObj != null)
			{
				Module1.ReleaseBlockTableArray(impObj, 1u);
				return;
			}
			return;
		}

		public IEnumerator GetEnumerator()
		{
			IEnumerator enumerator = new DynamicBlockReferencePropertyCollectionEnumerator(this);
			return enumerator;
		}

		public unsafe int Count
		{
			get
			{
				int result = Module1.zkk(this.GetImpObj());
				return result;
			}
		}

		/// <summary>
		/// Each read builds a new wrapper over this collection and the index, so two reads of the
		/// same index give distinct objects.
		/// </summary>
		public unsafe DynamicBlockReferenceProperty this[int index]
		{
			get
			{
				if (index < 0)
				{
					throw new ArgumentException();
				}
				if (index >= Module1.zkk(this.GetImpObj()))
				{
					throw new ArgumentException();
				}
				DynamicBlockReferenceProperty result = new DynamicBlockReferenceProperty(this, index);
				return result;
			}
		}

		internal object get_SyncRoot()
		{
			return null;
		}

		object ICollection.SyncRoot
		{
			get { return this.get_SyncRoot(); }
		}

		internal bool get_IsSynchronized()
		{
			return false;
		}

		bool ICollection.IsSynchronized
		{
			get { return this.get_IsSynchronized(); }
		}
	}
}
