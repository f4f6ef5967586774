/*
 * Provides an index-based enumerator over a DataCellCollection and the event-raising and disposal
 * side of DBObjectEventExtender. The enumerator keeps only a position and asks the collection's
 * native object for a cell each time Current is read. DBObjectEventExtender stores one delegate
 * per object event. Each raise_ method forwards sender and arguments to its delegate when one is
 * attached. Dispose releases the native reactor through RemoveReactor.
 */
using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.GraphicsInterface;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Non-generic, so Current returns object and callers must cast each item to DataCell.
    /// </summary>
    internal sealed class DataCellCollectionEnumerator :
                                                 System.Collections.IEnumerator
    {
        DataCellCollection m_col;
        /// <summary>
        /// Position in the collection; -1 means before the first cell, so the first MoveNext lands
        /// on index 0.
        /// </summary>
        int m_i;

        protected internal DataCellCollectionEnumerator(
                                                      DataCellCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        /// <summary>
        /// moves to next item in the enumeration
        /// </summary>
        /// 
        public bool MoveNext()
        {
            // Increments first, then compares with Count, which is read on every call. For a Count
            // of 3, successive calls reach 0, 1 and 2 returning true, then 3 returning false.
            ++m_i;
            return (m_i < m_col.Count);
        }

        /// <summary>
        /// resets to the starting position in the enumeration.
        /// used for specialized scenarios
        /// </summary>
        /// 
        public void Reset()
        {
            // Returns to the before-first state, so the next MoveNext starts again at index 0.
            m_i = -1;
        }

        /// <summary>
        /// returns the current item in the enumeration
        /// </summary>
        /// 
        public Object Current
        {
            get
            {
                // Rejects reads before the first MoveNext or after the end. For example, with a
                // Count of 2, an m_i of -1 or 2 throws InvalidOperationException instead of
                // reaching native code with a bad index.
                if (m_i == -1 || m_i >= m_col.Count)
                {
                    throw new System.InvalidOperationException();
                }

                unsafe
                {
                    // Looks up the entry at m_i in the native collection, takes its cell pointer,
                    // wraps it in an IntPtr and hands it to DataCell.CopyFromUnmanagedObject.
                    // Every read of Current repeats this native lookup.
                    return DataCell.CopyFromUnmanagedObject(new IntPtr(Module1.GetCell(Module1.GetCellAt(m_col.GetImpObj(), m_i))));
                }
            }
        }
    }

    public partial class DBObjectEventExtender : IDisposable
    {
        /// <summary>
        /// Each event has its own delegate field; null means no handler is attached to that event.
        /// </summary>
        private EventHandler m_pCancelledEvent;
        private ObjectEventHandler m_pCopiedEvent;
        private ObjectErasedEventHandler m_pErasedEvent;
        private EventHandler m_pGoodbyeEvent;
        private EventHandler m_pModifiedEvent;
        private EventHandler m_pModifiedXDataEvent;
        private EventHandler m_pModifyUndoneEvent;
        private ObjectClosedEventHandler m_pObjectClosedEvent;
        private EventHandler m_pOpenedForModifyEvent;
        private EventHandler m_pReappendedEvent;
        private ObjectEventHandler m_pSubObjectModifiedEvent;
        private EventHandler m_pUnappendedEvent;
        /// <summary>
        /// Native reactor pointer that is set to null at construction and released through
        /// RemoveReactor when disposed.
        /// </summary>
        private unsafe OdMgObjectReactor* m_pReactor;

        public unsafe DBObjectEventExtender()
        {
            // Starts with no native reactor attached.
            m_pReactor = null;
        }

        //
        // Raises the Cancelled event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Cancelled(object sender, EventArgs e)
        {
            // The null check makes raising with no handler a no-op; invoking a null delegate would
            // throw NullReferenceException.
            if (m_pCancelledEvent != null)
            {
                m_pCancelledEvent(sender, e);
            }
        }

        //
        // Raises the Copied event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Copied(Object sender, ObjectEventArgs e)
        {
            if (m_pCopiedEvent != null)
            {
                m_pCopiedEvent(sender, e);
            }
        }

        //
        // Raises the Erased event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Erased(Object sender, ObjectErasedEventArgs e)
        {
            // Same pattern for the Erased event, which uses ObjectErasedEventArgs instead of plain
            // EventArgs.
            if (m_pErasedEvent != null)
            {
                m_pErasedEvent(sender, e);
            }
        }

        //
        // Raises the Goodbye event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Goodbye(Object sender, EventArgs e)
        {
            if (m_pGoodbyeEvent != null)
            {
                m_pGoodbyeEvent(sender, e);
            }
        }

        //
        // Raises the Modified event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Modified(Object sender, EventArgs e)
        {
            if (m_pModifiedEvent != null)
            {
                m_pModifiedEvent(sender, e);
            }
        }

        //
        // Raises the ModifiedXData event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_ModifiedXData(Object sender, EventArgs e)
        {
            if (m_pModifiedXDataEvent != null)
            {
                m_pModifiedXDataEvent(sender, e);
            }
        }

        //
        // Raises the ModifyUndone event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_ModifyUndone(Object sender, EventArgs e)
        {
            if (m_pModifyUndoneEvent != null)
            {
                m_pModifyUndoneEvent(sender, e);
            }
        }

        //
        // Raises the ObjectClosed event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_ObjectClosed(Object sender, ObjectClosedEventArgs e)
        {
            // ObjectClosed carries ObjectClosedEventArgs through its own handler type.
            if (m_pObjectClosedEvent != null)
            {
                m_pObjectClosedEvent(sender, e);
            }
        }

        //
        // Raises the OpenedForModify event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_OpenedForModify(Object sender, EventArgs e)
        {
            if (m_pOpenedForModifyEvent != null)
            {
                m_pOpenedForModifyEvent(sender, e);
            }
        }

        //
        // Raises the Reappended event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Reappended(Object sender, EventArgs e)
        {
            if (m_pReappendedEvent != null)
            {
                m_pReappendedEvent(sender, e);
            }
        }

        //
        // Raises the SubObjectModified event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_SubObjectModified(Object sender, ObjectEventArgs e)
        {
            // SubObjectModified uses ObjectEventArgs, like Copied.
            if (m_pSubObjectModifiedEvent != null)
            {
                m_pSubObjectModifiedEvent(sender, e);
            }
        }

        //
        // Raises the Unappended event.
        //
        [global::System.Runtime.CompilerServices.SpecialName]
        public void raise_Unappended(Object sender, EventArgs e)
        {
            if (m_pUnappendedEvent != null)
            {
                m_pUnappendedEvent(sender, e);
            }
        }

        /// <summary>
        /// Implements the IDisposable interface.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches call RemoveReactor, so the reactor is removed whether disposal comes
            // from Dispose() or from the disposing-false path.
            if (disposing)
            {
                RemoveReactor();
            }
            else
            {
                RemoveReactor();
            }
        }

        /// <summary>
        /// IDisposable Member
        /// </summary>
        /// 
        public void Dispose()
        {
            // Runs the disposal logic, then SuppressFinalize tells the garbage collector not to
            // run a finalizer for this object afterwards.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
