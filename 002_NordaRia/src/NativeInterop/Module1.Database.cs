// Entry points of the native engine (not part of this project) for the database core; calling one
// raises DllNotFoundException.
using System;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    /// <summary>
    /// Every entry in this class is declared Cdecl, so the caller pops the arguments off the stack
    /// after each call. SuppressUnmanagedCodeSecurity makes .NET Framework skip its per-call
    /// security stack walk. All entries bind to the one library named by NativeLibrary. This first
    /// entry hands over two raw pointers and returns the uint result exactly as the native side
    /// produced it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DrawableSetAttributes(OdGiDrawable* drawable, OdGiDrawableTraits* traits);
    /// <summary>
    /// Takes the same drawable pointer as DrawableSetAttributes, paired with a viewport-draw
    /// pointer, and returns nothing, so no status reaches the caller.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DrawableViewportDraw(OdGiDrawable* drawable, OdGiViewportDraw* vd);
    /// <summary>
    /// Takes the same pointer pair as DrawableViewportDraw but returns a uint, which the marshaler
    /// passes back without any conversion.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DrawableViewportDrawLogicalFlags(OdGiDrawable* drawable, OdGiViewportDraw* vd);
    /// <summary>
    /// With MarshalAs U1 the result is read as one byte: zero becomes false and any nonzero byte
    /// becomes true. Without U1 the default would be a four-byte Win32 BOOL, and the upper bytes
    /// would count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DrawableWorldDraw(OdGiDrawable* drawable, OdGiWorldDraw* wd);
    /// <summary>
    /// The count comes back as a signed 32-bit int, and the marshaler does no range check on it, so
    /// a negative value reaches the caller unchanged.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BlockReferenceAttributeCount(OdDbBlockReference* blockReference);
    /// <summary>
    /// The array argument is typed ErrorInfo* under the name grips. The Clear and Remove entries
    /// below take the same pointer type, so one pointer serves all three.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void OdDbGripDataPtrArrayAppend(ErrorInfo* grips, OdDbGripData* grip);
    /// <summary>
    /// Returns void, so a caller cannot learn from the call itself how many elements were present
    /// before it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void OdDbGripDataPtrArrayClear(ErrorInfo* grips);
    /// <summary>
    /// Reports through a one-byte bool (U1); the grip pointer is passed as given, and a null
    /// pointer is not stopped on the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool OdDbGripDataPtrArrayRemove(ErrorInfo* grips, OdDbGripData* grip);
    /// <summary>
    /// OdRxModule* is the pointer type shared by the five Module entries here and by ServicesInit
    /// and ServicesUnInit near the end, so the pointer ServicesInit returns fits every one of them.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleUnload(OdRxModule* module);
    /// <summary>
    /// Takes only the module pointer and returns nothing; nothing in these declarations enforces
    /// any order between this call, ModuleUninitialize and ModuleUnload.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleInitialize(OdRxModule* module);
    /// <summary>
    /// Returns void like ModuleInitialize, so a caller gets no status back from either call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ModuleUninitialize(OdRxModule* module);
    /// <summary>
    /// The name comes back as a raw OdString* pointer. The marshaler neither copies nor frees it,
    /// so its lifetime is whatever the native side gives it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* ModuleGetName(OdRxModule* module);
    /// <summary>
    /// IntPtr is pointer-sized, so the handle is 4 bytes in a 32-bit process and 8 bytes in a
    /// 64-bit one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr ModuleGetHandle(OdRxModule* module);
    /// <summary>
    /// The cell-array argument is typed WindowRect* in all seven DataCellArray entries, and every
    /// length and index in the group travels as a 32-bit int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayLength(WindowRect* cells);
    /// <summary>
    /// Both index and cell are passed through as given; the managed side does not compare index
    /// against DataCellArrayLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArraySetAt(WindowRect* cells, int index, OdDbDataCell* cell);
    /// <summary>
    /// Returns an int that the marshaler hands back unconverted; the cell pointer is passed by
    /// address and is not copied.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayAppend(WindowRect* cells, OdDbDataCell* cell);
    /// <summary>
    /// Takes the same index-and-cell shape as DataCellArraySetAt, with no bounds check on index
    /// before the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayInsertAt(WindowRect* cells, int index, OdDbDataCell* cell);
    /// <summary>
    /// Returns an int for a cell pointer, so the cell is matched by the pointer value the caller
    /// supplies.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DataCellArrayIndexOf(WindowRect* cells, OdDbDataCell* cell);
    /// <summary>
    /// Takes only the array and an index, again unchecked against DataCellArrayLength on the
    /// managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayRemoveAt(WindowRect* cells, int index);
    /// <summary>
    /// Returns void, so nothing in the signature reports how many cells were present.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DataCellArrayClear(WindowRect* cells);
    /// <summary>
    /// Returns a raw OdDbIdMappingIter*, the exact type that IdMappingIterGetMap, Next, Done and
    /// Start take, so the pointer from here feeds all four.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbIdMappingIter* IdMappingNewIterator(OdDbIdMapping* mapping);
    /// <summary>
    /// Returns void and takes a caller-supplied IdPair*. Apart from the iterator itself, that
    /// pointer is the only output channel in the signature, so the caller must point it at writable
    /// storage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterGetMap(OdDbIdMappingIter* iter, IdPair* pair);
    /// <summary>
    /// Takes only the iterator pointer and returns nothing, so any change of position stays inside
    /// the native iterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterNext(OdDbIdMappingIter* iter);
    /// <summary>
    /// Returns a one-byte bool (U1) read from the same iterator pointer that GetMap and Next take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool IdMappingIterDone(OdDbIdMappingIter* iter);
    /// <summary>
    /// Takes only the iterator and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void IdMappingIterStart(OdDbIdMappingIter* iter);
    /// <summary>
    /// OdDbObjectIterator* is shared by these three entries and is also the result type of
    /// EntityNewVertexIterator further down, so vertex iterators can be driven through them.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* ObjectIteratorObjectId(OdDbObjectIterator* iter);
    /// <summary>
    /// Returns void; the iterator's state lives entirely behind the pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectIteratorStep(OdDbObjectIterator* iter);
    /// <summary>
    /// Returns a one-byte bool (U1) for the same iterator pointer that ObjectIteratorStep takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectIteratorDone(OdDbObjectIterator* iter);
    /// <summary>
    /// Every DwgFiler entry takes the filer pointer first. Scalar reads return their value
    /// directly, and scalar writes take it by value, with no conversion beyond the declared width.
    /// Here the address comes back as a pointer-sized IntPtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr DwgFilerReadAddress(OdDbDwgFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern byte[] DwgFilerReadBinaryChunk(OdDbDwgFiler* filer);
    /// <summary>
    /// The read side returns a one-byte bool (U1). DwgFilerWriteBoolean near the end of the group
    /// also sends a one-byte bool, so reads and writes use the same width.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DwgFilerReadBoolean(OdDbDwgFiler* filer);
    /// <summary>
    /// The byte is unsigned, so values run from 0 to 255; a value such as 200 stays 200 and does
    /// not turn negative.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern byte DwgFilerReadByte(OdDbDwgFiler* filer);
    /// <summary>
    /// Because byte is blittable, the array is pinned for the duration of the call, and bytes the
    /// native side stores into it are visible to the caller afterwards. No length is passed
    /// alongside the array.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerReadBytes(OdDbDwgFiler* filer, byte[] value);
    /// <summary>
    /// The double is returned as an 8-byte IEEE 754 value straight from the native call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double DwgFilerReadDouble(OdDbDwgFiler* filer);
    /// <summary>
    /// Handle is returned by value as declared; DwgFilerWriteHandle takes the same type, so one
    /// value can round-trip through a read and a write.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Handle DwgFilerReadHandle(OdDbDwgFiler* filer);
    /// <summary>
    /// ObjectId comes back by value. The four id readers (hard ownership, hard pointer, soft
    /// ownership, soft pointer) all share this shape and differ only in entry name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadHardOwnershipId(OdDbDwgFiler* filer);
    /// <summary>
    /// Same shape as DwgFilerReadHardOwnershipId: takes the filer and returns an ObjectId by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadHardPointerId(OdDbDwgFiler* filer);
    /// <summary>
    /// A signed 16-bit result, so the range is -32768 to 32767; DwgFilerWriteInt16 takes the same
    /// width.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern short DwgFilerReadInt16(OdDbDwgFiler* filer);
    /// <summary>
    /// A signed 32-bit result, matched in width by DwgFilerWriteInt32.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DwgFilerReadInt32(OdDbDwgFiler* filer);
    /// <summary>
    /// A signed 64-bit result, the same width as the position returned by DwgFilerGetPosition and
    /// the offset taken by DwgFilerSeek.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long DwgFilerReadInt64(OdDbDwgFiler* filer);
    /// <summary>
    /// Point2d is returned by value as declared; DwgFilerWritePoint2d takes the same type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point2d DwgFilerReadPoint2d(OdDbDwgFiler* filer);
    /// <summary>
    /// Point3d comes back by value and pairs with DwgFilerWritePoint3d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d DwgFilerReadPoint3d(OdDbDwgFiler* filer);
    /// <summary>
    /// Scale3d comes back by value and pairs with DwgFilerWriteScale3d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Scale3d DwgFilerReadScale3d(OdDbDwgFiler* filer);
    /// <summary>
    /// Same shape as the hard id readers, returning an ObjectId by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadSoftOwnershipId(OdDbDwgFiler* filer);
    /// <summary>
    /// Same shape again; it pairs with DwgFilerWriteSoftPointerId.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ObjectId DwgFilerReadSoftPointerId(OdDbDwgFiler* filer);
    /// <summary>
    /// Unlike DwgFilerWriteString, which takes a managed string, the read side returns a raw
    /// OdString* pointer that the marshaler does not convert, so the read and write sides use
    /// different string shapes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* DwgFilerReadString(OdDbDwgFiler* filer);
    /// <summary>
    /// The result is an unsigned 16-bit value from 0 to 65535; for example, 40000 stays positive
    /// here, whereas in DwgFilerReadInt16's type it would be out of range.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ushort DwgFilerReadUInt16(OdDbDwgFiler* filer);
    /// <summary>
    /// An unsigned 32-bit result, matched by DwgFilerWriteUInt32.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DwgFilerReadUInt32(OdDbDwgFiler* filer);
    /// <summary>
    /// An unsigned 64-bit result, matched by DwgFilerWriteUInt64.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ulong DwgFilerReadUInt64(OdDbDwgFiler* filer);
    /// <summary>
    /// Vector2d comes back by value and pairs with DwgFilerWriteVector2d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Vector2d DwgFilerReadVector2d(OdDbDwgFiler* filer);
    /// <summary>
    /// Vector3d comes back by value and pairs with DwgFilerWriteVector3d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Vector3d DwgFilerReadVector3d(OdDbDwgFiler* filer);
    /// <summary>
    /// Takes only the filer pointer. The status it acts on is the one exposed by
    /// DwgFilerGetFilerStatus and DwgFilerSetFilerStatus.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerResetFilerStatus(OdDbDwgFiler* filer);
    /// <summary>
    /// The offset is a signed 64-bit value, so negative offsets can be expressed. The method
    /// argument is a plain int with no enum type, so any 32-bit value passes through.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerSeek(OdDbDwgFiler* filer, long offset, int method);
    /// <summary>
    /// The address is written as a pointer-sized IntPtr, so its width depends on the process
    /// bitness, just as it does for DwgFilerReadAddress.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteAddress(OdDbDwgFiler* filer, IntPtr value);
    /// <summary>
    /// The chunk array is pinned for the call and its length is not passed, so the native side
    /// receives only the address of the first element.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBinaryChunk(OdDbDwgFiler* filer, byte[] chunk);
    /// <summary>
    /// Writes a single unsigned byte from 0 to 255.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteByte(OdDbDwgFiler* filer, byte value);
    /// <summary>
    /// Takes the same pinned byte-array shape as DwgFilerReadBytes, again with no separate length
    /// argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBytes(OdDbDwgFiler* filer, byte[] value);
    /// <summary>
    /// The double goes over by value as 8 bytes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteDouble(OdDbDwgFiler* filer, double value);
    /// <summary>
    /// Handle is passed by value, the same type that DwgFilerReadHandle returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHandle(OdDbDwgFiler* filer, Handle handle);
    /// <summary>
    /// The four id writers share one shape: filer pointer plus an ObjectId passed by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHardOwnershipId(OdDbDwgFiler* filer, ObjectId value);
    /// <summary>
    /// Same shape as DwgFilerWriteHardOwnershipId.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteHardPointerId(OdDbDwgFiler* filer, ObjectId value);
    /// <summary>
    /// Writes a signed 16-bit value; C# requires an explicit cast to pass an int here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt16(OdDbDwgFiler* filer, short value);
    /// <summary>
    /// Writes a signed 32-bit value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt32(OdDbDwgFiler* filer, int value);
    /// <summary>
    /// Writes a signed 64-bit value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteInt64(OdDbDwgFiler* filer, long value);
    /// <summary>
    /// Point2d is passed by value with no ref modifier.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWritePoint2d(OdDbDwgFiler* filer, Point2d value);
    /// <summary>
    /// Point3d is passed by value with no ref modifier.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWritePoint3d(OdDbDwgFiler* filer, Point3d value);
    /// <summary>
    /// Scale3d is passed by value with no ref modifier.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteScale3d(OdDbDwgFiler* filer, Scale3d value);
    /// <summary>
    /// Same shape as the hard id writers.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteSoftOwnershipId(OdDbDwgFiler* filer, ObjectId value);
    /// <summary>
    /// Same shape again; it pairs with DwgFilerReadSoftPointerId.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteSoftPointerId(OdDbDwgFiler* filer, ObjectId value);
    /// <summary>
    /// No CharSet is set, so DllImport marshals the string as Ansi. The value goes over as a
    /// null-terminated copy in the process's ANSI code page that lives only for the call, and a
    /// null string goes over as a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteString(OdDbDwgFiler* filer, string value);
    /// <summary>
    /// Writes an unsigned 16-bit value from 0 to 65535.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt16(OdDbDwgFiler* filer, ushort value);
    /// <summary>
    /// Writes an unsigned 32-bit value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt32(OdDbDwgFiler* filer, uint value);
    /// <summary>
    /// Writes an unsigned 64-bit value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteUInt64(OdDbDwgFiler* filer, ulong value);
    /// <summary>
    /// Vector2d is passed by value with no ref modifier.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteVector2d(OdDbDwgFiler* filer, Vector2d value);
    /// <summary>
    /// Vector3d is passed by value with no ref modifier.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteVector3d(OdDbDwgFiler* filer, Vector3d value);
    /// <summary>
    /// The status is an enum, read back from the native call as its underlying integer.
    /// DwgFilerSetFilerStatus takes the same type, so a value read here can be restored later.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.Runtime.ErrorStatus DwgFilerGetFilerStatus(OdDbDwgFiler* filer);
    /// <summary>
    /// Takes the same ErrorStatus type that DwgFilerGetFilerStatus returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerSetFilerStatus(OdDbDwgFiler* filer, NordaRia.Runtime.ErrorStatus value);
    /// <summary>
    /// FilerType is returned as its underlying integer, and the marshaler does not check it against
    /// the named members.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.DatabaseServices.FilerType DwgFilerGetFilerType(OdDbDwgFiler* filer);
    /// <summary>
    /// The position is a signed 64-bit value, the same width as the offset DwgFilerSeek takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long DwgFilerGetPosition(OdDbDwgFiler* filer);
    /// <summary>
    /// The U1 on the parameter sends true as 1 and false as 0 in a single byte, matching the
    /// one-byte result of DwgFilerReadBoolean.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DwgFilerWriteBoolean(OdDbDwgFiler* filer, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Create returns a CUnMgdDatabaseEventImpl* for a database pointer, and
    /// DatabaseEventReactorAddRef and Release take that same type. Their flags argument is 64-bit.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CUnMgdDatabaseEventImpl* DatabaseEventReactorCreate(OdDbDatabase* db);
    /// <summary>
    /// flags is a long, so a caller passing an int has it widened to 64 bits before the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DatabaseEventReactorAddRef(CUnMgdDatabaseEventImpl* reactor, long flags);
    /// <summary>
    /// Takes the same pointer and flags as DatabaseEventReactorAddRef and reports back through a
    /// one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DatabaseEventReactorRelease(CUnMgdDatabaseEventImpl* reactor, long flags);
    /// <summary>
    /// Same Create, AddRef and Release shape as the event reactor above, but typed
    /// CDatabaseReactorImpl*, so the two reactor pointer kinds cannot be swapped without a cast.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CDatabaseReactorImpl* DatabaseReactorCreate(OdDbDatabase* db);
    /// <summary>
    /// Takes 64-bit flags, like DatabaseEventReactorAddRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DatabaseReactorAddRef(CDatabaseReactorImpl* reactor, long flags);
    /// <summary>
    /// Reports through a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DatabaseReactorRelease(CDatabaseReactorImpl* reactor, long flags);
    /// <summary>
    /// Oda.OdResult is an enum read back as its underlying integer; this call takes nothing but the
    /// object pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DBObjectCancel(OdDbObject* obj);
    /// <summary>
    /// onlyWhenClean is an int rather than a bool, so any 32-bit value passes through unchanged.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DBObjectCloseAndPage(OdDbObject* obj, int onlyWhenClean);
    /// <summary>
    /// propertyName is marshaled as a temporary ANSI string, and the result is a raw OdDbStub*
    /// pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DBObjectGetField(OdDbObject* obj, string propertyName);
    /// <summary>
    /// Same string-and-pointer shape as DBObjectGetField.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DBObjectRemoveField(OdDbObject* obj, string propertyName);
    /// <summary>
    /// Returns a signed int count; DBObjectTransientReactorAt takes an int index into the same
    /// object, unchecked on the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DBObjectTransientReactorCount(OdDbObject* obj);
    /// <summary>
    /// Returns a raw OdRxObject* for the given index; the marshaler does not check the index
    /// against DBObjectTransientReactorCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxObject* DBObjectTransientReactorAt(OdDbObject* obj, int index);
    /// <summary>
    /// Returns an OdMgObjectReactor*, the type that ObjectReactorRemove takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdMgObjectReactor* ObjectReactorCreate(OdDbObject* obj);
    /// <summary>
    /// Takes only the reactor pointer returned by ObjectReactorCreate and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectReactorRemove(OdMgObjectReactor* reactor);
    /// <summary>
    /// color is a uint* rather than a value, so the callee receives an address it can write
    /// through, while colorIndex travels as a signed 16-bit short.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult SetEntityColorIndex(uint* color, short colorIndex);
    /// <summary>
    /// numPoints is a separate int, and nothing ties it to the length of the buffer behind
    /// vertexList. pNormal, pNormals and pSubEntMarkers are raw pointers passed exactly as given,
    /// null included.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DrawPolygonWithNormals(OdGiGeometry* geometry, int numPoints, OdGePoint3d* vertexList, OdGeVector3d* pNormal, OdGeVector3d* pNormals, long* pSubEntMarkers);
    /// <summary>
    /// size and count are unsigned 64-bit values, so a negative int must be cast before it can be
    /// passed. constructor and destructor are C# function pointers of type delegate*&lt;void*,
    /// void&gt; and travel as bare addresses.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void __ehvec_ctor(void* ptr, ulong size, ulong count, delegate*<void*, void> constructor, delegate*<void*, void> destructor);
    /// <summary>
    /// The count is a signed int; FullSubentPathIdAt takes an int index into the same path.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FullSubentPathIdCount(OdDbFullSubentPath* path);
    /// <summary>
    /// Returns a raw OdDbStub* for the given index, with no managed bounds check against
    /// FullSubentPathIdCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* FullSubentPathIdAt(OdDbFullSubentPath* path, int index);
    /// <summary>
    /// Returns a raw OdDbSubentId* rather than a value, so the caller reads it through the pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbSubentId* FullSubentPathSubentId(OdDbFullSubentPath* path);
    /// <summary>
    /// parentXform is a Matrix3d passed by value, and the result is an Extents3d returned by value
    /// as declared.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Extents3d BlockReferenceGeometryExtentsBestFit(OdDbBlockReference* blockReference, Matrix3d parentXform);
    /// <summary>
    /// Attach and Detach take no arguments, so they act on no pointer supplied by the caller.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockInsertionPointsReactorAttach();
    /// <summary>
    /// Takes nothing and returns nothing, like BlockInsertionPointsReactorAttach.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockInsertionPointsReactorDetach();
    /// <summary>
    /// Both flags go over as one-byte bools (U1). The returned OdDbBlockTableRecordIterator* is the
    /// type the four BlockIterator entries take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbBlockTableRecordIterator* BlockTableRecordNewIterator(OdDbBlockTableRecord* record, [MarshalAs(UnmanagedType.U1)] bool atBeginning, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns a raw OdDbStub* for the iterator's current position.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* BlockIteratorObjectId(OdDbBlockTableRecordIterator* iter);
    /// <summary>
    /// skipDeleted is passed again on every step, separately from the value given to
    /// BlockTableRecordNewIterator, so a caller can pass different values to the two calls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockIteratorStep(OdDbBlockTableRecordIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool BlockIteratorDone(OdDbBlockTableRecordIterator* iter);
    /// <summary>
    /// Like BlockIteratorStep, it takes its own skipDeleted flag.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void BlockIteratorStart(OdDbBlockTableRecordIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Rows and columns come back as signed ints; TableCellContentCount takes a row and a column of
    /// the same type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableNumRows(OdDbTable* table);
    /// <summary>
    /// Returns the column count as a signed int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableNumColumns(OdDbTable* table);
    /// <summary>
    /// row and column are passed through unchecked; the managed side does not compare them with
    /// TableNumRows or TableNumColumns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TableCellContentCount(OdDbTable* table, int row, int column);
    /// <summary>
    /// The result has the same OdDbDataCell* type as the argument, so it can be handed straight to
    /// the DataCellArray entries above.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDataCell* DataCellCopy(OdDbDataCell* cell);
    /// <summary>
    /// Each of the eight SummaryInfoGet entries takes the summary-info pointer and returns a raw
    /// OdString* that the marshaler leaves alone.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetAuthor(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Same pointer-in, OdString*-out shape as SummaryInfoGetAuthor.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetComments(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Same shape again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetHyperlinkBase(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Same shape again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetKeywords(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Same shape again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetLastSavedBy(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// The revision number comes back as an OdString* rather than a number.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetRevisionNumber(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Same shape as the other summary getters.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetSubject(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// The last of the eight getters, with the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoGetTitle(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Returns the count as a signed int. The key and the value for one index are fetched by two
    /// separate calls, SummaryInfoCustomKey and SummaryInfoCustomValue.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SummaryInfoCustomCount(OdDbDatabaseSummaryInfo* info);
    /// <summary>
    /// Takes an int index with no managed bounds check against SummaryInfoCustomCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoCustomKey(OdDbDatabaseSummaryInfo* info, int index);
    /// <summary>
    /// Uses the same index meaning as SummaryInfoCustomKey, so the same index should be passed to
    /// both to pair a key with its value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SummaryInfoCustomValue(OdDbDatabaseSummaryInfo* info, int index);
    /// <summary>
    /// feature and fullFileName are each marshaled as temporary ANSI strings, useCachedInfo goes as
    /// one byte, and FileDependencyInfo is returned by value as declared.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern FileDependencyInfo FileDependencyManagerGetEntry(OdFileDependencyManager* manager, string feature, string fullFileName, [MarshalAs(UnmanagedType.U1)] bool useCachedInfo);
    /// <summary>
    /// Looks up by int index instead of by name, with the same useCachedInfo byte and the same
    /// return type as FileDependencyManagerGetEntry.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern FileDependencyInfo FileDependencyManagerGetEntryAt(OdFileDependencyManager* manager, int index, [MarshalAs(UnmanagedType.U1)] bool useCachedInfo);
    /// <summary>
    /// Returns a raw OdGiWorldGeometry* taken from the world-draw pointer, the same pointer type
    /// that DrawableWorldDraw takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGiWorldGeometry* WorldDrawGetGeometry(OdGiWorldDraw* wd);
    /// <summary>
    /// position, target and upVector are passed by value, then the field width and height as
    /// doubles, and finally a Projection enum as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ViewSetView(OdGsView* view, Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, NordaRia.GraphicsSystem.Projection projection);
    /// <summary>
    /// Returns the OdGsDevice* that all the Device entries below take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsDevice* ViewGetDevice(OdGsView* view);
    /// <summary>
    /// fileName and password are marshaled as temporary ANSI strings, so a null password goes over
    /// as a null pointer. mode is a plain int, and the two flags are one-byte bools.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseReadDwgFile(OdDbDatabase* db, string fileName, int mode, [MarshalAs(UnmanagedType.U1)] bool allowCPConversion, string password, [MarshalAs(UnmanagedType.U1)] bool isFileShare);
    /// <summary>
    /// Writes to an OdStreamBuf* instead of a file name. SaveFileType and DwgVersion travel as
    /// their underlying integers, and dxfPrecision as an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseSaveAsStream(OdDbDatabase* db, OdStreamBuf* fileBuf, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision);
    /// <summary>
    /// Same arguments as DatabaseSaveAsStream, except that the target is a file name marshaled as a
    /// temporary ANSI string.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult DatabaseSaveAs(OdDbDatabase* db, string fileName, SaveFileType type, DwgVersion version, [MarshalAs(UnmanagedType.U1)] bool saveThumbnailImage, int dxfPrecision);
    /// <summary>
    /// Create returns an OdMgGsReactor*, which AddEvent, RemoveEvent and Destroy each take; event
    /// indexes travel as plain ints.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.GraphicsSystem.OdMgGsReactor* GsModuleReactorCreate(OdGsModule* module);
    /// <summary>
    /// eventIndex is a plain int with no enum type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsModuleReactorAddEvent(NordaRia.GraphicsSystem.OdMgGsReactor* reactor, int eventIndex);
    /// <summary>
    /// Returns a one-byte bool (U1) for the same reactor and index pair that
    /// GsModuleReactorAddEvent takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool GsModuleReactorRemoveEvent(NordaRia.GraphicsSystem.OdMgGsReactor* reactor, int eventIndex);
    /// <summary>
    /// Takes only the reactor pointer and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsModuleReactorDestroy(NordaRia.GraphicsSystem.OdMgGsReactor* reactor);
    /// <summary>
    /// Same Create, AddEvent, RemoveEvent and Destroy shape as the module reactor, but typed
    /// CGsReactorImpl* and created from a GcGsManager*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.GraphicsSystem.CGsReactorImpl* GsManagerReactorCreate(GcGsManager* manager);
    /// <summary>
    /// eventIndex is again a plain int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerReactorAddEvent(NordaRia.GraphicsSystem.CGsReactorImpl* reactor, int eventIndex);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool GsManagerReactorRemoveEvent(NordaRia.GraphicsSystem.CGsReactorImpl* reactor, int eventIndex);
    /// <summary>
    /// Takes only the reactor pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerReactorDestroy(NordaRia.GraphicsSystem.CGsReactorImpl* reactor);
    /// <summary>
    /// Takes the same GcGsManager* type that GsManagerReactorCreate takes, and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void GsManagerDelete(GcGsManager* manager);
    /// <summary>
    /// Returns an OdMgDynamicLinkerReactor*, which the AddEvent and RemoveEvent entries below take,
    /// with int event indexes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern NordaRia.Runtime.OdMgDynamicLinkerReactor* DynamicLinkerReactorCreate(OdRxDynamicLinker* linker);
    /// <summary>
    /// eventIndex is a plain int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DynamicLinkerReactorAddEvent(NordaRia.Runtime.OdMgDynamicLinkerReactor* reactor, int eventIndex);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DynamicLinkerReactorRemoveEvent(NordaRia.Runtime.OdMgDynamicLinkerReactor* reactor, int eventIndex);
    /// <summary>
    /// Get and Set exchange a raw OdRxObject* with the device; the marshaler adds no reference
    /// counting of its own.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxObject* DeviceGetUserGiContext(OdGsDevice* device);
    /// <summary>
    /// The context pointer is passed as given, and a null pointer is not stopped on the managed
    /// side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetUserGiContext(OdGsDevice* device, OdRxObject* context);
    /// <summary>
    /// System.Drawing.Rectangle is four ints (X, Y, Width and Height) passed by value as 16 bytes;
    /// for example, a 100 by 50 area at the origin is sent as 0, 0, 100, 50.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInvalidateRect(OdGsDevice* device, System.Drawing.Rectangle screenRect);
    /// <summary>
    /// Takes no rectangle, unlike DeviceInvalidateRect.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInvalidate(OdGsDevice* device);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceIsValid(OdGsDevice* device);
    /// <summary>
    /// Uses the same Rectangle-by-value layout as DeviceInvalidateRect.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceUpdateRect(OdGsDevice* device, System.Drawing.Rectangle updatedRect);
    /// <summary>
    /// Takes no rectangle, unlike DeviceUpdateRect.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceUpdate(OdGsDevice* device);
    /// <summary>
    /// The two size entries differ only in rectangle type: this one takes an Extents2d, while
    /// DeviceOnSize takes an integer Rectangle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnSizeExtents(OdGsDevice* device, Extents2d outputRect);
    /// <summary>
    /// outputRect is passed as four ints, so fractional coordinates have to go through
    /// DeviceOnSizeExtents.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnSize(OdGsDevice* device, System.Drawing.Rectangle outputRect);
    /// <summary>
    /// The foreground and background palette entries take only the device pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnRealizeForegroundPalette(OdGsDevice* device);
    /// <summary>
    /// Takes only the device pointer, like DeviceOnRealizeForegroundPalette.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnRealizeBackgroundPalette(OdGsDevice* device);
    /// <summary>
    /// bitsPerPixel, xPixels and yPixels are three plain ints, passed in that order.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceOnDisplayChange(OdGsDevice* device, int bitsPerPixel, int xPixels, int yPixels);
    /// <summary>
    /// viewInfo is a raw ClientViewInfo* pointer that the caller supplies, and the layer flag goes
    /// over as one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsView* DeviceCreateView(OdGsDevice* device, NordaRia.GraphicsSystem.ClientViewInfo* viewInfo, [MarshalAs(UnmanagedType.U1)] bool enableLayerVisibilityPerView);
    /// <summary>
    /// Returns a raw OdGsModel* for the device.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsModel* DeviceCreateModel(OdGsDevice* device);
    /// <summary>
    /// Returns a one-byte bool (U1) for adding the given view pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceAddView(OdGsDevice* device, OdGsView* view);
    /// <summary>
    /// viewIndex is a plain int, and the call returns nothing, so an out-of-range index produces no
    /// status here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceInsertView(OdGsDevice* device, int viewIndex, OdGsView* view);
    /// <summary>
    /// Erasing by index reports through a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceEraseViewAt(OdGsDevice* device, int viewIndex);
    /// <summary>
    /// Erasing by view pointer also reports through a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DeviceEraseView(OdGsDevice* device, OdGsView* view);
    /// <summary>
    /// Returns void and takes only the device pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceEraseAllViews(OdGsDevice* device);
    /// <summary>
    /// Returns a signed int count; DeviceViewAt takes an int index meant to fall in that range,
    /// though the managed side does not check it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DeviceNumViews(OdGsDevice* device);
    /// <summary>
    /// Returns a raw OdGsView* for the index, the same type that DeviceAddView and DeviceEraseView
    /// take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGsView* DeviceViewAt(OdGsDevice* device, int viewIndex);
    /// <summary>
    /// The colour travels as a signed 32-bit int, so any value with the top bit set is negative;
    /// for example, 0xFF000000 reads as -16777216.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DeviceGetBackgroundColor(OdGsDevice* device);
    /// <summary>
    /// Takes the same signed-int colour form that DeviceGetBackgroundColor returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetBackgroundColor(OdGsDevice* device, int argb);
    /// <summary>
    /// The int[] argument is pinned for the call, and count is passed separately; the marshaler
    /// does not compare count with argb.Length.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeviceSetLogicalPalette(OdGsDevice* device, int[] argb, int count);
    /// <summary>
    /// Takes a Rectangle by value and returns a raw IntPtr that the marshaler neither copies nor
    /// releases.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr DeviceGetSnapshot(OdGsDevice* device, System.Drawing.Rectangle rectangle);
    /// <summary>
    /// The start parameter comes back as a double; CurveSetStartParam takes the same type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double CurveGetStartParam(OdDbCurve* curve);
    /// <summary>
    /// Passes the double by value; nothing comes back.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveSetStartParam(OdDbCurve* curve, double value);
    /// <summary>
    /// Same shape as CurveGetStartParam, for the end.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double CurveGetEndParam(OdDbCurve* curve);
    /// <summary>
    /// Same shape as CurveSetStartParam, for the end.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveSetEndParam(OdDbCurve* curve, double value);
    /// <summary>
    /// An object parameter is marshaled by default as a COM VARIANT built for the call, so only
    /// types that can become a VARIANT pass through.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void FieldResultSetFieldValue(OdFdFieldResult* result, object value);
    /// <summary>
    /// status travels as its underlying integer, errorCode as an int, and errorMessage as a
    /// temporary ANSI string, with null sent as a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void FieldResultSetEvaluationStatus(OdFdFieldResult* result, FieldEvaluationStatus status, int errorCode, string errorMessage);
    /// <summary>
    /// fileName is marshaled as ANSI, db and hint are passed as given, and the result is a raw
    /// OdString* pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* HostAppServicesFindFile(OdDbHostAppServices* services, string fileName, OdDbDatabase* db, FindFileHint hint);
    /// <summary>
    /// Same creation shape as BlockTableRecordNewIterator, with two one-byte flags; it returns the
    /// OdDbSymbolTableIterator* that the next four entries take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbSymbolTableIterator* SymbolTableNewIterator(OdDbSymbolTable* table, [MarshalAs(UnmanagedType.U1)] bool atBeginning, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns a raw OdDbStub* for the current position.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* SymbolTableIteratorObjectId(OdDbSymbolTableIterator* iter);
    /// <summary>
    /// Takes its own skipDeleted byte on every step, like BlockIteratorStep.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SymbolTableIteratorStep(OdDbSymbolTableIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool SymbolTableIteratorDone(OdDbSymbolTableIterator* iter);
    /// <summary>
    /// Takes its own skipDeleted flag, separately from the one given at creation.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SymbolTableIteratorStart(OdDbSymbolTableIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns an OdDbSectionManagerIterator*, which the entry below reads from.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbSectionManagerIterator* SectionManagerNewIterator(OdDbSectionManager* manager);
    /// <summary>
    /// Returns a raw OdDbStub* from the section-manager iterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* SectionManagerIteratorObjectId(OdDbSectionManagerIterator* iter);
    /// <summary>
    /// These four take an OdDbDictionaryIterator*, the type DictionaryNewIterator returns further
    /// down; the name comes back as a raw OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* DictionaryIteratorName(OdDbDictionaryIterator* iter);
    /// <summary>
    /// Returns a raw OdDbStub* for the same iterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DictionaryIteratorObjectId(OdDbDictionaryIterator* iter);
    /// <summary>
    /// Takes a skipDeleted byte on each step.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DictionaryIteratorStep(OdDbDictionaryIterator* iter, [MarshalAs(UnmanagedType.U1)] bool skipDeleted);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DictionaryIteratorDone(OdDbDictionaryIterator* iter);
    /// <summary>
    /// These four take an OdDbObjectContextCollectionIterator*, the type
    /// ObjectContextCollectionNewIterator returns further down.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbObjectContext* ObjectContextIteratorContext(OdDbObjectContextCollectionIterator* iter);
    /// <summary>
    /// Returns void and takes only the iterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectContextIteratorNext(OdDbObjectContextCollectionIterator* iter);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ObjectContextIteratorDone(OdDbObjectContextCollectionIterator* iter);
    /// <summary>
    /// Takes no skipDeleted flag, unlike the block and symbol table iterators.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ObjectContextIteratorStart(OdDbObjectContextCollectionIterator* iter);
    /// <summary>
    /// Returns an OdDbObjectIterator*, the same type as the ObjectIterator entries above, so those
    /// three can step through the result.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbObjectIterator* EntityNewVertexIterator(OdDbEntity* owner);
    /// <summary>
    /// These four take an OdRxDictionaryIterator*; the key comes back as a raw OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* RxDictionaryIteratorKey(OdRxDictionaryIterator* iter);
    /// <summary>
    /// Returns a raw OdRxObject* for the current entry.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxObject* RxDictionaryIteratorObject(OdRxDictionaryIterator* iter);
    /// <summary>
    /// Returns void and takes only the iterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void RxDictionaryIteratorNext(OdRxDictionaryIterator* iter);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool RxDictionaryIteratorDone(OdRxDictionaryIterator* iter);
    /// <summary>
    /// Returns a signed int count for a dictionary pointer, the same pointer type that
    /// DictionaryGetAt and the other Dictionary entries take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DictionaryNumEntries(OdDbDictionary* dictionary);
    /// <summary>
    /// Takes a pointer typed ConfigSnapshot* and returns a signed int length.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LayerIdArrayLength(ConfigSnapshot* ids);
    /// <summary>
    /// The count is an int; UnderlayFileItemAt takes an int index into the same file.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int UnderlayFileItemCount(OdDbUnderlayFile* file);
    /// <summary>
    /// Returns a raw OdDbUnderlayItem*; the index is not checked on the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbUnderlayItem* UnderlayFileItemAt(OdDbUnderlayFile* file, int index);
    /// <summary>
    /// extents is a raw OdGeBoundBlock3d*, factor is a double, and the result is a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AbstractViewZoomExtents(OdAbstractViewPE* view, OdGeBoundBlock3d* extents, double factor);
    /// <summary>
    /// Each Is and Set pair for attribute definitions moves one-byte bools (U1) in both directions.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionIsConstant(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// The value goes over as one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetConstant(OdDbAttributeDefinition* attdef, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// The field length is an unsigned 16-bit value from 0 to 65535, returned and set with the same
    /// width.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ushort AttributeDefinitionGetFieldLength(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Takes the same ushort width as the getter, so a C# int must be cast to pass.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetFieldLength(OdDbAttributeDefinition* attdef, ushort value);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionIsInvisible(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetInvisible(OdDbAttributeDefinition* attdef, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Returns a one-byte bool and has no matching setter among these entries.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionHasMText(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionIsLockPositionInBlock(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetLockPositionInBlock(OdDbAttributeDefinition* attdef, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionIsPreset(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetPreset(OdDbAttributeDefinition* attdef, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Returns a raw char*. C# char is 16-bit UTF-16, so the pointer addresses 2-byte units, and no
    /// length comes with it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* AttributeDefinitionGetPrompt(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Returns the same char* shape as AttributeDefinitionGetPrompt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* AttributeDefinitionGetTag(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool AttributeDefinitionIsVerifiable(OdDbAttributeDefinition* attdef);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AttributeDefinitionSetVerifiable(OdDbAttributeDefinition* attdef, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// The horizontal and vertical modes are enums that travel as their underlying integers, and
    /// nothing checks them against the named members.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern TextHorizontalMode TextGetHorizontalMode(OdDbText* text);
    /// <summary>
    /// Takes the same TextHorizontalMode type that the getter returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void TextSetHorizontalMode(OdDbText* text, TextHorizontalMode mode);
    /// <summary>
    /// Same enum-by-value shape as TextGetHorizontalMode.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern TextVerticalMode TextGetVerticalMode(OdDbText* text);
    /// <summary>
    /// Takes the same TextVerticalMode type that the getter returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void TextSetVerticalMode(OdDbText* text, TextVerticalMode mode);
    /// <summary>
    /// Every DimAssoc entry takes the dim-assoc pointer first and one-byte bool flags; none of them
    /// returns anything.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimAssocAddToDimensionReactor(OdDbDimAssoc* dimAssoc, [MarshalAs(UnmanagedType.U1)] bool isAdd);
    /// <summary>
    /// Takes one bool flag, named force.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimAssocRemoveAssociativity(OdDbDimAssoc* dimAssoc, [MarshalAs(UnmanagedType.U1)] bool force);
    /// <summary>
    /// Takes one bool flag, named pointRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimAssocRemovePointRef(OdDbDimAssoc* dimAssoc, [MarshalAs(UnmanagedType.U1)] bool pointRef);
    /// <summary>
    /// Takes two one-byte flags, update and skipReactors, in that order.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimAssocUpdateDimension(OdDbDimAssoc* dimAssoc, [MarshalAs(UnmanagedType.U1)] bool update, [MarshalAs(UnmanagedType.U1)] bool skipReactors);
    /// <summary>
    /// dimId and dimAssocId are raw OdDbObjectId* pointers rather than values, followed by a
    /// one-byte isActive flag.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimAssocPost(OdDbDimAssoc* dimAssoc, OdDbObjectId* dimId, OdDbObjectId* dimAssocId, [MarshalAs(UnmanagedType.U1)] bool isActive);
    /// <summary>
    /// flags is a FieldCodeFlags enum passed as its integer, and the field code comes back as a raw
    /// OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* FieldGetFieldCode(OdDbField* field, FieldCodeFlags flags);
    /// <summary>
    /// The child count is a signed int; FieldChildAt and FieldSetChild take an int index into the
    /// same field.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FieldChildCount(OdDbField* field);
    /// <summary>
    /// Returns a raw OdDbField*; the index is not checked on the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbField* FieldChildAt(OdDbField* field, int index);
    /// <summary>
    /// key is marshaled as ANSI, data as a COM VARIANT, and recursive as one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void FieldSetData(OdDbField* field, string key, object data, [MarshalAs(UnmanagedType.U1)] bool recursive);
    /// <summary>
    /// fieldCode is an ANSI string, and flags has the same enum type as in FieldGetFieldCode.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void FieldSetFieldCode(OdDbField* field, string fieldCode, FieldCodeFlags flags);
    /// <summary>
    /// child is passed as given, null included.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void FieldSetChild(OdDbField* field, int index, OdDbField* child);
    /// <summary>
    /// The point is passed by value; CurveSetEndPoint has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveSetStartPoint(OdDbCurve* curve, Point3d point);
    /// <summary>
    /// Same shape as CurveSetStartPoint, for the end point.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveSetEndPoint(OdDbCurve* curve, Point3d point);
    /// <summary>
    /// Rows and columns come back as signed ints; LinkedTableDataGetCellState takes a row and
    /// column in that order.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LinkedTableDataNumRows(OdDbLinkedTableData* table);
    /// <summary>
    /// Returns the column count as a signed int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LinkedTableDataNumColumns(OdDbLinkedTableData* table);
    /// <summary>
    /// CellStates is returned as its underlying integer, and the row and column are unchecked on
    /// the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CellStates LinkedTableDataGetCellState(OdDbLinkedTableData* table, int row, int column);
    /// <summary>
    /// leaderDirection chooses which attachment type is read, and the setter below takes the same
    /// direction as its last argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern TextAttachmentType MLeaderStyleGetTextAttachmentType(OdDbMLeaderStyle* style, LeaderDirectionType leaderDirection);
    /// <summary>
    /// The argument order is the attachment type first, then the direction, which is the reverse of
    /// how the getter lists them.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void MLeaderStyleSetTextAttachmentType(OdDbMLeaderStyle* style, TextAttachmentType textAttachmentType, LeaderDirectionType leaderDirection);
    /// <summary>
    /// Returns the OdDbObjectContextCollectionIterator* that the ObjectContext iterator entries
    /// above take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbObjectContextCollectionIterator* ObjectContextCollectionNewIterator(OdDbObjectContextCollection* collection);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Ole2FrameAutoOutputQuality(OdDbOle2Frame* frame);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Ole2FrameSetAutoOutputQuality(OdDbOle2Frame* frame, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool RasterImageIsTransparent(OdDbRasterImage* image);
    /// <summary>
    /// Sends a one-byte bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void RasterImageSetTransparent(OdDbRasterImage* image, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// The two slice entries differ only in the cutting argument, a surface pointer or a plane
    /// pointer. Both send negativeHalfToo as one byte and return an OdResult.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult Solid3dSliceBySurface(OdDb3dSolid* solid, OdDbSurface* surface, [MarshalAs(UnmanagedType.U1)] bool negativeHalfToo);
    /// <summary>
    /// Same shape as Solid3dSliceBySurface, but the cut is given by an OdGePlane*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Oda.OdResult Solid3dSliceByPlane(OdDb3dSolid* solid, OdGePlane* plane, [MarshalAs(UnmanagedType.U1)] bool negativeHalfToo);
    /// <summary>
    /// Takes no arguments and returns a raw OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* SymbolUtilityServices_CRegAppAcadName();
    /// <summary>
    /// The base point comes back by value, and XlineSetBasePoint takes the same Point3d type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d XlineGetBasePoint(OdDbXline* xline);
    /// <summary>
    /// Passes the point by value; nothing comes back.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void XlineSetBasePoint(OdDbXline* xline, Point3d point);
    /// <summary>
    /// The direction comes back by value as a Vector3d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Vector3d XlineGetUnitDir(OdDbXline* xline);
    /// <summary>
    /// Passes the Vector3d by value; the managed side does not check its length.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void XlineSetUnitDir(OdDbXline* xline, Vector3d direction);
    /// <summary>
    /// groupCodeOffset is a plain int, and the filer is a raw OdDbDxfFiler*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void XrefFullSubentPathDxfOut(OdDbXrefFullSubentPath* path, OdDbDxfFiler* filer, int groupCodeOffset);
    /// <summary>
    /// entryName is marshaled as a temporary ANSI string, and the result is a raw OdDbStub*
    /// pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DictionaryGetAt(OdDbDictionary* dictionary, string entryName);
    /// <summary>
    /// searchKey is ANSI and newValue a raw object pointer; the result is a raw OdDbStub* pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DictionarySetAt(OdDbDictionary* dictionary, string searchKey, OdDbObject* newValue);
    /// <summary>
    /// Returns a one-byte bool for the ANSI entry name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool DictionaryHas(OdDbDictionary* dictionary, string entryName);
    /// <summary>
    /// Takes the same ANSI-name shape as DictionaryGetAt and also returns a raw OdDbStub*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbStub* DictionaryRemove(OdDbDictionary* dictionary, string entryName);
    /// <summary>
    /// Returns the OdDbDictionaryIterator* that the Dictionary iterator entries above take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDictionaryIterator* DictionaryNewIterator(OdDbDictionary* dictionary);
    /// <summary>
    /// Arguments are positional: one bool, three doubles for brightness, contrast and fade, an int
    /// background colour, then three one-byte flags. Swapping two doubles or two flags still
    /// compiles.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGiRasterImage* RasterImageConvert(OdGiRasterImage* image, [MarshalAs(UnmanagedType.U1)] bool convertPaletteToRGB, double brightness, double contrast, double fade, int backgroundColor, [MarshalAs(UnmanagedType.U1)] bool flipX, [MarshalAs(UnmanagedType.U1)] bool flipY, [MarshalAs(UnmanagedType.U1)] bool rotate90);
    /// <summary>
    /// The six doubles go in the order width, height, left, right, top, bottom, all positional, so
    /// two swapped margins still compile.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void PageParamsSet(OdGsPageParams* pageParams, double paperWidth, double paperHeight, double leftMargin, double rightMargin, double topMargin, double bottomMargin);
    /// <summary>
    /// Takes no arguments and returns the OdRxModule* type that ServicesUnInit and the Module
    /// entries above take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdRxModule* ServicesInit();
    /// <summary>
    /// Takes the OdRxModule* type returned by ServicesInit.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ServicesUnInit(OdRxModule* module);
    /// <summary>
    /// name is marshaled as ANSI, and the value comes back as a raw OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdString* DimensionGetStringVariable(OdDbDimension* dimension, string name);
    /// <summary>
    /// Both name and value are marshaled as temporary ANSI strings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimensionSetStringVariable(OdDbDimension* dimension, string name, string value);
    /// <summary>
    /// Create takes both a layout manager and a database pointer. AddRef and Release take a 32-bit
    /// int mask, unlike the 64-bit flags of the database reactors above.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern LayoutManagerReactorImpl* LayoutReactorCreate(OdDbLayoutManager* manager, OdDbDatabase* db);
    /// <summary>
    /// mask is an int, so a long from the database reactors would need a cast to be passed here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void LayoutReactorAddRef(LayoutManagerReactorImpl* reactor, int mask);
    /// <summary>
    /// Returns a one-byte bool (U1).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LayoutReactorRelease(LayoutManagerReactorImpl* reactor, int mask);
    /// <summary>
    /// Takes only the reactor pointer returned by LayoutReactorCreate.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void LayoutReactorDestroy(LayoutManagerReactorImpl* reactor);
    /// <summary>
    /// Takes no arguments and returns an OdDbDatabase*, the type taken by DatabaseReadDwgFile,
    /// DatabaseSaveAs and the database reactor Create entries.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdDbDatabase* HostAppServicesWorkingDatabase();
    /// <summary>
    /// The value comes back as a double, the same type that DimStyleTableRecordSetDimcen takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double DimStyleTableRecordGetDimcen(OdDbDimStyleTableRecord* record);
    /// <summary>
    /// Passes the double by value; nothing comes back.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DimStyleTableRecordSetDimcen(OdDbDimStyleTableRecord* record, double value);
}
