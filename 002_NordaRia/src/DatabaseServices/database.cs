/*
 * Wraps a native drawing database in a managed class. Each member gets the native pointer through
 * GetImpObj and passes it to the native layer through Module1 or NativeMethods. Any pointers that
 * come back are turned into ObjectId, record, scale or manager wrappers. Reading and saving files
 * go through public overloads that fill in defaults and then hand off to private workers, which
 * pass the native status to Interop.Check. Every instance event keeps its handlers on an event
 * object looked up from this database's native pointer on each add and remove. The two static
 * events keep theirs in shared static fields that serve all databases. The class declares no
 * fields, so every property read goes back to the native database.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using NordaRia;
using NordaRia.Runtime;
using NordaRia.GraphicsInterface;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// The Wrapper attribute names the native type that UnmanagedObject points at, which is the type
  /// GetImpObj casts to; instances are thin handles with no state beyond what RXObject keeps.
  /// </summary>
  [Wrapper("OdDbDatabase")]
  public sealed class Database : RXObject
  {
    /// <summary>
    /// Internal only: a wrapper is always made around a native pointer that already exists, and
    /// autoDelete is handed to RXObject exactly as given.
    /// </summary>
    internal Database(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the stored UnmanagedObject as the native database type with no check of any
    /// kind; every native call in this class starts from this pointer, so it must stay valid for as
    /// long as the wrapper is used.
    /// </summary>
    internal unsafe OdDbDatabase* GetImpObj()
    {
      OdDbDatabase* ptr = (OdDbDatabase*)(void*)UnmanagedObject;
      return ptr;
    }

    /// <summary>
    /// Static factory that only forwards to the internal constructor, giving other code in the
    /// assembly a named way to wrap a native database pointer it already has.
    /// </summary>
    internal static Database Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      return new Database(unmanagedPointer, autoDelete);
    }

    public void ApplyPartialOpenFilters(Filters.SpatialFilter spatialFilter, Filters.LayerFilter layerFilter)
    {
    }

    public void AuditXData(AuditInfo info)
    {
    }

    public int CountEmptyObjects(int flags)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void DisablePartialOpen()
    {
    }

    /// <summary>
    /// Passes the flag straight to the native database; UndoRecording below does not read back a
    /// stored copy of this flag but checks whether the native undo filer pointer is set, so the two
    /// agree only through the native side.
    /// </summary>
    unsafe public void DisableUndoRecording(bool disable)
    {
      OdDbDatabase* impObj = GetImpObj();
      NativeMethods.DisableUndoRecording(impObj, disable);
    }

    public int EraseEmptyObjects(int flags)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public FieldEvaluationResult EvaluateFields(FieldEvaluationContext context, String prop)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public FieldEvaluationResult EvaluateFields(FieldEvaluationContext context)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public FieldEvaluationResult EvaluateFields()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void ForceWblockDatabaseCopy()
    {
    }

    public ObjectId GeoDataObject
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// A new record, not in the database, holding the values of the current style's child for the
    /// dimension class (the current style's when it has none).
    /// </summary>
    unsafe public DimStyleTableRecord GetDimensionStyleChildData(Runtime.RXClass classDescriptor)
    {
      // The wrapper is built with autoDelete true, so it takes over the native record that
      // DatabaseGetDimensionStyleChildData returns, and each call yields a separate record object.
      return new DimStyleTableRecord(new IntPtr(Module1.DatabaseGetDimensionStyleChildData(GetImpObj(), classDescriptor.GetImpObj())), true);
    }

    unsafe public ObjectId GetDimensionStyleChildId(Runtime.RXClass classDescriptor, ObjectId parentStyle)
    {
      // The raw m_id of parentStyle is cast to the native stub pointer type and passed as is, and
      // the stub pointer that comes back is wrapped without a check, so a null result reaches the
      // ObjectId constructor as IntPtr.Zero.
      return new ObjectId((IntPtr)Module1.DatabaseGetDimensionStyleChildId(GetImpObj(), classDescriptor.GetImpObj(), (OdDbStub*)parentStyle.m_id));
    }

    public ObjectId GetDimensionStyleParentId(ObjectId childStyle)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public ObjectIdCollection GetDimRecentStyleList()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    unsafe public DimStyleTableRecord GetDimstyleData()
    {
      // The record is created on the managed side first, then its native object is passed to
      // GetDimstyleData along with this database for the native call to write into; the same
      // record is returned, so the caller holds a new record and not one opened from a table.
      DimStyleTableRecord dimStyleTableRecord = null;
      dimStyleTableRecord = new DimStyleTableRecord();
      OdDbDatabase* impObj = GetImpObj();
      OdDbDimStyleTableRecord* impObj2 = dimStyleTableRecord.GetImpObj();
      NativeMethods.GetDimstyleData(impObj, impObj2);
      return dimStyleTableRecord;
    }

    public LineWeight GetNearestLineWeight(int weight)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Builds a new seven-element array on every call, so a caller may change or sort it without
    /// affecting later calls; the entries and their order are written out one by one and match
    /// GetSupportedSaveVersions.
    /// </summary>
    public DwgVersion[] GetSupportedDxfOutVersions()
    {
      DwgVersion[] array = null;
      array = new DwgVersion[7];
      array[0] = DwgVersion.AC1012;
      array[1] = DwgVersion.AC1013;
      array[2] = DwgVersion.AC1014;
      array[3] = DwgVersion.AC1500;
      array[4] = DwgVersion.AC1015;
      array[5] = DwgVersion.AC1800;
      array[6] = DwgVersion.AC1021;
      return array;
    }

    /// <summary>
    /// Holds the same seven values in the same order as GetSupportedDxfOutVersions, but as a
    /// separate hand-written list, so a change to the supported set has to be made in both methods
    /// to keep them equal.
    /// </summary>
    public DwgVersion[] GetSupportedSaveVersions()
    {
      DwgVersion[] array = null;
      array = new DwgVersion[7];
      array[0] = DwgVersion.AC1012;
      array[1] = DwgVersion.AC1013;
      array[2] = DwgVersion.AC1014;
      array[3] = DwgVersion.AC1500;
      array[4] = DwgVersion.AC1015;
      array[5] = DwgVersion.AC1800;
      array[6] = DwgVersion.AC1021;
      return array;
    }

    public ObjectIdCollection GetViewports([MarshalAs(UnmanagedType.U1)] bool bGetPaperspaceVports)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public StringCollection GetVisualStyleList()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static bool IsObjectNonPersistent(ObjectId id)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public bool IsValidLineWeight(int weight)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static void MarkObjectNonPersistent(ObjectId id, [MarshalAs(UnmanagedType.U1)] bool value)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void Purge(ObjectIdGraph idGraph)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// FileShare overload: passes isFileShare as true so the native reader can tell that the
    /// integer it receives came from a FileShare value.
    /// </summary>
    public void ReadDwgFile(String fileName, System.IO.FileShare fileSharing, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, String password)
    {
      ReadDwgFile(fileName, fileSharing, allowCPConversion, password, true);
    }

    /// <summary>
    /// FileOpenMode overload: follows the same path with isFileShare false. Both enums reach the
    /// native side as a plain int, and this flag is all that separates them; without it,
    /// FileShare.Read (value 1) could not be told apart from any FileOpenMode member that also has
    /// the value 1.
    /// </summary>
    public void ReadDwgFile(String fileName, FileOpenMode mode, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, String password)
    {
      ReadDwgFile(fileName, mode, allowCPConversion, password, false);
    }

    /// <summary>
    /// Private worker: casts fileSharing to int and gives the native status to Interop.Check
    /// instead of returning it, so handling of a failed read lies in Interop.Check.
    /// </summary>
    unsafe void ReadDwgFile(String fileName, System.IO.FileShare fileSharing, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, String password, [MarshalAs(UnmanagedType.U1)] bool isFileShare)
    {
      Interop.Check(Module1.DatabaseReadDwgFile(GetImpObj(), fileName, (int)fileSharing, allowCPConversion, password, isFileShare));
    }

    /// <summary>
    /// Twin of the worker above for FileOpenMode; it calls the same native DatabaseReadDwgFile and
    /// differs only in which enum it casts, with isFileShare passed through as the public overload
    /// set it.
    /// </summary>
    unsafe void ReadDwgFile(String fileName, FileOpenMode mode, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, String password, [MarshalAs(UnmanagedType.U1)] bool isFileShare)
    {
      Interop.Check(Module1.DatabaseReadDwgFile(GetImpObj(), fileName, (int)mode, allowCPConversion, password, isFileShare));
    }

    /// <summary>
    /// Stream worker: the native object of the StreamBuf receives the output. Its only caller in
    /// this class is the public stream overload, which always passes Save12 and a dxfPrecision of
    /// 16.
    /// </summary>
    unsafe void SaveAs(StreamBuf fileBuf, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision)
    {
      Interop.Check(Module1.DatabaseSaveAsStream(GetImpObj(), fileBuf.GetImpObj(), type, version, saveThumbnailImage, dxfPrecision));
    }

    /// <summary>
    /// File-name worker, where every public file-name SaveAs ends after filling in Save12 as the
    /// file type; the status goes to Interop.Check just as it does when reading.
    /// </summary>
    unsafe void SaveAs(String fileName, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision)
    {
      Interop.Check(Module1.DatabaseSaveAs(GetImpObj(), fileName, type, version, saveThumbnailImage, dxfPrecision));
    }

    public void ReclaimMemoryFromErasedObjects(ObjectIdCollection ids)
    {
    }

    public void ResolveXrefs([MarshalAs(UnmanagedType.U1)] bool useThreadEngine, [MarshalAs(UnmanagedType.U1)] bool doNewOnly)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }


    [System.ComponentModel.Category("For Dalvivo only")]
    public void SaveAs(StreamBuf fileBuf, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage)
    {
      // Trace: SaveAs(buf, version, true) leads to SaveAs(buf, Save12, version, true, 16) and then
      // to DatabaseSaveAsStream, so on this path the caller cannot choose the file type or the
      // precision.
      SaveAs(fileBuf, SaveFileType.Save12, version, saveThumbnailImage, 16);
    }

    [System.ComponentModel.Category("For Dalvivo only")]
    public void SaveAs(String fileName, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision)
    {
      // The only public file-name entry that lets the caller choose dxfPrecision; the file type is
      // still fixed to Save12.
      SaveAs(fileName, SaveFileType.Save12, version, saveThumbnailImage, dxfPrecision);
    }

    [System.ComponentModel.Category("For Dalvivo only")]
    public void SaveAs(String fileName, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage)
    {
      // Fills in 16 for dxfPrecision, the same number the stream path passes, then goes through
      // the four-argument overload above.
      SaveAs(fileName, version, saveThumbnailImage, 16);
    }

    public void SaveAs(String fileName, DwgVersion version)
    {
      // Shortest form: SaveAs(name, version) leads to (name, version, false, 16), then to (name,
      // Save12, version, false, 16), then to DatabaseSaveAs, so no thumbnail is saved unless a
      // longer overload asks for one.
      SaveAs(fileName, version, false, 16);
    }

    public TimeZone SetTimeZoneAsUtcOffset(double offset)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public String TimeZoneDescription(TimeZone tz)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public double TimeZoneOffset(TimeZone tz)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public ObjectId DataLinkDictionaryId
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public DataLinkManager DataLinkManager
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool DwgFileWasSavedByAutodeskSoftware
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public DbHomeView HomeView
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    unsafe public DwgVersion LastSavedAsVersion
    {
      get
      {
        OdDbDatabase* impObj = GetImpObj();
        // The native value is read on every access and cast straight to DwgVersion. C# enum casts
        // do no range check, so a number outside the enum comes back as an unnamed DwgVersion
        // value and not as an error.
        DwgVersion result = (DwgVersion)NativeMethods.GetLastSavedAsVersion(impObj, 0L);
        return result;
      }
    }

    unsafe public DwgVersion OriginalFileSavedByVersion
    {
      get
      {
        OdDbDatabase* impObj = GetImpObj();
        // Same read-and-cast pattern as LastSavedAsVersion, with the same 0L second argument; only
        // the native getter differs.
        DwgVersion result = (DwgVersion)NativeMethods.GetOriginalFileSavedByVersion(impObj, 0L);
        return result;
      }
    }

    unsafe public DwgVersion OriginalFileVersion
    {
      get
      {
        OdDbDatabase* impObj = GetImpObj();
        // Again the same pattern; these three version properties share no cached state, so each
        // read is a fresh native call.
        DwgVersion result = (DwgVersion)NativeMethods.GetOriginalFileVersion(impObj, 0L);
        return result;
      }
    }

    /// <summary>
    /// Write-only property: there is no getter, so the thumbnail cannot be read back through it.
    /// </summary>
    unsafe public System.Drawing.Bitmap ThumbnailBitmap
    {
      set
      {
        int size = 0;
        // BitmapToBitmapInfo returns an unmanaged block and reports its byte size through size;
        // both go to the native setter, with the size cast to uint. The block is released with
        // Marshal.FreeHGlobal below, so it must come from the HGlobal heap.
        IntPtr intPtr = Marshaler.BitmapToBitmapInfo(value, out size);
        void* pointer = intPtr.ToPointer();
        OdDbDatabase* impObj = GetImpObj();
        NativeMethods.SetThumbnailBitmap(impObj, pointer, (uint)size);
        // The block is freed as soon as SetThumbnailBitmap returns, so the pointer is valid only
        // during that call, and the native side has to copy any bytes it keeps.
        Marshal.FreeHGlobal(intPtr);
      }
    }

    unsafe public ObjectId BlockTableId
    {
      // Each table id is fetched from the native database on every read and not cached; the
      // returned stub pointer is wrapped in a new ObjectId each time.
      get { return new ObjectId((IntPtr)Module1.DatabaseGetBlockTableId(GetImpObj())); }
    }

    unsafe public ObjectId LayerTableId
    {
      // Same fetch-and-wrap pattern as BlockTableId, with its own native getter.
      get { return new ObjectId((IntPtr)Module1.DatabaseGetLayerTableId(GetImpObj())); }
    }

    unsafe public ObjectId LinetypeTableId
    {
      // Same pattern again; none of these table id properties has a setter.
      get { return new ObjectId((IntPtr)Module1.DatabaseGetLinetypeTableId(GetImpObj())); }
    }

    /// <summary>
    /// The block of the space being drawn in: model space, or the current layout's paper space.
    /// </summary>
    unsafe public ObjectId CurrentSpaceId
    {
      // Read from the native side on each access, like the table ids, so an ObjectId held from an
      // earlier read keeps naming the space that was current at that time.
      get { return new ObjectId((IntPtr)Module1.DatabaseGetCurrentSpaceId(GetImpObj())); }
    }

    unsafe public ObjectId Dimstyle
    {
      // Gives an ObjectId around the stub pointer that DatabaseGetDimstyle returns, unlike
      // GetDimstyleData, which hands back a newly built record.
      get { return new ObjectId((IntPtr)Module1.DatabaseGetDimstyle(GetImpObj())); }
    }

    unsafe public AnnotationScale Cannoscale
    {
      // Built with autoDelete true on every read, so each access yields a separate AnnotationScale
      // that takes over what DatabaseGetCannoscale returned; two reads are never the same object.
      get { return new AnnotationScale(new IntPtr(Module1.DatabaseGetCannoscale(GetImpObj())), true); }
    }

    unsafe public int Lunits
    {
      // Lunits, Luprec, Aunits, Auprec and Dimlunit all look up an integer variable by name
      // through DatabaseGetIntVariable on each read; the string literal is the only link to the
      // native variable, and nothing here checks it.
      get { return Module1.DatabaseGetIntVariable(GetImpObj(), "LUNITS"); }
    }

    unsafe public int Luprec
    {
      get { return Module1.DatabaseGetIntVariable(GetImpObj(), "LUPREC"); }
    }

    unsafe public int Aunits
    {
      get { return Module1.DatabaseGetIntVariable(GetImpObj(), "AUNITS"); }
    }

    unsafe public int Auprec
    {
      get { return Module1.DatabaseGetIntVariable(GetImpObj(), "AUPREC"); }
    }

    unsafe public int Dimlunit
    {
      get { return Module1.DatabaseGetIntVariable(GetImpObj(), "DIMLUNIT"); }
    }

    /// <summary>
    /// Reads the integer variable and casts it to UnitsValue with no range check, so an
    /// out-of-range native value passes through unchanged as a number.
    /// </summary>
    unsafe public UnitsValue Insunits
    {
      get { return (UnitsValue)Module1.DatabaseGetIntVariable(GetImpObj(), "INSUNITS"); }
    }

    unsafe public Vector3d Ucsxdir
    {
      // Uses the vector form of the lookup by name, DatabaseGetVectorVariable, instead of the
      // integer one.
      get { return Module1.DatabaseGetVectorVariable(GetImpObj(), "UCSXDIR"); }
    }

    unsafe public TransactionManager TransactionManager
    {
      get
      {
        OdDbDatabase* impObj = GetImpObj();
        OdDbTransactionManager* ptr = NativeMethods.GetTransactionManager(impObj);
        IntPtr unmanagedPointer = new IntPtr((void*)ptr);
        // Wrapped with autoDelete false, so this wrapper does not take over the native transaction
        // manager. A new wrapper is made on every access, so two reads are different objects even
        // when they wrap the same pointer.
        return new TransactionManager(unmanagedPointer, false);
      }
    }

    unsafe public bool UndoRecording
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        OdDbDatabase* impObj = GetImpObj();
        void* undoFiler = NativeMethods.GetUndoFiler(impObj);
        // True exactly when the native undo filer pointer is non-null; no flag is stored in the
        // wrapper, so this always reflects the native state at the time of the call.
        return undoFiler != null;
      }
    }

    /// <summary>
    /// Every instance event from here on has this shape: add and remove each look up the event
    /// object for this native database and forward the handler to it. If the lookup gives null, the
    /// handler is dropped with no error and no return value to check.
    /// </summary>
    unsafe public event EventHandler AbortDxfIn
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        // The lookup is given only the native pointer and not this wrapper, so the wrapper holds
        // no handler list of its own, and the result is fetched again on every add rather than
        // cached.
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_AbortDxfIn(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        // Removal also goes through GetOrCreateEventImpl, so removing a handler that was never
        // added may still create the event object for this database before the remove is
        // forwarded.
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_AbortDxfIn(value);
        }
      }
    }

    /// <summary>
    /// Same add-and-remove routing as AbortDxfIn; the handler is a plain EventHandler.
    /// </summary>
    unsafe public event EventHandler AbortDxfOut
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_AbortDxfOut(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_AbortDxfOut(value);
        }
      }
    }

    /// <summary>
    /// Plain EventHandler again; like every instance event here, it has no managed field behind it
    /// in this class.
    /// </summary>
    unsafe public event EventHandler AbortSave
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_AbortSave(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_AbortSave(value);
        }
      }
    }

    /// <summary>
    /// Takes IdMappingEventHandler, the same delegate type as BeginDeepCloneTranslation,
    /// InsertMappingAvailable and WblockMappingAvailable, so one method can be attached to all
    /// four.
    /// </summary>
    unsafe public event IdMappingEventHandler BeginDeepClone
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginDeepClone(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginDeepClone(value);
        }
      }
    }

    /// <summary>
    /// Shares IdMappingEventHandler with BeginDeepClone; the two are kept on separate add and
    /// remove methods of the event object.
    /// </summary>
    unsafe public event IdMappingEventHandler BeginDeepCloneTranslation
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginDeepCloneTranslation(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginDeepCloneTranslation(value);
        }
      }
    }

    unsafe public event EventHandler BeginDxfIn
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginDxfIn(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginDxfIn(value);
        }
      }
    }

    unsafe public event EventHandler BeginDxfOut
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginDxfOut(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginDxfOut(value);
        }
      }
    }

    /// <summary>
    /// Uses its own BeginInsertEventHandler type, so it cannot share a handler with the plain
    /// EventHandler events InsertAborted and InsertEnded further down.
    /// </summary>
    unsafe public event BeginInsertEventHandler BeginInsert
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginInsert(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginInsert(value);
        }
      }
    }

    /// <summary>
    /// DatabaseIOEventHandler is shared by BeginSave, DwgFileOpened and SaveComplete, so one method
    /// with that signature can serve all three.
    /// </summary>
    unsafe public event DatabaseIOEventHandler BeginSave
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginSave(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginSave(value);
        }
      }
    }

    /// <summary>
    /// BeginWblockBlock, BeginWblockEntireDatabase, BeginWblockObjects and
    /// BeginWblockSelectedObjects each take their own delegate type, so a handler written for one
    /// cannot be attached to another without a matching method.
    /// </summary>
    unsafe public event BeginWblockBlockEventHandler BeginWblockBlock
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginWblockBlock(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginWblockBlock(value);
        }
      }
    }

    unsafe public event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginWblockEntireDatabase(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginWblockEntireDatabase(value);
        }
      }
    }

    unsafe public event BeginWblockObjectsEventHandler BeginWblockObjects
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginWblockObjects(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginWblockObjects(value);
        }
      }
    }

    unsafe public event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_BeginWblockSelectedObjects(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_BeginWblockSelectedObjects(value);
        }
      }
    }

    /// <summary>
    /// Static event: handlers are combined into a static field on CMgdDatabaseEventImpl that all
    /// databases share, with no per-database lookup and no null check. Delegate.Combine with a null
    /// field simply stores value.
    /// </summary>
    public static event EventHandler DatabaseConstructed
    {
      add
      {
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)Delegate.Combine(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
      }
      remove
      {
        // Delegate.Remove takes out the last matching occurrence. Removing a handler that is not
        // in the list leaves the field unchanged, and removing the only one sets the field to
        // null.
        CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)Delegate.Remove(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
      }
    }

    /// <summary>
    /// Per instance, unlike DatabaseConstructed, because adding a handler needs this database's
    /// native pointer through GetImpObj.
    /// </summary>
    unsafe public event EventHandler DatabaseToBeDestroyed
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DatabaseToBeDestroyed(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DatabaseToBeDestroyed(value);
        }
      }
    }

    /// <summary>
    /// DeepCloneAborted and DeepCloneEnded are plain EventHandler events routed like the others,
    /// separate from the IdMappingEventHandler deep-clone events above.
    /// </summary>
    unsafe public event EventHandler DeepCloneAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DeepCloneAborted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DeepCloneAborted(value);
        }
      }
    }

    unsafe public event EventHandler DeepCloneEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DeepCloneEnded(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DeepCloneEnded(value);
        }
      }
    }

    /// <summary>
    /// Routed like the other instance events through the event object of the native database;
    /// nothing in this class raises it directly.
    /// </summary>
    unsafe public event EventHandler Disposed
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_Disposed(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_Disposed(value);
        }
      }
    }

    /// <summary>
    /// Shares DatabaseIOEventHandler with BeginSave and SaveComplete.
    /// </summary>
    unsafe public event DatabaseIOEventHandler DwgFileOpened
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DwgFileOpened(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DwgFileOpened(value);
        }
      }
    }

    unsafe public event EventHandler DxfInComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DxfInComplete(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DxfInComplete(value);
        }
      }
    }

    unsafe public event EventHandler DxfOutComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_DxfOutComplete(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_DxfOutComplete(value);
        }
      }
    }

    /// <summary>
    /// Plain EventHandler, added and removed through the same lookup as the rest; since the lookup
    /// runs per call, handlers can be added before or after a file is read.
    /// </summary>
    unsafe public event EventHandler InitialDwgFileOpenComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_InitialDwgFileOpenComplete(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_InitialDwgFileOpenComplete(value);
        }
      }
    }

    unsafe public event EventHandler InsertAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_InsertAborted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_InsertAborted(value);
        }
      }
    }

    unsafe public event EventHandler InsertEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_InsertEnded(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_InsertEnded(value);
        }
      }
    }

    /// <summary>
    /// Shares IdMappingEventHandler with the deep-clone and wblock mapping events.
    /// </summary>
    unsafe public event IdMappingEventHandler InsertMappingAvailable
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_InsertMappingAvailable(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_InsertMappingAvailable(value);
        }
      }
    }

    /// <summary>
    /// ObjectEventHandler is shared by ObjectAppended, ObjectModified, ObjectOpenedForModify,
    /// ObjectReappended and ObjectUnappended; ObjectErased alone uses ObjectErasedEventHandler.
    /// </summary>
    unsafe public event ObjectEventHandler ObjectAppended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectAppended(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectAppended(value);
        }
      }
    }

    /// <summary>
    /// The only object event with its own delegate type, ObjectErasedEventHandler, so a method
    /// written for the other object events cannot be attached here unless its signature also
    /// matches.
    /// </summary>
    unsafe public event ObjectErasedEventHandler ObjectErased
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectErased(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectErased(value);
        }
      }
    }

    unsafe public event ObjectEventHandler ObjectModified
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectModified(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectModified(value);
        }
      }
    }

    unsafe public event ObjectEventHandler ObjectOpenedForModify
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectOpenedForModify(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectOpenedForModify(value);
        }
      }
    }

    unsafe public event ObjectEventHandler ObjectReappended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectReappended(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectReappended(value);
        }
      }
    }

    unsafe public event ObjectEventHandler ObjectUnappended
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ObjectUnappended(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ObjectUnappended(value);
        }
      }
    }

    /// <summary>
    /// Plain EventHandler, handled the same way as the other instance events.
    /// </summary>
    unsafe public event EventHandler PartialOpenNotice
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_PartialOpenNotice(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_PartialOpenNotice(value);
        }
      }
    }

    /// <summary>
    /// Takes its own ProxyResurrectionCompletedEventHandler and is added and removed the same way
    /// as the rest.
    /// </summary>
    unsafe public event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_ProxyResurrectionCompleted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_ProxyResurrectionCompleted(value);
        }
      }
    }

    /// <summary>
    /// Third user of DatabaseIOEventHandler, after BeginSave and DwgFileOpened.
    /// </summary>
    unsafe public event DatabaseIOEventHandler SaveComplete
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_SaveComplete(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_SaveComplete(value);
        }
      }
    }

    /// <summary>
    /// Uses SystemVariableChangedEventHandler, while SystemVariableWillChange below uses
    /// SystemVariableChangingEventHandler; they are separate delegate types with separate add and
    /// remove methods on the event object.
    /// </summary>
    unsafe public event SystemVariableChangedEventHandler SystemVariableChanged
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_SystemVariableChanged(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_SystemVariableChanged(value);
        }
      }
    }

    unsafe public event SystemVariableChangingEventHandler SystemVariableWillChange
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_SystemVariableWillChange(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_SystemVariableWillChange(value);
        }
      }
    }

    unsafe public event EventHandler WblockAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_WblockAborted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_WblockAborted(value);
        }
      }
    }

    unsafe public event EventHandler WblockEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_WblockEnded(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_WblockEnded(value);
        }
      }
    }

    /// <summary>
    /// Fourth user of IdMappingEventHandler in this class.
    /// </summary>
    unsafe public event IdMappingEventHandler WblockMappingAvailable
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_WblockMappingAvailable(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_WblockMappingAvailable(value);
        }
      }
    }

    unsafe public event WblockNoticeEventHandler WblockNotice
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_WblockNotice(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_WblockNotice(value);
        }
      }
    }

    /// <summary>
    /// Second static event: its handlers go into a shared static field rather than per database,
    /// while XrefAttachEnded below is per database. A listener for both must therefore attach once
    /// statically and once on each database it watches.
    /// </summary>
    public static event EventHandler XrefAttachAborted
    {
      add
      {
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Combine(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
      }
      remove
      {
        // Same Delegate.Remove rules as DatabaseConstructed: removing an absent handler changes
        // nothing, and removing the last one leaves null.
        CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Remove(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
      }
    }

    unsafe public event EventHandler XrefAttachEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefAttachEnded(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefAttachEnded(value);
        }
      }
    }

    /// <summary>
    /// XrefBeginAttached, XrefBeginOtherAttached and XrefBeginRestore all take
    /// XrefBeginOperationEventHandler, so one method can serve all three.
    /// </summary>
    unsafe public event XrefBeginOperationEventHandler XrefBeginAttached
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefBeginAttached(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefBeginAttached(value);
        }
      }
    }

    unsafe public event XrefBeginOperationEventHandler XrefBeginOtherAttached
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefBeginOtherAttached(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefBeginOtherAttached(value);
        }
      }
    }

    unsafe public event XrefBeginOperationEventHandler XrefBeginRestore
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefBeginRestore(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefBeginRestore(value);
        }
      }
    }

    unsafe public event XrefComandeeredEventHandler XrefComandeered
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefComandeered(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefComandeered(value);
        }
      }
    }

    /// <summary>
    /// Takes its own XrefPreXrefLockFileEventHandler type and is added and removed through the
    /// usual lookup.
    /// </summary>
    unsafe public event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefPreXrefLockFile(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefPreXrefLockFile(value);
        }
      }
    }

    /// <summary>
    /// Takes its own XrefRedirectedEventHandler type.
    /// </summary>
    unsafe public event XrefRedirectedEventHandler XrefRedirected
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefRedirected(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefRedirected(value);
        }
      }
    }

    /// <summary>
    /// XrefRestoreAborted and XrefRestoreEnded are plain EventHandler events, separate from the
    /// typed XrefBeginRestore above.
    /// </summary>
    unsafe public event EventHandler XrefRestoreAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefRestoreAborted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefRestoreAborted(value);
        }
      }
    }

    unsafe public event EventHandler XrefRestoreEnded
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefRestoreEnded(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefRestoreEnded(value);
        }
      }
    }

    /// <summary>
    /// Takes XrefSubCommandAbortedEventHandler, a different type from the
    /// XrefSubCommandStartEventHandler used by XrefSubCommandStart below.
    /// </summary>
    unsafe public event XrefSubCommandAbortedEventHandler XrefSubCommandAborted
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefSubCommandAborted(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefSubCommandAborted(value);
        }
      }
    }

    unsafe public event XrefSubCommandStartEventHandler XrefSubCommandStart
    {
      add
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        // No lock is taken around the lookup and the add here or in any other accessor, so any
        // rules for adding and removing handlers from several threads are those of
        // CMgdDatabaseEventImpl.
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.add_XrefSubCommandStart(value);
        }
      }
      remove
      {
        CMgdDatabaseEventImpl cMgdDatabaseEventImpl = null;
        cMgdDatabaseEventImpl = CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        if (cMgdDatabaseEventImpl != null)
        {
          cMgdDatabaseEventImpl.remove_XrefSubCommandStart(value);
        }
      }
    }
  }
}
