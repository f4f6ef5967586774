/*
 * Typed list of DWFPageData wrappers on top of CollectionBase. An internal constructor fills the
 * list from a native array by count and index. GetArray does the reverse, appending each wrapper's
 * native pointer to a native array in list order. The public typed members act directly on
 * InnerList.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.Export_Import
{
    public class DwfPageDataCollection : CollectionBase, IList
    {
        public DwfPageDataCollection()
        {
        }

        /// <summary>
        /// Reads the native count once, then wraps each element returned by getAt in a new
        /// DWFPageData with autoDelete true. A count of zero leaves the collection empty.
        /// </summary>
        unsafe internal DwfPageDataCollection(EventRecord* arr)
        {
            int num = Module1.DwfPageDataArr__Count(arr);

            for (int i = 0; i < num; i++)
            {
                IntPtr item = new IntPtr(Module1.DwfPageDataArr__getAt(arr, i));
                // Items keep native order, so index i here matches element i of arr.
                this.InnerList.Add(new DWFPageData(item, true));
            }
        }

        /// <summary>
        /// Appends to verts in InnerList order without clearing it first, so anything already in
        /// verts stays ahead of these items.
        /// </summary>
        unsafe internal void GetArray(EventRecord* verts)
        {
            DWFPageData item = null;
            for (int i = 0; i < InnerList.Count; i++)
            {
                item = (DWFPageData)this.InnerList[i];
                Module1.DwfPageDataArr_append(verts, item.GetImpObj());
            }
        }

        /// <summary>
        /// Adds through InnerList, which bypasses CollectionBase's OnValidate and OnInsert hooks;
        /// the return value is the new item's index.
        /// </summary>
        public int Add(DWFPageData value)
        {
            return InnerList.Add(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(DWFPageData value)
        {
            return InnerList.Contains(value);
        }

        public void CopyTo(DWFPageData[] array, int index)
        {
            InnerList.CopyTo((DWFPageData[])array, index);
        }

        public int IndexOf(DWFPageData value)
        {
            return InnerList.IndexOf((DWFPageData)value);
        }

        public void Insert(int index, DWFPageData value)
        {
            InnerList.Insert(index, (DWFPageData)value);
        }

        /// <summary>
        /// Throws InvalidCastException for null or for any object that is not a DWFPageData.
        /// CollectionBase runs this only through its own IList Add, Insert and Remove, not through
        /// the typed members above.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if ((DWFPageData)(value as DWFPageData) == null)
            {
                throw new System.InvalidCastException();
            }
        }

        public void Remove(DWFPageData value)
        {
            InnerList.Remove((DWFPageData)value);
        }

        public DWFPageData this[int index]
        {
            get { return (DWFPageData)(this.InnerList[index]); }
            set { this.InnerList[index] = (DWFPageData)value; }
        }

        /// <summary>
        /// The non-generic indexer writes to InnerList without a type check, so OnValidate does not
        /// run for values set through it.
        /// </summary>
        Object IList.this[int index]
        {
            get { return this.InnerList[index]; }
            set { this.InnerList[index] = value; }
        }
    }
}
