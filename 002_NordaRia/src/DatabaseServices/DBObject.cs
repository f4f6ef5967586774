/*
 * Wraps a native database object. DBObject reaches that object through GetImpObj and forwards
 * almost every member to a Module1 function. DecomposeForSaveReplacementRecord carries either a
 * replacement id or a replacement object, plus an xdata flag. Event handlers are not stored on the
 * wrapper: each add or remove goes through GetEventExtender, which keeps one extender per ObjectId
 * in a static map of weak references, so all wrappers of the same Id share handlers. Dispose
 * splits explicit and finalizer cleanup, and DEBUG is defined so the DEBUG-conditional
 * Debug.WriteLine in ReportUndisposed is compiled into every build.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia;
using NordaRia.GraphicsInterface;
using System.Runtime.ExceptionServices;

namespace NordaRia.DatabaseServices
{
  #region DecomposeForSaveReplacementRecord

  /// <summary>
  /// Each constructor sets only one of the two replacement fields and leaves the other at its
  /// default (a null object or a default ObjectId), so a consumer has to tell which one was given.
  /// </summary>
  public struct DecomposeForSaveReplacementRecord
  {
    public DecomposeForSaveReplacementRecord(
      ObjectId replacement, 
      [MarshalAs(UnmanagedType.U1)] bool exchangeXData)
      : this()
    {
      m_exchangeXData    = exchangeXData;
      m_replaceId        = replacement;
    }

    public DecomposeForSaveReplacementRecord(
      DBObject replacement, 
      [MarshalAs(UnmanagedType.U1)] bool exchangeXData)
      : this()
    {
      m_exchangeXData    = exchangeXData;
      m_replace          = replacement;
    }

    public bool ExchangeXData 
    { 
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_exchangeXData; }
    }

    public DBObject ReplacementObject { get { return m_replace; } }

    public ObjectId ReplacementId {get { return m_replaceId; } }

    internal bool m_exchangeXData;
    internal DBObject m_replace;
    internal ObjectId m_replaceId;
  }
  #endregion

  #region ~class~ DBObject

  [Wrapper("AcDbObject")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.DBObject, TD_Mgd]], TD_Mgd")]
  public abstract partial class DBObject : Drawable
  {
    /// <summary>
    /// When true, CloseAndPage returns without making the native call. The constructor clears it,
    /// setForbitClose sets it, and Cancel does not read it.
    /// </summary>
    internal bool m_bForbitClose;

    /// <summary>
    /// Reinterprets the wrapped unmanaged pointer as the native object type; every native
    /// database-object call in this class passes this pointer.
    /// </summary>
    internal unsafe OdDbObject* GetImpObj()
    {
      return (OdDbObject*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Reached only from the finalizer branch of Dispose; it writes a debug line naming the runtime
    /// type of the wrapper that was never disposed.
    /// </summary>
    private void ReportUndisposed()
    {
      string  message = null;
      object[]  formatArgs = null;
      formatArgs = new object[1];
      formatArgs[0] = this.GetType().ToString();
      message = string.Format(CultureInfo.InvariantCulture, "Forgot to call Dispose? ({0})", formatArgs);
      Debug.WriteLine("DisposableWrapper", message);
    }

    /// <summary>
    /// Wraps an existing native pointer; autoDelete passes straight to the base wrapper.
    /// </summary>
    protected internal DBObject(
      IntPtr unmanagedObjPtr, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(
        unmanagedObjPtr, 
        autoDelete)
    {
      // failed becomes true once the field is set, so the finally disposes the base wrapper only
      // when an exception stopped the try block before that assignment.
      bool failed = false;

      try
      {
        m_bForbitClose = false;
        failed = true;
      }
      finally
      {
        if (!failed)
          base.Dispose(true);
      }
    }

    [Obsolete("Use Transaction instead")]
    unsafe public void Cancel()
    {

      Interop.Check(Module1.DBObjectCancel(GetImpObj()));
    }

    [Obsolete("Use Transaction instead")]
    unsafe public void CloseAndPage(
      [MarshalAs(UnmanagedType.U1)] bool onlyWhenClean) 
    {
      if (!m_bForbitClose)
      {
        // The bool is marshalled to the native call as 1 or 0, and the returned status goes
        // through Interop.Check, as in Cancel.
        Interop.Check(Module1.DBObjectCloseAndPage(GetImpObj(), onlyWhenClean ? 1 : 0));
      }
    }

    private void ReleaseManagedResources()
    {
    }

    public ObjectId GetField()
    {
      // "TEXT" is the property name used when none is given; RemoveField() uses the same default.
      ObjectId id = GetField("TEXT");
      return id;
    }

    public unsafe ObjectId GetField(string propertyName)
    {
      // The native call returns an id handle, which is wrapped directly as an ObjectId.
      return new ObjectId((IntPtr)Module1.DBObjectGetField(GetImpObj(), propertyName));
    }

    public unsafe ObjectId RemoveField(string propertyName)
    {
      return new ObjectId((IntPtr)Module1.DBObjectRemoveField(GetImpObj(), propertyName));
    }

    public unsafe List<RXObject> GetTransientReactors()
    {
      List<RXObject> reactors = new List<RXObject>();
      // The count is read once up front. Each reactor is then fetched by index and wrapped with
      // autoDelete false, so the returned wrappers do not own the native reactors.
      int count = Module1.DBObjectTransientReactorCount(GetImpObj());
      for (int i = 0; i < count; i++)
        reactors.Add(new ImpRXObject(new IntPtr(Module1.DBObjectTransientReactorAt(GetImpObj(), i)), false));
      return reactors;
    }

    [Obsolete("Use GetTransientReactors() instead.")]
    public List<RXObject> GetReactors()
    {
      List<RXObject> reactorList = GetTransientReactors();
      return reactorList;
    }

    public ObjectId RemoveField()
    {
      ObjectId id = RemoveField("TEXT");
      return id;
    }

    #region Events

    /// <summary>
    /// Keyed by ObjectId, so every wrapper of the same database object shares one extender. Values
    /// are weak references, so an extender that nothing else holds can be collected, and its dead
    /// entry stays until a later add overwrites it.
    /// </summary>
    private static Dictionary<ObjectId, WeakReference> s_map
      = new Dictionary<ObjectId, WeakReference>();

    public event EventHandler Cancelled
    {
      add 
      { 
        // Fetch or create the shared extender, register this object through OnAdd, then attach the
        // handler; every event in this region repeats this order.
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Cancelled += value;
      }

      remove 
      { 
        // Looks up without creating, so removing a handler from an object that never had one does
        // nothing.
        DBObjectEventExtender v = GetEventExtender(false);

        if (v != null)
        {
          // The handler is detached before OnRemove, the reverse of the add order.
          v.Cancelled -= value;
          v.OnRemove(this);
        }

        // NOTE: Extender classes are never deleted from map.
      }
    }

    public event ObjectEventHandler Copied
    {
      add 
      { 
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Copied += value;
      }

      remove 
      { 
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Copied -= value;
          v.OnRemove(this);
        }
      }
    }

    public event ObjectErasedEventHandler Erased
    {
      add 
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Erased += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Erased -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler Goodbye
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Goodbye += value;
      }

      remove
      { 
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Goodbye -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler Modified
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Modified += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Modified -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler ModifiedXData
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.ModifiedXData += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.ModifiedXData -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler ModifyUndone
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.ModifyUndone += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.ModifyUndone -= value;
          v.OnRemove(this);
        }
      }
    }

    public event ObjectClosedEventHandler ObjectClosed
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.ObjectClosed += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.ObjectClosed -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler OpenedForModify
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.OpenedForModify += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.OpenedForModify -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler Reappended
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Reappended += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Reappended -= value;
          v.OnRemove(this);
        }
      }
    }

    public event ObjectEventHandler SubObjectModified
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.SubObjectModified += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.SubObjectModified -= value;
          v.OnRemove(this);
        }
      }
    }

    public event EventHandler Unappended
    {
      add
      {
        DBObjectEventExtender v = GetEventExtender(true);
        v.OnAdd(this);
        v.Unappended += value;
      }

      remove
      {
        DBObjectEventExtender v = GetEventExtender(false);
        if(v != null)
        {
          v.Unappended -= value;
          v.OnRemove(this);
        }
      }
    }

    #endregion Events

    /// <summary>
    /// Returns the live extender for this object's Id. A missing or dead entry gives null when
    /// create is false; when create is true, a new extender is made and stored, replacing the dead
    /// weak reference. Each read of Id calls into the native object.
    /// </summary>
    public DBObjectEventExtender GetEventExtender(
      [MarshalAs(UnmanagedType.U1)] bool create)
    {
      DBObjectEventExtender r = null;

      WeakReference wref = null;

      r = null;

      DBObjectEventExtender v; 

      // if alive return extender
      if (s_map.TryGetValue(Id, out wref) && wref.IsAlive)
      {
        // extender is alive
        v = (DBObjectEventExtender)wref.Target;
      }
      else
      {
        r = null;
        if (create == true)
        {
          r = new DBObjectEventExtender();
          s_map[Id] = new WeakReference(r);
        }
        v = r;
      }

      return v;
    }


    protected internal override unsafe int SubSetAttributes(DrawableTraits traits)
    {
      // Drawing calls go through base.GetImpObj(), the Drawable pointer, not the database-object
      // pointer from this class's GetImpObj.
      return (int)Module1.DrawableSetAttributes(base.GetImpObj(), traits.GetImpObj());
    }

    protected internal override unsafe void SubViewportDraw(ViewportDraw vd)
    {
      Module1.DrawableViewportDraw(base.GetImpObj(), vd.GetImpObj());
    }

    protected internal override unsafe int SubViewportDrawLogicalFlags(ViewportDraw vd)
    {
      return (int)Module1.DrawableViewportDrawLogicalFlags(base.GetImpObj(), vd.GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected internal override unsafe bool SubWorldDraw(WorldDraw wd)
    {
      return Module1.DrawableWorldDraw(base.GetImpObj(), wd.GetImpObj());
    }

    public override unsafe ObjectId Id
    {
      // Builds a new ObjectId from the native id on each read; the ObjectId property returns this
      // same value.
      get { return new ObjectId((IntPtr)Module1.DBObjectGetObjectId(GetImpObj())); }
    }

    public override unsafe bool IsPersistent
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return Module1.DBObjectIsPersistent(GetImpObj()); }
    }

    public ObjectId ObjectId
    {
      get { return Id; }
    }

    public unsafe Handle Handle
    {
      get { return new Handle(Module1.DBObjectGetHandle(GetImpObj())); }
    }

    public unsafe bool IsErased
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return Module1.DBObjectIsErased(GetImpObj()); }
    }

    public unsafe void Erase()
    {
      // Passes true as the native erase flag; no member of this class passes false.
      Module1.DBObjectErase(GetImpObj(), true);
    }

    public unsafe void UpgradeOpen()
    {
      Module1.DBObjectUpgradeOpen(GetImpObj());
    }

    public unsafe void DowngradeOpen()
    {
      Module1.DBObjectDowngradeOpen(GetImpObj());
    }

    public unsafe ObjectIdCollection GetPersistentReactorIds()
    {
      // The collection wrapper is created with autoDelete true, so it owns the native id list it
      // receives.
      return new ObjectIdCollection(new IntPtr(Module1.DBObjectGetPersistentReactorIds(GetImpObj())), true);
    }

    /// <summary>
    /// Reads give a new buffer of every application's data; a write sets the data of the
    /// applications it names.
    /// </summary>
    public unsafe ResultBuffer XData
    {
      get
      {
        // Passes a null application name. A null native result makes the getter return null rather
        // than an empty buffer.
        OdResBuf* head = Module1.DBObjectGetXData(GetImpObj(), null);
        return head == null ? null : new ResultBuffer(new IntPtr(head), true);
      }
      // A null value reaches the native call as a null list pointer.
      set { Module1.DBObjectSetXData(GetImpObj(), value == null ? null : value.GetImpObj()); }
    }

    /// <summary>
    /// Only an object that is not in a database is deleted; the database owns the others.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
      // IsPersistent is read at disposal time, so an object added to a database after it was
      // wrapped is not deleted here.
      if (!IsPersistent)
        Module1.DBObjectDelete(GetImpObj());
    }

    internal void setForbitClose([MarshalAs(UnmanagedType.U1)]bool b)
    {
      m_bForbitClose = b;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // disposing is true on an explicit Dispose. Managed cleanup runs first, and
      // base.Dispose(true) sits in finally so it still runs if that cleanup throws.
      if (disposing)
      {
        try
        {
          ReleaseManagedResources();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        // Finalizer branch: the missed Dispose is reported first. The base release with disposing
        // false sits in finally, so a failure in the report cannot skip it.
        try
        {
          ReportUndisposed();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
  #endregion
}
