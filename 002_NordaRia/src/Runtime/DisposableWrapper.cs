using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Base of every managed wrapper of a native object: holds the native pointer and, when it owns
    /// the object (autoDelete), deletes it once on Dispose or finalisation.
    /// </summary>
    public abstract class DisposableWrapper : MarshalByRefObject, IDisposable
    {
        private IntPtr m_imp;
        private bool m_autoDelete;

        protected DisposableWrapper()
        {
        }

        protected DisposableWrapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            m_imp = unmanagedPointer;
            m_autoDelete = autoDelete;
        }

        ~DisposableWrapper()
        {
            Dispose(false);
        }

        public IntPtr UnmanagedObject
        {
            get { return m_imp; }
        }

        public bool AutoDelete
        {
            get { return m_autoDelete; }
            protected internal set { m_autoDelete = value; }
        }

        /// <summary>
        /// Takes a native object made after the wrapper (a buffer whose first item came later).
        /// </summary>
        protected internal void Attach(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            m_imp = unmanagedPointer;
            m_autoDelete = autoDelete;
        }

        /// <summary>
        /// Deletes the native object; only called for an owned, not yet released pointer.
        /// </summary>
        protected virtual void DeleteUnmanagedObject()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_imp != IntPtr.Zero && m_autoDelete)
                DeleteUnmanagedObject();
            m_imp = IntPtr.Zero;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Copies the items of an enumerable collection into array, starting at index.
        /// </summary>
        protected void ICollectionCopyTo(Array array, int index)
        {
            foreach (var item in (IEnumerable)this)
                array.SetValue(item, index++);
        }

        public override bool Equals(object obj)
        {
            var other = obj as DisposableWrapper;
            return other != null && other.m_imp == m_imp && (m_imp != IntPtr.Zero || ReferenceEquals(this, other));
        }

        public override int GetHashCode()
        {
            return m_imp.GetHashCode();
        }

    }
}
