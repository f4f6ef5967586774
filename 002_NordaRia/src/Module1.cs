/*
 * Pointer-level helpers that let managed code read and update native object layouts directly: most
 * wrappers keep one 8-byte address in their first slot, and the getters, setters and assigners
 * read or overwrite that slot before handing off to short-named native routines. The growable
 * arrays of 3D points, 2D points, object ids and void pointers share one layout: the wrapper
 * points at element data, and a 16-byte header in front of that data starts with an int reference
 * count. The Init* helpers store the data pointer before raising that count, and the element
 * accessors run a per-array step when the count is above 1 before returning a writable address.
 * Pointer assigners zero the slot and store the new address, and some then call a per-type routine
 * on self. Two kinds of slot hold a GCHandle as an IntPtr instead, and these must be allocated,
 * then retargeted, then freed once, in that order.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Teardown of the exception slot is delegated entirely to __ExceptionPtrDestroy;
    /// AssignExceptionPtr is the matching way to fill a slot.
    /// </summary>
    internal static void DestroyExceptionPtr(NativeInterop.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Copies _Rhs into self through __ExceptionPtrCopy and returns self, so calls can be chained
    /// the way an assignment operator's can.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.exception_ptr* AssignExceptionPtr(NativeInterop.exception_ptr* self, NativeInterop.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Writes 0 into the 8-byte slot at the start of self and returns self for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop._Container_base12* ResetContainerBase(NativeInterop._Container_base12* self, NativeInterop._Container_base12* source)
    {
        *(long*)(self + 0) = 0L;
        return self;
    }

    /// <summary>
    /// Copies the first 8-byte value of the parent container into the iterator's first slot. With a
    /// null parent the iterator is left exactly as it was, so whatever it held before stays in
    /// place.
    /// </summary>
    internal static void BindIteratorToContainer(NativeInterop._Iterator_base12* self, NativeInterop._Container_base12* _Parent)
    {
        if (_Parent == null)
        {
        }
        else
        {
            var b = *(long*)(_Parent + 0);
            *(long*)(self + 0) = b;
        }
    }

    /// <summary>
    /// The first 8 bytes of the string object are read as the address of its data block; there is
    /// no null check, so self must point at a live string.
    /// </summary>
    internal static OdStringData* GetStringData(OdString* self)
    {
        var result = (OdStringData*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// acmv is called only when ruz reports true for self; otherwise the string is left alone.
    /// </summary>
    internal static void ReleaseStringIfOwned(OdString* self)
    {
        if (ruz(self))
        {
            acmv(self);
        }

    }

    internal static char* GetStringChars(OdString* self)
    {
        char* result = rvb(self);
        return result;
    }

    /// <summary>
    /// Stores the raw object address taken from pSource into self's first slot, then calls rvf on
    /// self, so rvf runs against the new address rather than the old one.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static OdRxObjectPtr* AssignObjectPtr(OdRxObjectPtr* self, OdRxObjectPtr* pSource)
    {

        *(long*)(self + 0) = (long)GetObjectPointer(pSource);
        rvf(self);

        return self;
    }

    /// <summary>
    /// The wrapper's first 8 bytes are the object address; a zero slot yields null.
    /// </summary>
    internal static OdRxObject* GetObjectPointer(OdRxObjectPtr* self)
    {
        var result = (OdRxObject*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// Zeroes the pointer slot without calling any release routine. The Assign*Ptr and Set*Geometry
    /// helpers below run this first and then write the new address into the same slot, so
    /// IsBaseObjectPtrNull is true only in between.
    /// </summary>
    internal static OdBaseObjectPtr* ClearBaseObjectPtr(OdBaseObjectPtr* self)
    {
        *(long*)(self + 0) = 0L;
        return self;
    }

    /// <summary>
    /// Copies the 4-byte value at the start of color into self. The transparency assigner uses the
    /// same 4-byte copy, and handles and object ids use an 8-byte copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static OdCmEntityColor* AssignEntityColor(OdCmEntityColor* self, OdCmEntityColor* color)
    {
        *(int*)(self + 0) = *(int*)(color + 0);
        return self;
    }

    /// <summary>
    /// Every allocation helper in this class goes through odrxAlloc and every free helper through
    /// odrxFree, so a block from any Allocate* method can be returned through any Free* method
    /// here.
    /// </summary>
    internal static void* AllocateMemory(ulong s)
    {
        void* ptr = odrxAlloc(s);
        return ptr;
    }

    internal static void FreeMemory(void* p)
    {
        odrxFree(p);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static OdCmTransparency* AssignTransparency(OdCmTransparency* self, OdCmTransparency* transparency)
    {
        *(int*)(self + 0) = *(int*)(transparency + 0);

        return self;
    }

    /// <summary>
    /// Copies the 8-byte handle value and returns self, not a new handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static OdDbHandle* AssignHandle(OdDbHandle* self, OdDbHandle* value)
    {
        *(long*)(self + 0) = *(long*)(value + 0);
        OdDbHandle* odDbHandle = self;
        return odDbHandle;
    }

    /// <summary>
    /// Reinterprets the subentity path as the buffered handle list stored at its start, at offset
    /// 0; no copy is made.
    /// </summary>
    internal static NativeValue2* AsFullSubentPathPointer(OdDbBaseFullSubentPath* self)
    {
        NativeValue2* odDbHandleList = (NativeValue2*)self;
        return odDbHandleList;
    }

    /// <summary>
    /// Releases the buffered handle list at the very start of the path through
    /// ReleaseBufferedHandle.
    /// </summary>
    internal static void ReleaseSubentPath(OdDbBaseFullSubentPath* self)
    {
        ReleaseBufferedHandle((NativeValue2*)self + 0);
    }

    /// <summary>
    /// Raises the source buffer's count before calling rwf on self's current header, then points
    /// self at the source data. Because the increment comes first, the count is raised before rwf
    /// sees the header when self and source share one buffer. Example with a shared count of 1 and
    /// self equal to source: the count goes to 2, rwf runs on that same header, and the pointer is
    /// rewritten to its own value.
    /// </summary>
    internal static NativeValue2* CopyBufferedHandle(NativeValue2* self, NativeValue2* source)
    {
        NativeValue2.Buffer* b_source = GetBufferHeader(source);
        IncrementBufferRefCount(b_source);

        NativeValue2.Buffer* b = GetBufferHeader(self);
        rwf(b);

        *(long*)(self + 0) = *(long*)(source + 0);
        NativeValue2* odDbHandleList = self;

        return odDbHandleList;
    }

    /// <summary>
    /// rwf is called on the header 16 bytes before self's data; this method does not write to the
    /// data pointer in self.
    /// </summary>
    internal static void ReleaseBufferedHandle(NativeValue2* self)
    {
        NativeValue2.Buffer* b = GetBufferHeader(self);
        rwf(b);
    }

    /// <summary>
    /// Points self at the source data, then bumps the count in the header in front of that data, so
    /// self and source both count as references to one buffer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeValue2* AssignBufferedHandle(NativeValue2* self, NativeValue2* source)
    {
        *(long*)(self + 0) = (long)GetStubArray(source);
        NativeValue2.Buffer* b = GetBufferHeader(self);
        IncrementBufferRefCount(b);
        return self;
    }

    /// <summary>
    /// Fills self with the data address produced by rwh(rwg()) and then increments the header count
    /// in front of it. The header is located from the stored pointer, so the store has to come
    /// first.
    /// </summary>
    internal static unsafe NativeValue2* InitBufferedHandle(NativeValue2* self)
    {
        *(long*)(self + 0) = (long)rwh(rwg());
        NativeValue2.Buffer* b = GetBufferHeader(self);
        IncrementBufferRefCount(b);
        return self;
    }

    /// <summary>
    /// Zeroes self's slot, copies in the raw address held by pObject, then calls rwl on self with
    /// the new address already in place. The dictionary iterator, material texture and variant
    /// assigners below follow the same three steps with rwn, rzf and rzh.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ResBufHandle* AssignResBufPtr(ResBufHandle* self, ResBufHandle* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)GetResBufPointer(pObject);
        rwl(self);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe DictIteratorPtr* AssignDictIteratorPtr(DictIteratorPtr* self, DictIteratorPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)GetDictIteratorPointer(pObject);
        rwn(self);
        return self;
    }

    /// <summary>
    /// The first int of a buffer header is its reference count, and this adds one with no lock. In
    /// C#'s default unchecked context a count at int.MaxValue wraps to int.MinValue.
    /// </summary>
    internal static unsafe void IncrementBufferRefCount(NativeValue2.Buffer* self)
    {
        *(int*)(self + 0) = *(int*)(self + 0) + 1;
    }

    /// <summary>
    /// The header sits 16 bytes before the element data that self points to. Example: data at
    /// address 1040 gives a header at 1024. This holds only while self points at data laid out with
    /// that header.
    /// </summary>
    internal static unsafe NativeValue2.Buffer* GetBufferHeader(NativeValue2* self)
    {
        NativeValue2.Buffer* result = (NativeValue2.Buffer*)(*(long*)(self + 0) - 16L);
        return result;
    }

    /// <summary>
    /// Returns the element data pointer itself, typed as an array of stub pointers.
    /// </summary>
    internal static unsafe OdDbStub** GetStubArray(NativeValue2* self)
    {
        OdDbStub** result = (OdDbStub**)*(long*)(self + 0);
        return result;
    }

    internal static unsafe OdResBuf* GetResBufPointer(ResBufHandle* self)
    {
        OdResBuf* result = (OdResBuf*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe OdRxDictionaryIterator* GetDictIteratorPointer(DictIteratorPtr* self)
    {
        OdRxDictionaryIterator* result = (OdRxDictionaryIterator*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleaseStubs(OdDbStub** stubs, int count)
    {
    }

    /// <summary>
    /// Allocates nothing and returns _Where unchanged, so the caller supplies and owns the storage
    /// that the constructor helpers build into.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// True only when x is strictly above tol. Example: x 1e-6 with tol 1e-10 gives true, and x
    /// equal to tol gives false. A NaN x fails the comparison and gives false. The U1 attribute
    /// marshals the bool as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool OdPositive(double x, double tol)
    {
        int num = x > tol ? 1 : 0;
        bool flag = num != 0;
        return flag;
    }

    /// <summary>
    /// Mirrors OdPositive below zero: true only when x is strictly less than -tol, so x equal to
    /// -tol gives false, and NaN gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool OdNegative(double x, double tol)
    {
        int num = x < -tol ? 1 : 0;
        bool flag = num != 0;
        return flag;
    }

    /// <summary>
    /// True when x lies outside the closed band from -tol to tol. Example with tol 0.001: x 0.002
    /// and x -0.002 give true, while x 0.001 and x 0 give false. OdNegative is evaluated only when
    /// OdPositive returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool OdNonZero(double x, double tol)
    {
        int num = 0;
        if (OdPositive(x, tol) || OdNegative(x, tol))
        {
            num = 1;
        }

        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Treats the start of the extents as its minimum point, without copying; ExpandExtents relies
    /// on this when it passes the other extents' first point.
    /// </summary>
    internal static unsafe OdGePoint3d* AsMinPoint(OdGeExtents3d* self)
    {
        var result = (OdGePoint3d*)self;
        return result;
    }

    /// <summary>
    /// Does nothing unless rxc accepts the other extents. Otherwise it calls rxf on self twice:
    /// first with the other extents' minimum point, then with the point rxe returns for them.
    /// </summary>
    internal static unsafe void ExpandExtents(OdGeExtents3d* self, OdGeExtents3d* extents)
    {
        if (rxc(extents))
        {
            rxf(self, AsMinPoint(extents));
            rxf(self, rxe(extents));
        }
    }

    /// <summary>
    /// The array's buffer reference is released unconditionally, and bit 0 of flags decides whether
    /// the 8-byte wrapper itself is also deleted. Example: flags 1 releases and deletes, flags 0
    /// releases only. self is returned either way, so after a call with bit 0 set the returned
    /// pointer must not be used.
    /// </summary>
    internal static unsafe void* DestroyPoint3dArray(MeshVertex* self, uint flags)
    {
        ReleasePointArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }

        void* result = self;
        return result;
    }

    /// <summary>
    /// Stores the stub address as the 8-byte id; a null stub gives an id whose value is zero, which
    /// is what the glyph id helpers produce.
    /// </summary>
    internal static unsafe OdDbObjectId* SetObjectId(OdDbObjectId* self, OdDbStub* objectId)
    {
        *(long*)(self + 0) = (long)objectId;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.ValueHolder* AssignImpl(NativeInterop.ValueHolder* self, NativeInterop.ValueHolder* source)
    {
        return self;
    }

    /// <summary>
    /// This accessor and the next four osnap mode accessors return a null pointer of their type, so
    /// callers receive null for the label, text, class, glyph and description.
    /// </summary>
    internal static unsafe char* GetOsnapLabelPtr(NordaRia.DatabaseServices.GcMgOsnapMode* self)
    {
        char* result = (char*)0L;

        return result;
    }

    internal static unsafe char* GetOsnapTextPtr(NordaRia.DatabaseServices.GcMgOsnapMode* self)
    {
        char* result = (char*)0L;

        return result;
    }

    internal static unsafe OdRxClass* GetOsnapRxClass(NordaRia.DatabaseServices.GcMgOsnapMode* self)
    {
        OdRxClass* result = (OdRxClass*)0L;

        return result;
    }

    internal static unsafe GcGiGlyph* GetOsnapGlyph(NordaRia.DatabaseServices.GcMgOsnapMode* self)
    {
        GcGiGlyph* result = (GcGiGlyph*)0L;

        return result;
    }

    internal static unsafe char* GetOsnapDescriptionPtr(NordaRia.DatabaseServices.GcMgOsnapMode* self)
    {
        char* result = (char*)0L;
        return result;
    }

    /// <summary>
    /// The first 8 bytes of self hold a GCHandle in IntPtr form. This method converts it back and
    /// retargets that same handle to t, without creating a new handle. The slot must already hold a
    /// handle from AllocGcHandle, because a zero slot makes the conversion throw
    /// InvalidOperationException.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe OsnapModeHandle* SetGcHandleTarget(OsnapModeHandle* self, NordaRia.DatabaseServices.CustomObjectSnapMode t)
    {
        OsnapModeHandle* result;
        IntPtr hPtr = new IntPtr(*(long*)(self + 0));
        var gCHandle = (System.Runtime.InteropServices.GCHandle)hPtr;
        gCHandle.Target = (object)t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so later reads of the slot see 0 rather than a
    /// freed handle. A second call on the zeroed slot throws InvalidOperationException at the
    /// conversion.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(OsnapModeHandle* self)
    {
        IntPtr p = new IntPtr(*(long*)(self + 0));
        var gCHandle = (System.Runtime.InteropServices.GCHandle)p;
        gCHandle.Free();
        *(long*)(self + 0) = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr value in self. The
    /// expected order is AllocGcHandle, then SetGcHandleTarget as often as needed, then
    /// FreeGcHandle once. Calling this again without freeing overwrites the slot, and the earlier
    /// handle can no longer be reached through self.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe OsnapModeHandle* AllocGcHandle(OsnapModeHandle* self)
    {
        IntPtr nullPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)(self + 0) = (long)nullPtr.ToPointer();
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe MaterialTextureHandle* AssignMaterialTexturePtr(MaterialTextureHandle* self, MaterialTextureHandle* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)GetMaterialTexturePointer(pObject);
        rzf(self);
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GiVariantRef* AssignVariantPtr(GiVariantRef* self, GiVariantRef* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)GetVariantPointer(pObject);
        rzh(self);
        return self;
    }

    /// <summary>
    /// Linear search with a 24-byte stride, from start up to but not including the count rzr
    /// returns, comparing each point to value with rxb. The first match writes its index to
    /// findIndex and returns true; when nothing matches, findIndex is left untouched. Example:
    /// count 5, start 2, match at 4 sets findIndex to 4. A start at or beyond the count returns
    /// false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FindPointIndex(MeshVertex* self, OdGePoint3d* value, int* findIndex, int start)
    {
        if (!IsPointArrayEmpty(self))
        {
            int num = rzr(self);
            for (int i = start; i < num; i++)
            {
                if (rxb((OdGePoint3d*)(*(long*)(self + 0) + i * 24L), value))
                {
                    *findIndex = i;
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Calls rzm on the header in front of the point data; the wrapper's data pointer is not
    /// written here.
    /// </summary>
    internal static unsafe void ReleasePointArray(MeshVertex* self)
    {
        rzm(GetPointBufferHeader(self));
    }

    /// <summary>
    /// Stores the data address from rzo(rzn()) and adds one to that header's count. The store must
    /// come first because the header is found from the stored address.
    /// </summary>
    internal static unsafe MeshVertex* InitPointArray(MeshVertex* self)
    {
        *(long*)(self + 0) = (long)rzo(rzn());
        IncrementPointBufferRef(GetPointBufferHeader(self));

        return self;
    }

    /// <summary>
    /// Inserts value at position rzr(self), the current count, through ryt, and returns the count
    /// after the call minus one. Example: 3 points before and 4 after gives 3, the index of the new
    /// point.
    /// </summary>
    internal static unsafe int AppendPoint(MeshVertex* self, OdGePoint3d* value)
    {
        ryt(self, rzr(self), value);
        int result = rzr(self) - 1;
        return result;
    }

    /// <summary>
    /// EnsureUniquePoints runs before the address data + index*24 is handed out, so a shared buffer
    /// goes through sah before the caller can write through the pointer. Example: index 2 gives
    /// data + 48. index must be in range because it is not checked.
    /// </summary>
    internal static unsafe OdGePoint3d* GetPointAt(MeshVertex* self, int index)
    {
        EnsureUniquePoints(self);
        OdGePoint3d* result = (OdGePoint3d*)(*(long*)(self + 0) + index * 24L);
        return result;
    }

    /// <summary>
    /// Passes self, the begin pointer and the rzv end pointer to rzs.
    /// </summary>
    internal static unsafe void ResizePointArrayToFit(MeshVertex* self)
    {
        rzs(self, GetPointArrayBeginPtr(self), GetPointArrayEnd(self));
    }

    /// <summary>
    /// For an array that rzb reports as empty, returns null without touching the buffer. Otherwise
    /// it runs EnsureUniquePoints first and then returns the data pointer from GetPointLastOrNull,
    /// which is itself null when rzr is 0.
    /// </summary>
    internal static unsafe OdGePoint3d* GetPointArrayBegin(MeshVertex* self)
    {
        OdGePoint3d* result;
        if (!IsPointArrayEmpty(self))
        {
            EnsureUniquePoints(self);
            result = GetPointLastOrNull(self);

        }
        else
        {
            result = ((OdGePoint3d*)0L);
        }
        return result;
    }

    internal static unsafe OdGiMaterialTexture* GetMaterialTexturePointer(MaterialTextureHandle* self)
    {
        OdGiMaterialTexture* result = (OdGiMaterialTexture*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe OdGiVariant* GetVariantPointer(GiVariantRef* self)
    {
        OdGiVariant* result = (OdGiVariant*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void IncrementPointBufferRef(MeshVertex.Buffer* self)
    {
        *(int*)(self + 0) = *(int*)(self + 0) + 1;
    }

    /// <summary>
    /// Uses the same layout as the other arrays: the header is 16 bytes before the first point, and
    /// its first int is the count that IsPointArrayShared reads.
    /// </summary>
    internal static unsafe MeshVertex.Buffer* GetPointBufferHeader(MeshVertex* self)
    {
        MeshVertex.Buffer* result = (MeshVertex.Buffer*)(*(long*)(self + 0) - 16L);
        return result;
    }

    internal static unsafe OdGePoint3d* GetPointData(MeshVertex* self)
    {
        OdGePoint3d* result = (OdGePoint3d*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// Returns the data pointer when rzr reports a non-zero count and null otherwise, so an empty
    /// array yields null rather than the address of its empty data.
    /// </summary>
    internal static unsafe OdGePoint3d* GetPointLastOrNull(MeshVertex* self)
    {
        long result;
        if (rzr(self) != 0)
        {
            result = *(long*)(self + 0);
        }
        else
        {
            result = 0L;
        }
        return (OdGePoint3d*)result;
    }

    /// <summary>
    /// True exactly when rzb returns 0; the search and begin helpers use this test, not rzr.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointArrayEmpty(MeshVertex* self)
    {
        int num;
        if (rzb(self) == 0)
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
    /// When the buffer's count is above 1, calls sah with the sag value and both flags false; an
    /// unshared buffer is left alone. The element accessors call this before returning writable
    /// addresses.
    /// </summary>
    internal static unsafe void EnsureUniquePoints(MeshVertex* self)
    {
        if (IsPointArrayShared(self))
        {
            sah(self, sag(self), false, false);
        }

    }

    internal static unsafe OdGePoint3d* GetPointArrayEnd(MeshVertex* self)
    {
        OdGePoint3d* result = rzv(self);
        return result;
    }

    internal static unsafe OdGePoint3d* GetPointArrayBeginPtr(MeshVertex* self)
    {
        OdGePoint3d* result = GetPointArrayBegin(self);
        return result;
    }

    /// <summary>
    /// Returns the raw data pointer, or null for an array that rzb reports as empty; unlike
    /// GetPointArrayBegin, it does not run EnsureUniquePoints.
    /// </summary>
    internal static unsafe OdGePoint3d* GetPointArrayEndPtr(MeshVertex* self)
    {
        OdGePoint3d* result = GetPointArrayDataOrNull(self);
        return result;
    }

    /// <summary>
    /// Builds a point in caller-owned storage: PlacementNew returns pObject unchanged, and rvo is
    /// applied to that address. The 24 passed as the size matches the stride used by the point
    /// accessors.
    /// </summary>
    internal static unsafe void ConstructPoint3d(OdGePoint3d* pObject)
    {
        rvo((OdGePoint3d*)PlacementNew(24uL, pObject));
    }

    /// <summary>
    /// Shared means the header count is above 1. Example: a count of 2 gives true, while a count of
    /// 1 or 0 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPointArrayShared(MeshVertex* self)
    {
        int num;
        if (*(int*)(GetPointBufferHeader(self) + 0) > 1)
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
    /// Returns null when rzb reports the array empty, and otherwise the data pointer from
    /// GetPointData, without any sharing check.
    /// </summary>
    internal static unsafe OdGePoint3d* GetPointArrayDataOrNull(MeshVertex* self)
    {
        OdGePoint3d* result;
        if (!IsPointArrayEmpty(self))
        {
            result = GetPointData(self);

        }
        else
        {
            result = ((OdGePoint3d*)0L);
        }
        return result;
    }

    /// <summary>
    /// A shared buffer goes through sah with len and realloc disallowed, even when len is below
    /// sag. An unshared buffer goes through sah only when len exceeds sag, and only in that case is
    /// may_use_realloc passed on. Example, unshared with sag 10: len 8 does nothing, while len 12
    /// calls sah(12, may_use_realloc, false).
    /// </summary>
    internal static unsafe void ReserveAndResizePoints(MeshVertex* self, int len, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool may_use_realloc)
    {
        if (IsPointArrayShared(self))
        {
            sah(self, len, false, false);
        }
        else
        {
            if (len > sag(self))
            {
                sah(self, len, may_use_realloc, false);
            }

        }
    }

    /// <summary>
    /// Same as ConstructPoint3d, except that value is passed to rvo along with the placement
    /// address.
    /// </summary>
    internal static unsafe void ConstructPoint3dCopy(OdGePoint3d* pObject, OdGePoint3d* value)
    {
        rvo((OdGePoint3d*)PlacementNew(24uL, pObject), value);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReturnFalse()
    {
        bool result = false;
        return result;
    }

    internal static unsafe void ClearPointPointer(OdGePoint3d* pObject)
    {
        pObject = (OdGePoint3d*)0L;
    }

    /// <summary>
    /// Zeroes the slot without calling saw, unlike SetObjectPointer and ReleaseObjectPtr.
    /// </summary>
    internal static unsafe OdRxObjectPtr* ResetObjectPtr(OdRxObjectPtr* self)
    {
        *(long*)(self + 0) = 0L;
        return self;
    }

    /// <summary>
    /// saw is called while the old address is still in the slot, and only then is pObject stored.
    /// Reversing the two steps would make saw act on the new object.
    /// </summary>
    internal static void SetObjectPointer(OdRxObjectPtr* self, OdRxObject* pObject)
    {
        saw(self);
        *(long*)(self + 0) = (long)pObject;
    }

    /// <summary>
    /// Calls saw on self; this method makes no write to the slot.
    /// </summary>
    internal static void ReleaseObjectPtr(OdRxObjectPtr* self)
    {
        saw(self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsObjectPtrNull(OdRxObjectPtr* self)
    {
        int num = *(long*)(self + 0) == 0L ? 1 : 0;
        bool result = num != 0;
        return result;
    }

    internal static unsafe void FreeAllocatedBlock(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeOwnedBlock(void* p)
    {
        odrxFree(p);
    }

    internal static void ObjectReleaseHook(OdRxObject* self)
    {
    }

    internal static void ObjectAddRefHook(OdRxObject* self)
    {
    }

    /// <summary>
    /// The result is true whatever self is.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsRxObjectValid(OdRxObject* self)
    {
        bool result = true;
        return result;
    }

    internal static void LockRxObject(OdRxObject* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool blLock)
    {
    }

    /// <summary>
    /// Returns the enum's default, which is the value 0 cast to DrawableType.
    /// </summary>
    internal static unsafe OdGiDrawable.DrawableType GetDrawableType(OdGiDrawable* self)
    {
        OdGiDrawable.DrawableType result = default(OdGiDrawable.DrawableType);
        return result;
    }

    internal static int HitTestSubentity(OdGiDrawable* self, ulong nSubentId, ulong nMouseFlags, int bReset)
    {
        int result = 0;
        return result;
    }

    /// <summary>
    /// The GcGiGlyph methods from here through GetGlyphNode return zero, null, or a zero id;
    /// AttachGlyphNode stores nothing.
    /// </summary>
    internal static uint GetGlyphTraitFlags(GcGiGlyph* self, OdGiDrawableTraits* pTraits)
    {
        uint result = 0u;
        return result;
    }

    internal static int DrawGlyphWorld(GcGiGlyph* self, OdGiWorldDraw* pWordDraw)
    {
        int result = 0;
        return result;
    }

    internal static int GetGlyphFlags(GcGiGlyph* self)
    {
        int result = 0;
        return result;
    }

    /// <summary>
    /// Writes a zero id into the caller's objectId through SetObjectId and returns that same caller
    /// pointer.
    /// </summary>
    internal static OdDbObjectId* GetGlyphObjectId(GcGiGlyph* self, OdDbObjectId* objectId)
    {
        SetObjectId(objectId, (OdDbStub*)0L);
        OdDbObjectId* odDbObjectId = objectId;
        return odDbObjectId;
    }

    internal static OdDbStub* GetGlyphStub(GcGiGlyph* self)
    {
        OdDbStub* result = (OdDbStub*)0L;
        return result;
    }

    internal static unsafe void AttachGlyphNode(GcGiGlyph* self, OdGsNode* pGsNode)
    {
    }

    internal static OdGsNode* GetGlyphNode(GcGiGlyph* self)
    {
        OdGsNode* result = (OdGsNode*)0L;
        return result;
    }

    /// <summary>
    /// The GcMgGlyph methods from here through GetMgGlyphNode mirror the GcGiGlyph ones, returning
    /// zero, null or a zero id.
    /// </summary>
    internal static unsafe int GetMgGlyphFlags(NordaRia.GraphicsInterface.GcMgGlyph* self)
    {
        int result = 0;
        return result;
    }

    internal static OdDbObjectId* GetMgGlyphObjectId(NordaRia.GraphicsInterface.GcMgGlyph* self, OdDbObjectId* objectId)
    {
        SetObjectId(objectId, (OdDbStub*)0L);
        OdDbObjectId* odDbObjectId = objectId;
        return odDbObjectId;
    }

    internal static OdDbStub* GetMgGlyphStub(NordaRia.GraphicsInterface.GcMgGlyph* self)
    {
        OdDbStub* result = (OdDbStub*)0L;
        return result;
    }

    internal static unsafe void AttachMgGlyphNode(NordaRia.GraphicsInterface.GcMgGlyph* self, OdGsNode* pGsNode)
    {
    }

    internal static unsafe OdGsNode* GetMgGlyphNode(NordaRia.GraphicsInterface.GcMgGlyph* self)
    {
        OdGsNode* result = (OdGsNode*)0L;
        return result;
    }

    /// <summary>
    /// The smart pointer's first 8 bytes are the glyph address.
    /// </summary>
    internal static NordaRia.GraphicsInterface.GcMgGlyph* GetMgGlyphPointer(MgGlyphPtr* self)
    {
        NordaRia.GraphicsInterface.GcMgGlyph* result = (NordaRia.GraphicsInterface.GcMgGlyph*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleaseMgGlyphRef(MgGlyphPtr* self)
    {
        sbx(self);
    }

    /// <summary>
    /// Converts the stored IntPtr back to its GCHandle and casts the target to Glyph. A handle
    /// still holding the null from AllocGlyphHandle returns null, a target of another type throws
    /// InvalidCastException, and a zero slot throws InvalidOperationException at the conversion.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static NordaRia.GraphicsInterface.Glyph GetGlyphFromHandle(GlyphHandle* self)
    {
        NordaRia.GraphicsInterface.Glyph result;
        IntPtr hPtr = new IntPtr(*(long*)(self + 0));
        var gCHandle = (System.Runtime.InteropServices.GCHandle)hPtr;
        result = (NordaRia.GraphicsInterface.Glyph)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Retargets the handle already stored in self to t, following the same rules as
    /// SetGcHandleTarget: the slot must come from AllocGlyphHandle and must not be freed yet.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GlyphHandle* SetGlyphHandleTarget(GlyphHandle* self, NordaRia.GraphicsInterface.Glyph t)
    {
        GlyphHandle* result;
        IntPtr hPtr = new IntPtr(*(long*)(self + 0));
        var gCHandle = (System.Runtime.InteropServices.GCHandle)hPtr;
        gCHandle.Target = (object)t;
        result = self;
        return result;
    }

    /// <summary>
    /// Stores pObject directly after zeroing the slot and makes no further call, in contrast to
    /// assigners such as AssignResBufPtr, which end with a call on self.
    /// </summary>
    internal static unsafe MgGlyphPtr* AssignMgGlyphPtr(MgGlyphPtr* self, NordaRia.GraphicsInterface.GcMgGlyph* pObject, OdRxObjMod modifier)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)pObject;
        return self;
    }

    internal static void FreeGlyphBlock(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void* AllocateGlyphBlock(ulong s)
    {
        void* result = odrxAlloc(s);
        return result;
    }

    /// <summary>
    /// Reinterprets the owner at offset 0 as the glyph and calls scf on it.
    /// </summary>
    internal static unsafe void ReleaseMgGlyphOwner(MgGlyphOwner* self)
    {
        scf((NordaRia.GraphicsInterface.GcMgGlyph*)(self + 0));
    }

    /// <summary>
    /// Chains through the same address: the glyph is viewed as a drawable, and ReleaseDrawable
    /// views that as an object for acoc.
    /// </summary>
    internal static unsafe void ReleaseGiGlyph(GcGiGlyph* self)
    {
        ReleaseDrawable((OdGiDrawable*)(self + 0));
    }

    internal static unsafe void ReleaseDrawable(OdGiDrawable* self)
    {
        acoc((OdRxObject*)(self + 0));
    }

    internal static void FreeGlyphMemory(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the glyph handle and zeroes the slot; as with FreeGcHandle, a second call on the
    /// zeroed slot throws at the conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandleGlyph(GlyphHandle* self)
    {
        IntPtr p = new IntPtr(*(long*)(self + 0));
        var gCHandle = (System.Runtime.InteropServices.GCHandle)p;
        gCHandle.Free();

        *(long*)(self + 0) = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target for glyphs. GetGlyphFromHandle returns null
    /// until SetGlyphHandleTarget sets a Glyph.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GlyphHandle* AllocGlyphHandle(GlyphHandle* self)
    {
        IntPtr nullPtr = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)(self + 0) = (long)nullPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// True when the 8-byte slot is zero, as it is right after ClearBaseObjectPtr.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBaseObjectPtrNull(OdBaseObjectPtr* self)
    {
        int num = *(long*)(self + 0) == 0L ? 1 : 0;
        bool result = num != 0;
        return result;
    }

    internal static unsafe void ReleaseTransparency(OdCmTransparency* self)
    {

    }

    /// <summary>
    /// The projection is stored as an int in the mapper's first 4 bytes, and GetMapperProjection
    /// reads the same int back, so a value outside the enum round-trips unchanged.
    /// </summary>
    internal static unsafe void SetMapperProjection(OdGiMapper* self, OdGiMapper.Projection projection)
    {
        *(int*)(self + 0) = (int)projection;
    }

    internal static unsafe OdGiMapper.Projection GetMapperProjection(OdGiMapper* self)
    {
        OdGiMapper.Projection result = (OdGiMapper.Projection)(*(int*)(self + 0));
        return result;
    }

    /// <summary>
    /// Passes tm, together with the address sdb returns for self, to acqq.
    /// </summary>
    internal static unsafe void SetMapperTransform(OdGiMapper* self, OdGeMatrix3d* tm)
    {
        acqq(sdb(self), tm);
    }

    internal static OdDbObjectId* ClearObjectId(OdDbObjectId* self)
    {
        *(long*)(self + 0) = 0L;
        return self;
    }

    internal static unsafe OdDbObjectId* AssignObjectId(OdDbObjectId* self, OdDbObjectId* objectId)
    {
        *(long*)(self + 0) = *(long*)(objectId + 0);
        OdDbObjectId* odDbObjectId = self;
        return odDbObjectId;
    }

    /// <summary>
    /// The image's first 8 bytes hold its pixel data address.
    /// </summary>
    internal static unsafe OdGiPixelBGRA32* GetImagePixels(OdGiImageBGRA32* self)
    {
        OdGiPixelBGRA32* result = (OdGiPixelBGRA32*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// Releases the 2D point buffer unconditionally, and deletes the 8-byte wrapper only when bit 0
    /// of flags is set; self is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyPoint2dArray(ClientContext* self, uint flags)
    {
        ReleasePoint2dArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }

        void* result = self;
        return result;
    }

    /// <summary>
    /// Calls sdt on self, and when bit 0 of flags is set also deletes 336 bytes at self.
    /// </summary>
    internal static unsafe void* DestroyClipBoundary(OdGiClipBoundary* self, uint flags)
    {
        sdt(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 336uL);
        }

        void* result = self;
        return result;
    }

    internal static unsafe void* AllocateHeapBlock(ulong s)
    {
        void* ptr = odrxAlloc(s);
        return ptr;
    }

    internal static unsafe void FreeHeapBlock(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void* AllocateTempBlock(ulong s)
    {
        void* ptr = odrxAlloc(s);
        return ptr;
    }

    internal static unsafe void FreeTempBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Releases the object id buffer unconditionally, and deletes the 8-byte wrapper only when bit
    /// 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyObjectIdArray(NativeIdCollection* self, uint flags)
    {
        ReleaseObjectIdArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }

        void* result = self;
        return result;
    }

    internal static unsafe void* DestroyVoidPtrArray(Int32Vector* self, uint flags)
    {
        ReleaseVoidPtrArray(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8uL);
        }

        void* result = self;
        return result;
    }

    /// <summary>
    /// Views the start of the dim data as a DimDataView and reads the dimension address stored
    /// there.
    /// </summary>
    internal static unsafe OdDbDimension* GetDimensionFromData(OdDbDimData* self)
    {
        OdDbDimension* result = GetDimensionPointer((DimDataView*)(self + 0));
        return result;
    }

    internal static unsafe OdDbPolyline* GetPolylinePointer(NativeBlock622* self)
    {
        OdDbPolyline* result = (OdDbPolyline*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleasePolylineRef(NativeBlock622* self)
    {
        shh(self);
    }

    /// <summary>
    /// Zeroes the slot, then passes the raw address from pObject to shi; apart from the zero, this
    /// method writes nothing itself.
    /// </summary>
    internal static unsafe NativeBlock622* AssignPolylinePtr(NativeBlock622* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        shi(self, GetObjectPointer(pObject));
        return self;
    }

    internal static unsafe OdDbDimension* GetDimensionPointer(DimDataView* self)
    {
        OdDbDimension* result = (OdDbDimension*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// Reads pObject's dimension first and then hands it to SetDimensionTarget. Reading first
    /// matters when self and pObject are the same wrapper, because shk runs before the store.
    /// </summary>
    internal static unsafe DimDataView* AssignDimensionPtr(DimDataView* self, DimDataView* pObject)
    {
        SetDimensionTarget(self, GetDimensionTarget(pObject));
        DimDataView* result = self;
        return result;
    }

    internal static unsafe void ReleaseDimensionRef(DimDataView* self)
    {
        shk(self);
    }

    /// <summary>
    /// Zeroes the slot, then passes the raw object address from pObject to shl.
    /// </summary>
    internal static unsafe DimDataView* SetDimensionFromObject(DimDataView* self, OdRxObjectPtr* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        shl(self, GetObjectPointer(pObject));

        return self;
    }

    internal static unsafe DimDataView* ClearDimensionPtr(DimDataView* self)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        return self;
    }

    /// <summary>
    /// Points self at the source's subentity path data and increments the count in the header 16
    /// bytes before it, so both wrappers reference one buffer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SocketRecord* AssignFullSubentPathArray(SocketRecord* self, SocketRecord* source)
    {
        *(long*)(self + 0) = (long)GetSubentPathData(source);

        SocketRecord.Buffer* b = GetSubentBufferHeader(self);
        IncrementSubentBufferRef(b);

        return self;
    }

    internal static unsafe void ReleaseVoidPtrArray(Int32Vector* self)
    {
        shs(GetVoidBufferHeader(self));
    }

    /// <summary>
    /// Stores the data address from shu(sht()) first, then increments the header found from that
    /// address.
    /// </summary>
    internal static unsafe Int32Vector* InitVoidPtrArray(Int32Vector* self)
    {
        *(long*)(self + 0) = (long)shu(sht());
        IncrementVoidBufferRef(GetVoidBufferHeader(self));

        return self;
    }

    /// <summary>
    /// Calls sfp with the current sfu count as the position, along with value, then returns the sfu
    /// count after that call minus one. Example: sfu 2 before and 3 after returns 2.
    /// </summary>
    internal static unsafe int PopVoidPtr(Int32Vector* self, void** value)
    {
        sfp(self, sfu(self), value);
        int result = sfu(self) - 1;
        return result;
    }

    /// <summary>
    /// Uses an 8-byte stride after EnsureUniqueVoidPtrs: index 3 gives data + 24.
    /// </summary>
    internal static unsafe void** GetVoidPtrAt(Int32Vector* self, int index)
    {
        EnsureUniqueVoidPtrs(self);
        void** result = (void**)(*(long*)(self + 0) + index * 8L);
        return result;
    }

    /// <summary>
    /// Same search as FindPointIndex, with an 8-byte stride, sio as the count, IsObjectIdArrayEmpty
    /// as the empty test and yyq as the comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FindObjectIdIndex(NativeIdCollection* self, OdDbObjectId* value, int* findIndex, int start)
    {
        if (!IsObjectIdArrayEmpty(self))
        {
            int num = sio(self);
            for (int i = start; i < num; i++)
            {
                if (yyq((OdDbObjectId*)(*(long*)(self + 0) + i * 8L), value))
                {
                    *findIndex = i;
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe void ReleaseObjectIdArray(NativeIdCollection* self)
    {
        sic(GetObjectIdBufferHeader(self));
    }

    internal static unsafe NativeIdCollection* InitObjectIdArray(NativeIdCollection* self)
    {
        *(long*)(self + 0) = (long)sie(sid());
        IncrementObjectIdBufferRef(GetObjectIdBufferHeader(self));

        return self;
    }

    /// <summary>
    /// Inserts value through sgb at position sio(self) and returns the new sio count minus one,
    /// e.g. 0 when the array held nothing before.
    /// </summary>
    internal static unsafe int AppendObjectId(NativeIdCollection* self, OdDbObjectId* value)
    {
        sgb(self, sio(self), value);
        int result = sio(self) - 1;

        return result;
    }

    /// <summary>
    /// EnsureUniqueObjectIds runs before the address data + index*8 is returned; index 4 gives data
    /// + 32.
    /// </summary>
    internal static unsafe OdDbObjectId* GetObjectIdAt2(NativeIdCollection* self, int index)
    {
        EnsureUniqueObjectIds(self);
        OdDbObjectId* result = (OdDbObjectId*)(*(long*)(self + 0) + index * 8L);
        return result;
    }

    internal static unsafe void ShrinkObjectIdArray(NativeIdCollection* self)
    {
        sip(self, GetObjectIdBegin(self), GetObjectIdEnd(self));
    }

    internal static unsafe OdGiWorldGeometry* GetWorldGeometryPointer(WorldGeometryPtr* self)
    {
        OdGiWorldGeometry* result = (OdGiWorldGeometry*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleaseWorldGeometry(WorldGeometryPtr* self)
    {
        six(self);
    }

    /// <summary>
    /// Zeroes the slot, stores pObject, then calls siy on self with the new address in place; the
    /// overload taking a modifier skips the siy call.
    /// </summary>
    internal static unsafe WorldGeometryPtr* SetWorldGeometry(WorldGeometryPtr* self, OdGiWorldGeometry* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)pObject;
        siy(self);

        return self;
    }

    /// <summary>
    /// Zeroes and stores only, with no call after the store.
    /// </summary>
    internal static unsafe WorldGeometryPtr* SetWorldGeometry(WorldGeometryPtr* self, OdGiWorldGeometry* pObject, OdRxObjMod modifier)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)pObject;
        return self;
    }

    internal static unsafe OdGiViewportGeometry* GetViewportGeometryPointer(ViewportGeometryPtr* self)
    {
        OdGiViewportGeometry* result = (OdGiViewportGeometry*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleaseViewportGeometry(ViewportGeometryPtr* self)
    {
        siz(self);
    }

    /// <summary>
    /// Zeroes the slot, stores pObject, then calls sja on self; the modifier overload below stops
    /// after the store.
    /// </summary>
    internal static unsafe ViewportGeometryPtr* SetViewportGeometry(ViewportGeometryPtr* self, OdGiViewportGeometry* pObject)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)pObject;
        sja(self);

        return self;
    }

    internal static unsafe ViewportGeometryPtr* SetViewportGeometry(ViewportGeometryPtr* self, OdGiViewportGeometry* pObject, OdRxObjMod modifier)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));
        *(long*)(self + 0) = (long)pObject;
        return self;
    }

    /// <summary>
    /// Same search as FindPointIndex, with a 16-byte stride, sjm as the count and scq as the
    /// comparison.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FindPoint2dIndex(ClientContext* self, OdGePoint2d* value, int* findIndex, int start)
    {
        if (!IsPointArrayEmpty(self))
        {
            int num = sjm(self);
            for (int i = start; i < num; i++)
            {
                if (scq((OdGePoint2d*)(*(long*)(self + 0) + i * 16L), value))
                {
                    *findIndex = i;
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe void ReleasePoint2dArray(ClientContext* self)
    {
        sjf(GetPointBufferHeader(self));
    }

    /// <summary>
    /// Stores the data address from sjh(sjg()) before incrementing the count in the header found
    /// from it.
    /// </summary>
    internal static unsafe ClientContext* InitPoint2dArray(ClientContext* self)
    {
        *(long*)(self + 0) = (long)sjh(sjg());
        IncrementPointBufferRefCount(GetPointBufferHeader(self));

        return self;
    }

    /// <summary>
    /// Inserts through sgr at position sjm(self) and returns the sjm count after the call minus
    /// one.
    /// </summary>
    internal static unsafe int AppendPoint2d(ClientContext* self, OdGePoint2d* value)
    {
        sgr(self, sjm(self), value);
        int result = sjm(self) - 1;

        return result;
    }

    /// <summary>
    /// DetachPointsIfShared runs first, then the 16-byte stride applies: index 1 gives data + 16.
    /// </summary>
    internal static unsafe OdGePoint2d* GetPoint2dAt2(ClientContext* self, int index)
    {
        DetachPointsIfShared(self);
        OdGePoint2d* result = (OdGePoint2d*)(*(long*)(self + 0) + index * 16L);
        return result;
    }

    internal static unsafe void ShrinkPoint2dArray(ClientContext* self)
    {
        sjn(self, GetMutablePointsPointer(self), GetPointsPointer(self));
    }

    /// <summary>
    /// Calls sjk only when sjl is below reserveLength. Example: sjl 4 with a request of 10 calls
    /// sjk(self, 10), while a request of 3 does nothing.
    /// </summary>
    internal static unsafe void ReservePoint2dCapacity(ClientContext* self, int reserveLength)
    {
        if (sjl(self) < reserveLength)
        {
            sjk(self, reserveLength);
        }
    }

    internal static unsafe OdDbObject* GetDbObjectPointer(NativeBlock352* self)
    {
        OdDbObject* result = (OdDbObject*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void ReleaseDbObjectRef(NativeBlock352* self)
    {
        sjv(self);
    }

    internal static unsafe NativeBlock352* ClearDbObjectPtr(NativeBlock352* self)
    {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(self + 0));

        return self;
    }

    internal static unsafe OdDbDimension* GetDimensionTarget(DimDataView* self)
    {
        OdDbDimension* result = (OdDbDimension*)*(long*)(self + 0);
        return result;
    }

    /// <summary>
    /// shk runs while the old dimension is still stored, and shn runs after the new one is in
    /// place; a null pObject is stored as is.
    /// </summary>
    internal static unsafe void SetDimensionTarget(DimDataView* self, OdDbDimension* pObject)
    {
        shk(self);
        *(long*)(self + 0) = (long)pObject;
        shn(self);
    }

    internal static unsafe void IncrementVoidBufferRef(Int32Vector.Buffer* self)
    {
        *(int*)(self + 0) = *(int*)(self + 0) + 1;
    }

    internal static unsafe void IncrementSubentBufferRef(SocketRecord.Buffer* self)
    {
        *(int*)(self + 0) = *(int*)(self + 0) + 1;
    }

    internal static unsafe SocketRecord.Buffer* GetSubentBufferHeader(SocketRecord* self)
    {
        SocketRecord.Buffer* result = (SocketRecord.Buffer*)(*(long*)(self + 0) - 16L);
        return result;
    }

    internal static unsafe OdDbFullSubentPath* GetSubentPathData(SocketRecord* self)
    {
        OdDbFullSubentPath* result = (OdDbFullSubentPath*)*(long*)(self + 0);
        return result;
    }

    internal static unsafe void IncrementObjectIdBufferRef(NativeIdCollection.Buffer* self)
    {
        *(int*)(self + 0) = *(int*)(self + 0) + 1;
    }

    internal static unsafe Int32Vector.Buffer* GetVoidBufferHeader(Int32Vector* self)
    {
        Int32Vector.Buffer* result = (Int32Vector.Buffer*)(*(long*)(self + 0) - 16L);
        return result;
    }

    /// <summary>
    /// Returns the data pointer when sfu reports a non-zero count, and null otherwise.
    /// </summary>
    internal static unsafe void** GetVoidPtrDataOrNull(Int32Vector* self)
    {
        long result;
        if (sfu(self) != 0)
        {
            result = *(long*)(self + 0);
        }
        else
        {
            result = 0L;
        }
        return (void**)result;
    }

    /// <summary>
    /// True exactly when sfx returns 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsVoidPtrArrayEmpty(Int32Vector* self)
    {
        int num;
        if (sfx(self) == 0)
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
    /// When the buffer is shared, calls sjz with the sjy value and both flags false; otherwise
    /// nothing happens.
    /// </summary>
    internal static unsafe void EnsureUniqueVoidPtrs(Int32Vector* self)
    {
        if (IsInt32ArrayShared(self))
        {
            sjz(self, sjy(self), false, false);
        }

    }

    internal static unsafe void AssignVoidPtr(void** pElement, void** value)
    {
        *(long*)(pElement + 0) = *(long*)(value + 0);
    }

    /// <summary>
    /// The byte count is numElements times 8, computed in ulong, so 5 elements move 40 bytes.
    /// numElements must be zero or more, because converting a negative int to ulong gives a very
    /// large count.
    /// </summary>
    internal static unsafe void MoveVoidPtrs(void** pDestination, void** pSource, int numElements)
    {
        memmove(pDestination, pSource, (ulong)numElements * 8uL);
    }

    internal static unsafe NativeIdCollection.Buffer* GetObjectIdBufferHeader(NativeIdCollection* self)
    {
        NativeIdCollection.Buffer* result = (NativeIdCollection.Buffer*)(*(long*)(self + 0) - 16L);
        return result;
    }

    /// <summary>
    /// Returns the data pointer when sio reports a non-zero count, and null otherwise.
    /// </summary>
    internal static unsafe OdDbObjectId* GetObjectIdDataOrNull(NativeIdCollection* self)
    {
        long result;
        if (sio(self) != 0)
        {
            result = *(long*)(self + 0);
        }
        else
        {
            result = 0L;
        }
        return (OdDbObjectId*)result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsObjectIdArrayEmpty(NativeIdCollection* self)
    {
        int num;
        if (sgi(self) == 0)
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
    /// When IsObjectIdVectorShared returns true, calls ski with the skf value and both flags false.
    /// </summary>
    internal static unsafe void EnsureUniqueObjectIds(NativeIdCollection* self)
    {
        if (IsObjectIdVectorShared(self))
        {
            ski(self, skf(self), false, false);
        }

    }

    internal static unsafe OdDbObjectId* GetObjectIdEnd(NativeIdCollection* self)
    {
        OdDbObjectId* result = skg(self);
        return result;
    }

    internal static unsafe OdDbObjectId* GetObjectIdBegin(NativeIdCollection* self)
    {
        OdDbObjectId* result = GetMutableObjectIds(self);
        return result;
    }
}
