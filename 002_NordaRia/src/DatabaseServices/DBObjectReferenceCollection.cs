/*
 * Builds a typed list of DBObjectReference values from native data, then exposes ordinary list
 * operations over it. One internal constructor pairs entries of a separate native id list and type
 * list by position; the other reads both the id and its reference type from each entry of a single
 * native collection. Public members forward straight to CollectionBase's InnerList.
 */
using NordaRia.DatabaseServices;
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    public sealed class DBObjectReferenceCollection : CollectionBase
    {
        internal unsafe DBObjectReferenceCollection(IntPtr ids, IntPtr types)
        {
            int i;
            NativeIdCollection* opdD = (NativeIdCollection*)ids.ToPointer();
            DeviceProfile* opuInt16Array = (DeviceProfile*)types.ToPointer();

            // Null in either pointer raises ArgumentException before any count is read.
            if (opuInt16Array == null || opdD == null)
            {
                throw new ArgumentException();
            }
            // Ids and types are matched by index, so counts must agree; for example 3 types
            // against 2 ids fails here instead of reading past the id list.
            if (Module1.GetTypeCount(opuInt16Array) != Module1.GetIdCount(opdD))
            {
                throw new ArgumentException();
            }

            int sarray1 = Module1.GetTypeCount(opuInt16Array);
            for(i = 0; i < sarray1; i++)
            {
                ObjectId newid = new ObjectId(Module1.GetObjectIdAt(opdD, i));
                // GetIntAt yields a pointer, which is dereferenced to get the type value for entry
                // i.
                DBObjectReference dbRef = new DBObjectReference(newid, *Module1.GetIntAt(opuInt16Array, i));
                this.InnerList.Add(dbRef);
            }
        }

        internal unsafe DBObjectReferenceCollection(IntPtr iData)
        {
            int i;
            ThreadSlot* opObjCol = (ThreadSlot*)iData.ToPointer();

            // A null collection pointer raises ArgumentException before anything is added.
            if (opObjCol == null)
            {
                throw new ArgumentException();
            }

            int slement = Module1.GetReferenceCount(opObjCol);
            for (i = 0; i < slement; i++)
            {
                ObjectId newId = new ObjectId((OdDbObjectId*)Module1.GetTypedIdAt(opObjCol, i));
                // GetTypedIdAt is called twice for the same index: once for the id, once for its
                // reference type.
                DBObjectReference dbRef = new DBObjectReference(newId, (int)Module1.GetReferenceType(Module1.GetTypedIdAt(opObjCol, i)));
                this.InnerList.Add(dbRef);
            }

        }
        
        /// <summary>
        /// Calls on InnerList bypass CollectionBase's OnValidate hook, so these methods rely on the
        /// typed parameter instead.
        /// </summary>
        public int Add(DBObjectReference value)
        {
            int index = this.InnerList.Add(value);
            return index;
        }

        /// <summary>
        /// U1 marshals the result as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(DBObjectReference value)
        {
            bool contains = this.InnerList.Contains(value);
            return contains;
        }

        public void CopyTo(DBObjectReference[] array, int index)
        {
            this.InnerList.CopyTo(array, index);
        }
        
        public int IndexOf(DBObjectReference value)
        {
            int index = this.InnerList.IndexOf(value);
            return index;
        }
        
        public void Insert(int index, DBObjectReference value)
        {
            this.InnerList.Insert(index, value);
        }
        
        public DBObjectReference this[int iIndex]
        {
            get
            {
                DBObjectReference dbref = (DBObjectReference)this.InnerList[iIndex];
                return dbref;
            }
            set
            {
                this.InnerList[iIndex] = value;
            }
        }

        public void Remove(DBObjectReference value)
        {
            this.InnerList.Remove(value);
        }

        /// <summary>
        /// Requires the exact type, so subclasses are rejected; it runs only for items passed
        /// through the IList interface.
        /// </summary>
        protected sealed override void OnValidate(object value)
        {
            if (value.GetType() != typeof(DBObjectReference))
            {
                throw new InvalidCastException();
            }
        }                    
    }    
}
