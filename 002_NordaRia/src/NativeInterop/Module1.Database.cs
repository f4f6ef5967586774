// Entry points of the native engine (not part of this project) for the database core; calling one
// raises DllNotFoundException.
using System;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DrawableSetAttributes(OdGiDrawable* drawable, OdGiDrawableTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DrawableViewportDraw(OdGiDrawable* drawable, OdGiViewportDraw* vd);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DrawableViewportDrawLogicalFlags(OdGiDrawable* drawable, OdGiViewportDraw* vd);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DrawableWorldDraw(OdGiDrawable* drawable, OdGiWorldDraw* wd);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DBObjectGetObjectId(OdDbObject* obj);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DBObjectIsPersistent(OdDbObject* obj);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void RemoveObjectIdAt(NativeIdCollection* ids, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlockReferenceAttributeCount(OdDbBlockReference* blockReference);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdResBuf* ResBufGetNext(OdResBuf* node);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void OdDbGripDataPtrArrayAppend(ErrorInfo* grips, OdDbGripData* grip);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void OdDbGripDataPtrArrayClear(ErrorInfo* grips);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool OdDbGripDataPtrArrayRemove(ErrorInfo* grips, OdDbGripData* grip);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleUnload(OdRxModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleInitialize(OdRxModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleUninitialize(OdRxModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* ModuleGetName(OdRxModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr ModuleGetHandle(OdRxModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayLength(WindowRect* cells);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArraySetAt(WindowRect* cells, int index, OdDbDataCell* cell);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayAppend(WindowRect* cells, OdDbDataCell* cell);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayInsertAt(WindowRect* cells, int index, OdDbDataCell* cell);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayIndexOf(WindowRect* cells, OdDbDataCell* cell);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayRemoveAt(WindowRect* cells, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayClear(WindowRect* cells);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbIdMappingIter* IdMappingNewIterator(OdDbIdMapping* mapping);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterGetMap(OdDbIdMappingIter* iter, IdPair* pair);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterNext(OdDbIdMappingIter* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool IdMappingIterDone(OdDbIdMappingIter* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterStart(OdDbIdMappingIter* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* ObjectIteratorObjectId(OdDbObjectIterator* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectIteratorStep(OdDbObjectIterator* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectIteratorDone(OdDbObjectIterator* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr DwgFilerReadAddress(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern byte[] DwgFilerReadBinaryChunk(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DwgFilerReadBoolean(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern byte DwgFilerReadByte(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerReadBytes(OdDbDwgFiler* filer, byte[] value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double DwgFilerReadDouble(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Handle DwgFilerReadHandle(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadHardOwnershipId(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadHardPointerId(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern short DwgFilerReadInt16(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DwgFilerReadInt32(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long DwgFilerReadInt64(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point2d DwgFilerReadPoint2d(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d DwgFilerReadPoint3d(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Scale3d DwgFilerReadScale3d(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadSoftOwnershipId(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadSoftPointerId(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* DwgFilerReadString(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ushort DwgFilerReadUInt16(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DwgFilerReadUInt32(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ulong DwgFilerReadUInt64(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Vector2d DwgFilerReadVector2d(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Vector3d DwgFilerReadVector3d(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerResetFilerStatus(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerSeek(OdDbDwgFiler* filer, long offset, int method);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteAddress(OdDbDwgFiler* filer, IntPtr value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBinaryChunk(OdDbDwgFiler* filer, byte[] chunk);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteByte(OdDbDwgFiler* filer, byte value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBytes(OdDbDwgFiler* filer, byte[] value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteDouble(OdDbDwgFiler* filer, double value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHandle(OdDbDwgFiler* filer, Handle handle);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHardOwnershipId(OdDbDwgFiler* filer, ObjectId value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHardPointerId(OdDbDwgFiler* filer, ObjectId value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt16(OdDbDwgFiler* filer, short value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt32(OdDbDwgFiler* filer, int value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt64(OdDbDwgFiler* filer, long value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWritePoint2d(OdDbDwgFiler* filer, Point2d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWritePoint3d(OdDbDwgFiler* filer, Point3d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteScale3d(OdDbDwgFiler* filer, Scale3d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteSoftOwnershipId(OdDbDwgFiler* filer, ObjectId value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteSoftPointerId(OdDbDwgFiler* filer, ObjectId value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteString(OdDbDwgFiler* filer, string value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt16(OdDbDwgFiler* filer, ushort value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt32(OdDbDwgFiler* filer, uint value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt64(OdDbDwgFiler* filer, ulong value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteVector2d(OdDbDwgFiler* filer, Vector2d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteVector3d(OdDbDwgFiler* filer, Vector3d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.Runtime.ErrorStatus DwgFilerGetFilerStatus(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerSetFilerStatus(OdDbDwgFiler* filer, NordaRia.Runtime.ErrorStatus value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.DatabaseServices.FilerType DwgFilerGetFilerType(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long DwgFilerGetPosition(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBoolean(OdDbDwgFiler* filer, [MarshalAs(UnmanagedType.U1)] bool value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CUnMgdDatabaseEventImpl* DatabaseEventReactorCreate(OdDbDatabase* db);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DatabaseEventReactorAddRef(CUnMgdDatabaseEventImpl* reactor, long flags);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DatabaseEventReactorRelease(CUnMgdDatabaseEventImpl* reactor, long flags);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CDatabaseReactorImpl* DatabaseReactorCreate(OdDbDatabase* db);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DatabaseReactorAddRef(CDatabaseReactorImpl* reactor, long flags);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DatabaseReactorRelease(CDatabaseReactorImpl* reactor, long flags);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DBObjectCancel(OdDbObject* obj);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DBObjectCloseAndPage(OdDbObject* obj, int onlyWhenClean);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DBObjectGetField(OdDbObject* obj, string propertyName);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DBObjectRemoveField(OdDbObject* obj, string propertyName);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBObjectTransientReactorCount(OdDbObject* obj);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxObject* DBObjectTransientReactorAt(OdDbObject* obj, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdMgObjectReactor* ObjectReactorCreate(OdDbObject* obj);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectReactorRemove(OdMgObjectReactor* reactor);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult SetEntityColorIndex(uint* color, short colorIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DrawPolygonWithNormals(OdGiGeometry* geometry, int numPoints, OdGePoint3d* vertexList, OdGeVector3d* pNormal, OdGeVector3d* pNormals, long* pSubEntMarkers);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void __ehvec_ctor(void* ptr, ulong size, ulong count, delegate*<void*, void> constructor, delegate*<void*, void> destructor);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FullSubentPathIdCount(OdDbFullSubentPath* path);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* FullSubentPathIdAt(OdDbFullSubentPath* path, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbSubentId* FullSubentPathSubentId(OdDbFullSubentPath* path);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Extents3d BlockReferenceGeometryExtentsBestFit(OdDbBlockReference* blockReference, Matrix3d parentXform);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockInsertionPointsReactorAttach();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockInsertionPointsReactorDetach();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbBlockTableRecordIterator* BlockTableRecordNewIterator(OdDbBlockTableRecord* record, [MarshalAs(UnmanagedType.U1)] bool atBeginning, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* BlockIteratorObjectId(OdDbBlockTableRecordIterator* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockIteratorStep(OdDbBlockTableRecordIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool BlockIteratorDone(OdDbBlockTableRecordIterator* iter);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockIteratorStart(OdDbBlockTableRecordIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableNumRows(OdDbTable* table);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableNumColumns(OdDbTable* table);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableCellContentCount(OdDbTable* table, int row, int column);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDataCell* DataCellCopy(OdDbDataCell* cell);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetAuthor(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetComments(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetHyperlinkBase(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetKeywords(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetLastSavedBy(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetRevisionNumber(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetSubject(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetTitle(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SummaryInfoCustomCount(OdDbDatabaseSummaryInfo* info);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoCustomKey(OdDbDatabaseSummaryInfo* info, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoCustomValue(OdDbDatabaseSummaryInfo* info, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern FileDependencyInfo FileDependencyManagerGetEntry(OdFileDependencyManager* manager, string feature, string fullFileName, [MarshalAs(UnmanagedType.U1)] bool useCachedInfo);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern FileDependencyInfo FileDependencyManagerGetEntryAt(OdFileDependencyManager* manager, int index, [MarshalAs(UnmanagedType.U1)] bool useCachedInfo);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDatabase* ObjectIdGetDatabase(OdDbStub* id);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDimStyleTableRecord* DimStyleTableRecordCreate();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ViewSetView(OdGsView* view, Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, NordaRia.GraphicsSystem.Projection projection);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsDevice* ViewGetDevice(OdGsView* view);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool RxObjectIsOfClass(OdRxObject* obj, string className);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern TypedValue ResBufGetTypedValue(OdResBuf* node);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdTransaction* TransactionManagerTopTransaction(OdDbTransactionManager* manager);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void TransactionManagerAddNewlyCreatedDBObject(OdDbTransactionManager* manager, OdDbObject* obj, [MarshalAs(UnmanagedType.U1)] bool add);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbObject* TransactionManagerGetObject(OdDbTransactionManager* manager, OdDbObjectId* id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseReadDwgFile(OdDbDatabase* db, string fileName, int mode, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, string password, [MarshalAs(UnmanagedType.U1)] bool isFileShare);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseSaveAsStream(OdDbDatabase* db, OdStreamBuf* fileBuf, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseSaveAs(OdDbDatabase* db, string fileName, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.GraphicsSystem.OdMgGsReactor* GsModuleReactorCreate(OdGsModule* module);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsModuleReactorAddEvent(NordaRia.GraphicsSystem.OdMgGsReactor* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool GsModuleReactorRemoveEvent(NordaRia.GraphicsSystem.OdMgGsReactor* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsModuleReactorDestroy(NordaRia.GraphicsSystem.OdMgGsReactor* reactor);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.GraphicsSystem.CGsReactorImpl* GsManagerReactorCreate(GcGsManager* manager);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerReactorAddEvent(NordaRia.GraphicsSystem.CGsReactorImpl* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool GsManagerReactorRemoveEvent(NordaRia.GraphicsSystem.CGsReactorImpl* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerReactorDestroy(NordaRia.GraphicsSystem.CGsReactorImpl* reactor);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerDelete(GcGsManager* manager);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.Runtime.OdMgDynamicLinkerReactor* DynamicLinkerReactorCreate(OdRxDynamicLinker* linker);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DynamicLinkerReactorAddEvent(NordaRia.Runtime.OdMgDynamicLinkerReactor* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DynamicLinkerReactorRemoveEvent(NordaRia.Runtime.OdMgDynamicLinkerReactor* reactor, int eventIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxObject* DeviceGetUserGiContext(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetUserGiContext(OdGsDevice* device, OdRxObject* context);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInvalidateRect(OdGsDevice* device, System.Drawing.Rectangle screenRect);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInvalidate(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceIsValid(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceUpdateRect(OdGsDevice* device, System.Drawing.Rectangle updatedRect);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceUpdate(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnSizeExtents(OdGsDevice* device, Extents2d outputRect);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnSize(OdGsDevice* device, System.Drawing.Rectangle outputRect);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnRealizeForegroundPalette(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnRealizeBackgroundPalette(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnDisplayChange(OdGsDevice* device, int bitsPerPixel, int xPixels, int yPixels);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsView* DeviceCreateView(OdGsDevice* device, NordaRia.GraphicsSystem.ClientViewInfo* viewInfo, [MarshalAs(UnmanagedType.U1)] bool enableLayerVisibilityPerView);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsModel* DeviceCreateModel(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceAddView(OdGsDevice* device, OdGsView* view);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInsertView(OdGsDevice* device, int viewIndex, OdGsView* view);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceEraseViewAt(OdGsDevice* device, int viewIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceEraseView(OdGsDevice* device, OdGsView* view);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceEraseAllViews(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DeviceNumViews(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsView* DeviceViewAt(OdGsDevice* device, int viewIndex);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DeviceGetBackgroundColor(OdGsDevice* device);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetBackgroundColor(OdGsDevice* device, int argb);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetLogicalPalette(OdGsDevice* device, int[] argb, int count);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr DeviceGetSnapshot(OdGsDevice* device, System.Drawing.Rectangle rectangle);
}
