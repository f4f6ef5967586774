using System;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.EditorInput;
using NordaRia.GraphicsSystem;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Represents a collection of node in the top level of an graphnode and 
    /// permits reading, adding, and removing NordaRia.DatabaseServices.GraphNode objects.
    /// </summary>
    public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, IList
    {
        internal unsafe GsGraphNodeCol* GetImpObj()
        {
            return (GsGraphNodeCol*)UnmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        #region IList Members

        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }
        bool IList.IsFixedSize{  get { return false; } }
        bool IList.IsReadOnly{ get { return false; } }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool get_IsSynchronized()
        {
            return false;
        }
        object IList.this[int index]
        {
            get
            {
                return (object)this[index];
            }
            set
            {
                // A value that is not a GraphNode throws InvalidCastException.
                this[index] = (GraphNode)value;
            }
        }
        public object SyncRoot
        {
            get { return null; }
        }
        unsafe void ICollection.CopyTo(Array arr, Int32 index)
        {
            int count = GsGraphNodeColNative.Count(GetImpObj());
            for (int i = 0; i < count; i++)
            {
                // GetAt yields the address of the stored node pointer; that slot is read as a
                // pointer-sized value and then wrapped.
                IntPtr unmanaged = *((IntPtr*)(void*)GsGraphNodeColNative.GetAt(GetImpObj(), i));
                // Each node gets a new wrapper with autoDelete true. Elements land at arr[index]
                // onward, so arr needs index + count slots or SetValue throws.
                arr.SetValue(GraphNode.Create(unmanaged, true), i + index);
            }
        }
        #endregion
    }
}
