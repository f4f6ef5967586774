/*
 * Exposes a native array of 2D curve pointers as a non-generic IList of Curve2d. Every member
 * reaches the array through GetImpObj and delegates to Module1 helpers for length, slot access,
 * append, insert and removal. Each slot holds a curve's address as a 64-bit value, so lookups
 * compare addresses and reads wrap that address with Curve2d.Create(..., false). Clear deletes
 * every non-null curve before emptying the array, and disposal runs Clear before freeing the array
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using NordaRia.Colors;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.EditorInput;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{   
    /// <summary>
    /// Class representing a collection of Curve2d objects.
    /// </summary>
    public sealed partial class Curve2dCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Reinterprets the wrapper's unmanaged pointer with no null check, so every member depends
        /// on the wrapper still holding its native array.
        /// </summary>
        internal unsafe NativeCurve2dCollection* GetImpObj()
        {
            return (NativeCurve2dCollection*)UnmanagedObject.ToPointer();
        }
        internal Curve2dCollection(IntPtr unamanagedPointer, bool autoDelete)
            : base(unamanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Creates a new native array and passes true for autoDelete, so disposal runs
        /// DeleteUnmanagedObject on it.
        /// </summary>
        public unsafe Curve2dCollection()
            : base((IntPtr)Module1.CreateCurve2dArray(), true)
        {
        }

        /// <summary>
        /// Shares the given array's buffer, then clones each curve in place, so this collection
        /// owns its own curves.
        /// </summary>
        internal unsafe Curve2dCollection(FileDescriptor* curves)
            : this()
        {
            Module1.CopyCurve2dArrayHandle((FileDescriptor*)GetImpObj(), curves);
            for (int i = 0; i < Count; i++)
            {
                // The slot is the address of the i-th element, so writing through it replaces that
                // element's pointer in the array.
                long* slot = (long*)Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), i);
                *slot = Module1.CloneNativeObject(*slot);
            }
        }

        public unsafe int Add(Curve2d value)
        {
            OdGeCurve2d* curve = value.GetImpObj();
            // The curve's address itself is stored and is not copied, so Clear and disposal will
            // later delete that curve.
            return Module1.AppendCurve2d((FileDescriptor*)GetImpObj(), &curve);
        }

        public unsafe void Insert(int index, Curve2d value)
        {
            OdGeCurve2d* curve = value.GetImpObj();
            Module1.InsertCurve2dAt((FileDescriptor*)GetImpObj(), index, &curve);
        }

        public unsafe int IndexOf(Curve2d value)
        {
            for (int i = 0; i < Count; i++)
            {
                // Matching is by address, so a separate curve with equal geometry is not found;
                // the first matching slot wins.
                if (*((long*)(Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), i))) == (long)value.GetImpObj())
                    return i;
            }
            return -1;
        }

        public bool Contains(Curve2d value)
        {
            return IndexOf(value) >= 0;
        }

        public void Remove(Curve2d value)
        {
            // Only the first occurrence is removed, and a value that is absent is ignored without
            // an error.
            int index = IndexOf(value);
            if (index >= 0)
                RemoveAt(index);
        }

        public unsafe void Clear()
        {
            NativeCurve2dCollection* impObj = GetImpObj();
            // The length is read once, before any curve is deleted, and the loop uses that value.
            int count = Module1.GetCurve2dListLength(impObj);
            for (int i = 0; i < count; i++)
            {
                OdGeCurve2d* obj = *((OdGeCurve2d**)(Module1.GetCurve2dAt((FileDescriptor*)impObj, i)));
                // Null slots are skipped.
                if (obj != null) Module1.DeleteCurve2d(obj, 1u);
            }
            // Emptying the list after the deletes leaves no pointers to freed curves in it.
            Module1.ClearCurve2dList((FileDescriptor*)impObj);
        }

        public unsafe void CopyTo(Curve2d[] array, int index)
        {
            // There is no bounds check: element i goes to array[i + index], so an array that is
            // too short throws from the indexing.
            for (int i = 0; i < Module1.GetCurve2dListLength(GetImpObj()); i++)
                array[i + index] = Curve2d.Create(new IntPtr(*((long*)(Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), i)))), false);
        }

		protected sealed override unsafe void DeleteUnmanagedObject()
        {
            // The curves must be deleted before the array, because once the array is freed their
            // pointers can no longer be read.
            Clear();
            NativeCurve2dCollection* temp = GetImpObj();
            if (temp != null) Module1.DeleteCurve2dList((FileDescriptor*)temp, 1u);
        }

        public IEnumerator GetEnumerator()
        {
            return new Curve2dCollectionEnumerator(this);
        }
        #region ICollection Members

        unsafe void ICollection.CopyTo(Array array, int index)
        {
            for (int i = 0; i < Module1.GetCurve2dListLength(GetImpObj()); i++)
                array.SetValue(Curve2d.Create(new IntPtr(*((long*)(Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), i)))), false), i + index);
        }

        #endregion

        #region IList Members

        int IList.Add(object value)
        {
            return Add((Curve2d)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((Curve2d)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((Curve2d)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (Curve2d)value);
        }

        void IList.Remove(object value)
        {
            Remove((Curve2d)value);
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1; with Count 3, index 3 throws. The removed curve
        /// is not deleted here.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            if (index < 0 || index >= Module1.GetCurve2dListLength(GetImpObj()))
            {
                throw new ArgumentOutOfRangeException();
            }
            Module1.RemoveCurve2dAt(GetImpObj(), index);
        }

        #endregion

        #region IList Properties

        public unsafe int Count
        {
            get { return Module1.GetCurve2dListLength(GetImpObj()); }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public unsafe Curve2d this[int index]
        {
            get
            {
                if (index < 0 || index >= Module1.GetCurve2dListLength(GetImpObj()))
                {
                    throw new ArgumentOutOfRangeException();
                }
                var c = new IntPtr(*((long*)(Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), index))));
                
                return Curve2d.Create(c, false);
            }
            set
            {
                if (index < 0 || index >= Module1.GetCurve2dListLength(GetImpObj()))
                {
                    throw new ArgumentOutOfRangeException();
                }
                *((long*)(Module1.GetCurve2dAt((FileDescriptor*)GetImpObj(), index))) = (long)value.GetImpObj();
            }
        }

        #endregion

        #region ICollection Properties

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Curve2d)value;
            }
        }

        object ICollection.SyncRoot
        {
            // Returns null instead of an object to lock on.
            get { return null; }
        }

        #endregion
    }
}
