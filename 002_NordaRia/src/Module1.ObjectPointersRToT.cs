/*
 * Pointer helpers over native drawing-database objects and reference-counted arrays, each reading
 * or writing the single 8-byte pointer that a handle struct holds at offset zero. Smart-pointer
 * handles follow one pattern: a Get reads the stored object pointer, a Release forwards to an
 * internal release routine, and an Assign clears the old reference through ClearBaseObjectPtr and
 * then queries the incoming object into the handle. Array handles store a pointer to element data
 * whose header sits 16 bytes earlier, with the reference count as the header's first int. Init
 * points a handle at a shared default buffer and bumps its count, and element access copies the
 * buffer first whenever that count exceeds one. Detach methods hand the raw pointer out and zero
 * the slot, and the Delete methods run a destructor and free the 8-byte object only when bit 0 of
 * their flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;

internal partial class Module1
{
    /// <summary>
    /// Points the handle at the data of the shared default buffer, then counts this handle as one
    /// more owner of it, so that a later release by this handle gives back a reference it actually
    /// took.
    /// </summary>
    internal static unsafe OsnapOverruleListHandle* InitOsnapOverruleList(OsnapOverruleListHandle* a)
    {
        *(long*)a = (long)GetOsnapOverruleBufferData(GetDefaultOsnapOverruleBuffer());
        // The header is found only after the store above, because GetOsnapOverruleBufferHeader
        // derives it by stepping back from the data pointer now held in the handle.
        AddRefOsnapOverruleBuffer(GetOsnapOverruleBufferHeader(a));
        return a;
    }

    /// <summary>
    /// Returns a writable pointer to one element, so the buffer is first made private to this
    /// handle. Elements are 8-byte pointers, so index 3 lands 24 bytes past the data start; index
    /// is expected to lie inside the list, as nothing here checks it.
    /// </summary>
    internal static unsafe char** GetOsnapOverruleAt(OsnapOverruleListHandle* a, int index)
    {
        CopyOsnapOverruleListIfShared(a);
        char** ptr = (char**)(*(long*)a + (long)index * 8L);
        return ptr;
    }

    /// <summary>
    /// The reference count is the first int of the buffer header; this raises it by one.
    /// </summary>
    internal unsafe static void AddRefOsnapOverruleBuffer(OsnapOverruleListHandle.Buffer* a)
    {
        *(int*)a = *(int*)a + 1;
    }

    /// <summary>
    /// The buffer header sits 16 bytes before the element data the handle points at: for data at
    /// address 0x1010 the header starts at 0x1000, and its first int is the count that
    /// IsOsnapOverruleListShared reads.
    /// </summary>
    internal unsafe static OsnapOverruleListHandle.Buffer* GetOsnapOverruleBufferHeader(OsnapOverruleListHandle* a)
    {
        return (OsnapOverruleListHandle.Buffer*)(*(long*)a - 16);
    }

    /// <summary>
    /// Copy-on-write step: when another handle also owns the buffer, this handle is moved to its
    /// own copy sized by the current physical length before anything writes through it. A buffer
    /// with a count of one is left in place.
    /// </summary>
    internal unsafe static void CopyOsnapOverruleListIfShared(OsnapOverruleListHandle* a)
    {
        if (IsOsnapOverruleListShared(a))
        {
            CopyOsnapOverruleBuffer(a, GetOsnapOverrulePhysicalLength(a), false, false);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOsnapOverruleListShared(OsnapOverruleListHandle* a)
    {
        // A count above one means at least one other handle refers to the same buffer; exactly one
        // means this handle is the sole owner.
        return *(int*)GetOsnapOverruleBufferHeader(a) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOsnapOverruleListEmpty(OsnapOverruleListHandle* a)
    {
        // Emptiness is judged by the logical length only, not by the capacity of the buffer.
        return GetOsnapOverruleListLength(a) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OsnapOverruleListUsesRealloc()
    {
        bool result = false;
        return result;
    }

    /// <summary>
    /// Elements are raw char pointers, so destroying one releases nothing and the body is empty.
    /// </summary>
    internal unsafe static void DestroyCharPointer(char** pObject)
    {
    }

    /// <summary>
    /// Placement-constructs an 8-byte slot at pObject and copies into it the pointer value that
    /// value points to; the characters themselves are not copied.
    /// </summary>
    internal unsafe static void ConstructCharPointer(char** pObject, char** value)
    {
        *(long*)PlacementNew(8uL, pObject) = *(long*)value;
    }

    /// <summary>
    /// Reads the object pointer stored in the first 8 bytes of the handle; no reference is added
    /// here.
    /// </summary>
    internal unsafe static OdDb3PointAngularDimension* GetAngularDimension(AngularDimensionPtr* a)
    {
        return (OdDb3PointAngularDimension*)(*(long*)a);
    }

    internal unsafe static void ReleaseAngularDimension(AngularDimensionPtr* a)
    {
        InternalReleaseAngularDimension(a);
    }

    /// <summary>
    /// ClearBaseObjectPtr runs first, so the previous object is dropped before
    /// QueryAngularDimension fills the handle from the raw object taken out of pObject. Every
    /// Assign method below that takes an OdRxObjectPtr follows this same clear-then-query order and
    /// returns the handle.
    /// </summary>
    internal unsafe static AngularDimensionPtr* AssignAngularDimension(AngularDimensionPtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryAngularDimension(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbPolygonMeshVertex* GetPolygonMeshVertex(NativeBlock612* a)
    {
        return (OdDbPolygonMeshVertex*)(*(long*)a);
    }

    internal unsafe static OdDb2dVertex* GetVertex2d(Vertex2dHandle* a)
    {
        return (OdDb2dVertex*)(*(long*)a);
    }

    /// <summary>
    /// Same read as GetVertex2d.
    /// </summary>
    internal unsafe static OdDb2dVertex* GetVertex2dPointer(Vertex2dHandle* a)
    {
        return (OdDb2dVertex*)(*(long*)a);
    }

    /// <summary>
    /// Delegates to SetVertex2dObject, which takes a reference on pObject, and returns the handle.
    /// </summary>
    internal unsafe static Vertex2dHandle* AssignVertex2d(Vertex2dHandle* a, OdDb2dVertex* pObject)
    {
        SetVertex2dObject(a, pObject);
        return a;
    }

    /// <summary>
    /// Drops the handle's reference through the shared base-pointer clear and returns the same
    /// handle.
    /// </summary>
    internal unsafe static Vertex2dHandle* ReleaseVertex2dHandle(Vertex2dHandle* a)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        return a;
    }

    /// <summary>
    /// Releases whatever the handle held, stores pObject, then adds a reference through the handle.
    /// AddRefVertex2d works on the handle, so it must come after the store to count the new object
    /// rather than the old one.
    /// </summary>
    internal unsafe static void SetVertex2dObject(Vertex2dHandle* a, OdDb2dVertex* pObject)
    {
        ReleaseVertex2d(a);
        *(long*)a = (long)pObject;
        AddRefVertex2d(a);
    }

    /// <summary>
    /// Gives up this handle's share of its buffer by releasing through the header 16 bytes before
    /// its data.
    /// </summary>
    internal unsafe static void ReleaseThreadSlotBuffer(ThreadSlot* a)
    {
        ReleaseTypedIdBuffer(GetTypedIdBufferHeader(a));
    }

    /// <summary>
    /// Same default-buffer initialisation as InitOsnapOverruleList: store the default data pointer,
    /// then count this handle as an owner.
    /// </summary>
    internal unsafe static ThreadSlot* InitThreadSlot(ThreadSlot* a)
    {
        *(long*)a = (long)GetTypedIdBufferData(GetDefaultTypedIdBuffer());
        AddRefTypedIdBuffer(GetTypedIdBufferHeader(a));
        return a;
    }

    internal unsafe static void AddRefTypedIdBuffer(ThreadSlot.Buffer* a)
    {
        *(int*)a = *(int*)a + 1;
    }

    /// <summary>
    /// Destroying a run of A_1 typed ids starting at A_0 needs no per-element work, so the body is
    /// empty.
    /// </summary>
    internal unsafe static void DestroyTypedIds(OdDbTypedId* A_0, int A_1)
    {
    }

    internal unsafe static OdDbRadialDimension* GetRadialDimension(NativeBlock662* a)
    {
        return (OdDbRadialDimension*)(*(long*)a);
    }

    internal unsafe static void ReleaseRadialDimension(NativeBlock662* a)
    {
        InternalReleaseRadialDimension(a);
    }

    internal unsafe static NativeBlock662* AssignRadialDimension(NativeBlock662* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRadialDimension(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRadialDimensionLarge* GetRadialDimensionLarge(NativeBlock672* a)
    {
        return (OdDbRadialDimensionLarge*)(*(long*)a);
    }

    internal unsafe static void ReleaseRadialDimensionLarge(NativeBlock672* a)
    {
        InternalReleaseRadialDimensionLarge(a);
    }

    internal unsafe static NativeBlock672* AssignRadialDimensionLarge(NativeBlock672* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRadialDimensionLarge(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRasterImage* GetRasterImage(NativeBlock682* a)
    {
        return (OdDbRasterImage*)(*(long*)a);
    }

    internal unsafe static void ReleaseRasterImage(NativeBlock682* a)
    {
        InternalReleaseRasterImage(a);
    }

    internal unsafe static NativeBlock682* AssignRasterImage(NativeBlock682* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRasterImage(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRasterImageDef* GetRasterImageDef(NativeBlock692* a)
    {
        return (OdDbRasterImageDef*)(*(long*)a);
    }

    internal unsafe static void ReleaseRasterImageDef(NativeBlock692* a)
    {
        InternalReleaseRasterImageDef(a);
    }

    /// <summary>
    /// Overload for a base-object pointer: the raw object is taken through GetRxObjectFromBase
    /// instead of GetObjectPointer, then the same clear-then-query step follows.
    /// </summary>
    internal unsafe static NativeBlock692* AssignRasterImageDef(NativeBlock692* a, OdBaseObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRasterImageDef(a, GetRxObjectFromBase(pObject));
        return a;
    }

    /// <summary>
    /// Zeroes the handle, then allocates a fresh buffer and stores its data pointer; for (4, 0) the
    /// buffer gets 4 slots and a grow length of 8. Unlike the Init methods above, this does not
    /// point the handle at a default buffer or raise any count.
    /// </summary>
    internal unsafe static ClientContext* InitPoint2dArray(ClientContext* a, int physicalLength, int growLength)
    {
        *(long*)a = 0L;
        // A zero grow length is swapped for 8 before allocation; any other value, negatives
        // included, is passed through unchanged.
        if (growLength == 0)
        {
            growLength = 8;
        }

        *(long*)a = (long)GetPoint2dBufferData(AllocatePoint2dBuffer(physicalLength, growLength));
        return a;
    }

    /// <summary>
    /// Same read as GetRasterImageDef.
    /// </summary>
    internal unsafe static OdDbRasterImageDef* GetRasterImageDefPointer(NativeBlock692* a)
    {
        return (OdDbRasterImageDef*)(*(long*)a);
    }

    /// <summary>
    /// OdRxObjectPtr overload of AssignRasterImageDef; it differs from the base-pointer overload
    /// only in using GetObjectPointer.
    /// </summary>
    internal unsafe static NativeBlock692* AssignRasterImageDef(NativeBlock692* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRasterImageDef(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRasterVariables* GetRasterVariables(NativeBlock73* a)
    {
        return (OdDbRasterVariables*)(*(long*)a);
    }

    internal unsafe static void ReleaseRasterVariables(NativeBlock73* a)
    {
        InternalReleaseRasterVariables(a);
    }

    internal unsafe static NativeBlock73* AssignRasterVariables(NativeBlock73* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRasterVariables(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRay* GetRay(NativeBlock742* a)
    {
        return (OdDbRay*)(*(long*)a);
    }

    internal unsafe static void ReleaseRay(NativeBlock742* a)
    {
        InternalReleaseRay(a);
    }

    internal unsafe static NativeBlock742* AssignRay(NativeBlock742* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRay(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRegAppTableRecord* GetRegAppTableRecord(NativeBlock772* a)
    {
        return (OdDbRegAppTableRecord*)(*(long*)a);
    }

    internal unsafe static void ReleaseRegAppTableRecord(NativeBlock772* a)
    {
        InternalReleaseRegAppTableRecord(a);
    }

    internal unsafe static NativeBlock772* AssignRegAppTableRecord(NativeBlock772* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRegAppTableRecord(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRenderGlobal* GetRenderGlobal(NativeBlock80* a)
    {
        return (OdDbRenderGlobal*)(*(long*)a);
    }

    internal unsafe static void ReleaseRenderGlobal(NativeBlock80* a)
    {
        InternalReleaseRenderGlobal(a);
    }

    internal unsafe static NativeBlock80* AssignRenderGlobal(NativeBlock80* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRenderGlobal(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRenderEnvironment* GetRenderEnvironment(NativeBlock79* a)
    {
        return (OdDbRenderEnvironment*)(*(long*)a);
    }

    internal unsafe static void ReleaseRenderEnvironment(NativeBlock79* a)
    {
        InternalReleaseRenderEnvironment(a);
    }

    internal unsafe static NativeBlock79* AssignRenderEnvironment(NativeBlock79* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRenderEnvironment(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbRenderSettings* GetRenderSettings(NativeBlock81* a)
    {
        return (OdDbRenderSettings*)(*(long*)a);
    }

    internal unsafe static void ReleaseRenderSettings(NativeBlock81* a)
    {
        InternalReleaseRenderSettings(a);
    }

    internal unsafe static NativeBlock81* AssignRenderSettings(NativeBlock81* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRenderSettings(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// An object id is read as a single pointer to its stub, taken from the id's first 8 bytes.
    /// </summary>
    internal unsafe static OdDbStub* GetObjectIdStub(OdDbObjectId* a)
    {
        return (OdDbStub*)(*(long*)a);
    }

    /// <summary>
    /// Forwards to GetStringBufferPointer and returns its byte pointer unchanged.
    /// </summary>
    internal unsafe static byte* GetStringBufferBytes(StringBuffer* a)
    {
        byte* result = GetStringBufferPointer(a);
        return result;
    }

    /// <summary>
    /// Copies another handle's object into this one through SetResBufObject, which releases the old
    /// object and takes a reference on the new.
    /// </summary>
    internal unsafe static ResBufHandle* CopyResBufHandle(ResBufHandle* a, ResBufHandle* pObject)
    {
        SetResBufObject(a, GetResBufPointer(pObject));
        return a;
    }

    /// <summary>
    /// Hands the stored pointer to the caller and zeroes the slot, so a later release of the handle
    /// no longer touches that object; the caller now holds its reference. An already empty handle
    /// returns null.
    /// </summary>
    internal unsafe static OdResBuf* DetachResultBuffer(ResBufHandle* a)
    {
        OdResBuf* result = null;
        OdResBuf* result2 = (OdResBuf*)(*(long*)a);
        *(long*)a = 0L;
        result = result2;
        return result;
    }

    /// <summary>
    /// Clears the old reference, then stores pObject directly with no AddRef, so the handle adopts
    /// a reference the caller already holds instead of taking another.
    /// </summary>
    internal unsafe static ResBufHandle* AssignResultBuffer(ResBufHandle* a, OdResBuf* pObject, OdRxObjMod __unnamed001)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        *(long*)a = (long)pObject;
        return a;
    }

    internal unsafe static OdDbSelectionSet* GetSelectionSet(NativeHandleFourth* a)
    {
        return (OdDbSelectionSet*)(*(long*)a);
    }

    /// <summary>
    /// Same read as GetSelectionSet.
    /// </summary>
    internal unsafe static OdDbSelectionSet* GetSelectionSetPointer(NativeHandleFourth* a)
    {
        return (OdDbSelectionSet*)(*(long*)a);
    }

    /// <summary>
    /// Same detach pattern as DetachResultBuffer: read the pointer, zero the slot, return the
    /// pointer.
    /// </summary>
    internal unsafe static OdDbSelectionSet* DetachSelectionSet(NativeHandleFourth* a)
    {
        OdDbSelectionSet* result = null;
        OdDbSelectionSet* result2 = (OdDbSelectionSet*)(*(long*)a);
        *(long*)a = 0L;
        result = result2;
        return result;
    }

    internal unsafe static void ReleaseSelectionSet(NativeHandleFourth* a)
    {
        InternalReleaseSelectionSet(a);
    }

    /// <summary>
    /// Release old, store new, add a reference through the handle, in that order, as in
    /// SetVertex2dObject.
    /// </summary>
    internal unsafe static void SetResBufObject(ResBufHandle* a, OdResBuf* pObject)
    {
        ReleaseResBuf(a);
        *(long*)a = (long)pObject;
        AddRefResBuf(a);
    }

    /// <summary>
    /// Runs the destructor, then frees the 8-byte object only when bit 0 of A_0 is set: A_0 = 1
    /// destroys and frees, A_0 = 0 destroys in place. The pointer is returned either way, so after
    /// a freeing call it must not be dereferenced.
    /// </summary>
    internal unsafe static void* DeleteRevolveOptions(OdDbRevolveOptions* a, uint A_0)
    {
        DestroyRevolveOptions(a);
        if ((A_0 & 1u) != 0)
        {
            delete(a, 8uL);
        }

        return a;
    }

    internal unsafe static OdDbRotatedDimension* GetRotatedDimension(NativeBlock832* a)
    {
        return (OdDbRotatedDimension*)(*(long*)a);
    }

    internal unsafe static void ReleaseRotatedDimension(NativeBlock832* a)
    {
        InternalReleaseRotatedDimension(a);
    }

    internal unsafe static NativeBlock832* AssignRotatedDimension(NativeBlock832* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryRotatedDimension(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSection* GetSection(NativeBlock842* a)
    {
        return (OdDbSection*)(*(long*)a);
    }

    internal unsafe static void ReleaseSection(NativeBlock842* a)
    {
        InternalReleaseSection(a);
    }

    internal unsafe static NativeBlock842* AssignSection(NativeBlock842* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySection(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSectionManager* GetSectionManager(NativeBlock85* a)
    {
        return (OdDbSectionManager*)(*(long*)a);
    }

    internal unsafe static void ReleaseSectionManager(NativeBlock85* a)
    {
        InternalReleaseSectionManager(a);
    }

    internal unsafe static NativeBlock85* AssignSectionManager(NativeBlock85* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySectionManager(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSectionManagerIterator* GetSectionManagerIterator(NativeBlock86* a)
    {
        return (OdDbSectionManagerIterator*)(*(long*)a);
    }

    internal unsafe static void ReleaseSectionManagerIterator(NativeBlock86* a)
    {
        InternalReleaseSectionManagerIterator(a);
    }

    internal unsafe static OdDbSectionSettings* GetSectionSettings(NativeBlock872* a)
    {
        return (OdDbSectionSettings*)(*(long*)a);
    }

    internal unsafe static void ReleaseSectionSettings(NativeBlock872* a)
    {
        InternalReleaseSectionSettings(a);
    }

    internal unsafe static NativeBlock872* AssignSectionSettings(NativeBlock872* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySectionSettings(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSequenceEnd* GetSequenceEnd(NativeHandleSixth* a)
    {
        return (OdDbSequenceEnd*)(*(long*)a);
    }

    internal unsafe static void ReleaseSequenceEnd(NativeHandleSixth* a)
    {
        InternalReleaseSequenceEnd(a);
    }

    internal unsafe static NativeHandleSixth* AssignSequenceEnd(NativeHandleSixth* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySequenceEnd(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSkyBackground* GetSkyBackground(SkyBackgroundPtr* a)
    {
        return (OdDbSkyBackground*)(*(long*)a);
    }

    internal unsafe static void ReleaseSkyBackground(SkyBackgroundPtr* a)
    {
        InternalReleaseSkyBackground(a);
    }

    internal unsafe static SkyBackgroundPtr* AssignSkyBackground(SkyBackgroundPtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySkyBackground(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSweptSurface* GetSweptSurface(SweptSurfacePtr* a)
    {
        return (OdDbSweptSurface*)(*(long*)a);
    }

    internal unsafe static void ReleaseSweptSurface(SweptSurfacePtr* a)
    {
        InternalReleaseSweptSurface(a);
    }

    internal unsafe static SweptSurfacePtr* AssignSweptSurface(SweptSurfacePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySweptSurface(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// Releases this handle's share of its subentity-id buffer through the header.
    /// </summary>
    internal unsafe static void ReleaseSessionTokenBuffer(SessionToken* a)
    {
        ReleaseSubentIdBuffer(GetSubentIdBufferHeader(a));
    }

    /// <summary>
    /// Default-buffer initialisation as in InitOsnapOverruleList, for subentity-id arrays.
    /// </summary>
    internal unsafe static SessionToken* InitSessionToken(SessionToken* a)
    {
        *(long*)a = (long)GetSubentIdBufferData(GetDefaultSubentIdBuffer());
        AddRefSubentIdBuffer(GetSubentIdBufferHeader(a));
        return a;
    }

    /// <summary>
    /// Appends by inserting at the current count, one past the last element; an empty token
    /// receives the value at index 0.
    /// </summary>
    internal unsafe static void AppendSubentId(SessionToken* a, OdDbSubentId** value)
    {
        InsertSubentIdAt(a, GetSubentIdCount(a), value);
    }

    /// <summary>
    /// Grows capacity only when it is below reserveLength: a capacity of 10 with a request of 6 is
    /// left alone, so this never shrinks storage.
    /// </summary>
    internal unsafe static void ReserveSubentIds(SessionToken* a, int reserveLength)
    {
        if (GetSubentIdCapacity(a) < reserveLength)
        {
            SetSubentIdCapacity(a, reserveLength);
        }
    }

    internal unsafe static void ReleaseSolid3dArray(Solid3dPtrArray* a)
    {
        ReleaseSolid3dBuffer(GetSolid3dBufferHeader(a));
    }

    internal unsafe static Solid3dPtrArray* InitSolid3dArray(Solid3dPtrArray* a)
    {
        *(long*)a = (long)GetSolid3dBufferData(GetDefaultSolid3dBuffer());
        AddRefSolid3dBuffer(GetSolid3dBufferHeader(a));
        return a;
    }

    /// <summary>
    /// Copy-on-write element access: makes the buffer private, then returns the slot at index times
    /// 8 bytes past the data start.
    /// </summary>
    internal unsafe static OdDb3dSolid** GetSolid3dAt(Solid3dPtrArray* a, int index)
    {
        CopySolid3dArrayIfShared(a);
        OdDb3dSolid** result = (OdDb3dSolid**)(*(long*)a + (long)index * 8L);
        return result;
    }

    internal unsafe static void ReleaseShaderPassBuffer(ShaderPass* a)
    {
        ReleaseEntityRefBuffer(GetEntityRefBufferHeader(a));
    }

    internal unsafe static ShaderPass* InitShaderPass(ShaderPass* a)
    {
        *(long*)a = (long)GetEntityRefBufferData(GetDefaultEntityRefBuffer());
        AddRefEntityRefBuffer(GetEntityRefBufferHeader(a));
        return a;
    }

    /// <summary>
    /// Appends by inserting at the current count, as AppendSubentId does.
    /// </summary>
    internal unsafe static void AppendEntityRef(ShaderPass* a, DbEntityRef* value)
    {
        InsertEntityRefAt(a, GetEntityRefCount(a), value);
    }

    /// <summary>
    /// Raises capacity only when below reserveLength; never shrinks.
    /// </summary>
    internal unsafe static void ReserveEntityRefs(ShaderPass* a, int reserveLength)
    {
        if (GetEntityRefCapacity(a) < reserveLength)
        {
            SetEntityRefCapacity(a, reserveLength);
        }
    }

    /// <summary>
    /// Inserts at the end and returns the new element's index, computed as the count after
    /// insertion minus one: with 3 paths before the call it returns 3.
    /// </summary>
    internal unsafe static int AppendFullSubentPath(SocketRecord* a, OdDbFullSubentPath* value)
    {
        InsertFullSubentPathAt(a, GetFullSubentPathCount(a), value);
        return GetFullSubentPathCount(a) - 1;
    }

    internal unsafe static void AddRefEntityRefBuffer(ShaderPass.Buffer* a)
    {
        *(int*)a = *(int*)a + 1;
    }

    internal unsafe static void AddRefSolid3dBuffer(Solid3dPtrArray.Buffer* a)
    {
        *(int*)a = *(int*)a + 1;
    }

    internal unsafe static void AddRefSubentIdBuffer(SessionToken.Buffer* a)
    {
        *(int*)a = *(int*)a + 1;
    }

    /// <summary>
    /// Header lies 16 bytes before the data pointer, with the reference count as its first int.
    /// </summary>
    internal unsafe static SessionToken.Buffer* GetSubentIdBufferHeader(SessionToken* a)
    {
        return (SessionToken.Buffer*)(*(long*)a - 16);
    }

    internal unsafe static Solid3dPtrArray.Buffer* GetSolid3dBufferHeader(Solid3dPtrArray* a)
    {
        return (Solid3dPtrArray.Buffer*)(*(long*)a - 16);
    }

    /// <summary>
    /// Same copy-on-write step as CopyOsnapOverruleListIfShared, for 3D solid arrays.
    /// </summary>
    internal unsafe static void CopySolid3dArrayIfShared(Solid3dPtrArray* a)
    {
        if (IsSolid3dArrayShared(a))
        {
            CopySolid3dBuffer(a, GetSolid3dPhysicalLength(a), false, false);
        }
    }

    internal unsafe static ShaderPass.Buffer* GetEntityRefBufferHeader(ShaderPass* a)
    {
        return (ShaderPass.Buffer*)(*(long*)a - 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSessionTokenShared(SessionToken* a)
    {
        return *(int*)GetSubentIdBufferHeader(a) > 1;
    }

    /// <summary>
    /// Shares source's buffer. The source count is raised before this handle's old buffer is
    /// released, so assigning a token to itself cannot drop the shared count to zero and free the
    /// buffer in between; the pointer copy comes last.
    /// </summary>
    internal unsafe static SessionToken* CopySessionToken(SessionToken* a, SessionToken* source)
    {
        AddRefSubentIdBuffer(GetSubentIdBufferHeader(source));
        ReleaseSubentIdBuffer(GetSubentIdBufferHeader(a));
        *(long*)a = *(long*)source;
        return a;
    }

    /// <summary>
    /// Placement-constructs the 8-byte slot without writing a value, so the slot keeps whatever
    /// bits were already there.
    /// </summary>
    internal unsafe static void ConstructSubentId(OdDbSubentId** pObject)
    {
        OdDbSubentId** ptr = (OdDbSubentId**)PlacementNew(8uL, pObject);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSolid3dArrayShared(Solid3dPtrArray* a)
    {
        return *(int*)GetSolid3dBufferHeader(a) > 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsShaderPassShared(ShaderPass* a)
    {
        return *(int*)GetEntityRefBufferHeader(a) > 1;
    }

    /// <summary>
    /// Same add-before-release ordering as CopySessionToken, so self-assignment keeps the buffer
    /// alive.
    /// </summary>
    internal unsafe static ShaderPass* CopyShaderPass(ShaderPass* a, ShaderPass* source)
    {
        AddRefEntityRefBuffer(GetEntityRefBufferHeader(source));
        ReleaseEntityRefBuffer(GetEntityRefBufferHeader(a));
        *(long*)a = *(long*)source;
        return a;
    }

    /// <summary>
    /// Placement-constructs the slot, then passes it to ClearEntityRef.
    /// </summary>
    internal unsafe static void ConstructEntityRef(DbEntityRef* pObject)
    {
        ClearEntityRef((DbEntityRef*)PlacementNew(8uL, pObject));
    }

    /// <summary>
    /// Copies the entity pointer held by pObject into a through SetEntityRef.
    /// </summary>
    internal unsafe static DbEntityRef* AssignEntity(DbEntityRef* a, DbEntityRef* pObject)
    {
        SetEntityRef(a, GetEntityFromRef(pObject));
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSessionTokenEmpty(SessionToken* a)
    {
        return GetSessionTokenLength(a) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SessionTokenUsesRealloc()
    {
        bool result = false;
        return result;
    }

    internal unsafe static void DestroySubentId(OdDbSubentId** pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSolid3dArrayEmpty(Solid3dPtrArray* a)
    {
        return GetSolid3dArrayLength(a) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Solid3dArrayUsesRealloc()
    {
        bool result = false;
        return result;
    }

    internal unsafe static void DestroySolid3d(OdDb3dSolid** pObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsShaderPassEmpty(ShaderPass* a)
    {
        return GetShaderPassLength(a) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShaderPassUsesRealloc()
    {
        bool result = false;
        return result;
    }

    /// <summary>
    /// Calls DeleteEntityRef with flag 0, so the reference is released but the 8-byte slot itself
    /// is not freed.
    /// </summary>
    internal unsafe static void DestroyEntityRef(DbEntityRef* pObject)
    {
        DeleteEntityRef(pObject, 0u);
    }

    internal unsafe static OdDbEntity* GetEntityFromRef(DbEntityRef* a)
    {
        return (OdDbEntity*)(*(long*)a);
    }

    /// <summary>
    /// Releases the held entity reference, then frees the 8-byte slot only when bit 0 of A_0 is
    /// set; the pointer is returned either way.
    /// </summary>
    internal unsafe static void* DeleteEntityRef(DbEntityRef* a, uint A_0)
    {
        ReleaseDbEntityRef(a);
        if ((A_0 & 1u) != 0)
        {
            delete(a, 8uL);
        }

        return a;
    }

    /// <summary>
    /// Copy-constructs a subentity-id pointer slot: placement-new 8 bytes, then copy the pointer
    /// value only.
    /// </summary>
    internal unsafe static void ConstructSubentId(OdDbSubentId** pObject, OdDbSubentId** value)
    {
        *(long*)PlacementNew(8uL, pObject) = *(long*)value;
    }

    /// <summary>
    /// Copy-constructs a solid pointer slot the same way; the solid itself is not copied and gains
    /// no reference.
    /// </summary>
    internal unsafe static void ConstructSolid3d(OdDb3dSolid** pObject, OdDb3dSolid** value)
    {
        *(long*)PlacementNew(8uL, pObject) = *(long*)value;
    }

    /// <summary>
    /// Placement-constructs the slot, then SetDbEntityObject copies value's entity pointer and
    /// takes a reference for the new slot.
    /// </summary>
    internal unsafe static void ConstructEntityRef(DbEntityRef* pObject, DbEntityRef* value)
    {
        SetDbEntityObject((DbEntityRef*)PlacementNew(8uL, pObject), value);
    }

    /// <summary>
    /// Clears a's current reference, copies the entity pointer held by pObject and takes one
    /// reference for a, so both handles then point at the same entity with the count raised by one.
    /// </summary>
    [SpecialName]
    internal unsafe static DbEntityRef* SetDbEntityObject(DbEntityRef* a, DbEntityRef* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        *(long*)a = (long)GetEntityPointer(pObject);
        AddRefEntityRef(a);
        return a;
    }

    internal unsafe static OdDbEntity* GetEntityPointer(DbEntityRef* a)
    {
        return (OdDbEntity*)(*(long*)a);
    }

    internal unsafe static OdDbSolidBackground* GetSolidBackground(SolidBackgroundPtr* a)
    {
        return (OdDbSolidBackground*)(*(long*)a);
    }

    internal unsafe static void ReleaseSolidBackground(SolidBackgroundPtr* a)
    {
        InternalReleaseSolidBackground(a);
    }

    internal unsafe static SolidBackgroundPtr* AssignSolidBackground(SolidBackgroundPtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySolidBackground(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSpline* GetSpline(SplinePtr* a)
    {
        return (OdDbSpline*)(*(long*)a);
    }

    internal unsafe static void ReleaseSpline(SplinePtr* a)
    {
        InternalReleaseSpline(a);
    }

    internal unsafe static SplinePtr* AssignSpline(SplinePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySpline(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// Builds a managed array sized from GetFullSubentPathSize and wraps the address of each native
    /// path in a FullSubentityPath through an IntPtr; an empty native array gives a zero-length
    /// managed array. The size is read again on every loop test, so it must not change during the
    /// copy.
    /// </summary>
    internal unsafe static NordaRia.DatabaseServices.FullSubentityPath[] ToFullSubentityPaths(SocketRecord* paths)
    {
        NordaRia.DatabaseServices.FullSubentityPath[] result = null;
        result = new NordaRia.DatabaseServices.FullSubentityPath[GetFullSubentPathSize(paths)];
        for (int i = 0; i < GetFullSubentPathSize(paths); i++)
        {
            result[i] = new NordaRia.DatabaseServices.FullSubentityPath(new IntPtr(GetFullSubentPathAt(paths, i)));
        }

        return result;
    }

    /// <summary>
    /// Appends by inserting at the current count.
    /// </summary>
    internal unsafe static void AppendInt(SceneNode* a, int* value)
    {
        InsertIntAt(a, GetIntCount(a), value);
    }

    /// <summary>
    /// Raises capacity only when below reserveLength; never shrinks.
    /// </summary>
    internal unsafe static void ReserveInts(SceneNode* a, int reserveLength)
    {
        if (GetIntCapacity(a) < reserveLength)
        {
            SetIntCapacity(a, reserveLength);
        }
    }

    /// <summary>
    /// Same ordering as CopySessionToken: the source buffer gains a reference before the
    /// destination's old one is released.
    /// </summary>
    internal unsafe static SceneNode* CopySceneNode(SceneNode* a, SceneNode* source)
    {
        IncrementIntBufferRef(GetIntArrayHeader(source));
        ReleaseIntBuffer(GetIntArrayHeader(a));
        *(long*)a = *(long*)source;
        return a;
    }

    /// <summary>
    /// Reads the first int of the subentity id and reinterprets it as the subentity type enum.
    /// </summary>
    internal unsafe static OdDb.SubentType GetSubentType(OdDbSubentId* a)
    {
        return (OdDb.SubentType)(*(int*)a);
    }

    internal unsafe static OdDbSun* GetSun(SunPtr* a)
    {
        return (OdDbSun*)(*(long*)a);
    }

    internal unsafe static void ReleaseSun(SunPtr* a)
    {
        InternalReleaseSun(a);
    }

    internal unsafe static SunPtr* AssignSun(SunPtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySun(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbSurface* GetSurface(SurfacePtr* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }

    /// <summary>
    /// Same read as GetSurface.
    /// </summary>
    internal unsafe static OdDbSurface* GetSurfacePointer(SurfacePtr* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }

    /// <summary>
    /// Same read as GetSurface.
    /// </summary>
    internal unsafe static OdDbSurface* GetSurfaceObject(SurfacePtr* a)
    {
        return (OdDbSurface*)(*(long*)a);
    }

    internal unsafe static void ReleaseSurface(SurfacePtr* a)
    {
        InternalReleaseSurface(a);
    }

    internal unsafe static SurfacePtr* AssignSurface(SurfacePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QuerySurface(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// Raw-pointer overload: clears the old reference, stores pObject directly, then takes a
    /// reference through the handle, instead of going through QuerySurface as the OdRxObjectPtr
    /// overload does.
    /// </summary>
    internal unsafe static SurfacePtr* AssignSurface(SurfacePtr* a, OdDbSurface* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        *(long*)a = (long)pObject;
        AddRefSurface(a);
        return a;
    }

    /// <summary>
    /// Copy-on-write element access: the buffer is made private before the slot at index times 8
    /// bytes is returned.
    /// </summary>
    internal unsafe static OdDbEntity** GetEntityAt(ResourceHandle* a, int index)
    {
        CopyEntityArrayIfShared(a);
        OdDbEntity** result = (OdDbEntity**)(*(long*)a + (long)index * 8L);
        return result;
    }

    internal unsafe static OdDb3dSolid* GetSolid3d(SolidHandle3d* a)
    {
        return (OdDb3dSolid*)(*(long*)a);
    }

    /// <summary>
    /// Clear, store the raw pointer, then add a reference through the handle, so the handle owns
    /// one count on pObject.
    /// </summary>
    internal unsafe static SolidHandle3d* Assign3dSolidHandle(SolidHandle3d* a, OdDb3dSolid* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        *(long*)a = (long)pObject;
        AddRefSolid3d(a);
        return a;
    }

    /// <summary>
    /// Detaches to a private copy of the current physical length only when the buffer is shared.
    /// </summary>
    internal unsafe static void CopyEntityArrayIfShared(ResourceHandle* a)
    {
        if (IsShared(a))
        {
            CopyEntityBuffer(a, GetEntityPhysicalLength(a), false, false);
        }
    }

    /// <summary>
    /// Destructor first, then the 8-byte object is freed only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* DeleteSweepOptions(OdDbSweepOptions* a, uint A_0)
    {
        DestroySweepOptions(a);
        if ((A_0 & 1u) != 0)
        {
            delete(a, 8uL);
        }

        return a;
    }

    internal unsafe static OdDbSymbolTableIterator* GetSymbolTableIterator(SymbolTableIteratorHandle* a)
    {
        return (OdDbSymbolTableIterator*)(*(long*)a);
    }

    /// <summary>
    /// Case-insensitive wide-string comparison of name against the first reserved symbol name; a
    /// zero result, equal apart from case, gives true. IsReservedSymbolName2 to
    /// IsReservedSymbolName7 repeat this against their own reserved names.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName1(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName1())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName2(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName2())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName3(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName3())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName4(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName4())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName5(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName5())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName6(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName6())) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReservedSymbolName7(OdString* name)
    {
        return Od_stricmpW(GetStringChars(name), GetStringChars(GetReservedSymbolName7())) == 0;
    }

    /// <summary>
    /// Like the reserved-name checks, but the name compared against is chosen by the DWG version
    /// passed in.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsVersionedSymbolName1(OdString* pN, OdDb.DwgVersion version)
    {
        return Od_stricmpW(GetStringChars(pN), GetStringChars(GetVersionedSymbolName1(version))) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsVersionedSymbolName2(OdString* pN, OdDb.DwgVersion version)
    {
        return Od_stricmpW(GetStringChars(pN), GetStringChars(GetVersionedSymbolName2(version))) == 0;
    }

    /// <summary>
    /// Forwards to the services instance accessor on every call; nothing is cached here.
    /// </summary>
    internal unsafe static OdDbSymUtil.Services* GetSymUtilServices()
    {
        return GetSymUtilServicesInstance();
    }

    /// <summary>
    /// Alias for GetSymUtilServices.
    /// </summary>
    internal unsafe static OdDbSymUtil.Services* gcdbSymUtil()
    {
        return GetSymUtilServices();
    }

    /// <summary>
    /// Initialises the hard pointer id by clearing it through the plain object-id routine, treating
    /// its start as an OdDbObjectId.
    /// </summary>
    internal unsafe static OdDbHardPointerId* InitHardPointerId(OdDbHardPointerId* a)
    {
        ClearObjectId((OdDbObjectId*)a);
        return a;
    }

    internal unsafe static OdDbTable* GetTable(TablePtr* a)
    {
        return (OdDbTable*)(*(long*)a);
    }

    internal unsafe static void ReleaseTable(TablePtr* a)
    {
        InternalReleaseTable(a);
    }

    internal unsafe static TablePtr* AssignTable(TablePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryTable(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbTableStyle* GetTableStyle(TableStylePtr* a)
    {
        return (OdDbTableStyle*)(*(long*)a);
    }

    internal unsafe static void ReleaseTableStyle(TableStylePtr* a)
    {
        InternalReleaseTableStyle(a);
    }

    internal unsafe static TableStylePtr* AssignTableStyle(TableStylePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryTableStyle(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdDbTableTemplate* GetTableTemplate(TableTemplatePtr* a)
    {
        return (OdDbTableTemplate*)(*(long*)a);
    }

    internal unsafe static void ReleaseTableTemplate(TableTemplatePtr* a)
    {
        InternalReleaseTableTemplate(a);
    }

    internal unsafe static TableTemplatePtr* AssignTableTemplate(TableTemplatePtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryTableTemplate(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// Reads the record pointer from the handle's first 8 bytes; no reference is added.
    /// </summary>
    internal unsafe static OdDbTextStyleTableRecord* GetTextStyleRecord(TextStyleRef* a)
    {
        return (OdDbTextStyleTableRecord*)(*(long*)a);
    }

    /// <summary>
    /// Same clear-then-query assignment as the Assign methods, under another name.
    /// </summary>
    internal unsafe static TextStyleRef* SetTextStyle(TextStyleRef* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryTextStyle(a, GetObjectPointer(pObject));
        return a;
    }

    internal unsafe static OdTransaction* GetTransaction(TransactionPtr* a)
    {
        return (OdTransaction*)(*(long*)a);
    }

    internal unsafe static void ReleaseTransaction(TransactionPtr* a)
    {
        InternalReleaseTransaction(a);
    }

    internal unsafe static TransactionPtr* AssignTransaction(TransactionPtr* a, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)a);
        QueryTransaction(a, GetObjectPointer(pObject));
        return a;
    }

    /// <summary>
    /// Same read as GetEntityFromRef and GetEntityPointer.
    /// </summary>
    internal unsafe static OdDbEntity* GetReferencedEntity(DbEntityRef* a)
    {
        return (OdDbEntity*)(*(long*)a);
    }

    /// <summary>
    /// Casts the overrule to the base transform overrule and forwards the entity and matrix to its
    /// TransformBy, returning the result code unchanged.
    /// </summary>
    internal unsafe static Oda.OdResult TransformOverruleTransformBy(MgTransformOverrule* a, OdDbEntity* pSubject, OdGeMatrix3d* xform)
    {
        return BaseTransformBy((OdDbTransformOverrule*)a, pSubject, xform);
    }
}
