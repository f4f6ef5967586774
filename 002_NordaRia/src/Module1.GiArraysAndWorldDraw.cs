/*
 * Helpers for reference-counted native arrays and graphics-interface object pointers, working
 * directly on raw memory. The array handles here hold one 8-byte slot with a pointer to the
 * element data, and a 16-byte header sits just before that data. The header's first int is a
 * reference count, so a count above 1 means the buffer is shared. Methods that hand out writable
 * element addresses first run an Ensure...Unshared step, and the assignment helpers raise the
 * source count before releasing the old buffer. Per-element construct, assign, copy and move
 * helpers use PlacementNew, memcpy or memmove with fixed element sizes, and the Build...Data
 * methods turn native vertex, face and edge attribute pointers into managed objects.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.GraphicsInterface;

internal partial class Module1
{
    /// <summary>
    /// Returns the pointer stored in the first 8 bytes of self when wfd(self) is nonzero, and null
    /// otherwise, so callers test the result for null rather than reading an address.
    /// </summary>
    internal static unsafe long* ReadPointer(ParserState* self)
    {
        long num;
        if (wfd(self) != 0)
        {
            num = *(long*)((ulong)self);
        }
        else
        {
            num = 0L;
        }
        long* result = (long*)num;
        return result;
    }
    /// <summary>
    /// The stored data pointer points just past a 16-byte header, so subtracting 16 gives the
    /// header, whose first int IsVector3dArrayShared reads as the reference count. self must hold a
    /// real buffer, since a zero data pointer would give an address 16 below zero.
    /// </summary>
    internal static unsafe TextRun.Buffer* GetVector3dArrayHeader(TextRun* self)
    {
        TextRun.Buffer* result = (TextRun.Buffer*)(*(long*)((ulong)self) - 16L);
        return result;
    }
    /// <summary>
    /// Gives null instead of the stored address when wwi(self) is zero. ReadVector3dArrayData, by
    /// contrast, returns the stored address with no check.
    /// </summary>
    internal static unsafe OdGeVector3d* GetVector3dArrayData(TextRun* self)
    {
        long num;
        if (wwi(self) != 0)
        {
            num = *(long*)((ulong)self);
        }
        else
        {
            num = 0L;
        }
        OdGeVector3d* result = (OdGeVector3d*)num;
        return result;
    }
    /// <summary>
    /// Copy-on-write step. When another holder shares the buffer, wzx is called with wzv(self) and
    /// both flags false, so this handle gets its own buffer before a writable address is handed
    /// out. An unshared buffer is left untouched.
    /// </summary>
    internal static unsafe void EnsureVector3dArrayUnshared(TextRun* self)
    {
        if (IsVector3dArrayShared(self))
            wzx(self, wzv(self), false, false);
    }
    /// <summary>
    /// True when the count at the start of the header exceeds 1, meaning at least one other handle
    /// points at the same buffer. A count of exactly 1 means this handle may write in place.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntArrayShared(SceneNode* self)
    {
        int num;
        if (*(int*)GetIntArrayHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Same layout as the other arrays here: the header starts 16 bytes before the stored data
    /// pointer.
    /// </summary>
    internal static unsafe SceneNode.Buffer* GetIntArrayHeader(SceneNode* self)
    {
        SceneNode.Buffer* result = (SceneNode.Buffer*)(*(long*)((ulong)self) - 16L);
        return result;
    }
    /// <summary>
    /// Returns null when wwn(self) is zero and the stored address otherwise. No copy-on-write step
    /// runs, so if the buffer is shared, writes through this pointer are seen by every holder.
    /// </summary>
    internal static unsafe int* GetIntArrayData(SceneNode* self)
    {
        long num;
        if (wwn(self) != 0)
        {
            num = *(long*)((ulong)self);
        }
        else
        {
            num = 0L;
        }
        int* result = (int*)num;
        return result;
    }
    /// <summary>
    /// Same copy-on-write rule as EnsureVector3dArrayUnshared, with wwo making the copy sized by
    /// xab(self).
    /// </summary>
    internal static unsafe void EnsureIntArrayUnshared(SceneNode* self)
    {
        if (IsIntArrayShared(self))
            wwo(self, xab(self), false, false);
    }
    /// <summary>
    /// A shared buffer goes to wwo with may_use_realloc forced to false, because other holders
    /// still reference that memory. An unshared buffer is passed on only when len exceeds
    /// xab(self), and then may_use_realloc is forwarded. Example with an unshared array where xab
    /// is 8: len 5 makes no call, and len 12 calls wwo(self, 12, may_use_realloc, false).
    /// </summary>
    internal static unsafe void ResizeIntArray(SceneNode* self, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
    {
        if (IsIntArrayShared(self))
        {
            wwo(self, len, false, false);
        }
        else if (len > xab(self))
        {
            wwo(self, len, may_use_realloc, false);
        }
    }
    /// <summary>
    /// Returns GetPointData(self) unchanged.
    /// </summary>
    internal static unsafe OdGePoint3d* ReadPoint3d(MeshVertex* self)
    {
        OdGePoint3d* result = GetPointData(self);
        return result;
    }
    /// <summary>
    /// The same address is passed on first as OdMgViewportGeometry and then as NativeHandleHolder
    /// for wxc.
    /// </summary>
    internal static unsafe void ForwardViewportGeometry(NativeBlock243* self)
    {
        ForwardMgViewportGeometry((OdMgViewportGeometry*)self);
    }
    internal static unsafe void ForwardMgViewportGeometry(OdMgViewportGeometry* self)
    {
        wxc((NativeHandleHolder*)self);
    }
    internal static unsafe void ForwardPolylineImpl(PolylineImplHandle* self)
    {
        wqd((OdGiPolylineImplForDbPolyline*)self);
    }
    /// <summary>
    /// Reaches acoc through the OdGiGeometry and then OdRxObject views of the same address.
    /// ForwardWorldGeometry takes the same route.
    /// </summary>
    internal static unsafe void ForwardViewportGeometryToGeometry(OdGiViewportGeometry* self)
    {
        ForwardGeometryToRxObject((OdGiGeometry*)self);
    }
    internal static unsafe void ForwardGeometryToRxObject(OdGiGeometry* self)
    {
        acoc((OdRxObject*)self);
    }
    /// <summary>
    /// FreeMemory4, FreeMemoryBlock, FreeMemoryChunk, FreeMemoryRegion, FreeMemoryCell and
    /// FreeMemorySlot all release through odrxFree. Pair them with odrxAlloc allocations, such as
    /// those from AllocateMemory4 and AllocateMemoryBlock.
    /// </summary>
    internal static unsafe void FreeMemory4(void* p)
    {
        odrxFree(p);
    }
    internal static unsafe void FreeMemoryBlock(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Shared test for the buffer reached through GetMapperBuffer: a count above 1 at its start
    /// means more than one holder.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsContainerShared(KeyBinding* self)
    {
        int num;
        if (*(int*)GetMapperBuffer(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Builds an OdGiMapper in place. PlacementNew with 144 bytes gives the address and rxz runs on
    /// it with no source, so pObject must point at 144 writable bytes.
    /// </summary>
    internal static unsafe void ConstructMapper(OdGiMapper* pObject)
    {
        rxz((OdGiMapper*)(PlacementNew(144UL, pObject)));
    }
    /// <summary>
    /// Shared test for the buffer from GetByteBuffer, using the same count-above-1 rule.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDataBlockShared(ByteArrayRef* self)
    {
        int num;
        if (*(int*)GetByteBuffer(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// PlacementNew claims the 1-byte slot, but nothing is stored into it, so the byte keeps its
    /// prior contents. ConstructUInt16 and ConstructInt32 behave the same way for 2 and 4 bytes.
    /// </summary>
    internal static unsafe void ConstructByte(byte* pObject)
    {
        byte* value = (byte*)(PlacementNew(1UL, pObject));
    }
    /// <summary>
    /// Shared test for the buffer from GetShortBuffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPayloadShared(PayloadBlock* self)
    {
        int num;
        if (*(int*)GetShortBuffer(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe void ConstructUInt16(ushort* pObject)
    {
        ushort* value = (ushort*)(PlacementNew(2UL, pObject));
    }
    /// <summary>
    /// Frees the GCHandle whose IntPtr sits in the first 8 bytes of self, then zeroes that slot.
    /// The slot must hold a handle made by AllocateGCHandle. Converting a zero IntPtr to GCHandle
    /// throws InvalidOperationException, so a second release on the same holder throws instead of
    /// freeing twice.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseGCHandle(GCHandleHolder* self)
    {
        IntPtr intPtr = new IntPtr(*(long*)((ulong)(long)((ulong)self)));
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(long*)((ulong)(long)((ulong)self)) = 0L;
    }
    /// <summary>
    /// Allocates a Normal GCHandle with no target and stores its IntPtr in the first 8 bytes of
    /// self. Returning self lets it serve as a constructor result, and ReleaseGCHandle must later
    /// free the handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe GCHandleHolder* AllocateGCHandle(GCHandleHolder* self)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((ulong)(long)((ulong)self)) = (long)intPtr.ToPointer();
        return self;
    }
    /// <summary>
    /// Shared test for the buffer from GetTransparencyBuffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordShared(RecordBlock* self)
    {
        int num;
        if (*(int*)GetTransparencyBuffer(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// The body is empty, so calling it changes nothing at pElements. ReserveEntityColors and
    /// ReserveInt32s are empty in the same way.
    /// </summary>
    internal static unsafe void ReserveTransparencies(OdCmTransparency* pElements, int numElements)
    {
    }
    /// <summary>
    /// Assigns one element by handing it to CopyTransparency.
    /// </summary>
    internal static unsafe void AssignTransparency2(OdCmTransparency* pElement, OdCmTransparency* value)
    {
        CopyTransparency(pElement, value);
    }
    /// <summary>
    /// memmove tolerates overlapping ranges, as when elements shift inside one array. Each
    /// transparency counts as 4 bytes, so 3 elements move 12 bytes. numElements is widened to ulong
    /// before the multiply, so it must not be negative.
    /// </summary>
    internal static unsafe void MoveTransparencies(OdCmTransparency* pDestination, OdCmTransparency* pSource, int numElements)
    {
        memmove(pDestination, pSource, (ulong)((ulong)numElements * 4UL));
    }
    /// <summary>
    /// Shared test for the buffer from GetEntityColorBuffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSegmentShared(EntityColorRef* self)
    {
        int num;
        if (*(int*)GetEntityColorBuffer(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe void ReserveEntityColors(OdCmEntityColor* pElements, int numElements)
    {
    }
    internal static unsafe void AssignEntityColor2(OdCmEntityColor* pElement, OdCmEntityColor* value)
    {
        CopyEntityColor(pElement, value);
    }
    /// <summary>
    /// Same 4-byte element size as MoveTransparencies, so 5 colors move 20 bytes, and overlap is
    /// allowed.
    /// </summary>
    internal static unsafe void MoveEntityColors(OdCmEntityColor* pDestination, OdCmEntityColor* pSource, int numElements)
    {
        memmove(pDestination, pSource, (ulong)((ulong)numElements * 4UL));
    }
    /// <summary>
    /// Used by EnsureVector3dArrayUnshared to decide whether a private copy is needed first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVector3dArrayShared(TextRun* self)
    {
        int num;
        if (*(int*)GetVector3dArrayHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Runs rvn with no source on a 24-byte slot from PlacementNew, which is the size of three
    /// doubles.
    /// </summary>
    internal static unsafe void ConstructVector3d(OdGeVector3d* pObject)
    {
        rvn((OdGeVector3d*)(PlacementNew(24UL, pObject)));
    }
    /// <summary>
    /// True exactly when xbi(self) returns 0. The other Is...Empty methods below follow the same
    /// form, each with its own call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntArrayEmpty(SceneNode* self)
    {
        int num;
        if (xbi(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Constant result that reads no state. AlwaysFalseOne through AlwaysFalseSix return false the
    /// same way, while AlwaysTrue, AlwaysTrueOne and AlwaysTrueTwo return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalse()
    {
        bool result = false;
        return result;
    }
    /// <summary>
    /// Only the parameter copy is set to null, so the caller's pointer and the int it addresses are
    /// unchanged. ClearMapper, ClearByte, ClearUInt16, ClearVector3d, ClearVector2d and ClearDouble
    /// do the same.
    /// </summary>
    internal static unsafe void ClearIntPointer(int* pObject)
    {
        pObject = null;
    }
    internal static unsafe void ConstructInt32(int* pObject)
    {
        int* value = (int*)(PlacementNew(4UL, pObject));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsContainerEmpty(KeyBinding* self)
    {
        int num;
        if (xbj(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseOne()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearMapper(OdGiMapper* pObject)
    {
        pObject = null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDataBlockEmpty(ByteArrayRef* self)
    {
        int num;
        if (xbk(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseTwo()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearByte(byte* pObject)
    {
        pObject = null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPayloadEmpty(PayloadBlock* self)
    {
        int num;
        if (xbl(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseThree()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearUInt16(ushort* pObject)
    {
        pObject = null;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRecordEmpty(RecordBlock* self)
    {
        int num;
        if (xbm(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysTrue()
    {
        bool result = true;
        return result;
    }
    /// <summary>
    /// Forwards to CopyTransparencies, which uses memcpy, so the two ranges must not overlap.
    /// MoveTransparencies handles ranges that may overlap.
    /// </summary>
    internal static unsafe void CopyTransparencyRange(OdCmTransparency* pDestination, OdCmTransparency* pSource, int numElements)
    {
        CopyTransparencies(pDestination, pSource, numElements);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSegmentEmpty(EntityColorRef* self)
    {
        int num;
        if (xbo(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysTrueOne()
    {
        bool result = true;
        return result;
    }
    /// <summary>
    /// Forwards to CopyEntityColors and its memcpy, so the same no-overlap precondition applies.
    /// MoveEntityColors covers overlapping ranges.
    /// </summary>
    internal static unsafe void CopyEntityColorRange(OdCmEntityColor* pDestination, OdCmEntityColor* pSource, int numElements)
    {
        CopyEntityColors(pDestination, pSource, numElements);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVector3dArrayEmpty(TextRun* self)
    {
        int num;
        if (xbq(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseFour()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearVector3d(OdGeVector3d* pObject)
    {
        pObject = null;
    }
    /// <summary>
    /// Claims a 4-byte slot with PlacementNew and writes *value into it, so unlike ConstructInt32
    /// the slot ends with a defined value. AssignByte, AssignUInt16 and AssignDouble do the same
    /// with 1, 2 and 8 bytes.
    /// </summary>
    internal static unsafe void AssignInt32(int* pObject, int* value)
    {
        *(int*)((ulong)(PlacementNew(4UL, pObject))) = *value;
    }
    /// <summary>
    /// This overload passes value to rxz, so the 144-byte mapper is constructed from a source
    /// rather than empty.
    /// </summary>
    internal static unsafe void ConstructMapper(OdGiMapper* pObject, OdGiMapper* value)
    {
        rxz((OdGiMapper*)(PlacementNew(144UL, pObject)), value);
    }
    internal static unsafe void AssignByte(byte* pObject, byte* value)
    {
        *(byte*)((ulong)(PlacementNew(1UL, pObject))) = *value;
    }
    internal static unsafe void AssignUInt16(ushort* pObject, ushort* value)
    {
        *(ushort*)((ulong)(PlacementNew(2UL, pObject))) = *value;
    }
    /// <summary>
    /// Copies numElements times 4 bytes, so 10 transparencies copy 40 bytes.
    /// </summary>
    internal static unsafe void CopyTransparencies(OdCmTransparency* pDestination, OdCmTransparency* pSource, int numElements)
    {
        memcpy(pDestination, pSource, (ulong)((ulong)numElements * 4UL));
    }
    internal static unsafe void CopyEntityColors(OdCmEntityColor* pDestination, OdCmEntityColor* pSource, int numElements)
    {
        memcpy(pDestination, pSource, (ulong)((ulong)numElements * 4UL));
    }
    /// <summary>
    /// Constructs the 24-byte vector slot from value through rvn.
    /// </summary>
    internal static unsafe void AssignVector3d(OdGeVector3d* pObject, OdGeVector3d* value)
    {
        rvn((OdGeVector3d*)(PlacementNew(24UL, pObject)), value);
    }
    /// <summary>
    /// Returns the raw object pointer held in the first 8 bytes of self, with no null check and no
    /// reference change.
    /// </summary>
    internal static unsafe OdGiViewportTraits* GetViewportTraitsData(ViewportTraitsHandle* self)
    {
        OdGiViewportTraits* result = (OdGiViewportTraits*)(*(long*)((ulong)self));
        return result;
    }
    internal static unsafe void ReleaseViewportTraits(ViewportTraitsHandle* self)
    {
        xcb(self);
    }
    /// <summary>
    /// ClearBaseObjectPtr drops whatever self held, then xcc receives the object pointer taken from
    /// pObject. Clearing first means the old object is let go before the new one is stored.
    /// </summary>
    internal static unsafe ViewportTraitsHandle* AssignViewportTraits(ViewportTraitsHandle* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        xcc(self, GetObjectPointer(pObject));
        return self;
    }
    /// <summary>
    /// Raw read of the stored visual style pointer, with no null check.
    /// </summary>
    internal static unsafe OdGiVisualStyle* GetVisualStyleData(VisualStyleHandle* self)
    {
        OdGiVisualStyle* result = (OdGiVisualStyle*)(*(long*)((ulong)self));
        return result;
    }
    internal static unsafe void ReleaseVisualStyle(VisualStyleHandle* self)
    {
        xch(self);
    }
    internal static unsafe VisualStyleHandle* AssignVisualStyleFromObject(VisualStyleHandle* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        xci(self, GetObjectPointer(pObject));
        return self;
    }
    /// <summary>
    /// Clears the old pointer, writes pObject straight into the slot, and then calls xcj on self.
    /// Storing before xcj means xcj sees the new pointer.
    /// </summary>
    internal static unsafe VisualStyleHandle* AssignVisualStyle(VisualStyleHandle* self, OdGiVisualStyle* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        *(long*)((ulong)self) = (long)pObject;
        xcj(self);
        return self;
    }
    /// <summary>
    /// Raw read of the stored OdMgWorldDraw pointer.
    /// </summary>
    internal static unsafe OdMgWorldDraw* GetWorldDrawData(WorldDrawHandle* self)
    {
        OdMgWorldDraw* result = (OdMgWorldDraw*)(*(long*)((ulong)self));
        return result;
    }
    internal static unsafe void ReleaseWorldDraw(WorldDrawHandle* self)
    {
        xcz(self);
    }
    /// <summary>
    /// Like AssignVisualStyle, except nothing is called after storing. The old pointer is cleared
    /// and pObject is written as given. mode is not read.
    /// </summary>
    internal static unsafe WorldDrawHandle* AssignWorldDraw(WorldDrawHandle* self, OdMgWorldDraw* pObject, OdRxObjMod mode)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        *(long*)((ulong)self) = (long)pObject;
        return self;
    }
    internal static unsafe void FreeMemoryChunk(void* p)
    {
        odrxFree(p);
    }
    internal static unsafe void* AllocateMemory4(ulong s)
    {
        void* result = odrxAlloc(s);
        return result;
    }
    /// <summary>
    /// The same address goes on as OdMgWorldDraw and then as NativeBlock042 to xdk.
    /// </summary>
    internal static unsafe void ReleaseWorldDrawHandle(NativeCursor24* self)
    {
        ReleaseMgWorldDraw((OdMgWorldDraw*)self);
    }
    internal static unsafe void ReleaseMgWorldDraw(OdMgWorldDraw* self)
    {
        xdk((NativeBlock042*)self);
    }
    /// <summary>
    /// Reaches ReleaseGiCommonDraw through the OdGiCommonDraw view of the same address.
    /// </summary>
    internal static unsafe void ForwardWorldDrawToCommon(OdGiWorldDraw* self)
    {
        ReleaseGiCommonDraw((OdGiCommonDraw*)self);
    }
    internal static unsafe void FreeMemoryRegion(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// The body is empty, so self is left as it is.
    /// </summary>
    internal static unsafe void DisposeWorldGeometry(OdGiWorldGeometry* self)
    {
    }
    /// <summary>
    /// Raw read of the stored OdMgWorldGeometry pointer, with no null check.
    /// </summary>
    internal static unsafe OdMgWorldGeometry* GetWorldGeometryData(WorldGeometryHandle* self)
    {
        OdMgWorldGeometry* result = (OdMgWorldGeometry*)(*(long*)((ulong)self));
        return result;
    }
    internal static unsafe void ReleaseWorldGeometry(WorldGeometryHandle* self)
    {
        xey(self);
    }
    /// <summary>
    /// Same as AssignWorldDraw: clear, then store pObject as given, with mode not read.
    /// </summary>
    internal static unsafe WorldGeometryHandle* AssignWorldGeometry(WorldGeometryHandle* self, OdMgWorldGeometry* pObject, OdRxObjMod mode)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)self);
        *(long*)((ulong)self) = (long)pObject;
        return self;
    }
    internal static unsafe void FreeMemoryCell(void* p)
    {
        odrxFree(p);
    }
    internal static unsafe void* AllocateMemoryBlock(ulong s)
    {
        void* result = odrxAlloc(s);
        return result;
    }
    /// <summary>
    /// Returns null when pVertexData is null. Otherwise it returns a new VertexData where true
    /// colors and normals are set only if their native pointer is non-null, with N passed to each
    /// conversion call along with its pointer. For example, colors present and normals null gives
    /// an object on which only SetTrueColors was called.
    /// </summary>
    internal static unsafe VertexData BuildVertexData(OdGiVertexData* pVertexData, int N)
    {
        VertexData result = null;
        result = null;
        if (pVertexData != null)
        {
            result = new VertexData();
            OdCmEntityColor* ptr = wos(pVertexData);
            if (ptr != null)
            {
                result.SetTrueColors(xft(ptr, N));
            }
            OdGeVector3d* ptr2 = GetVertexNormals(pVertexData);
            if (ptr2 != null)
            {
                result.SetNormalVectors(xfu(ptr2, N));
            }
        }
        return result;
    }
    /// <summary>
    /// Same scheme for faces with up to six attributes: colors, layers, selection markers,
    /// visibility, true colors and normals. Each attribute is converted only when its native
    /// pointer is non-null, and a null pFaceData yields null. Colors, layers, markers and
    /// visibility use the same conversion calls as BuildEdgeData.
    /// </summary>
    internal static unsafe FaceData BuildFaceData(OdGiFaceData* pFaceData, int N)
    {
        FaceData result = null;
        result = null;
        if (pFaceData != null)
        {
            result = new FaceData();
            ushort* ptr = (ushort*)GetFaceColors(pFaceData);
            if (ptr != null)
            {
                result.SetColors(xfv(ptr, N));
            }
            OdDbObjectId** ptr2 = (OdDbObjectId**)woj(pFaceData);
            if (ptr2 != null)
            {
                result.SetLayers(xfw(ptr2, N));
            }
            long* ptr3 = wok(pFaceData);
            if (ptr3 != null)
            {
                result.SetSelectionMarkers(xfx(ptr3, N));
            }
            byte* ptr4 = wom(pFaceData);
            if (ptr4 != null)
            {
                result.SetVisibility(xfy(ptr4, N));
            }
            OdCmEntityColor* ptr5 = woi(pFaceData);
            if (ptr5 != null)
            {
                result.SetTrueColors(xft(ptr5, N));
            }
            OdGeVector3d* ptr6 = wol(pFaceData);
            if (ptr6 != null)
            {
                result.SetNormalVectors(xfu(ptr6, N));
            }
        }
        return result;
    }
    /// <summary>
    /// Edges carry the face attributes except normals, and add line types. Layers and line types
    /// both go through xfw because both arrive as arrays of object id pointers.
    /// </summary>
    internal static unsafe EdgeData BuildEdgeData(OdGiEdgeData* pEdgeData, int N)
    {
        EdgeData result = null;
        result = null;
        if (pEdgeData != null)
        {
            result = new EdgeData();
            ushort* ptr = (ushort*)GetEdgeColors(pEdgeData);
            if (ptr != null)
            {
                result.SetColors(xfv(ptr, N));
            }
            OdDbObjectId** ptr2 = (OdDbObjectId**)wnt(pEdgeData);
            if (ptr2 != null)
            {
                result.SetLayers(xfw(ptr2, N));
            }
            OdDbObjectId** ptr3 = (OdDbObjectId**)wnu(pEdgeData);
            if (ptr3 != null)
            {
                result.SetLineTypes(xfw(ptr3, N));
            }
            long* ptr4 = wnv(pEdgeData);
            if (ptr4 != null)
            {
                result.SetSelectionMarkers(xfx(ptr4, N));
            }
            byte* ptr5 = wnw(pEdgeData);
            if (ptr5 != null)
            {
                result.SetVisibility(xfy(ptr5, N));
            }
            OdCmEntityColor* ptr6 = wns(pEdgeData);
            if (ptr6 != null)
            {
                result.SetTrueColors(xft(ptr6, N));
            }
        }
        return result;
    }
    /// <summary>
    /// Reinterprets self as OdMgWorldGeometry and hands it to xfn as NativeBufferHolder.
    /// </summary>
    internal static unsafe void ReleaseMgWorldGeometryHandle(NativeRange24* self)
    {
        ReleaseMgWorldGeometry((OdMgWorldGeometry*)self);
    }
    internal static unsafe void ReleaseMgWorldGeometry(OdMgWorldGeometry* self)
    {
        xfn((NativeBufferHolder*)self);
    }
    internal static unsafe void ForwardWorldGeometry(OdGiWorldGeometry* self)
    {
        ForwardGeometryToRxObject((OdGiGeometry*)self);
    }
    internal static unsafe void FreeMemorySlot(void* p)
    {
        odrxFree(p);
    }
    /// <summary>
    /// Copy-constructs self from source. The data pointer is taken from source, and then the count
    /// in the header now reached through self is raised by one, so both handles share one buffer.
    /// The old contents of self are overwritten without being read, which fits a handle that holds
    /// no buffer yet. CopyAssignVector2dArray is the form for a handle that already holds one.
    /// </summary>
    [SpecialName]
    internal static unsafe AudioFrame* AssignVector2dArray(AudioFrame* self, AudioFrame* source)
    {
        *(long*)((ulong)self) = (long)GetVector2dArrayData(source);
        IncrementVector2dRefCount(GetVector2dArrayHeader(self));
        return self;
    }
    /// <summary>
    /// Same copy-construct pattern for 24-byte vectors. Incrementing through self's header works
    /// because self now points at source's buffer.
    /// </summary>
    [SpecialName]
    internal static unsafe TextRun* AssignVector3dArray(TextRun* self, TextRun* source)
    {
        *(long*)((ulong)self) = (long)ReadVector3dArrayData(source);
        IncrementVectorBuffer(GetVector3dArrayHeader(self));
        return self;
    }
    /// <summary>
    /// Passes wwi(self) to wwh as the position, then returns wwi(self) minus one. If wwh adds one
    /// element there, the result is its index: a value of 4 before and 5 after yields 4.
    /// </summary>
    internal static unsafe int AppendVector3d(TextRun* self, OdGeVector3d* value)
    {
        wwh(self, wwi(self), value);
        int result = wwi(self) - 1;
        return result;
    }
    /// <summary>
    /// Runs the copy-on-write step, then computes the address as the data pointer plus index times
    /// 24, so index 2 gives offset 48. index is not range-checked here, and the address holds only
    /// until something reallocates the buffer.
    /// </summary>
    internal static unsafe OdGeVector3d* GetVector3dAt(TextRun* self, int index)
    {
        EnsureVector3dArrayUnshared(self);
        OdGeVector3d* result = (OdGeVector3d*)(*(long*)((ulong)self) + index * 24L);
        return result;
    }
    /// <summary>
    /// Calls xgh only when wzv(self) is below reserveLength, so an equal or smaller request does
    /// nothing.
    /// </summary>
    internal static unsafe void ReserveVector3dArray(TextRun* self, int reserveLength)
    {
        if (wzv(self) < reserveLength)
        {
            xgh(self, reserveLength);
        }
    }
    /// <summary>
    /// The header's first int is the reference count, and this adds one holder to it.
    /// </summary>
    internal static unsafe void IncrementVector2dRefCount(AudioFrame.Buffer* buffer)
    {
        *(int*)((ulong)buffer) = *(int*)((ulong)buffer) + 1;
    }
    internal static unsafe AudioFrame.Buffer* GetVector2dArrayHeader(AudioFrame* self)
    {
        AudioFrame.Buffer* result = (AudioFrame.Buffer*)(*(long*)((ulong)self) - 16L);
        return result;
    }
    /// <summary>
    /// Returns the stored address with no emptiness check, unlike GetVector3dArrayData.
    /// AssignVector2dArray relies on that so the pointer is copied even when the array is empty.
    /// </summary>
    internal static unsafe OdGeVector2d* GetVector2dArrayData(AudioFrame* self)
    {
        OdGeVector2d* result = (OdGeVector2d*)(*(long*)((ulong)self));
        return result;
    }
    internal static unsafe OdGeVector3d* ReadVector3dArrayData(TextRun* self)
    {
        OdGeVector3d* result = (OdGeVector3d*)(*(long*)((ulong)self));
        return result;
    }
    /// <summary>
    /// Raises source's count before wuq releases self's old buffer. When self and source share one
    /// buffer, this order keeps the count from reaching zero mid-assignment. Only after that is the
    /// source pointer copied into self.
    /// </summary>
    internal static unsafe TextRun* CopyAssignVector3dArray(TextRun* self, TextRun* source)
    {
        IncrementVectorBuffer(GetVector3dArrayHeader(source));
        wuq(GetVector3dArrayHeader(self));
        *(long*)((ulong)self) = *(long*)((ulong)source);
        TextRun* result = self;
        return result;
    }
    /// <summary>
    /// Hands the header of self's buffer to xgt.
    /// </summary>
    internal static unsafe void ReleaseIntList(VolumeInfo* self)
    {
        xgt(GetIntListHeader(self));
    }
    /// <summary>
    /// Stores xgv(xgu()) as the data pointer, then adds one to that buffer's count for this handle.
    /// </summary>
    internal static unsafe VolumeInfo* ConstructIntList(VolumeInfo* self)
    {
        *(long*)((ulong)self) = (long)xgv(xgu());
        IncrementIntListRefCount(GetIntListHeader(self));
        return self;
    }
    /// <summary>
    /// Writable access: unshares first, then reads through GetIntListPointer, which yields null
    /// when xhb(self) is zero.
    /// </summary>
    internal static unsafe int* GetIntListData(VolumeInfo* self)
    {
        EnsureIntListUnshared(self);
        int* result = GetIntListPointer(self);
        return result;
    }
    internal static unsafe void IncrementIntListRefCount(VolumeInfo.Buffer* buffer)
    {
        *(int*)((ulong)buffer) = *(int*)((ulong)buffer) + 1;
    }
    internal static unsafe VolumeInfo.Buffer* GetIntListHeader(VolumeInfo* self)
    {
        VolumeInfo.Buffer* result = (VolumeInfo.Buffer*)(*(long*)((ulong)self) - 16L);
        return result;
    }
    internal static unsafe int* GetIntListPointer(VolumeInfo* self)
    {
        long num;
        if (xhb(self) != 0)
        {
            num = *(long*)((ulong)self);
        }
        else
        {
            num = 0L;
        }
        int* result = (int*)num;
        return result;
    }
    /// <summary>
    /// Copy-on-write for the int list, using xhc sized by xha(self) with both flags false.
    /// </summary>
    internal static unsafe void EnsureIntListUnshared(VolumeInfo* self)
    {
        if (IsIntListShared(self))
            xhc(self, xha(self), false, false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntListShared(VolumeInfo* self)
    {
        int num;
        if (*(int*)GetIntListHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    internal static unsafe void ReserveInt32s(int* pElements, int numElements)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntListEmpty(VolumeInfo* self)
    {
        int num;
        if (xgr(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysTrueTwo()
    {
        bool result = true;
        return result;
    }
    /// <summary>
    /// Forwards to CopyInt32s, whose memcpy needs non-overlapping ranges.
    /// </summary>
    internal static unsafe void CopyInt32Range(int* pDestination, int* pSource, int numElements)
    {
        CopyInt32s(pDestination, pSource, numElements);
    }
    /// <summary>
    /// 4 bytes per int, so 6 elements copy 24 bytes. numElements must not be negative.
    /// </summary>
    internal static unsafe void CopyInt32s(int* pDestination, int* pSource, int numElements)
    {
        memcpy(pDestination, pSource, (ulong)((ulong)numElements * 4UL));
    }
    /// <summary>
    /// Zeroes the slot, turns a growLength of 0 into 8, and then stores shu(sky(physicalLength,
    /// growLength)). For example, arguments (16, 0) lead to sky(16, 8).
    /// </summary>
    internal static unsafe Int32Vector* InitializePointerArray(Int32Vector* self, int physicalLength, int growLength)
    {
        *(long*)((ulong)self) = 0L;
        if (growLength == 0)
        {
            growLength = 8;
        }
        *(long*)((ulong)self) = (long)shu(sky(physicalLength, growLength));
        return self;
    }
    /// <summary>
    /// Appends by giving sfp the position sfu(self) together with value.
    /// </summary>
    internal static unsafe void AppendPointer(Int32Vector* self, void** value)
    {
        sfp(self, sfu(self), value);
    }
    /// <summary>
    /// Grows through xhl only when sjy(self) is under reserveLength.
    /// </summary>
    internal static unsafe void ReservePointerArray(Int32Vector* self, int reserveLength)
    {
        if (sjy(self) < reserveLength)
        {
            xhl(self, reserveLength);
        }
    }
    /// <summary>
    /// Same order as CopyAssignVector3dArray: raise source's count, release self's through shs,
    /// then copy the pointer.
    /// </summary>
    internal static unsafe Int32Vector* CopyAssignPointerArray(Int32Vector* self, Int32Vector* source)
    {
        IncrementVoidBufferRef(GetVoidBufferHeader(source));
        shs(GetVoidBufferHeader(self));
        *(long*)((ulong)self) = *(long*)((ulong)source);
        Int32Vector* result = self;
        return result;
    }
    /// <summary>
    /// Passes the header of self's buffer to xhs.
    /// </summary>
    internal static unsafe void ReleaseVector2dArray(AudioFrame* self)
    {
        xhs(GetVector2dArrayHeader(self));
    }
    /// <summary>
    /// Stores xhu(xht()) as the data pointer, then counts this handle as a holder.
    /// </summary>
    internal static unsafe AudioFrame* ConstructVector2dArray(AudioFrame* self)
    {
        *(long*)((ulong)self) = (long)xhu(xht());
        IncrementVector2dRefCount(GetVector2dArrayHeader(self));
        return self;
    }
    /// <summary>
    /// Same append-then-index pattern as AppendVector3d, using xhw with xhy(self) as the position.
    /// </summary>
    internal static unsafe int AppendVector2d(AudioFrame* self, OdGeVector2d* value)
    {
        xhw(self, xhy(self), value);
        int result = xhy(self) - 1;
        return result;
    }
    /// <summary>
    /// Calls xhv only when xhx(self) is below reserveLength.
    /// </summary>
    internal static unsafe void ReserveVector2dArray(AudioFrame* self, int reserveLength)
    {
        if (xhx(self) < reserveLength)
        {
            xhv(self, reserveLength);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVector2dArrayShared(AudioFrame* self)
    {
        int num;
        if (*(int*)GetVector2dArrayHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Raising source's count before xhs releases self's buffer keeps a self-assignment from
    /// dropping the shared buffer.
    /// </summary>
    internal static unsafe AudioFrame* CopyAssignVector2dArray(AudioFrame* self, AudioFrame* source)
    {
        IncrementVector2dRefCount(GetVector2dArrayHeader(source));
        xhs(GetVector2dArrayHeader(self));
        *(long*)((ulong)self) = *(long*)((ulong)source);
        AudioFrame* result = self;
        return result;
    }
    /// <summary>
    /// 16-byte slot, the size of two doubles, constructed by rvl with no source.
    /// </summary>
    internal static unsafe void ConstructVector2d(OdGeVector2d* pObject)
    {
        rvl((OdGeVector2d*)(PlacementNew(16UL, pObject)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVector2dArrayEmpty(AudioFrame* self)
    {
        int num;
        if (xio(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseFive()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearVector2d(OdGeVector2d* pObject)
    {
        pObject = null;
    }
    /// <summary>
    /// Constructs the 16-byte slot from value through rvl.
    /// </summary>
    internal static unsafe void AssignVector2d(OdGeVector2d* pObject, OdGeVector2d* value)
    {
        rvl((OdGeVector2d*)(PlacementNew(16UL, pObject)), value);
    }
    /// <summary>
    /// Passes the OdGeEntity2d view straight to agbp, bypassing the curve chain that ReleaseLine2d
    /// walks.
    /// </summary>
    internal static unsafe void ReleaseBoundBlock2d(OdGeBoundBlock2d* self)
    {
        agbp((OdGeEntity2d*)self);
    }
    /// <summary>
    /// ReleaseLine2d runs first, then bit 1 of flags decides whether memory is freed and bit 4
    /// picks the freeing call. flags 0 only releases, 1 uses FreeHeapBlock, and 5 uses delete(self,
    /// 8). self is returned in every case.
    /// </summary>
    internal static unsafe void* DeleteLine2d(OdGeLine2d* self, uint flags)
    {
        ReleaseLine2d(self);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                FreeHeapBlock(self);
            }
            else
            {
                delete(self, 8UL);
            }
        }
        return self;
    }
    /// <summary>
    /// Release chain runs line, then linear entity, then curve, then agbp on the OdGeEntity2d view.
    /// </summary>
    internal static unsafe void ReleaseLine2d(OdGeLine2d* self)
    {
        ReleaseLinearEntity2d((OdGeLinearEnt2d*)self);
    }
    internal static unsafe void ReleaseLinearEntity2d(OdGeLinearEnt2d* self)
    {
        ReleaseCurve2d((OdGeCurve2d*)self);
    }
    internal static unsafe void ReleaseCurve2d(OdGeCurve2d* self)
    {
        agbp((OdGeEntity2d*)self);
    }
    /// <summary>
    /// Unshares, then returns the data pointer plus index times 4, so index 3 gives offset 12. No
    /// range check is made.
    /// </summary>
    internal static unsafe int* GetIntListAt(VolumeInfo* self, int index)
    {
        EnsureIntListUnshared(self);
        int* result = (int*)(*(long*)((ulong)self) + index * 4L);
        return result;
    }
    /// <summary>
    /// Passes the header of self's buffer to xiz.
    /// </summary>
    internal static unsafe void ReleaseDoubleList(CodecFrame* self)
    {
        xiz(GetDoubleBufferHeader(self));
    }
    /// <summary>
    /// Stores xjb(xja()) as the data pointer, then counts this handle as a holder.
    /// </summary>
    internal static unsafe CodecFrame* ConstructDoubleList(CodecFrame* self)
    {
        *(long*)((ulong)self) = (long)xjb(xja());
        IncrementDoubleRefCount(GetDoubleBufferHeader(self));
        return self;
    }
    /// <summary>
    /// Doubles take 8 bytes, so index 3 gives offset 24. Copy-on-write runs first so the address
    /// can be written.
    /// </summary>
    internal static unsafe double* GetDoubleAt2(CodecFrame* self, int index)
    {
        EnsureDoubleListUnshared(self);
        double* result = (double*)(*(long*)((ulong)self) + index * 8L);
        return result;
    }
    /// <summary>
    /// Copy-on-write for the double list through xjf sized by xje(self).
    /// </summary>
    internal static unsafe void EnsureDoubleListUnshared(CodecFrame* self)
    {
        if (IsDoubleListShared(self))
            xjf(self, xje(self), false, false);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDoubleListShared(CodecFrame* self)
    {
        int num;
        if (*(int*)GetDoubleBufferHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDoubleListEmpty(CodecFrame* self)
    {
        int num;
        if (xiy(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysFalseSix()
    {
        bool result = false;
        return result;
    }
    internal static unsafe void ClearDouble(double* pObject)
    {
        pObject = null;
    }
    internal static unsafe void AssignDouble(double* pObject, double* value)
    {
        *(double*)((ulong)(PlacementNew(8UL, pObject))) = *value;
    }
    /// <summary>
    /// Same flag handling as DeleteLine2d, starting from ReleaseCurve2d.
    /// </summary>
    internal static unsafe void* DeleteCurve2d(OdGeCurve2d* self, uint flags)
    {
        ReleaseCurve2d(self);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                FreeHeapBlock(self);
            }
            else
            {
                delete(self, 8UL);
            }
        }
        return self;
    }
    /// <summary>
    /// Only bit 1 is tested. After ReleaseCurve2dList, flags with bit 1 set free self with
    /// delete(self, 8), and self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteCurve2dList(FileDescriptor* self, uint flags)
    {
        ReleaseCurve2dList(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8UL);
        }
        return self;
    }
    /// <summary>
    /// Passes the header of the stored buffer to xke.
    /// </summary>
    internal static unsafe void ReleaseCurve2dList(FileDescriptor* self)
    {
        xke(GetCurve2dListHeader(self));
    }
    /// <summary>
    /// Copy-constructs from source: takes its data pointer, then raises the shared header's count.
    /// </summary>
    [SpecialName]
    internal static unsafe FileDescriptor* AssignCurve2dList(FileDescriptor* self, FileDescriptor* source)
    {
        *(long*)((ulong)self) = (long)GetCurve2dListData(source);
        IncrementCurve2dListRefCount(GetCurve2dListHeader(self));
        return self;
    }
    /// <summary>
    /// Stores xkg(xkf()) as the data pointer, then counts this handle as a holder.
    /// </summary>
    internal static unsafe FileDescriptor* ConstructCurve2dList(FileDescriptor* self)
    {
        *(long*)((ulong)self) = (long)xkg(xkf());
        IncrementCurve2dListRefCount(GetCurve2dListHeader(self));
        return self;
    }
    /// <summary>
    /// Gives xjr the position xkj(self) and returns xkj(self) minus one, which is the new element's
    /// index if one was added.
    /// </summary>
    internal static unsafe int AppendCurve2d(FileDescriptor* self, OdGeCurve2d** value)
    {
        xjr(self, xkj(self), value);
        int result = xkj(self) - 1;
        return result;
    }
    /// <summary>
    /// Each element is an 8-byte curve pointer, so index 2 gives offset 16. Copy-on-write runs
    /// first.
    /// </summary>
    internal static unsafe OdGeCurve2d** GetCurve2dAt(FileDescriptor* self, int index)
    {
        EnsureCurve2dListUnshared(self);
        OdGeCurve2d** result = (OdGeCurve2d**)(*(long*)((ulong)self) + index * 8L);
        return result;
    }
    /// <summary>
    /// Arguments are evaluated left to right, so GetCurve2dListBegin, which goes through
    /// MakeUniqueCurve2dData, runs before xkv computes the end. That way both pointers refer to the
    /// same buffer.
    /// </summary>
    internal static unsafe void ClearCurve2dList(FileDescriptor* self)
    {
        xkk(self, GetCurve2dListBegin(self), GetCurve2dListEnd(self));
    }
    internal static unsafe void IncrementCurve2dListRefCount(FileDescriptor.Buffer* buffer)
    {
        *(int*)((ulong)buffer) = *(int*)((ulong)buffer) + 1;
    }
    internal static unsafe FileDescriptor.Buffer* GetCurve2dListHeader(FileDescriptor* self)
    {
        FileDescriptor.Buffer* result = (FileDescriptor.Buffer*)(*(long*)((ulong)self) - 16L);
        return result;
    }
    internal static unsafe OdGeCurve2d** GetCurve2dListData(FileDescriptor* self)
    {
        OdGeCurve2d** result = (OdGeCurve2d**)(*(long*)((ulong)self));
        return result;
    }
    /// <summary>
    /// Null when xkj(self) is zero, otherwise the stored address.
    /// </summary>
    internal static unsafe OdGeCurve2d** GetCurve2dListPointer(FileDescriptor* self)
    {
        long num;
        if (xkj(self) != 0)
        {
            num = *(long*)((ulong)self);
        }
        else
        {
            num = 0L;
        }
        OdGeCurve2d** result = (OdGeCurve2d**)num;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCurve2dListEmpty(FileDescriptor* self)
    {
        int num;
        if (xjz(self) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
    /// <summary>
    /// Copy-on-write for the curve list via xkx sized by xku(self).
    /// </summary>
    internal static unsafe void EnsureCurve2dListUnshared(FileDescriptor* self)
    {
        if (IsCurve2dListShared(self))
            xkx(self, xku(self), false, false);
    }
    internal static unsafe OdGeCurve2d** GetCurve2dListEnd(FileDescriptor* self)
    {
        OdGeCurve2d** result = xkv(self);
        return result;
    }
    internal static unsafe OdGeCurve2d** GetCurve2dListBegin(FileDescriptor* self)
    {
        OdGeCurve2d** result = MakeUniqueCurve2dData(self);
        return result;
    }
    /// <summary>
    /// Copies only the 8-byte pointer value, so both slots then refer to the same curve object.
    /// </summary>
    internal static unsafe void AssignCurve2dPointer(OdGeCurve2d** pElement, OdGeCurve2d** value)
    {
        *(long*)((ulong)pElement) = *(long*)((ulong)value);
    }
    /// <summary>
    /// 8 bytes per pointer through overlap-safe memmove, so 4 pointers move 32 bytes.
    /// </summary>
    internal static unsafe void MoveCurve2dPointers(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, int numElements)
    {
        memmove(pDestination, pSource, (ulong)((ulong)numElements * 8UL));
    }
    /// <summary>
    /// Shared test for the curve list, using a count above 1 in the header.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCurve2dListShared(FileDescriptor* self)
    {
        int num;
        if (*(int*)GetCurve2dListHeader(self) > 1)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }
}
