/*
 * Provides native-interop helpers for DWG and DXF filers, dynamic-block property arrays,
 * evaluation-variant buffers and dimension-data arrays. The filer read and write entries return
 * fixed values and do not touch the filer or the caller's buffers. A managed DwgFiler or DxfFiler
 * is linked to native memory through a GCHandle stored in the handle struct's first pointer slot,
 * used in this order: Alloc...Handle (null target), Set...Target, Get...Target, then
 * Free...Handle. The evaluation and dimension arrays hold a data pointer with a header 16 bytes
 * before it, and any write access copies the buffer first when the header's count exceeds 1.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.DatabaseServices;
using NativeInterop;
using Oda;

internal partial class Module1
{
	/// <summary>
	/// Returns true when the first int of the header from GetHandleVectorHeader is above 1, the
	/// same count test the copy-before-write helpers below apply; the byte result is marshalled as
	/// a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedReference(HashBucket* a)
	{
		byte result;
		if (*(int*)GetHandleVectorHeader(a) > 1)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// True only when GetHandleVectorLength reports 0; a non-zero length of either sign gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmptyHandle(HashBucket* a)
	{
		byte result;
		if (GetHandleVectorLength(a) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalse3()
	{
		return false;
	}

	/// <summary>
	/// Zeroes only the first 8 bytes of the slot and does not release whatever that pointer
	/// referred to.
	/// </summary>
	internal unsafe static void ClearNativeSlot(NativeSlot* pObject)
	{
		*(long*)pObject = 0L;
	}

	/// <summary>
	/// Copy-constructs value in place over the 16 bytes at pObject; whatever was there is
	/// overwritten without being destroyed.
	/// </summary>
	internal unsafe static void AssignNativeSlot(NativeSlot* pObject, NativeSlot* value)
	{
		ConstructNativeSlot((NativeSlot*)PlacementNew(16uL, pObject), value);
	}

	/// <summary>
	/// DWG and DXF filer releases both end here, in the common OdRxObject release.
	/// </summary>
	internal unsafe static void ReleaseFilerBase(OdDbFiler* a)
	{
		ReleaseRxObject((OdRxObject*)a);
	}

	/// <summary>
	/// This and the following DWG read and write entries ignore their arguments and return the zero
	/// OdResult; reads leave *value and buffers unchanged, so the caller sees its own prior
	/// contents, and the position query reports 0.
	/// </summary>
	internal unsafe static OdResult SeekDwgFiler(OdDbDwgFiler* a, long offset, int seekType)
	{
		return 0;
	}

	internal unsafe static long GetDwgFilerPosition(OdDbDwgFiler* a)
	{
		return 0L;
	}

	internal unsafe static OdResult ReadDwgHandleOut(OdDbDwgFiler* a, OdDbHandle* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgIntOut(OdDbDwgFiler* a, int* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgBoolOut(OdDbDwgFiler* a, bool* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgBytes(OdDbDwgFiler* a, void* buffer, uint numBytes)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgDoubleOut(OdDbDwgFiler* a, double* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgHardOwnershipId(OdDbDwgFiler* a, OdDbHardOwnershipId* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgHardPointerId(OdDbDwgFiler* a, OdDbHardPointerId* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgSByteOut(OdDbDwgFiler* a, sbyte* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgShortOut(OdDbDwgFiler* a, short* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgInt(OdDbDwgFiler* a, int* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgInt64(OdDbDwgFiler* a, long* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgPoint2d(OdDbDwgFiler* a, OdGePoint2d* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgPoint3d(OdDbDwgFiler* a, OdGePoint3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgScale3d(OdDbDwgFiler* a, OdGeScale3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgSoftOwnershipId(OdDbDwgFiler* a, OdDbSoftOwnershipId* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgSoftPointerId(OdDbDwgFiler* a, OdDbSoftPointerId* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgString(OdDbDwgFiler* a, OdString* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgByteOut(OdDbDwgFiler* a, byte* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgVector2d(OdDbDwgFiler* a, OdGeVector2d* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgVector3d(OdDbDwgFiler* a, OdGeVector3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgStringPtr(OdDbDwgFiler* a, char** value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgBinaryChunk(OdDbDwgFiler* a, tdx_binary* data)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgUShortOut(OdDbDwgFiler* a, ushort* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgUIntOut(OdDbDwgFiler* a, uint* value)
	{
		return 0;
	}

	internal unsafe static OdResult ReadDwgULongOut(OdDbDwgFiler* a, ulong* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgHandle(OdDbDwgFiler* a, OdDbHandle* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgInt(OdDbDwgFiler* a, int value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgBool(OdDbDwgFiler* a, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgBytes(OdDbDwgFiler* a, void* buffer, uint numBytes)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgDouble(OdDbDwgFiler* a, double value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgHardOwnershipId(OdDbDwgFiler* a, OdDbHardOwnershipId* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgHardPointerId(OdDbDwgFiler* a, OdDbHardPointerId* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgSByte(OdDbDwgFiler* a, sbyte value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgShort(OdDbDwgFiler* a, short value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgInt32(OdDbDwgFiler* a, int value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgInt64(OdDbDwgFiler* a, long value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgPoint2d(OdDbDwgFiler* a, OdGePoint2d* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgPoint3d(OdDbDwgFiler* a, OdGePoint3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgScale3d(OdDbDwgFiler* a, OdGeScale3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgSoftOwnershipId(OdDbDwgFiler* a, OdDbSoftOwnershipId* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgSoftPointerId(OdDbDwgFiler* a, OdDbSoftPointerId* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgString(OdDbDwgFiler* a, OdString* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgByte(OdDbDwgFiler* a, byte value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgVector2d(OdDbDwgFiler* a, OdGeVector2d* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgVector3d(OdDbDwgFiler* a, OdGeVector3d* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgChar(OdDbDwgFiler* a, char* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgBinaryChunk(OdDbDwgFiler* a, tdx_binary* data)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgUShort(OdDbDwgFiler* a, ushort value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgUInt(OdDbDwgFiler* a, uint value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgULong(OdDbDwgFiler* a, ulong value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgIntPointer(OdDbDwgFiler* a, int* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDwgIntAlt(OdDbDwgFiler* a, int value)
	{
		return 0;
	}

	/// <summary>
	/// Casts to the base filer so the DWG release follows the same path as ReleaseDxfFiler.
	/// </summary>
	internal unsafe static void ReleaseDwgFiler(OdDbDwgFiler* a)
	{
		ReleaseFilerBase((OdDbFiler*)a);
	}

	/// <summary>
	/// The ref's first 8 bytes are the raw native filer pointer; reading it neither adds nor drops
	/// a reference.
	/// </summary>
	internal unsafe static OdMgDwgFiler* GetMgDwgFiler(MgDwgFilerRef* a)
	{
		return *(OdMgDwgFiler**)a;
	}

	internal unsafe static void DisposeMgDwgFilerRef(MgDwgFilerRef* a)
	{
		DestroyMgDwgFilerRef(a);
	}

	[SecuritySafeCritical]
	internal unsafe static DwgFiler GetDwgFilerTarget(DwgFilerHandle* a)
	{
		// The handle's first pointer is the IntPtr form of a GCHandle; converting a zeroed slot,
		// as left by FreeDwgFilerHandle, throws InvalidOperationException, and a target of another
		// type makes the cast throw InvalidCastException.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		return (DwgFiler)gcHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static DwgFilerHandle* SetDwgFilerTarget(DwgFilerHandle* a, DwgFiler t)
	{
		// Setting Target on the existing GCHandle swaps the managed object without allocating a
		// new handle, so the pointer held on the native side stays valid.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Target = t;
		return a;
	}

	/// <summary>
	/// Releases the previous base pointer first, then stores the new raw pointer without adding a
	/// reference, unlike AssignDimDataView, which calls AddDimensionRef after storing.
	/// </summary>
	internal unsafe static MgDwgFilerRef* AssignMgDwgFiler(MgDwgFilerRef* a, OdMgDwgFiler* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)a = (long)pObject;
		return a;
	}

	/// <summary>
	/// Memory from AllocNative or AllocNativeDxf must be returned through one of the odrxFree
	/// wrappers, not the managed allocator.
	/// </summary>
	internal unsafe static void FreeNative(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocNative(ulong s)
	{
		return odrxAlloc(s);
	}

	internal unsafe static void ReleaseMgDwgFiler(MgDwgFilerSlot* a)
	{
		DestroyMgDwgFiler((OdMgDwgFiler*)a);
	}

	internal unsafe static void FreeNativeMemory3(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDwgFilerHandle(DwgFilerHandle* a)
	{
		// Frees the GCHandle so the managed filer can be collected, then zeroes the slot so a
		// later Get or Free fails on a zero handle instead of reusing a freed one.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static DwgFilerHandle* AllocDwgFilerHandle(DwgFilerHandle* a)
	{
		// GCHandle.Alloc(null) creates a Normal handle with no target; SetDwgFilerTarget fills it
		// later, and every call must be paired with FreeDwgFilerHandle or the handle stays
		// allocated.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = value.ToPointer();
		return a;
	}

	/// <summary>
	/// These DXF write entries write nothing and return the zero OdResult; group code and precision
	/// are ignored.
	/// </summary>
	internal unsafe static OdResult WriteDxfObjectId(OdDbDxfFiler* a, int groupCode, OdDbObjectId* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfSByte(OdDbDxfFiler* a, int groupCode, sbyte value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfString(OdDbDxfFiler* a, int groupCode, OdString* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfHandle(OdDbDxfFiler* a, int groupCode, OdDbHandle* value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfInt64(OdDbDxfFiler* a, int groupCode, long value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfInt(OdDbDxfFiler* a, int groupCode, int value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfShort(OdDbDxfFiler* a, int groupCode, short value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfULong(OdDbDxfFiler* a, int groupCode, ulong value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfUInt(OdDbDxfFiler* a, int groupCode, uint value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfUShort(OdDbDxfFiler* a, int groupCode, ushort value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfByte(OdDbDxfFiler* a, int groupCode, byte value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfBool(OdDbDxfFiler* a, int groupCode, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfDouble(OdDbDxfFiler* a, int groupCode, double value, int precision)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfPoint2d(OdDbDxfFiler* a, int groupCode, OdGePoint2d* value, int precision)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfPoint3d(OdDbDxfFiler* a, int groupCode, OdGePoint3d* value, int precision)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfVector2d(OdDbDxfFiler* a, int groupCode, OdGeVector2d* value, int precision)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfVector3d(OdDbDxfFiler* a, int groupCode, OdGeVector3d* value, int precision)
	{
		return 0;
	}

	internal unsafe static OdResult WriteDxfScale3d(OdDbDxfFiler* a, int groupCode, OdGeScale3d* value, int precision)
	{
		return 0;
	}

	/// <summary>
	/// The Skip entries leave *value as it was, so callers keep whatever default they placed there.
	/// </summary>
	internal unsafe static void SkipDxfStringEmpty(OdDbDxfFiler* a, OdString* value)
	{
	}

	/// <summary>
	/// Reports true regardless of the filer's state.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DxfDefaultTrue(OdDbDxfFiler* a)
	{
		return true;
	}

	/// <summary>
	/// Each typed DXF read returns the zero value of its type without consuming input.
	/// </summary>
	internal unsafe static sbyte ReadDxfSByte(OdDbDxfFiler* a)
	{
		return 0;
	}

	internal unsafe static short ReadDxfShort(OdDbDxfFiler* a)
	{
		return 0;
	}

	internal unsafe static int ReadDxfInt(OdDbDxfFiler* a)
	{
		return 0;
	}

	internal unsafe static long ReadDxfInt64(OdDbDxfFiler* a)
	{
		return 0L;
	}

	internal unsafe static byte ReadDxfByte(OdDbDxfFiler* a)
	{
		return 0;
	}

	internal unsafe static ushort ReadDxfUShort(OdDbDxfFiler* a)
	{
		return 0;
	}

	internal unsafe static uint ReadDxfUInt(OdDbDxfFiler* a)
	{
		return 0u;
	}

	internal unsafe static ulong ReadDxfULong(OdDbDxfFiler* a)
	{
		return 0uL;
	}

	/// <summary>
	/// Resets the caller-supplied handle instead of reading one, and returns the same pointer so
	/// the call can be chained.
	/// </summary>
	internal unsafe static OdDbHandle* ReadDxfHandle(OdDbDxfFiler* a, OdDbHandle* result)
	{
		ResetHandle(result);
		return result;
	}

	/// <summary>
	/// Clears the caller's object id through ClearObjectId and returns that pointer.
	/// </summary>
	internal unsafe static OdDbObjectId* ReadDxfObjectId(OdDbDxfFiler* a, OdDbObjectId* result)
	{
		ClearObjectId(result);
		return result;
	}

	internal unsafe static double ReadDxfDouble(OdDbDxfFiler* a)
	{
		return 0.0;
	}

	internal unsafe static double ReadDxfDistance(OdDbDxfFiler* a)
	{
		return 0.0;
	}

	internal unsafe static void SkipDxfPoint2d(OdDbDxfFiler* a, OdGePoint2d* value)
	{
	}

	internal unsafe static void SkipDxfPoint3d(OdDbDxfFiler* a, OdGePoint3d* value)
	{
	}

	internal unsafe static void SkipDxfVector2d(OdDbDxfFiler* a, OdGeVector2d* value)
	{
	}

	internal unsafe static void SkipDxfVector3d(OdDbDxfFiler* a, OdGeVector3d* value)
	{
	}

	internal unsafe static void SkipDxfScale3d(OdDbDxfFiler* a, OdGeScale3d* value)
	{
	}

	internal unsafe static void SkipDxfBinaryData(OdDbDxfFiler* a, OdBinaryData* value)
	{
	}

	internal unsafe static void SkipDxfString(OdDbDxfFiler* a, int groupCode, OdString* value)
	{
	}

	/// <summary>
	/// Unlike every other writer here, this one returns eAmbiguousInput instead of the zero result.
	/// </summary>
	internal unsafe static OdResult WriteDxfIntUnsupported(OdDbDxfFiler* a, int groupCode, int val)
	{
		return OdResult.eAmbiguousInput;
	}

	internal unsafe static void SkipDxfDouble(OdDbDxfFiler* a, int groupCode, double value, int precision)
	{
	}

	internal unsafe static void SkipDxfBytes(OdDbDxfFiler* a, int groupCode, byte* buffer, uint numBytes)
	{
	}

	/// <summary>
	/// Same base release as ReleaseDwgFiler, reached through the OdDbFiler cast.
	/// </summary>
	internal unsafe static void ReleaseDxfFiler(OdDbDxfFiler* a)
	{
		ReleaseFilerBase((OdDbFiler*)a);
	}

	/// <summary>
	/// Reads the raw native DXF filer pointer from the ref's first 8 bytes without touching its
	/// reference count.
	/// </summary>
	internal unsafe static OdMgDxfFiler* GetMgDxfFiler(MgDxfFilerRef* a)
	{
		return *(OdMgDxfFiler**)a;
	}

	internal unsafe static void DisposeMgDxfFilerRef(MgDxfFilerRef* a)
	{
		DestroyMgDxfFilerRef(a);
	}

	[SecuritySafeCritical]
	internal unsafe static DxfFiler GetDxfFilerTarget(DxfFilerHandle* a)
	{
		// DXF counterpart of GetDwgFilerTarget, with the same exceptions on a zeroed slot or a
		// target of the wrong type.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		return (DxfFiler)gcHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static DxfFilerHandle* SetDxfFilerTarget(DxfFilerHandle* a, DxfFiler t)
	{
		// Replaces the handle's target in place; the handle itself must already come from
		// AllocDxfFilerHandle.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Target = t;
		return a;
	}

	/// <summary>
	/// Same sequence as AssignMgDwgFiler: release the old pointer, then store the new one without
	/// taking a reference.
	/// </summary>
	internal unsafe static MgDxfFilerRef* AssignMgDxfFiler(MgDxfFilerRef* a, OdMgDxfFiler* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)a = (long)pObject;
		return a;
	}

	internal unsafe static void FreeNativeDxf(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocNativeDxf(ulong s)
	{
		return odrxAlloc(s);
	}

	internal unsafe static void ReleaseMgDxfFiler(MgDxfFilerSlot* a)
	{
		DestroyMgDxfFiler((OdMgDxfFiler*)a);
	}

	internal unsafe static void FreeNativeDxfMemory(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDxfFilerHandle(DxfFilerHandle* a)
	{
		// Frees the handle and zeroes the slot; freeing the same slot twice throws because the
		// zero IntPtr is not a valid GCHandle.
		IntPtr value = new IntPtr(*(void**)a);
		GCHandle gcHandle = (GCHandle)value;
		gcHandle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static DxfFilerHandle* AllocDxfFilerHandle(DxfFilerHandle* a)
	{
		// Allocates a Normal GCHandle with a null target and stores it in the first pointer slot
		// for SetDxfFilerTarget to fill.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(void**)a = value.ToPointer();
		return a;
	}

	/// <summary>
	/// Unshares the buffer so the returned element can be written without affecting other holders;
	/// elements are 16 bytes, so index 3 is data plus 48, and the index is not checked against the
	/// length.
	/// </summary>
	internal unsafe static OdDbDynBlockReferenceProperty* GetDynBlockProperty(MemoryBlock* a, int index)
	{
		EnsureDynBlockUnshared(a);
		return (OdDbDynBlockReferenceProperty*)(*(byte**)a + (long)index * 16L);
	}

	/// <summary>
	/// Drops this holder's reference through the header 16 bytes before the data.
	/// </summary>
	internal unsafe static void ReleaseEvalBuffer(TimerState* a)
	{
		ReleaseEvalBufferData(GetEvalBufferHeader(a));
	}

	/// <summary>
	/// Points the array at the data of the default buffer and increments that header's count, so
	/// the new array shares it until a write unshares it.
	/// </summary>
	internal unsafe static TimerState* CreateEvalBuffer(TimerState* a)
	{
		*(void**)a = GetEvalBufferData(GetDefaultEvalBuffer());
		IncrementBufferRefCount4(GetEvalBufferHeader(a));
		return a;
	}

	/// <summary>
	/// Unshares first, then indexes 40-byte elements; index 2 lands at data plus 80, with no bounds
	/// check.
	/// </summary>
	internal unsafe static OdDbEvalVariant* GetEvalVariant(TimerState* a, int index)
	{
		EnsureEvalBufferUnshared(a);
		return (OdDbEvalVariant*)(*(byte**)a + (long)index * 40L);
	}

	/// <summary>
	/// The handle's first pointer is the head of the result-buffer chain, returned without copying.
	/// </summary>
	internal unsafe static OdResBuf* GetResBufHead(ResBufHandle* a)
	{
		return *(OdResBuf**)a;
	}

	/// <summary>
	/// The header's first int is the share count that the IsShared helpers compare against 1.
	/// </summary>
	internal unsafe static void IncrementBufferRefCount4(TimerState.Buffer* a)
	{
		(*(int*)a)++;
	}

	/// <summary>
	/// Copies at the current physical length so capacity is kept; both flags are passed as false.
	/// </summary>
	internal unsafe static void EnsureDynBlockUnshared(MemoryBlock* a)
	{
		if (IsDynBlockShared(a))
		{
			CopyDynBlockBuffer(a, GetDynBlockPhysicalLength(a), false, false);
		}
	}

	/// <summary>
	/// The header sits 16 bytes before the data pointer, and its first int is the share count.
	/// </summary>
	internal unsafe static TimerState.Buffer* GetEvalBufferHeader(TimerState* a)
	{
		return (TimerState.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// A shared buffer is copied at its physical length before any element pointer is handed out
	/// for writing.
	/// </summary>
	internal unsafe static void EnsureEvalBufferUnshared(TimerState* a)
	{
		if (IsEvalBufferShared(a))
		{
			CopyEvalBuffer(a, GetEvalPhysicalLength(a), false, false);
		}
	}

	/// <summary>
	/// Reads the count from GetBlockTableBufferHeader; a count of 1 or less means this array alone
	/// holds the buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDynBlockShared(MemoryBlock* a)
	{
		byte result;
		if (*(int*)GetBlockTableBufferHeader(a) > 1)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEvalBufferShared(TimerState* a)
	{
		byte result;
		if (*(int*)GetEvalBufferHeader(a) > 1)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// True only when GetDynBlockLength reports 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDynBlockEmpty(MemoryBlock* a)
	{
		byte result;
		if (GetDynBlockLength(a) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseDefault()
	{
		return false;
	}

	/// <summary>
	/// True only for a logical length of 0, whatever the capacity.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEvalBufferEmpty(TimerState* a)
	{
		byte result;
		if (GetEvalBufferLength(a) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseAlt()
	{
		return false;
	}

	/// <summary>
	/// Constructs 16 bytes in place, the same stride GetDynBlockProperty uses, without destroying
	/// the previous contents.
	/// </summary>
	internal unsafe static void AssignDynBlockProperty(OdDbDynBlockReferenceProperty* pObject, OdDbDynBlockReferenceProperty* value)
	{
		ConstructDynBlockProperty((OdDbDynBlockReferenceProperty*)PlacementNew(16uL, pObject), value);
	}

	/// <summary>
	/// Constructs 40 bytes in place, matching GetEvalVariant's stride.
	/// </summary>
	internal unsafe static void AssignEvalVariant(OdDbEvalVariant* pObject, OdDbEvalVariant* value)
	{
		ConstructEvalVariant((OdDbEvalVariant*)PlacementNew(40uL, pObject), value);
	}

	/// <summary>
	/// Reinterprets the dim data as a DimDataView and releases the dimension it refers to.
	/// </summary>
	internal unsafe static void ResetDimData(OdDbDimData* a)
	{
		ReleaseDimensionRef((DimDataView*)a);
	}

	/// <summary>
	/// Forwards to SetDimDataView and returns the zero result whatever that call does.
	/// </summary>
	internal unsafe static OdResult SetDimDataDimension(OdDbDimData* a, OdDbDimension* pDim)
	{
		SetDimDataView((DimDataView*)a, pDim);
		return 0;
	}

	/// <summary>
	/// Destructor-style entry: always resets, frees the 48-byte block only when bit 0 of flags is
	/// set, and returns a either way; flags 1 resets and frees, flags 0 only resets.
	/// </summary>
	internal unsafe static void* DeleteDimData(OdDbDimData* a, uint flags)
	{
		ResetDimData(a);
		if ((flags & 1) != 0)
		{
			delete(a, 48uL);
		}
		return a;
	}

	/// <summary>
	/// Same pattern as DeleteDimData for the 8-byte array ref, which holds one pointer.
	/// </summary>
	internal unsafe static void* DeleteDimDataArray(DimDataArrayRef* a, uint flags)
	{
		ReleaseDimDataArray(a);
		if ((flags & 1) != 0)
		{
			delete(a, 8uL);
		}
		return a;
	}

	/// <summary>
	/// Releases this array's hold on the buffer through the header before the data pointer.
	/// </summary>
	internal unsafe static void ReleaseDimDataArray(DimDataArrayRef* a)
	{
		ReleaseDimBuffer(GetDimBufferHeader(a));
	}

	/// <summary>
	/// Starts on the default buffer's data and increments its count, so the array is shared until
	/// the first write.
	/// </summary>
	internal unsafe static DimDataArrayRef* CreateDimDataArray(DimDataArrayRef* a)
	{
		*(void**)a = GetDimBufferData(GetDefaultDimBuffer());
		IncrementDimBufferRef(GetDimBufferHeader(a));
		return a;
	}

	/// <summary>
	/// Inserts at the current length and returns the new last index; with 3 elements it inserts at
	/// 3 and returns 3.
	/// </summary>
	internal unsafe static int AppendDimData(DimDataArrayRef* a, OdDbDimData** value)
	{
		InsertDimDataAt(a, GetDimDataLength(a), value);
		return GetDimDataLength(a) - 1;
	}

	/// <summary>
	/// Unshares first; elements are 8-byte pointers, so index 2 is data plus 16.
	/// </summary>
	internal unsafe static OdDbDimData** GetDimDataAt(DimDataArrayRef* a, int index)
	{
		EnsureDimDataUnshared(a);
		return (OdDbDimData**)(*(byte**)a + (long)index * 8L);
	}

	/// <summary>
	/// Erases the range from the writable start to the end pointer; on an empty array both ends are
	/// null.
	/// </summary>
	internal unsafe static void ClearDimDataArray(DimDataArrayRef* a)
	{
		EraseDimDataRange(a, GetDimDataWriteStart(a), GetDimDataReadStart(a));
	}

	/// <summary>
	/// Delegates to SetDimensionTarget and returns the same view for chaining.
	/// </summary>
	internal unsafe static DimDataView* SetDimDataView(DimDataView* a, OdDbDimension* pObject)
	{
		SetDimensionTarget(a, pObject);
		return a;
	}

	/// <summary>
	/// Releases the old pointer, stores the new one, then adds a reference to it, so the view owns
	/// one reference.
	/// </summary>
	internal unsafe static DimDataView* AssignDimDataView(DimDataView* a, OdDbDimension* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)a = (long)pObject;
		AddDimensionRef(a);
		return a;
	}

	internal unsafe static void IncrementDimBufferRef(DimDataArrayRef.Buffer* a)
	{
		(*(int*)a)++;
	}

	/// <summary>
	/// The header sits 16 bytes before the element data, and its first int is the share count.
	/// </summary>
	internal unsafe static DimDataArrayRef.Buffer* GetDimBufferHeader(DimDataArrayRef* a)
	{
		return (DimDataArrayRef.Buffer*)(*(byte**)a - 16L);
	}

	/// <summary>
	/// Returns null for an empty array instead of the data pointer.
	/// </summary>
	internal unsafe static OdDbDimData** GetDimDataFirst(DimDataArrayRef* a)
	{
		return (GetDimDataLength(a) != 0) ? (*(OdDbDimData***)a) : null;
	}

	internal unsafe static void EnsureDimDataUnshared(DimDataArrayRef* a)
	{
		if (IsDimDataShared(a))
		{
			CopyDimBuffer(a, GetDimDataPhysicalLength(a), false, false);
		}
	}

	/// <summary>
	/// Returns GetDimDataWritableEnd, so this is the end of the range that ClearDimDataArray
	/// erases.
	/// </summary>
	internal unsafe static OdDbDimData** GetDimDataReadStart(DimDataArrayRef* a)
	{
		return GetDimDataWritableEnd(a);
	}

	internal unsafe static OdDbDimData** GetDimDataWriteStart(DimDataArrayRef* a)
	{
		return GetDimDataWritable(a);
	}

	/// <summary>
	/// memmove copes with overlapping ranges; 5 elements move 40 bytes.
	/// </summary>
	internal unsafe static void MoveDimDataElements(OdDbDimData** pDestination, OdDbDimData** pSource, int numElements)
	{
		memmove(pDestination, pSource, (ulong)numElements * 8uL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDimDataShared(DimDataArrayRef* a)
	{
		byte result;
		if (*(int*)GetDimBufferHeader(a) > 1)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// An empty array returns null without unsharing; otherwise it unshares and then returns the
	/// first element.
	/// </summary>
	internal unsafe static OdDbDimData** GetDimDataWritable(DimDataArrayRef* a)
	{
		if (IsDimDataEmpty(a))
		{
			return null;
		}
		EnsureDimDataUnshared(a);
		return GetDimDataFirst(a);
	}

	/// <summary>
	/// A shared buffer is always copied to len without realloc; an unshared one is copied only when
	/// len exceeds its capacity, with realloc allowed if the caller permits; shrinking an unshared
	/// array keeps its buffer.
	/// </summary>
	internal unsafe static void ResizeDimDataArray(DimDataArrayRef* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsDimDataShared(a))
		{
			CopyDimBuffer(a, len, false, false);
		}
		else if (len > GetDimDataPhysicalLength(a))
		{
			CopyDimBuffer(a, len, may_use_realloc, false);
		}
	}

	internal unsafe static OdDbDimData** GetDimDataForRead(DimDataArrayRef* a)
	{
		return GetDimDataReadable(a);
	}

	/// <summary>
	/// The elements are raw pointers, so constructing or destroying a range does nothing.
	/// </summary>
	internal unsafe static void ConstructDimDataRange(OdDbDimData** elements, int count)
	{
	}

	internal unsafe static void DestructDimDataRange(OdDbDimData** elements, int count)
	{
	}

	/// <summary>
	/// Copies the pointer only; the OdDbDimData it refers to is neither copied nor referenced.
	/// </summary>
	internal unsafe static void AssignDimDataElement(OdDbDimData** pElement, OdDbDimData** value)
	{
		*pElement = *value;
	}

	/// <summary>
	/// Tests GetDimDataSize, whereas GetDimDataFirst tests GetDimDataLength.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDimDataEmpty(DimDataArrayRef* a)
	{
		byte result;
		if (GetDimDataSize(a) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// Read access skips unsharing, so the returned pointer may refer to a buffer other arrays also
	/// hold.
	/// </summary>
	internal unsafe static OdDbDimData** GetDimDataReadable(DimDataArrayRef* a)
	{
		return IsDimDataEmpty(a) ? null : GetDimDataRaw(a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnTrue4()
	{
		return true;
	}

	internal unsafe static void CopyDimDataElements(OdDbDimData** pDestination, OdDbDimData** pSource, int numElements)
	{
		CopyDimDataRange(pDestination, pSource, numElements);
	}

	internal unsafe static OdDbDimData** GetDimDataRaw(DimDataArrayRef* a)
	{
		return *(OdDbDimData***)a;
	}

	/// <summary>
	/// memcpy requires non-overlapping ranges; use MoveDimDataElements when they may overlap.
	/// </summary>
	internal unsafe static void CopyDimDataRange(OdDbDimData** pDestination, OdDbDimData** pSource, int numElements)
	{
		memcpy(pDestination, pSource, (ulong)numElements * 8uL);
	}

	/// <summary>
	/// Returns the raw ellipse pointer held in the ref's first 8 bytes, without changing its
	/// reference count.
	/// </summary>
	internal unsafe static OdDbEllipse* GetEllipseHandle(EllipseRef* a)
	{
		return *(OdDbEllipse**)a;
	}

	internal unsafe static void ReleaseEllipse(EllipseRef* a)
	{
		ReleaseEllipsePtr(a);
	}
}
