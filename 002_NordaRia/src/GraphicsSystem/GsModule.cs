/*
 * Wraps a native graphics-system module and exposes three of its native notifications as .NET
 * events. Each event keeps its own multicast delegate field. The first subscriber registers the
 * event's index with a native reactor through addEvent, and the last unsubscriber unregisters it
 * through removeEvent. All three events share one reactor, which is created on demand.
 * Notifications come back through the internal Fire methods, which raise the matching event with
 * this module as sender.
 */
#pragma warning disable 1591
using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.DatabaseServices;


namespace NordaRia.GraphicsSystem
{
  public partial class GsModule: ImpModule
  {
    private unsafe OdMgGsReactor* m_reactor;
    private ViewWasCreatedEventHandler m_pViewWasCreated;
    private ViewToBeDestroyedEventHandler m_pViewToBeDestroyed;
    private GsToBeUnloadedEventHandler m_pGsToBeUnloaded;

    /// <summary>
    /// Raises ViewWasCreated to its current subscribers. When there are none, the field is null and
    /// nothing happens.
    /// </summary>
    internal void FireViewWasCreated(ViewEventArgs args)
    {
      if(m_pViewWasCreated != null)
        m_pViewWasCreated(this, args);
    }

    internal void FireViewToBeDestroyed(ViewEventArgs args)
    {
      if(m_pViewToBeDestroyed != null)
        m_pViewToBeDestroyed(this, args);
    }

    internal void FireGsToBeUnloaded(ModuleEventArgs args)
    {
      if(m_pGsToBeUnloaded != null)
        m_pGsToBeUnloaded(this, args);
    }

    /// <summary>
    /// Reinterprets the handle held by the base wrapper as the native module pointer that the
    /// reactor is created on.
    /// </summary>
    internal unsafe OdGsModule* GetImpObj()
    {
      return(OdGsModule*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// The native reactor exists while at least one event index is registered with it.
    /// </summary>
    private unsafe void addEvent(int eventIndex)
    {
      if (m_reactor == null)
        m_reactor = Module1.GsModuleReactorCreate(GetImpObj());
      Module1.GsModuleReactorAddEvent(m_reactor, eventIndex);
    }

    private unsafe void removeEvent(int eventIndex)
    {
      // A true result from the native remove triggers destruction of the reactor. Nulling the
      // field lets a later addEvent build a fresh one.
      if (m_reactor != null && Module1.GsModuleReactorRemoveEvent(m_reactor, eventIndex))
      {
        Module1.GsModuleReactorDestroy(m_reactor);
        m_reactor = null;
      }
    }

    internal unsafe GsModule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      m_reactor = null;
      bool success = false;
      try
      {
        m_reactor = null;
        m_pViewWasCreated = null;
        m_pViewToBeDestroyed = null;
        m_pGsToBeUnloaded = null;
        success = true;
      }
      finally
      {
        // If the body throws before success is set, the base wrapper is disposed here instead of
        // being left partly constructed.
        if (!success)
        {
          base.Dispose(true);
        }
      }
    }

    public event ViewWasCreatedEventHandler ViewWasCreated
    {
      add
      {
        // The index is registered only on the change from no handlers to one, so adding a second
        // handler does not register it again.
        if (m_pViewWasCreated == null)
        {
          addEvent(1/*EVENT_IDX_VIEW_WAS_CREATED*/);
        }
        m_pViewWasCreated = (ViewWasCreatedEventHandler)Delegate.Combine(m_pViewWasCreated, (Delegate)value);
      }
      remove
      {
        m_pViewWasCreated = (ViewWasCreatedEventHandler)Delegate.Remove(m_pViewWasCreated, (Delegate)value);
        // Delegate.Remove yields null once the last handler is gone, and that is when the index is
        // unregistered.
        if (m_pViewWasCreated == null)
        {
          removeEvent(1);
        }
      }
    }

    public event ViewToBeDestroyedEventHandler ViewToBeDestroyed
    {
      add
      {
        if(m_pViewToBeDestroyed == null)
        {
          addEvent(2/*EVENT_IDX_VIEW_TO_BE_DESTROYED*/);
        }
        m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler) Delegate.Combine(m_pViewToBeDestroyed, (Delegate)value);
      }
      remove
      {
        m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler) Delegate.Remove(m_pViewToBeDestroyed, (Delegate)value);
        if(m_pViewToBeDestroyed == null)
        {
          removeEvent(2);
        }
      }
    }

    public event GsToBeUnloadedEventHandler GsToBeUnloaded
    {
      add
      {
        if (m_pGsToBeUnloaded == null)
        {
          addEvent(4/*EVENT_IDX_DEVICE_TO_BE_UNLOADED*/);
        }
        m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler)Delegate.Combine(m_pGsToBeUnloaded, (Delegate)value);
      }
      remove
      {
        m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler)Delegate.Remove(m_pGsToBeUnloaded, (Delegate)value);
        if (m_pGsToBeUnloaded == null)
        {
          removeEvent(4 /*EVENT_IDX_DEVICE_TO_BE_UNLOADED*/);
        }
      }
    }
  }
}
