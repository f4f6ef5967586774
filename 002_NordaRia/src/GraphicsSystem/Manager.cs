/*
 * Wraps a native graphics manager and forwards four of its native notifications as .NET events. It
 * also deletes the native manager when the wrapper releases its unmanaged object. Each event has
 * its own delegate field. The first handler added registers that event's index with one shared
 * native reactor, created on demand by reactorAddRef, and removing the last handler unregisters it
 * through reactorRelease. Notifications reach subscribers through the internal Fire methods, with
 * this manager as sender. Cleanup destroys any remaining reactor before deleting the manager.
 */
using System;
using System.Drawing;
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem
{
  /// <summary>
  /// Provides access to service functions connected with
  /// OdGs library and with Graphics Managers (OdGsManager) in particular.
  /// </summary>
  public partial class Manager: DisposableWrapper
  {
    #region ImplementationDetails

    // forward mapping
    internal unsafe GcGsManager* GetImpObj()
    {
      return (GcGsManager*)UnmanagedObject.ToPointer();
    }

    // forward mapping
    internal unsafe CGsReactorImpl* m_gsReactor;

    #region Delete unmanaged object operation
    /// <summary>
    /// Each field is null while its event has no handlers. The add and remove accessors test this
    /// to decide when to touch the reactor.
    /// </summary>
    internal ViewWasCreatedEventHandler    m_pViewWasCreated;
    internal ViewToBeDestroyedEventHandler m_pViewToBeDestroyed;
    internal GsToBeUnloadedEventHandler    m_pGsToBeUnloaded;
    internal ConfigWasModifiedEventHandler m_pConfigWasModified;


    internal void FireViewWasCreated(ViewEventArgs e)
    {
      if (m_pViewWasCreated != null)
        m_pViewWasCreated(this, e);
    }

    internal void FireViewToBeDestroyed(ViewEventArgs e)
    {
      if (m_pViewToBeDestroyed != null)
        m_pViewToBeDestroyed(this, e);
    }

    internal void FireGsToBeUnloaded(ModuleEventArgs e)
    {
      if (m_pGsToBeUnloaded != null)
        m_pGsToBeUnloaded(this, e);
    }

    internal void FireConfigWasModified(ModuleEventArgs e)
    {
      if (m_pConfigWasModified != null)
        m_pConfigWasModified(this, e);
    }

    /// <summary>
    /// Called when the wrapper releases its native object. All cleanup work is done in CleanUp.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      CleanUp();
    }

    private unsafe void CleanUp()
    {
      // The reactor was created on this manager's pointer, so it is destroyed and cleared before
      // the manager itself is deleted. The null check covers managers that never had a subscriber
      // or already dropped their last one.
      if (m_gsReactor != null)
      {
        Module1.GsManagerReactorDestroy(m_gsReactor);
        m_gsReactor = null;
      }
      Module1.GsManagerDelete(GetImpObj());
    }

    /// <summary>
    /// The native reactor exists while at least one event index is registered with it.
    /// </summary>
    private unsafe void reactorAddRef(int eventIndex)
    {
      if (m_gsReactor == null)
        m_gsReactor = Module1.GsManagerReactorCreate(GetImpObj());
      Module1.GsManagerReactorAddEvent(m_gsReactor, eventIndex);
    }

    private unsafe void reactorRelease(int eventIndex)
    {
      // When the native remove returns true, the reactor is destroyed and the field cleared, so
      // the next reactorAddRef creates a new one. A null reactor makes this call do nothing.
      if (m_gsReactor != null && Module1.GsManagerReactorRemoveEvent(m_gsReactor, eventIndex))
      {
        Module1.GsManagerReactorDestroy(m_gsReactor);
        m_gsReactor = null;
      }
    }
    #endregion
    #endregion

    #region Public members

    /// <summary>
    /// Always passes true as the base's second argument, whereas GsModule takes that value from its
    /// caller.
    /// </summary>
    public Manager(IntPtr unmanagedPointer) : base(unmanagedPointer, true) {}

    /// <summary>
    /// Receives notifications when a View object is created or loaded.
    /// </summary>
    public event ViewWasCreatedEventHandler ViewWasCreated
    {
      add
      {
        // The index is registered only on the change from no handlers to one. Further handlers are
        // just combined into the delegate.
        if(m_pViewWasCreated == null)
        {
          reactorAddRef(0x01/*m_pGcGsManager_wrapper->EVENT_IDX_VIEW_WAS_CREATED*/);
        }
        m_pViewWasCreated = (ViewWasCreatedEventHandler) Delegate.Combine(m_pViewWasCreated, (Delegate)value);
      }
      remove
      {
        m_pViewWasCreated = (ViewWasCreatedEventHandler) Delegate.Remove(m_pViewWasCreated, (Delegate)value);
        // A null result from Delegate.Remove means the last handler is gone, so the event's index
        // is released.
        if(m_pViewWasCreated == null)
        {
          reactorRelease(0x01/*m_pGcGsManager_wrapper->EVENT_IDX_VIEW_WAS_CREATED*/);
        }
      }
    }

    /// <summary>
    /// Receives notifications when a View object is about to be destroyed.
    /// </summary>
    public event ViewToBeDestroyedEventHandler ViewToBeDestroyed
    {
      add
      {
        if(m_pViewToBeDestroyed == null)
        {
          reactorAddRef(0x02/*m_pGcGsManager_wrapper->EVENT_IDX_VIEW_TO_BE_DESTROYED*/);
        }
        m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler) Delegate.Combine(m_pViewToBeDestroyed, (Delegate)value);
      }
      remove
      {
        m_pViewToBeDestroyed = (ViewToBeDestroyedEventHandler) Delegate.Remove(m_pViewToBeDestroyed, (Delegate)value);
        if(m_pViewToBeDestroyed == null)
        {
          reactorRelease(0x02/*m_pGcGsManager_wrapper->EVENT_IDX_VIEW_TO_BE_DESTROYED*/);
        }
      }
    }

    /// <summary>
    /// Receives notifications when a device is about to be unloaded.
    /// </summary>
    public event GsToBeUnloadedEventHandler GsToBeUnloaded
    {
      add
      {
        if(m_pGsToBeUnloaded == null)
        {
          reactorAddRef(0x04/*m_pGcGsManager_wrapper->EVENT_IDX_DEVICE_TO_BE_UNLOADED*/);
        }
        m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler) Delegate.Combine(m_pGsToBeUnloaded, (Delegate)value);
      }
      remove
      {
        m_pGsToBeUnloaded = (GsToBeUnloadedEventHandler) Delegate.Remove(m_pGsToBeUnloaded, (Delegate)value);
        if(m_pGsToBeUnloaded == null)
        {
          reactorRelease(0x04/*m_pGcGsManager_wrapper->EVENT_IDX_DEVICE_TO_BE_UNLOADED*/);
        }
      }
    }
    public event ConfigWasModifiedEventHandler ConfigWasModified
    {
      add
      {
        // ConfigWasModified follows the same first-add and last-remove pattern with its own index.
        // Manager has this event and GsModule does not.
        if(m_pConfigWasModified == null)
        {
          reactorAddRef(0x08/*m_pGcGsManager_wrapper->EVENT_IDX_CONFIG_WAS_MODIFIED*/);
        }
        m_pConfigWasModified = (ConfigWasModifiedEventHandler) Delegate.Combine(m_pConfigWasModified, (Delegate)value);
      }
      remove
      {
        m_pConfigWasModified = (ConfigWasModifiedEventHandler) Delegate.Remove(m_pConfigWasModified, (Delegate)value);
        if(m_pConfigWasModified == null)
        {
          reactorRelease(0x08/*m_pGcGsManager_wrapper->EVENT_IDX_CONFIG_WAS_MODIFIED*/);
        }
      }
    }

    #endregion
  }
}
