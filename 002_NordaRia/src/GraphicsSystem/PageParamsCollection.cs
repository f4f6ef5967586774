/*
 * Typed list of PageParams wrappers built on CollectionBase. An internal constructor wraps each
 * element of a native array, and GetArray appends every wrapper's native pointer back to a native
 * array in list order. The typed public members go straight to InnerList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsSystem
{
    public class PageParamsCollection : CollectionBase, IList
    {
        public PageParamsCollection()
        {
        }

        /// <summary>
        /// Reads the native count once and wraps each element from getAt in a PageParams with
        /// autoDelete true, keeping native order. A count of zero gives an empty collection.
        /// </summary>
        unsafe internal PageParamsCollection(TaskItem* arr)
        {
            int num = Module1.GsPageParamsArr__Count(arr);

            for (int i = 0; i < num; i++)
            {
                IntPtr item = new IntPtr(Module1.GsPageParamsArr__getAt(arr, i));
                this.InnerList.Add(new PageParams(item, true));
            }
        }

        /// <summary>
        /// Appends to verts in list order and leaves any existing contents of verts in place.
        /// </summary>
        unsafe internal void GetArray(TaskItem* verts)
        {
            PageParams item = null;
            for (int i = 0; i < InnerList.Count; i++)
            {
                item = (PageParams)this.InnerList[i];
                Module1.GsPageParamsArr_append(verts, item.GetImpObj());
            }
        }

        /// <summary>
        /// Writes to InnerList directly, so OnValidate is not invoked for values added here, and it
        /// returns the new index.
        /// </summary>
        public int Add(PageParams value)
        {
            return InnerList.Add(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(PageParams value)
        {
            return InnerList.Contains(value);
        }

        public void CopyTo(PageParams[] array, int index)
        {
            InnerList.CopyTo((PageParams[])array, index);
        }

        public int IndexOf(PageParams value)
        {
            return InnerList.IndexOf((PageParams)value);
        }

        public void Insert(int index, PageParams value)
        {
            InnerList.Insert(index, (PageParams)value);
        }

        /// <summary>
        /// Rejects null and non-PageParams values with InvalidCastException. This runs when
        /// CollectionBase's own IList Add, Insert or Remove is used.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if ((PageParams)(value as PageParams) == null)
            {
                throw new System.InvalidCastException();
            }
        }

        public void Remove(PageParams value)
        {
            InnerList.Remove((PageParams)value);
        }

        public PageParams this[int index]
        {
            get { return (PageParams)(this.InnerList[index]); }
            set { this.InnerList[index] = (PageParams)value; }
        }

        /// <summary>
        /// Non-generic indexer that stores any object in InnerList without calling OnValidate.
        /// </summary>
        Object IList.this[int index]
        {
            get { return this.InnerList[index]; }
            set { this.InnerList[index] = value; }
        }
    }
}
