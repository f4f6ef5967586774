/*
 * Thin native-interop helpers for geometry and database objects. They cover reference-counted,
 * copy-on-write pointer arrays of curves, entities, doubles and block-table entries, and release
 * routines that run an object's teardown chain and then, depending on flag bits, free its memory.
 * They also cover smart-pointer-style handles that clear, store and optionally add a reference to
 * an object pointer, GCHandle slots that carry managed audit and event objects through native
 * memory, and tolerance comparisons of doubles. Each array holds one pointer to its element data,
 * with a buffer header 16 bytes before it whose first int is the reference count. Init points a
 * new array at a shared empty buffer, so any writer must first unshare, copying when the count
 * exceeds one. GCHandle slots must be allocated before they are read or set, and they are zeroed
 * when freed.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.DatabaseServices;

internal partial class Module1
{
	/// <summary>
	/// Returns a writable pointer to the curve list's elements, or null when the list is empty. For
	/// a non-empty list it first makes the buffer unshared, so writes through the result do not
	/// reach other arrays sharing the same buffer.
	/// </summary>
	internal static unsafe OdGeCurve2d** MakeUniqueCurve2dData(FileDescriptor* self)
	{
		OdGeCurve2d** result;
		if (!IsCurve2dListEmpty(self))
		{
			EnsureCurve2dListUnshared(self);
			result = GetCurve2dListPointer(self);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Guarantees room for len elements in a buffer owned only by this array. A shared buffer is
	/// always copied, even when len is below the current capacity, and realloc is never allowed
	/// there because other owners still point at the old block. An unshared buffer is reallocated
	/// only when it must grow: with physical length 8, a len of 5 does nothing, while a len of 12
	/// copies, and realloc is used when may_use_realloc is true.
	/// </summary>
	internal static unsafe void EnsureCurve2dLength(FileDescriptor* self, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsCurve2dListShared(self))
		{
			CopyCurve2dBuffer(self, len, false, false);
		}
		else
		{
			if (len > GetCurve2dPhysicalLength(self))
			{
				CopyCurve2dBuffer(self, len, may_use_realloc, false);
			}
		}
	}

	/// <summary>
	/// Thin forwarder; the result is null for an empty list, as GetCurve2dDataForRead returns it.
	/// </summary>
	internal static unsafe OdGeCurve2d** GetCurve2dData(FileDescriptor* self)
	{
		OdGeCurve2d** result = GetCurve2dDataForRead(self);
		return result;
	}

	/// <summary>
	/// Elements are raw pointers, so constructing a range needs no work and count is ignored.
	/// </summary>
	internal static unsafe void ConstructCurve2dRange(OdGeCurve2d** elements, int count)
	{
	}

	/// <summary>
	/// Destroying pointer elements needs no work either, so the curves they point at are untouched
	/// here.
	/// </summary>
	internal static unsafe void DestroyCurve2dRange(OdGeCurve2d** elements, int count)
	{
	}

	/// <summary>
	/// Read-only access: unlike MakeUniqueCurve2dData, this does not unshare, so the pointer may
	/// refer to a buffer other arrays also use and must not be written through.
	/// </summary>
	internal static unsafe OdGeCurve2d** GetCurve2dDataForRead(FileDescriptor* self)
	{
		OdGeCurve2d** result;
		if (!IsCurve2dListEmpty(self))
		{
			result = GetCurve2dListData(self);
		}
		else
		{
			result = null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrue3()
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Forwards to CopyCurve2dElements.
	/// </summary>
	internal static unsafe void CopyCurve2dRange(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, int numElements)
	{
		CopyCurve2dElements(pDestination, pSource, numElements);
	}

	/// <summary>
	/// Copies numElements pointers of 8 bytes each with memcpy, so the ranges must not overlap and
	/// numElements must be non-negative; 3 elements copy 24 bytes.
	/// </summary>
	internal static unsafe void CopyCurve2dElements(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, int numElements)
	{
		memcpy(pDestination, pSource, (ulong)numElements * 8ul);
	}

	/// <summary>
	/// Runs the plane teardown chain (plane base, planar entity, surface disposal), then frees
	/// memory only when bit 1 of flags is set. In that case FreeTempBlock is used when bit 4 is
	/// clear and delete with size 8 when bit 4 is set. The pointer is returned whether or not
	/// memory was freed, so callers must not dereference it after a freeing call.
	/// </summary>
	internal static unsafe void* ReleasePlane(OdGePlane* self, uint flags)
	{
		ReleasePlaneBase(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeTempBlock(self);
			}
			else
			{
				delete(self, 8ul);
			}
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// First link of the plane chain: a plane is torn down as a planar entity.
	/// </summary>
	internal static unsafe void ReleasePlaneBase(OdGePlane* self)
	{
		ReleasePlanarEntity((OdGePlanarEnt*)self);
	}

	/// <summary>
	/// A planar entity is torn down through DisposeSurface, the same call ReleaseSurface and
	/// ReleaseExternalSurface use.
	/// </summary>
	internal static unsafe void ReleasePlanarEntity(OdGePlanarEnt* self)
	{
		DisposeSurface((OdGeSurface*)self);
	}

	/// <summary>
	/// Same flag pattern as ReleasePlane: DestroyEntity3d always runs, and memory is released only
	/// when bit 1 is set, through FreeTempBlock or delete depending on bit 4.
	/// </summary>
	internal static unsafe void* ReleaseEntity3d(OdGeEntity3d* self, uint flags)
	{
		DestroyEntity3d(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeTempBlock(self);
			}
			else
			{
				delete((void*)self, 8ul);
			}
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Tears down a 3D line through line base, linear entity, curve and finally DestroyEntity3d,
	/// then applies the same bit-1 and bit-4 freeing rule as the other release routines.
	/// </summary>
	internal static unsafe void* ReleaseLine3d(OdGeLine3d* self, uint flags)
	{
		ReleaseLine3dBase(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeTempBlock(self);
			}
			else
			{
				delete((void*)self, 8ul);
			}
		}
		void* result = self;
		return result;
	}

	internal static unsafe void ReleaseLine3dBase(OdGeLine3d* self)
	{
		ReleaseLinearEntity3d((OdGeLinearEnt3d*)self);
	}

	internal static unsafe void ReleaseLinearEntity3d(OdGeLinearEnt3d* self)
	{
		ReleaseCurve3d((OdGeCurve3d*)self);
	}

	internal static unsafe void ReleaseCurve3d(OdGeCurve3d* self)
	{
		DestroyEntity3d((OdGeEntity3d*)self);
	}

	/// <summary>
	/// Curve teardown plus the shared freeing rule: no memory is released unless bit 1 of flags is
	/// set.
	/// </summary>
	internal static unsafe void* ReleaseCurve3dWithFlags(OdGeCurve3d* self, uint flags)
	{
		ReleaseCurve3d(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeTempBlock(self);
			}
			else
			{
				delete((void*)self, 8ul);
			}
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Drops this array's reference on its curve buffer, then deletes the 8-byte array object
	/// itself when bit 1 is set. This object holds only the data pointer, which is why 8 bytes is
	/// passed.
	/// </summary>
	internal static unsafe void* ReleaseCurve3dArray(ImageTile* self, uint flags)
	{
		ReleaseCurve3dArrayData(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8ul);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Locates the buffer header 16 bytes before the data pointer and releases one reference on it.
	/// </summary>
	internal static unsafe void ReleaseCurve3dArrayData(ImageTile* self)
	{
		ReleaseCurve3dBuffer(GetCurve3dBufferHeader(self));
	}

	/// <summary>
	/// Starts the array on the shared empty buffer and counts this array as one more owner. Because
	/// the empty buffer is then shared, the first write goes through an unshare or capacity call
	/// that copies into a private buffer.
	/// </summary>
	internal static unsafe ImageTile* InitCurve3dArray(ImageTile* self)
	{
		*(long*)self = (long)GetCurve3dBufferData(GetEmptyCurve3dBuffer());
		AddRefCurve3dBuffer(GetCurve3dBufferHeader(self));
		return self;
	}

	/// <summary>
	/// Inserts at the current logical length, which appends, and returns the index of the new
	/// element. For example, an array of 3 inserts at 3, reaches length 4, and returns 3.
	/// </summary>
	internal static unsafe int AppendCurve3d(ImageTile* self, OdGeCurve3d** value)
	{
		InsertCurve3dAt(self, GetCurve3dLogicalLength(self), value);
		int result = GetCurve3dLogicalLength(self) - 1;
		return result;
	}

	/// <summary>
	/// Unshares first so the caller may write through the returned slot. The address is the data
	/// pointer plus index times 8, with no range check, so index must lie in [0, length).
	/// </summary>
	internal static unsafe OdGeCurve3d** Curve3dArrayItemAt(ImageTile* self, int index)
	{
		UnshareCurve3dArray(self);
		OdGeCurve3d** result = (OdGeCurve3d**)(*(byte**)self + index * 8L);
		return result;
	}

	/// <summary>
	/// Erases from the data start (GetCurve3dEndPtr returns GetCurve3dDataForRead) to the pointer
	/// GetCurve3dWritePtr returns, removing all elements. An empty array gives a null start.
	/// </summary>
	internal static unsafe void ClearCurve3dArray(ImageTile* self)
	{
		EraseCurve3dRange(self, GetCurve3dEndPtr(self), GetCurve3dWritePtr(self));
	}

	/// <summary>
	/// The first int of a buffer header is its reference count; this adds one owner.
	/// </summary>
	internal static unsafe void AddRefCurve3dBuffer(ImageTile.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	/// <summary>
	/// The header sits 16 bytes below the element data pointer stored in the array object.
	/// </summary>
	internal static unsafe ImageTile.Buffer* GetCurve3dBufferHeader(ImageTile* self)
	{
		ImageTile.Buffer* result = (ImageTile.Buffer*)(*(long*)self - 16L);
		return result;
	}

	/// <summary>
	/// Null when the logical length is 0, otherwise the stored data pointer; it does not unshare.
	/// </summary>
	internal static unsafe OdGeCurve3d** GetCurve3dDataPtr(ImageTile* self)
	{
		long value;
		if (GetCurve3dLogicalLength(self) != 0)
		{
			value = *(long*)self;
		}
		else
		{
			value = 0L;
		}
		OdGeCurve3d** result = (OdGeCurve3d**)value;
		return result;
	}

	/// <summary>
	/// True when GetCurve3dLength reports zero elements.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCurve3dEmpty(ImageTile* self)
	{
		int flag;
		if (GetCurve3dLength(self) == 0)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	/// <summary>
	/// Copy-on-write step: if another array shares the buffer, this copies into a new one with the
	/// same physical length, so capacity is kept while this array becomes the only owner.
	/// </summary>
	internal static unsafe void UnshareCurve3dArray(ImageTile* self)
	{
		if (IsCurve3dShared(self))
		{
			CopyCurve3dBuffer(self, GetCurve3dPhysicalLength(self), false, false);
		}
	}

	internal static unsafe OdGeCurve3d** GetCurve3dWritePtr(ImageTile* self)
	{
		OdGeCurve3d** result = GetCurve3dEndWritable(self);
		return result;
	}

	internal static unsafe OdGeCurve3d** GetCurve3dEndPtr(ImageTile* self)
	{
		OdGeCurve3d** result = GetCurve3dDataForRead(self);
		return result;
	}

	/// <summary>
	/// Stores the pointer value only; the curve object's ownership is not changed.
	/// </summary>
	internal static unsafe void AssignCurve3dElement(OdGeCurve3d** pElement, OdGeCurve3d** value)
	{
		*(long*)pElement = *(long*)value;
	}

	/// <summary>
	/// memmove permits overlapping ranges, unlike the memcpy-based copy helpers, so it suits
	/// shifting elements within one buffer. The byte count is numElements times 8.
	/// </summary>
	internal static unsafe void MoveCurve3dElements(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, int numElements)
	{
		memmove(pDestination, pSource, (ulong)numElements * 8ul);
	}

	/// <summary>
	/// Shared means the header's reference count is above 1. A count of exactly 1 lets writers
	/// modify in place.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCurve3dShared(ImageTile* self)
	{
		int flag;
		if (*(int*)GetCurve3dBufferHeader(self) > 1)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	/// <summary>
	/// Returns null for an empty array; otherwise the buffer is made unshared before its data
	/// pointer is returned, so the result is safe to write.
	/// </summary>
	internal static unsafe OdGeCurve3d** GetCurve3dDataForRead(ImageTile* self)
	{
		OdGeCurve3d** result;
		if (!IsCurve3dEmpty(self))
		{
			UnshareCurve3dArray(self);
			result = GetCurve3dDataPtr(self);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Same rule as EnsureCurve2dLength. A shared buffer is always copied to len without realloc,
	/// and an unshared buffer is only grown, and only when len exceeds its physical length.
	/// </summary>
	internal static unsafe void EnsureCurve3dCapacity(ImageTile* self, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsCurve3dShared(self))
		{
			CopyCurve3dBuffer(self, len, false, false);
		}
		else
		{
			if (len > GetCurve3dPhysicalLength(self))
			{
				CopyCurve3dBuffer(self, len, may_use_realloc, false);
			}
		}
	}

	/// <summary>
	/// Thin forwarder to GetCurve3dDataOrNull, which does not unshare.
	/// </summary>
	internal static unsafe OdGeCurve3d** GetCurve3dDataConst(ImageTile* self)
	{
		OdGeCurve3d** result = GetCurve3dDataOrNull(self);
		return result;
	}

	/// <summary>
	/// Pointer elements need no construction; this is a no-op.
	/// </summary>
	internal static unsafe void ConstructCurve3dRange(OdGeCurve3d** elements, int count)
	{
	}

	/// <summary>
	/// Pointer elements need no destruction; the referenced curves are not freed.
	/// </summary>
	internal static unsafe void DestroyCurve3dRange(OdGeCurve3d** elements, int count)
	{
	}

	/// <summary>
	/// Null for an empty array; otherwise the raw data pointer with no copy-on-write step.
	/// </summary>
	internal static unsafe OdGeCurve3d** GetCurve3dDataOrNull(ImageTile* self)
	{
		OdGeCurve3d** result;
		if (!IsCurve3dEmpty(self))
		{
			result = GetCurve3dRawData(self);
		}
		else
		{
			result = null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueFlag()
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Forwards to CopyCurve3dElements.
	/// </summary>
	internal static unsafe void CopyCurve3dRange(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, int numElements)
	{
		CopyCurve3dElements(pDestination, pSource, numElements);
	}

	/// <summary>
	/// Reads the stored element pointer directly, even for an empty array, where it points into the
	/// shared empty buffer.
	/// </summary>
	internal static unsafe OdGeCurve3d** GetCurve3dRawData(ImageTile* self)
	{
		OdGeCurve3d** result = *(OdGeCurve3d***)self;
		return result;
	}

	/// <summary>
	/// Non-overlapping copy of numElements pointers, each 8 bytes.
	/// </summary>
	internal static unsafe void CopyCurve3dElements(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, int numElements)
	{
		memcpy(pDestination, pSource, (ulong)numElements * 8ul);
	}

	/// <summary>
	/// Destroys the boundary, then deletes 48 bytes when bit 1 of flags is set. No bit-4 branch is
	/// present here.
	/// </summary>
	internal static unsafe void* ReleaseCurveBoundary(OdGeCurveBoundary* self, uint flags)
	{
		DestroyCurveBoundary(self);
		if ((flags & 1u) != 0u)
		{
			delete(self, 48ul);
		}
		void* result = self;
		return result;
	}

	/// <summary>
	/// A 3D position is torn down as a 3D point entity, which ends in DestroyEntity3d.
	/// </summary>
	internal static unsafe void ReleasePosition3d(OdGePosition3d* self)
	{
		ReleasePointEntity3d((OdGePointEnt3d*)self);
	}

	internal static unsafe void ReleasePointEntity3d(OdGePointEnt3d* self)
	{
		DestroyEntity3d((OdGeEntity3d*)self);
	}

	/// <summary>
	/// Drops one reference on the entity buffer located 16 bytes before the data pointer.
	/// </summary>
	internal static unsafe void ReleaseEntityArray3d(CursorState* self)
	{
		ReleaseEntityBuffer(GetEntityBufferHeader(self));
	}

	/// <summary>
	/// Starts the entity array sharing the empty buffer and adds one reference to it.
	/// </summary>
	internal static unsafe CursorState* InitEntityArray3d(CursorState* self)
	{
		*(long*)self = (long)GetEntityBufferData(GetEmptyEntityBuffer());
		AddRefEntityBuffer(GetEntityBufferHeader(self));
		return self;
	}

	/// <summary>
	/// Unshares before returning the data pointer so writes stay private. The result is null when
	/// the logical length is zero.
	/// </summary>
	internal static unsafe OdGeEntity3d** GetEntityArray3dWritable(CursorState* self)
	{
		UnshareEntityArray(self);
		OdGeEntity3d** result = GetEntityDataPtr(self);
		return result;
	}

	/// <summary>
	/// Appends by inserting at the current logical length; unlike AppendCurve3d, no index is
	/// returned.
	/// </summary>
	internal static unsafe void AppendEntity3d(CursorState* self, OdGeEntity3d** value)
	{
		InsertEntity3dAt(self, GetEntityLogicalLength(self), value);
	}

	/// <summary>
	/// Only grows capacity, never shrinks: with physical length 10, a request of 4 is ignored and a
	/// request of 16 sets it to 16.
	/// </summary>
	internal static unsafe void ReserveEntity3dCapacity(CursorState* self, int reserveLength)
	{
		if (GetEntityPhysicalLength(self) < reserveLength)
		{
			SetEntityPhysicalLength(self, reserveLength);
		}
	}

	/// <summary>
	/// Unshares, then returns the list pointer, even when the list is empty.
	/// </summary>
	internal static unsafe OdGeCurve2d** GetCurve2dArrayWritable(FileDescriptor* self)
	{
		EnsureCurve2dListUnshared(self);
		OdGeCurve2d** result = GetCurve2dListPointer(self);
		return result;
	}

	internal static unsafe void AppendCurve2d2(FileDescriptor* self, OdGeCurve2d** value)
	{
		InsertCurve2dAt(self, GetCurve2dLogicalLength(self), value);
	}

	/// <summary>
	/// Grow-only capacity request, the same rule as ReserveEntity3dCapacity.
	/// </summary>
	internal static unsafe void ReserveCurve2dCapacity(FileDescriptor* self, int reserveLength)
	{
		if (GetCurve2dPhysicalLength(self) < reserveLength)
		{
			SetCurve2dPhysicalLength(self, reserveLength);
		}
	}

	/// <summary>
	/// Increments the header's leading reference count.
	/// </summary>
	internal static unsafe void AddRefEntityBuffer(CursorState.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	internal static unsafe CursorState.Buffer* GetEntityBufferHeader(CursorState* self)
	{
		CursorState.Buffer* result = (CursorState.Buffer*)(*(long*)self - 16L);
		return result;
	}

	internal static unsafe OdGeEntity3d** GetEntityDataPtr(CursorState* self)
	{
		long value;
		if (GetEntityLogicalLength(self) != 0)
		{
			value = *(long*)self;
		}
		else
		{
			value = 0L;
		}
		OdGeEntity3d** result = (OdGeEntity3d**)value;
		return result;
	}

	/// <summary>
	/// Copies to a new buffer of the same physical length only when the count is above 1.
	/// </summary>
	internal static unsafe void UnshareEntityArray(CursorState* self)
	{
		if (IsEntityArrayShared(self))
		{
			CopyEntityBuffer(self, GetEntityPhysicalLength(self), false, false);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEntityArrayShared(CursorState* self)
	{
		int flag;
		if (*(int*)GetEntityBufferHeader(self) > 1)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	/// <summary>
	/// Shares source's buffer with self. The source reference is added before the old one is
	/// released, so assigning an array to itself never drops the buffer's count to zero in between.
	/// </summary>
	internal static unsafe CursorState* CopyEntityArrayHandle(CursorState* self, CursorState* source)
	{
		AddRefEntityBuffer(GetEntityBufferHeader(source));
		ReleaseEntityBuffer(GetEntityBufferHeader(self));
		*(long*)self = *(long*)source;
		CursorState* result = self;
		return result;
	}

	internal static unsafe void ConstructEntity3dRange(OdGeEntity3d** elements, int count)
	{
	}

	/// <summary>
	/// Copies the pointer value only.
	/// </summary>
	internal static unsafe void AssignEntity3dElement(OdGeEntity3d** pElement, OdGeEntity3d** value)
	{
		*(long*)pElement = *(long*)value;
	}

	/// <summary>
	/// Overlap-safe move of numElements pointers.
	/// </summary>
	internal static unsafe void MoveEntity3dElements(OdGeEntity3d** pDestination, OdGeEntity3d** pSource, int numElements)
	{
		memmove(pDestination, pSource, (ulong)numElements * 8ul);
	}

	/// <summary>
	/// Same add-then-release order as CopyEntityArrayHandle, so self-assignment keeps the buffer
	/// alive.
	/// </summary>
	internal static unsafe FileDescriptor* CopyCurve2dArrayHandle(FileDescriptor* self, FileDescriptor* source)
	{
		IncrementCurve2dListRefCount(GetCurve2dListHeader(source));
		ReleaseCurve2dBuffer(GetCurve2dListHeader(self));
		*(long*)self = *(long*)source;
		FileDescriptor* result = self;
		return result;
	}

	/// <summary>
	/// True when GetEntityLength reports zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEntityArrayEmpty(CursorState* self)
	{
		int flag;
		if (GetEntityLength(self) == 0)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrueEntity()
	{
		bool result = true;
		return result;
	}

	internal static unsafe void CopyEntity3dRangeChecked(OdGeEntity3d** pDestination, OdGeEntity3d** pSource, int numElements)
	{
		CopyEntity3dElements(pDestination, pSource, numElements);
	}

	/// <summary>
	/// Non-overlapping copy of 8-byte pointers.
	/// </summary>
	internal static unsafe void CopyEntity3dElements(OdGeEntity3d** pDestination, OdGeEntity3d** pSource, int numElements)
	{
		memcpy(pDestination, pSource, (ulong)numElements * 8ul);
	}

	/// <summary>
	/// Restores the interval's tolerance to the fixed value 1e-12.
	/// </summary>
	internal static unsafe void ResetIntervalTolerance(OdGeInterval* self)
	{
		SetIntervalTolerance(self, 1e-12);
	}

	/// <summary>
	/// Same flag scheme as the 3D release routines, but the bit-1 path uses FreeHeapBlock rather
	/// than FreeTempBlock when bit 4 is clear.
	/// </summary>
	internal static unsafe void* ReleaseEntity2d(OdGeEntity2d* self, uint flags)
	{
		DestroyEntity2d(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeHeapBlock(self);
			}
			else
			{
				delete((void*)self, 8ul);
			}
		}
		void* result = self;
		return result;
	}

	internal static unsafe void ReleaseExternalSurface(OdGeExternalSurface* self)
	{
		DisposeSurface((OdGeSurface*)self);
	}

	/// <summary>
	/// A NURBS curve is torn down through the spline entity and then the 2D curve teardown.
	/// </summary>
	internal static unsafe void ReleaseNurbCurve2d(OdGeNurbCurve2d* self)
	{
		ReleaseSplineEntity2d((OdGeSplineEnt2d*)self);
	}

	internal static unsafe void ReleaseSplineEntity2d(OdGeSplineEnt2d* self)
	{
		ReleaseCurve2d((OdGeCurve2d*)self);
	}

	/// <summary>
	/// Disposes the surface, then applies the bit-1 and bit-4 freeing rule.
	/// </summary>
	internal static unsafe void* ReleaseSurface(OdGeSurface* self, uint flags)
	{
		DisposeSurface(self);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeTempBlock(self);
			}
			else
			{
				delete((void*)self, 8ul);
			}
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Destroys the interval and deletes 32 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseInterval(OdGeInterval* self, uint flags)
	{
		DestroyInterval(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 32ul);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Destroys the knot vector and deletes 16 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseKnotVector(OdGeKnotVector* self, uint flags)
	{
		DestroyKnotVector(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16ul);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Zero within tolerance means neither OdPositive nor OdNegative reports x beyond tol.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdZero(double x, double tol)
	{
		int num;
		if (!OdPositive(x, tol) && !OdNegative(x, tol))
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
	/// Compares absolutely first: if x minus y is zero within tol, the result is true. Only when
	/// tol is below 1e-7 does a relative test follow, dividing the difference by the larger
	/// magnitude. For example, with tol 1e-12, 2e12 and 2e12+0.001 differ by 0.001, which fails the
	/// absolute test, but the scaled difference of about 5e-16 passes. With tol of 1e-7 or more,
	/// only the absolute test applies.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdEqual(double x, double y, double tol)
	{
		double num = x - y;
		bool result;
		if (!OdZero(num, tol))
		{
			if (tol < 1E-07)
			{
				double scale;
				double absX = System.Math.Abs(x);
				double absY = System.Math.Abs(y);
				scale = ((absX > absY) ? absX : absY);
				num /= scale;
				result = OdZero(num, tol);
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Appends and returns the new index, which is the logical length minus one after the insert.
	/// </summary>
	internal static unsafe int AppendDouble(CodecFrame* self, double* value)
	{
		InsertDoubleAt(self, GetDoubleLogicalLength(self), value);
		int result = GetDoubleLogicalLength(self) - 1;
		return result;
	}

	/// <summary>
	/// Grow-only: capacity changes only when the current physical length is below reserveLength.
	/// </summary>
	internal static unsafe void ReserveDoubleCapacity(CodecFrame* self, int reserveLength)
	{
		if (GetDoublePhysicalLength(self) < reserveLength)
		{
			SetDoublePhysicalLength(self, reserveLength);
		}
	}

	/// <summary>
	/// Adds a reference on source's buffer before releasing self's, then copies the data pointer,
	/// so self-assignment is harmless.
	/// </summary>
	internal static unsafe CodecFrame* CopyDoubleArrayHandle(CodecFrame* self, CodecFrame* source)
	{
		IncrementDoubleRefCount(GetDoubleBufferHeader(source));
		ReleaseDoubleBuffer(GetDoubleBufferHeader(self));
		*(long*)self = *(long*)source;
		CodecFrame* result = self;
		return result;
	}

	/// <summary>
	/// Placement-constructs an 8-byte double at pObject; the returned pointer is not kept.
	/// </summary>
	internal static unsafe void CloneDoubleObject(double* pObject)
	{
		double* instance = (double*)PlacementNew(8uL, pObject);
	}

	/// <summary>
	/// Appends at the end without returning an index.
	/// </summary>
	internal static unsafe void AddDouble(CodecFrame* self, double* value)
	{
		InsertDoubleAt(self, GetDoubleLogicalLength(self), value);
	}

	internal static unsafe void ReleasePointOnCurve2d(OdGePointOnCurve2d* self)
	{
		ReleasePointEntity2d((OdGePointEnt2d*)self);
	}

	internal static unsafe void ReleasePointEntity2d(OdGePointEnt2d* self)
	{
		DestroyEntity2d((OdGeEntity2d*)self);
	}

	internal static unsafe void ReleasePointOnCurve3d(OdGePointOnCurve3d* self)
	{
		ReleasePointEntity3d((OdGePointEnt3d*)self);
	}

	internal static unsafe void ReleasePointOnSurface(OdGePointOnSurface* self)
	{
		ReleasePointEntity3d((OdGePointEnt3d*)self);
	}

	/// <summary>
	/// Returns the stored pointer without changing its reference count.
	/// </summary>
	internal static unsafe OdAbstractViewPE* GetAbstractViewPE(AbstractViewPEHandle* self)
	{
		OdAbstractViewPE* result = *(OdAbstractViewPE**)self;
		return result;
	}

	internal static unsafe void ReleaseAbstractViewPEHandle(AbstractViewPEHandle* self)
	{
		ReleaseAbstractViewPE(self);
	}

	/// <summary>
	/// Clears the previous pointer, stores the new one, then adds a reference to it. The handle
	/// therefore shares ownership with the caller.
	/// </summary>
	internal static unsafe AbstractViewPEHandle* SetAbstractViewPE(AbstractViewPEHandle* self, OdAbstractViewPE* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		AddRefAbstractViewPE(self);
		return self;
	}

	/// <summary>
	/// Like SetAbstractViewPE but without adding a reference, so the handle adopts a reference the
	/// caller already holds.
	/// </summary>
	internal static unsafe AbstractViewPEHandle* SetAbstractViewPEUnmanaged(AbstractViewPEHandle* self, OdAbstractViewPE* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal static unsafe OdDbAbstractViewportData* GetViewportData(ViewportDataHandle* self)
	{
		OdDbAbstractViewportData* result = *(OdDbAbstractViewportData**)self;
		return result;
	}

	internal static unsafe void ReleaseViewportDataHandle(ViewportDataHandle* self)
	{
		ReleaseViewportData(self);
	}

	/// <summary>
	/// Clear, store, then add a reference, as in SetAbstractViewPE.
	/// </summary>
	internal static unsafe ViewportDataHandle* SetViewportData(ViewportDataHandle* self, OdDbAbstractViewportData* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		AddRefViewportData(self);
		return self;
	}

	/// <summary>
	/// Stores the pointer without adding a reference, adopting the caller's reference.
	/// </summary>
	internal static unsafe ViewportDataHandle* SetViewportDataUnmanaged(ViewportDataHandle* self, OdDbAbstractViewportData* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal static unsafe OdDbAlignedDimension* GetAlignedDimension(AlignedDimensionHandle* self)
	{
		OdDbAlignedDimension* result = *(OdDbAlignedDimension**)self;
		return result;
	}

	internal static unsafe void ReleaseAlignedDimensionHandle(AlignedDimensionHandle* self)
	{
		ReleaseAlignedDimension(self);
	}

	/// <summary>
	/// Clears the current pointer before handing the raw object pointer from pObject to
	/// InternalSetAlignedDimension. The same clear-then-set order is used by every FromObject
	/// setter below.
	/// </summary>
	internal static unsafe AlignedDimensionHandle* SetAlignedDimensionFromObject(AlignedDimensionHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetAlignedDimension(self, GetObjectPointer(pObject));
		return self;
	}

	/// <summary>
	/// Returns the string's character buffer as GetStringBuffer gives it.
	/// </summary>
	internal static unsafe char* GetStringChars3(OdString* self)
	{
		char* result = GetStringBuffer(self);
		return result;
	}

	internal static unsafe OdDbAnnotationScale* GetAnnotationScale2(AnnotationScaleHandle* self)
	{
		OdDbAnnotationScale* result = *(OdDbAnnotationScale**)self;
		return result;
	}

	internal static unsafe void ReleaseAnnotationScaleHandle(AnnotationScaleHandle* self)
	{
		ReleaseAnnotationScale(self);
	}

	internal static unsafe AnnotationScaleHandle* SetAnnotationScaleFromObject(AnnotationScaleHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetAnnotationScale(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdDbArc* GetArc(ArcHandle* self)
	{
		OdDbArc* result = *(OdDbArc**)self;
		return result;
	}

	internal static unsafe void ReleaseArcHandle(ArcHandle* self)
	{
		ReleaseArc(self);
	}

	internal static unsafe ArcHandle* SetArcFromObject(ArcHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetArc(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdDbArcDimension* GetArcDimension(ArcDimensionHandle* self)
	{
		OdDbArcDimension* result = *(OdDbArcDimension**)self;
		return result;
	}

	internal static unsafe void ReleaseArcDimensionHandle(ArcDimensionHandle* self)
	{
		ReleaseArcDimension(self);
	}

	internal static unsafe ArcDimensionHandle* SetArcDimensionFromObject(ArcDimensionHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetArcDimension(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdDbObjectIterator* GetObjectIterator(NativeBlock412* self)
	{
		OdDbObjectIterator* result = *(OdDbObjectIterator**)self;
		return result;
	}

	internal static unsafe void ReleaseObjectIteratorHandle(NativeBlock412* self)
	{
		ReleaseObjectIterator(self);
	}

	/// <summary>
	/// Clear, store, add a reference: the iterator handle becomes an additional owner.
	/// </summary>
	internal static unsafe NativeBlock412* SetObjectIterator(NativeBlock412* self, OdDbObjectIterator* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		AddRefObjectIterator(self);
		return self;
	}

	internal static unsafe OdDbAttributeDefinition* GetAttributeDefinition(AttributeDefinitionHandle* self)
	{
		OdDbAttributeDefinition* result = *(OdDbAttributeDefinition**)self;
		return result;
	}

	internal static unsafe void ReleaseAttributeDefinitionHandle(AttributeDefinitionHandle* self)
	{
		ReleaseAttributeDefinition(self);
	}

	internal static unsafe AttributeDefinitionHandle* SetAttributeDefinitionFromObject(AttributeDefinitionHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetAttributeDefinition(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdDbMText* GetMText(NativeBlock282* self)
	{
		OdDbMText* result = *(OdDbMText**)self;
		return result;
	}

	internal static unsafe void ReleaseMTextHandle(NativeBlock282* self)
	{
		ReleaseMText(self);
	}

	/// <summary>
	/// Clear, store, add a reference, as with the other non-FromObject setters.
	/// </summary>
	internal static unsafe NativeBlock282* SetMText(NativeBlock282* self, OdDbMText* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		AddRefMText(self);
		return self;
	}

	internal static unsafe OdDbAttribute* GetAttribute(AttributeHandle* self)
	{
		OdDbAttribute* result = *(OdDbAttribute**)self;
		return result;
	}

	internal static unsafe void ReleaseAttributeHandle(AttributeHandle* self)
	{
		ReleaseAttribute(self);
	}

	internal static unsafe AttributeHandle* SetAttributeFromObject(AttributeHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetAttribute(self, GetObjectPointer(pObject));
		return self;
	}

	/// <summary>
	/// Audit info is torn down through the base audit-info destructor.
	/// </summary>
	internal static unsafe void ReleaseAuditInfo(OdDbAuditInfo* self)
	{
		DestroyAuditInfo((OdAuditInfo*)self);
	}

	/// <summary>
	/// The slot holds a GCHandle as a 64-bit integer. A slot that was never allocated, or was freed
	/// and zeroed, cannot be turned back into a handle, and a target of another type fails the
	/// cast.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe AuditInfo GetManagedAuditInfo(AuditInfoHandle* self)
	{
		AuditInfo result;
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		result = (AuditInfo)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the handle's target in place; the handle itself stays allocated and the slot is
	/// unchanged.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe AuditInfoHandle* SetManagedAuditInfo(AuditInfoHandle* self, AuditInfo info)
	{
		AuditInfoHandle* result;
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = info;
		result = self;
		return result;
	}

	/// <summary>
	/// Frees the GCHandle and zeroes the slot. After this, Get and Set need a fresh
	/// AllocManagedAuditInfoHandle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeManagedAuditInfoHandle(AuditInfoHandle* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target and stores it in the slot;
	/// SetManagedAuditInfo fills the target later.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe AuditInfoHandle* AllocManagedAuditInfoHandle(AuditInfoHandle* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)((void*)value);
		return self;
	}

	/// <summary>
	/// Drops the block-table buffer reference, then deletes the 8-byte array object when bit 1 is
	/// set.
	/// </summary>
	internal static unsafe void* ReleaseBlockTableArray(MemoryBlock* self, uint flags)
	{
		ReleaseBlockTableArrayData(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8ul);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void ReleaseBlockTableArrayData(MemoryBlock* self)
	{
		ReleaseBlockTableBuffer(GetBlockTableBufferHeader(self));
	}

	/// <summary>
	/// Starts on the shared empty buffer with one more reference, as the other array Init helpers
	/// do.
	/// </summary>
	internal static unsafe MemoryBlock* InitBlockTableArray(MemoryBlock* self)
	{
		*(long*)self = (long)GetBlockTableBufferData(GetEmptyBlockTableBuffer());
		AddRefBlockTableBuffer(GetBlockTableBufferHeader(self));
		return self;
	}

	internal static unsafe OdDbBlockReference* GetBlockReference(BlockReferenceHandle* self)
	{
		OdDbBlockReference* result = *(OdDbBlockReference**)self;
		return result;
	}

	internal static unsafe void ReleaseBlockReferenceHandle(BlockReferenceHandle* self)
	{
		ReleaseBlockReference(self);
	}

	internal static unsafe BlockReferenceHandle* SetBlockReferenceFromObject(BlockReferenceHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetBlockReference(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdDbBlockTableRecord* GetBlockTableRecord(BlockTableRecordHandle* self)
	{
		OdDbBlockTableRecord* result = *(OdDbBlockTableRecord**)self;
		return result;
	}

	internal static unsafe void AddRefBlockTableBuffer(MemoryBlock.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	/// <summary>
	/// The header is 16 bytes below the stored data pointer.
	/// </summary>
	internal static unsafe MemoryBlock.Buffer* GetBlockTableBufferHeader(MemoryBlock* self)
	{
		MemoryBlock.Buffer* result = (MemoryBlock.Buffer*)(*(long*)self - 16L);
		return result;
	}

	/// <summary>
	/// Reinterprets the stored 64-bit value as unsigned, so negative bit patterns become large
	/// values.
	/// </summary>
	internal static unsafe ulong GetHandleValue(OdDbHandle* self)
	{
		ulong result = (ulong)(*(long*)self);
		return result;
	}

	/// <summary>
	/// Raw 64-bit comparison of the stored value with value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HandleEquals(OdDbHandle* self, ulong value)
	{
		int flag;
		if (*(long*)self == (long)value)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	/// <summary>
	/// An id is null exactly when its stored 64-bit value is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullObjectId(OdDbObjectId* self)
	{
		int flag;
		if (*(long*)self == 0L)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	internal static unsafe void ReleaseDbObjectHandle(DbObjectHolder* self)
	{
		ReleaseDbObject(self);
	}

	internal static unsafe OdDbBlockEnd* GetBlockEnd(BlockEndHandle* self)
	{
		OdDbBlockEnd* result = *(OdDbBlockEnd**)self;
		return result;
	}

	internal static unsafe OdDbBlockBegin* GetBlockBegin(BlockBeginHandle* self)
	{
		OdDbBlockBegin* result = *(OdDbBlockBegin**)self;
		return result;
	}

	/// <summary>
	/// Same read as GetBlockTableRecord; no reference is added.
	/// </summary>
	internal static unsafe OdDbBlockTableRecord* GetBlockTableRecordCopy(BlockTableRecordHandle* self)
	{
		OdDbBlockTableRecord* result = *(OdDbBlockTableRecord**)self;
		return result;
	}

	internal static unsafe BlockTableRecordHandle* SetBlockTableRecordFromObject(BlockTableRecordHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetBlockTableRecord(self, GetObjectPointer(pObject));
		return self;
	}

	internal static unsafe OdResBuf* GetResBuf(ResBufHandle* self)
	{
		OdResBuf* result = *(OdResBuf**)self;
		return result;
	}

	/// <summary>
	/// Sets self to source's object-id data pointer and adds a reference on that buffer. Nothing
	/// previously held by self is released here.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeIdCollection* AssignEditorHandle(NativeIdCollection* self, NativeIdCollection* source)
	{
		*(long*)self = (long)GetObjectIdsPointer(source);
		IncrementObjectIdBufferRef(GetObjectIdBufferHeader(self));
		return self;
	}

	internal static unsafe OdDbObjectIterator* GetObjectIteratorRaw(NativeBlock412* self)
	{
		OdDbObjectIterator* result = *(OdDbObjectIterator**)self;
		return result;
	}

	/// <summary>
	/// Element address is data plus index times 16, the size of a 2D point, with no range check or
	/// unsharing.
	/// </summary>
	internal static unsafe OdGePoint2d* GetPoint2dAt(ClientContext* self, int index)
	{
		OdGePoint2d* result = (OdGePoint2d*)(*(byte**)self + index * 16L);
		return result;
	}

	/// <summary>
	/// Element address is data plus index times 8, with no range check or unsharing.
	/// </summary>
	internal static unsafe double* GetDoubleAt(CodecFrame* self, int index)
	{
		double* result = (double*)(*(byte**)self + index * 8L);
		return result;
	}

	/// <summary>
	/// No teardown work is needed for a cell range.
	/// </summary>
	internal static unsafe void ReleaseCellRange(ToOdCellRange* self)
	{
	}

	internal static unsafe int* GetIntArrayData(VolumeInfo* self)
	{
		int* result = GetIntArrayDataForRead(self);
		return result;
	}

	/// <summary>
	/// Despite the read naming, a non-empty list is unshared before its pointer is returned. An
	/// empty list yields null.
	/// </summary>
	internal static unsafe int* GetIntArrayDataForRead(VolumeInfo* self)
	{
		int* result;
		if (!IsIntListEmpty(self))
		{
			EnsureIntListUnshared(self);
			result = GetIntListPointer(self);
		}
		else
		{
			result = null;
		}
		return result;
	}

	internal static unsafe OdDbCircle* GetCircle(CircleHandle* self)
	{
		OdDbCircle* result = *(OdDbCircle**)self;
		return result;
	}

	internal static unsafe void ReleaseCircleHandle(CircleHandle* self)
	{
		ReleaseCircle(self);
	}

	internal static unsafe CircleHandle* SetCircleFromObject(CircleHandle* self, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		InternalSetCircle(self, GetObjectPointer(pObject));
		return self;
	}

	/// <summary>
	/// A database reactor is torn down as a plain RX object.
	/// </summary>
	internal static unsafe void ReleaseDatabaseReactor(OdDbDatabaseReactor* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}

	/// <summary>
	/// Editor reactor, then event reactor, then RX object teardown.
	/// </summary>
	internal static unsafe void ReleaseEditorReactor(OdEditorReactor* self)
	{
		ReleaseEventReactor((OdRxEventReactor*)self);
	}

	internal static unsafe void ReleaseEventReactor(OdRxEventReactor* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe NativeInterop.ValueHolder* PassThroughPointer(NativeInterop.ValueHolder* self)
	{
		return self;
	}

	internal static unsafe void ReleaseStdBit(NativeInterop.MapAllocatorRef* self)
	{
		DestroyMapContainer((NativeInterop.MapContainer*)self);
	}

	/// <summary>
	/// Hands ownership to the caller: the pointer is returned and the slot is zeroed, so the holder
	/// no longer refers to the object.
	/// </summary>
	internal static unsafe CUnMgdDatabaseEventImpl* TakeUnmanagedDatabaseEvent(NativeCookie8* self)
	{
		CUnMgdDatabaseEventImpl* result;
		CUnMgdDatabaseEventImpl* pointer = *(CUnMgdDatabaseEventImpl**)self;
		*(long*)self = 0L;
		result = pointer;
		return result;
	}

	internal static unsafe void ReleaseUnmanagedDatabaseEventHandle(NativeCookie8* self)
	{
		ReleaseUnmanagedDatabaseEvent(self);
	}

	/// <summary>
	/// Same take pattern: the slot is zeroed and the caller receives the only pointer.
	/// </summary>
	internal static unsafe CDatabaseReactorImpl* TakeDatabaseReactorImpl(NativeVector8* self)
	{
		CDatabaseReactorImpl* result;
		CDatabaseReactorImpl* pointer = *(CDatabaseReactorImpl**)self;
		*(long*)self = 0L;
		result = pointer;
		return result;
	}

	internal static unsafe void ReleaseDatabaseReactorImplHandle(NativeVector8* self)
	{
		ReleaseDatabaseReactorImpl(self);
	}

	/// <summary>
	/// Two iterators are equal when they hold the same node pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StdIteratorEquals(NativeInterop.MapNodeHead* self, NativeInterop.MapNodeHead* _Right)
	{
		int flag;
		if (*(long*)self == *(long*)_Right)
		{
			flag = 1;
		}
		else
		{
			flag = 0;
		}
		bool result = flag != 0;
		return result;
	}

	/// <summary>
	/// Returns the value slot of the current node, passed through the identity helpers.
	/// </summary>
	internal static unsafe NativeInterop.MapValueSlot* GetStdIteratorTarget(NativeInterop.MapNodeHead* self)
	{
		NativeInterop.MapValueSlot* result = CopyStdBiyValue(GetStdBiqTarget(self));
		return result;
	}

	/// <summary>
	/// Builds an iterator from the first node stored at the list head, together with the head
	/// itself.
	/// </summary>
	internal static unsafe NativeInterop.MapIterator* CopyStdBipRange(NativeInterop.MapContainer* self, NativeInterop.MapIterator* iterator)
	{
		NativeInterop.MapListHead* head = GetListHead((NativeInterop.MapWrapper*)self);
		ConstructMapIterator(iterator, *(NativeInterop.MapNode**)head, IdentityListHead(head));
		NativeInterop.MapIterator* result = iterator;
		return result;
	}

	/// <summary>
	/// Reads the managed event object from the GCHandle stored in the slot; the slot must hold an
	/// allocated handle.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CMgdDatabaseEventImpl GetMgdDatabaseEvent(GcHandleHolder* self)
	{
		CMgdDatabaseEventImpl result;
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		result = (CMgdDatabaseEventImpl)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Replaces the target of the existing GCHandle without reallocating it.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe GcHandleHolder* SetMgdDatabaseEvent(GcHandleHolder* self, CMgdDatabaseEventImpl eventImpl)
	{
		GcHandleHolder* result;
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = eventImpl;
		result = self;
		return result;
	}

	/// <summary>
	/// Frees the GCHandle and zeroes the slot, so it must be reallocated before its next use.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeMgdDatabaseEventHandle(GcHandleHolder* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Allocates a GCHandle with a null target; SetMgdDatabaseEvent supplies the target afterwards.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe GcHandleHolder* AllocMgdDatabaseEventHandle(GcHandleHolder* self)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(long*)self = (long)((void*)value);
		return self;
	}

	internal static unsafe NativeInterop.MapValueSlot* CopyStdBiyValue(NativeInterop.MapValueSlot* _Val)
	{
		NativeInterop.MapValueSlot* result = IdentityValue(_Val);
		return result;
	}

	/// <summary>
	/// Stores the pointer without adding a reference, adopting the caller's reference.
	/// </summary>
	internal static unsafe NativeCookie8* SetUnmanagedDatabaseEvent(NativeCookie8* self, CUnMgdDatabaseEventImpl* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	/// <summary>
	/// Memory passed here must come from odrxAlloc, as used by AllocRxMemory.
	/// </summary>
	internal static unsafe void FreeRxMemory(void* p)
	{
		odrxFree(p);
	}

	internal static unsafe void* AllocRxMemory(ulong s)
	{
		void* ptr = odrxAlloc(s);
		return ptr;
	}

	/// <summary>
	/// Clears the old pointer and adopts the new one without adding a reference.
	/// </summary>
	internal static unsafe NativeVector8* SetDatabaseReactorImpl(NativeVector8* self, CDatabaseReactorImpl* pObject, OdRxObjMod mode)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal static unsafe void FreeRxBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Allocates s bytes through odrxAlloc; release with FreeRxBlock or FreeRxMemory.
	/// </summary>
	internal static unsafe void* AllocRxBlock(ulong s)
	{
		void* ptr = odrxAlloc(s);
		return ptr;
	}

	/// <summary>
	/// A node's value slot starts 32 bytes past the node address stored in the iterator.
	/// </summary>
	internal static unsafe NativeInterop.MapValueSlot* GetStdBiqTarget(NativeInterop.MapNodeHead* self)
	{
		NativeInterop.MapValueSlot* result = (NativeInterop.MapValueSlot*)(*(long*)self + 32L);
		return result;
	}

	/// <summary>
	/// Returns the iterator's current value through GetMapValue and CopyMapValue.
	/// </summary>
	internal static unsafe NativeInterop.MapValueSlot* GetStdBipTarget(NativeInterop.MapIterator* self)
	{
		NativeInterop.MapValueSlot* result = CopyMapValue(GetMapValue(self));
		return result;
	}
}
