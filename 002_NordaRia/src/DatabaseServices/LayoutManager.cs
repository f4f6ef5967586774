/*
 * Exposes layout notifications from a native layout manager as .NET events. Each event's add
 * accessor appends the handler to that event's backing delegate and registers the event's bit with
 * a native reactor, creating the reactor on first use. The remove accessor releases the bit once
 * the event's delegate list is empty. The reactor is destroyed when the native release call
 * reports that it is no longer needed. The reactor pointer is static, so all LayoutManager
 * instances share one reactor, built from the manager and database of whichever instance
 * subscribes first.
 */
using System;
using NordaRia.Runtime;
using NordaRia.Colors;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// This class is a manager for layout management.
  /// </summary>

  [Wrapper("OdDbLayoutManager")]
  public class LayoutManager : RXObject
  {
    #region Constructors
    internal unsafe OdDbLayoutManager* GetImpObj()
    {
      return (OdDbLayoutManager*)UnmanagedObject.ToPointer();
    }
    //---------------------------------------------------------------------------

    protected internal LayoutManager(IntPtr pImpObj, Database db)
      : base(pImpObj, false)
    {
      // If anything before bSucceeded is set throws, the finally block calls Dispose(true) on the
      // partly built wrapper.
      bool bSucceeded = false;
      try
      {
        this.m_db = db;
        bSucceeded = true;
      }
      finally
      {
        if (!bSucceeded)
          Dispose(true);
      }
    }

    //---------------------------------------------------------------------------

    private unsafe OdDbDatabase* GetImpDb()
    {
      // A null database is allowed. Native calls then use HostApplicationServices.WorkingDatabase,
      // read at the time of the call.
      if (m_db == null)
        return HostApplicationServices.WorkingDatabase.GetImpObj();
      else
        return m_db.GetImpObj();
    }
    #endregion

    #region Layout reactors

    /// <summary>
    /// The native reactor exists while at least one event bit is registered with it.
    /// </summary>
    private unsafe void reactorAddRef(int mask)
    {
      // Creates the reactor lazily on the first subscription to any event; later calls only add
      // their bit.
      if (m_pReactor == null)
        m_pReactor = Module1.LayoutReactorCreate(GetImpObj(), GetImpDb());
      Module1.LayoutReactorAddRef(m_pReactor, mask);
    }

    private unsafe void reactorRelease(int mask)
    {
      // A true result from LayoutReactorRelease causes the reactor to be destroyed and the pointer
      // cleared, so a later reactorAddRef builds a new one. A null reactor makes this method do
      // nothing.
      if (m_pReactor != null && Module1.LayoutReactorRelease(m_pReactor, mask))
      {
        Module1.LayoutReactorDestroy(m_pReactor);
        m_pReactor = null;
      }
    }

    public event LayoutEventHandler AbortLayoutCopied
    {
      add
      {
        // Each event owns a distinct power-of-two bit from 2 up to 8192, so each mask names
        // exactly one event. reactorAddRef runs on every add, while the matching release runs only
        // after Delegate.Remove has left the list empty.
        this.m_pAbortLayoutCopied = (LayoutEventHandler)Delegate.Combine(this.m_pAbortLayoutCopied, value);
        reactorAddRef(2);
      }
      remove
      {
        this.m_pAbortLayoutCopied = (LayoutEventHandler)Delegate.Remove(this.m_pAbortLayoutCopied, value);
        if (this.m_pAbortLayoutCopied == null)
          reactorRelease(2);
      }
    }

    public event LayoutEventHandler AbortLayoutRemoved
    {
      add
      {
        this.m_pAbortLayoutRemoved = (LayoutEventHandler)Delegate.Combine(this.m_pAbortLayoutRemoved, value);
        reactorAddRef(4);
      }
      remove
      {
        this.m_pAbortLayoutRemoved = (LayoutEventHandler)Delegate.Remove(this.m_pAbortLayoutRemoved, value);
        if (this.m_pAbortLayoutRemoved == null)
          reactorRelease(4);
      }
    }

    public event LayoutEventHandler LayoutCreated
    {
      add
      {
        this.m_pLayoutCreated = (LayoutEventHandler)Delegate.Combine(this.m_pLayoutCreated, value);
        reactorAddRef(8);
      }
      remove
      {
        this.m_pLayoutCreated = (LayoutEventHandler)Delegate.Remove(this.m_pLayoutCreated, value);
        if (this.m_pLayoutCreated == null)
          reactorRelease(8);
      }
    }

    public event LayoutEventHandler LayoutRemoved
    {
      add
      {
        this.m_pLayoutRemoved = (LayoutEventHandler)Delegate.Combine(this.m_pLayoutRemoved, value);
        reactorAddRef(16);
      }
      remove
      {
        this.m_pLayoutRemoved = (LayoutEventHandler)Delegate.Remove(this.m_pLayoutRemoved, value);
        if (this.m_pLayoutRemoved == null)
          reactorRelease(16);
      }
    }

    public event LayoutEventHandler LayoutSwitched
    {
      add
      {
        this.m_pLayoutSwitched = (LayoutEventHandler)Delegate.Combine(this.m_pLayoutSwitched, value);
        reactorAddRef(32);
      }
      remove
      {
        this.m_pLayoutSwitched = (LayoutEventHandler)Delegate.Remove(this.m_pLayoutSwitched, value);
        if (this.m_pLayoutSwitched == null)
          reactorRelease(32);
      }
    }

    public event LayoutEventHandler LayoutToBeCopied
    {
      add
      {
        this.m_pLayoutToBeCopied = (LayoutEventHandler)Delegate.Combine(this.m_pLayoutToBeCopied, value);
        reactorAddRef(64);
      }
      remove
      {
        this.m_pLayoutToBeCopied = (LayoutEventHandler)Delegate.Remove(this.m_pLayoutToBeCopied, value);
        if (this.m_pLayoutToBeCopied == null)
          reactorRelease(64);
      }
    }

    public event LayoutEventHandler LayoutToBeRemoved
    {
      add
      {
        this.m_pLayoutToBeRemoved = (LayoutEventHandler)Delegate.Combine(this.m_pLayoutToBeRemoved, value);
        reactorAddRef(128);
      }
      remove
      {
        this.m_pLayoutToBeRemoved = (LayoutEventHandler)Delegate.Remove(this.m_pLayoutToBeRemoved, value);
        if (this.m_pLayoutToBeRemoved == null)
          reactorRelease(128);
      }
    }

    /// <summary>
    /// The rename events use LayoutRenamedEventHandler but follow the same add and release pattern,
    /// on bits 256, 512 and 1024.
    /// </summary>
    public event LayoutRenamedEventHandler AbortLayoutRename
    {
      add
      {
        this.m_pAbortLayoutRename = (LayoutRenamedEventHandler)Delegate.Combine(this.m_pAbortLayoutRename, value);
        reactorAddRef(256);
      }
      remove
      {
        this.m_pAbortLayoutRename = (LayoutRenamedEventHandler)Delegate.Remove(this.m_pAbortLayoutRename, value);
        if (this.m_pAbortLayoutRename == null)
          reactorRelease(256);
      }
    }

    public event LayoutRenamedEventHandler LayoutRenamed
    {
      add
      {
        this.m_pLayoutRenamed = (LayoutRenamedEventHandler)Delegate.Combine(this.m_pLayoutRenamed, value);
        reactorAddRef(512);
      }
      remove
      {
        this.m_pLayoutRenamed = (LayoutRenamedEventHandler)Delegate.Remove(this.m_pLayoutRenamed, value);
        if (this.m_pLayoutRenamed == null)
          reactorRelease(512);
      }
    }

    public event LayoutRenamedEventHandler LayoutToBeRenamed
    {
      add
      {
        this.m_pLayoutToBeRenamed = (LayoutRenamedEventHandler)Delegate.Combine(this.m_pLayoutToBeRenamed, value);
        reactorAddRef(1024);
      }
      remove
      {
        this.m_pLayoutToBeRenamed = (LayoutRenamedEventHandler)Delegate.Remove(this.m_pLayoutToBeRenamed, value);
        if (this.m_pLayoutToBeRenamed == null)
          reactorRelease(1024);
      }
    }

    /// <summary>
    /// The copy-finished event has its own handler type and uses bit 2048.
    /// </summary>
    public event LayoutCopiedEventHandler LayoutCopied
    {
      add
      {
        this.m_pLayoutCopied = (LayoutCopiedEventHandler)Delegate.Combine(this.m_pLayoutCopied, value);
        reactorAddRef(2048);
      }
      remove
      {
        this.m_pLayoutCopied = (LayoutCopiedEventHandler)Delegate.Remove(this.m_pLayoutCopied, value);
        if (this.m_pLayoutCopied == null)
          reactorRelease(2048);
      }
    }

    /// <summary>
    /// The plot style table change has its own handler type and uses bit 4096.
    /// </summary>
    public event PlotStyleTableChangedEventHandler PlotStyleTableChanged
    {
      add
      {
        this.m_pPlotStyleTableChanged = (PlotStyleTableChangedEventHandler)Delegate.Combine(this.m_pPlotStyleTableChanged, value);
        reactorAddRef(4096);
      }
      remove
      {
        this.m_pPlotStyleTableChanged = (PlotStyleTableChangedEventHandler)Delegate.Remove(this.m_pPlotStyleTableChanged, value);
        if (this.m_pPlotStyleTableChanged == null)
          reactorRelease(4096);
      }
    }

    /// <summary>
    /// The reorder event is a plain EventHandler on bit 8192.
    /// </summary>
    public event EventHandler LayoutsReordered
    {
      add
      {
        this.m_pLayoutsReordered = (System.EventHandler)Delegate.Combine(this.m_pLayoutsReordered, value);
        reactorAddRef(8192);
      }
      remove
      {
        this.m_pLayoutsReordered = (System.EventHandler)Delegate.Remove(this.m_pLayoutsReordered, value);
        if (this.m_pLayoutsReordered == null)
          reactorRelease(8192);
      }
    }
    #endregion

    #region Layout reactors

    /// <summary>
    /// These are the backing delegate lists for the events above. The accessors combine into and
    /// remove from these fields, and a field becoming null is what triggers release of its bit.
    /// </summary>
    public LayoutEventHandler m_pAbortLayoutCopied;
    public LayoutEventHandler m_pAbortLayoutRemoved;
    public LayoutEventHandler m_pLayoutCreated;
    public LayoutEventHandler m_pLayoutRemoved;
    public LayoutEventHandler m_pLayoutSwitched;
    public LayoutEventHandler m_pLayoutToBeCopied;
    public LayoutEventHandler m_pLayoutToBeRemoved;
    public LayoutRenamedEventHandler m_pAbortLayoutRename;
    public LayoutRenamedEventHandler m_pLayoutRenamed;
    public LayoutRenamedEventHandler m_pLayoutToBeRenamed;
    public LayoutCopiedEventHandler m_pLayoutCopied;
    public PlotStyleTableChangedEventHandler m_pPlotStyleTableChanged;
    public EventHandler m_pLayoutsReordered;
    /// <summary>
    /// When null, native calls go to the working database instead; see GetImpDb.
    /// </summary>
    private Database m_db;
    /// <summary>
    /// This field is static, so it is shared by every instance. It is null until the first
    /// subscription and null again after the reactor is destroyed.
    /// </summary>
    private static unsafe LayoutManagerReactorImpl* m_pReactor;
    #endregion
  }
}
