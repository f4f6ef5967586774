/*
 * Each of the twelve events keeps its handlers in its own delegate field through Combine and
 * Remove, and adding or removing a handler does not touch the native side. OnAdd and OnRemove do
 * that work. OnAdd creates the object reactor from the given object if none exists, and OnRemove
 * drops it only once every handler field is empty. OnRemove reads the fields as they stand, so it
 * must run after the handler has left its field, or the last removal keeps the reactor.
 */
using System;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The events of an object's extender, and the native reactor that feeds them: attached with the
    /// first handler, removed when the last handler goes.
    /// </summary>
    public partial class DBObjectEventExtender
    {
        public event EventHandler Cancelled
        {
            // Combine on a null field returns the new handler. Remove of a handler that is not in
            // the list leaves the field unchanged, and removing the last one sets it to null,
            // which OnRemove tests for.
            add { m_pCancelledEvent = (EventHandler)Delegate.Combine(m_pCancelledEvent, value); }
            remove { m_pCancelledEvent = (EventHandler)Delegate.Remove(m_pCancelledEvent, value); }
        }

        public event ObjectEventHandler Copied
        {
            // Copied shares ObjectEventHandler and ObjectEventArgs with SubObjectModified.
            add { m_pCopiedEvent = (ObjectEventHandler)Delegate.Combine(m_pCopiedEvent, value); }
            remove { m_pCopiedEvent = (ObjectEventHandler)Delegate.Remove(m_pCopiedEvent, value); }
        }

        public event ObjectErasedEventHandler Erased
        {
            add { m_pErasedEvent = (ObjectErasedEventHandler)Delegate.Combine(m_pErasedEvent, value); }
            remove { m_pErasedEvent = (ObjectErasedEventHandler)Delegate.Remove(m_pErasedEvent, value); }
        }

        public event EventHandler Goodbye
        {
            add { m_pGoodbyeEvent = (EventHandler)Delegate.Combine(m_pGoodbyeEvent, value); }
            remove { m_pGoodbyeEvent = (EventHandler)Delegate.Remove(m_pGoodbyeEvent, value); }
        }

        public event EventHandler Modified
        {
            add { m_pModifiedEvent = (EventHandler)Delegate.Combine(m_pModifiedEvent, value); }
            remove { m_pModifiedEvent = (EventHandler)Delegate.Remove(m_pModifiedEvent, value); }
        }

        public event EventHandler ModifiedXData
        {
            add { m_pModifiedXDataEvent = (EventHandler)Delegate.Combine(m_pModifiedXDataEvent, value); }
            remove { m_pModifiedXDataEvent = (EventHandler)Delegate.Remove(m_pModifiedXDataEvent, value); }
        }

        public event EventHandler ModifyUndone
        {
            add { m_pModifyUndoneEvent = (EventHandler)Delegate.Combine(m_pModifyUndoneEvent, value); }
            remove { m_pModifyUndoneEvent = (EventHandler)Delegate.Remove(m_pModifyUndoneEvent, value); }
        }

        public event ObjectClosedEventHandler ObjectClosed
        {
            // ObjectClosed and Erased carry their own argument types, ObjectClosedEventArgs and
            // ObjectErasedEventArgs.
            add { m_pObjectClosedEvent = (ObjectClosedEventHandler)Delegate.Combine(m_pObjectClosedEvent, value); }
            remove { m_pObjectClosedEvent = (ObjectClosedEventHandler)Delegate.Remove(m_pObjectClosedEvent, value); }
        }

        public event EventHandler OpenedForModify
        {
            add { m_pOpenedForModifyEvent = (EventHandler)Delegate.Combine(m_pOpenedForModifyEvent, value); }
            remove { m_pOpenedForModifyEvent = (EventHandler)Delegate.Remove(m_pOpenedForModifyEvent, value); }
        }

        public event EventHandler Reappended
        {
            add { m_pReappendedEvent = (EventHandler)Delegate.Combine(m_pReappendedEvent, value); }
            remove { m_pReappendedEvent = (EventHandler)Delegate.Remove(m_pReappendedEvent, value); }
        }

        public event ObjectEventHandler SubObjectModified
        {
            add { m_pSubObjectModifiedEvent = (ObjectEventHandler)Delegate.Combine(m_pSubObjectModifiedEvent, value); }
            remove { m_pSubObjectModifiedEvent = (ObjectEventHandler)Delegate.Remove(m_pSubObjectModifiedEvent, value); }
        }

        public event EventHandler Unappended
        {
            add { m_pUnappendedEvent = (EventHandler)Delegate.Combine(m_pUnappendedEvent, value); }
            remove { m_pUnappendedEvent = (EventHandler)Delegate.Remove(m_pUnappendedEvent, value); }
        }

        internal unsafe void OnAdd(DBObject obj)
        {
            if (m_pReactor == null)
            {
                // The reactor is built from the first object passed in; later calls, with any
                // object, keep the existing one.
                m_pReactor = Module1.ObjectReactorCreate(obj.GetImpObj());
            }
        }

        internal void OnRemove(DBObject obj)
        {
            // All twelve fields must be null; one handler left on any event keeps the reactor
            // attached.
            if (m_pCancelledEvent == null &&
                m_pCopiedEvent == null &&
                m_pErasedEvent == null &&
                m_pGoodbyeEvent == null &&
                m_pModifiedEvent == null &&
                m_pModifiedXDataEvent == null &&
                m_pModifyUndoneEvent == null &&
                m_pObjectClosedEvent == null &&
                m_pOpenedForModifyEvent == null &&
                m_pReappendedEvent == null &&
                m_pSubObjectModifiedEvent == null &&
                m_pUnappendedEvent == null)
            {
                RemoveReactor();
            }
        }

        private unsafe void RemoveReactor()
        {
            // The null check makes a second call do nothing, and clearing the field lets OnAdd
            // create a new reactor later.
            if (m_pReactor != null)
            {
                Module1.ObjectReactorRemove(m_pReactor);
                m_pReactor = null;
            }
        }
    }
}
