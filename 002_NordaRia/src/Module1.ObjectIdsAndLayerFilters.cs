/*
 * Provides thin helpers over native memory that the graphics wrapper passes around as raw
 * pointers. Most of them serve reference-counted arrays of points, object ids, layer filters,
 * doubles and linetype dashes. Each array object is a single pointer to its first element, and a
 * 16-byte header sits just before that element; the header's first int is a reference count. Read
 * helpers return that data pointer, or null when the array is empty. Mutable helpers first pass a
 * shared buffer to a detach step, and capacity helpers decide when to reallocate. The rest cover
 * smart-pointer assignment, packing RGB bits, a GCHandle slot that holds a managed Manager, string
 * and exception helpers, and host-service callbacks that return fixed values.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;


internal partial class Module1
{
	/// <summary>
	/// Builds an object id in place. PlacementNew treats the 8 bytes at pObject as storage, and
	/// ClearObjectId then runs on the returned address, so that memory need not hold a valid id
	/// beforehand.
	/// </summary>
	internal unsafe static void WrapObjectId(OdDbObjectId* pObject)
	{
		ClearObjectId((OdDbObjectId*)PlacementNew(8ul, (void*)pObject));
	}

	/// <summary>
	/// Raises the reference count, which is the first int of the header that precedes the point
	/// data.
	/// </summary>
	internal unsafe static void IncrementPointBufferRefCount(ClientContext.Buffer* a)
	{
		(*(int*)a)++;
	}

	internal unsafe static ClientContext.Buffer* GetPointBufferHeader(ClientContext* a)
	{
		// The array object holds only the element pointer, and the header lies 16 bytes before it.
		// For example, data at 0x1010 gives a header at 0x1000.
		ClientContext.Buffer* result = (ClientContext.Buffer*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static OdGePoint2d* GetPointData(ClientContext* a)
	{
		OdGePoint2d* data = (OdGePoint2d*)(*(long*)a);
		return data;
	}

	internal unsafe static OdGePoint2d* GetPointDataOrNull(ClientContext* a)
	{
		OdGePoint2d* result;
		// When sjm reports zero, the result is null rather than the stored pointer, so callers
		// must handle null.
		if (sjm(a) != 0)
		{
			result = (OdGePoint2d*)(*(long*)a);
		}
		else
		{
			result = (OdGePoint2d*)null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPointArrayEmpty(ClientContext* a)
	{
		bool result = shc(a) == 0;
		return result;
	}

	internal unsafe static void DetachPointsIfShared(ClientContext* a)
	{
		// Acts only when the reference count exceeds 1. In that case skt is called with sjl(a) as
		// the length and realloc disabled; a buffer with a single holder is left as it is.
		if (IsPointArrayShared(a))
		{
			skt(a, sjl(a), false, false);
		}
	}

	internal unsafe static OdGePoint2d* GetPointsPointer(ClientContext* a)
	{
		OdGePoint2d* result = skr(a);
		return result;
	}

	internal unsafe static OdGePoint2d* GetMutablePointsPointer(ClientContext* a)
	{
		OdGePoint2d* result = GetMutablePoints(a);
		return result;
	}

	internal unsafe static void MovePoints(OdGePoint2d* pDestination, OdGePoint2d* pSource, int numElements)
	{
		// memmove tolerates overlapping ranges, which matters when points shift within one buffer.
		// Each point takes 16 bytes, so moving 3 points moves 48 bytes.
		memmove((void*)pDestination, (void*)pSource, (ulong)numElements * 16UL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInt32ArrayShared(Int32Vector* a)
	{
		// A count above 1 means at least one other array still references the same block.
		bool result = *(int*)GetVoidBufferHeader(a) > 1;
		return result;
	}

	internal unsafe static void EnsureInt32Capacity(Int32Vector* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		// A shared block is always passed to sjz at len with realloc off, even when it is already
		// large enough. An unshared block is passed to sjz only when len exceeds sjy(a), and only
		// then does the caller's may_use_realloc take effect.
		if (IsInt32ArrayShared(a))
		{
			sjz(a, len, false, false);
		}
		else if (len > sjy(a))
		{
			sjz(a, len, may_use_realloc, false);
		}
	}

	internal unsafe static void DestroyPointerElements(void** A_0, int A_1)
	{
	}

	internal unsafe static void ReleasePointerElements(void** A_0, int A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsObjectIdVectorShared(NativeIdCollection* a)
	{
		bool result = *(int*)GetObjectIdBufferHeader(a) > 1;
		return result;
	}

	internal unsafe static OdDbObjectId* GetMutableObjectIds(NativeIdCollection* a)
	{
		OdDbObjectId* result;
		// An empty array yields null without any detach step. Otherwise EnsureUniqueObjectIds runs
		// before the pointer is read.
		if (!IsObjectIdArrayEmpty(a))
		{
			EnsureUniqueObjectIds(a);
			result = GetObjectIdDataOrNull(a);
		}
		else
		{
			result = (OdDbObjectId*)null;
		}
		return result;
	}

	internal unsafe static void EnsureObjectIdCapacity(NativeIdCollection* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		// Follows the same rule as the Int32 version. A shared block goes to ski unconditionally
		// with realloc off; an unshared one goes to ski only when len exceeds skf(a).
		if (IsObjectIdVectorShared(a))
		{
			ski(a, len, false, false);
		}
		else if (len > skf(a))
		{
			ski(a, len, may_use_realloc, false);
		}
	}

	internal unsafe static OdDbObjectId* GetObjectIds(NativeIdCollection* a)
	{
		OdDbObjectId* result = GetObjectIdsData(a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPointArrayShared(ClientContext* a)
	{
		bool result = *(int*)GetPointBufferHeader(a) > 1;
		return result;
	}

	internal unsafe static ClientContext* AssignPointArray(ClientContext* a, ClientContext* source)
	{
		// The source count is raised before sjf gets the old header. If a and source already share
		// one block, or are the same object, handling the old header first could drop the very
		// block about to be adopted.
		IncrementPointBufferRefCount(GetPointBufferHeader(source));
		sjf(GetPointBufferHeader(a));
		*(long*)a = *(long*)source;
		return a;
	}

	internal unsafe static OdGePoint2d* GetMutablePoints(ClientContext* a)
	{
		OdGePoint2d* result;
		// An empty array gives null. Otherwise a shared buffer goes through DetachPointsIfShared
		// before the data pointer is read.
		if (!IsPointArrayEmpty(a))
		{
			DetachPointsIfShared(a);
			result = GetPointDataOrNull(a);
		}
		else
		{
			result = (OdGePoint2d*)null;
		}
		return result;
	}

	internal unsafe static void EnsurePointCapacity(ClientContext* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		// Shared blocks go to skt at len with realloc off. Unshared blocks go to skt only when len
		// exceeds sjl(a).
		if (IsPointArrayShared(a))
		{
			skt(a, len, false, false);
		}
		else if (len > sjl(a))
		{
			skt(a, len, may_use_realloc, false);
		}
	}

	internal unsafe static OdGePoint2d* GetPoints(ClientContext* a)
	{
		OdGePoint2d* result = GetPointsData(a);
		return result;
	}

	internal unsafe static void DestroyPoints(OdGePoint2d* A_0, int A_1)
	{
	}

	internal unsafe static void ReleasePoints(OdGePoint2d* A_0, int A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReturnTrue()
	{
		bool result = true;
		return result;
	}

	internal unsafe static void CopyPointerElements(void** pDestination, void** pSource, int numElements)
	{
		CopyPointerArray(pDestination, pSource, numElements);
	}

	internal unsafe static OdDbObjectId* GetObjectIdsData(NativeIdCollection* a)
	{
		OdDbObjectId* result;
		if (!IsObjectIdArrayEmpty(a))
		{
			result = GetObjectIdsPointer(a);
		}
		else
		{
			result = (OdDbObjectId*)null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReturnFalse2()
	{
		bool result = false;
		return result;
	}

	internal unsafe static void ClearObjectIdPointer(OdDbObjectId* pObject)
	{
		pObject = null;
	}

	internal unsafe static OdGePoint2d* GetPointsData(ClientContext* a)
	{
		OdGePoint2d* result;
		// Read-only counterpart of GetMutablePoints. It has no detach step, so the returned block
		// may still be shared with other arrays.
		if (!IsPointArrayEmpty(a))
		{
			result = GetPointData(a);
		}
		else
		{
			result = (OdGePoint2d*)null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReturnTrueValue()
	{
		bool result = true;
		return result;
	}

	internal unsafe static void CopyPoints(OdGePoint2d* pDestination, OdGePoint2d* pSource, int numElements)
	{
		CopyPointElements(pDestination, pSource, numElements);
	}

	internal unsafe static void CopyPointerArray(void** pDestination, void** pSource, int numElements)
	{
		// Copies 8 bytes per pointer. memcpy expects the source and destination not to overlap,
		// unlike the memmove in the Move helpers.
		memcpy((void*)pDestination, (void*)pSource, (ulong)numElements * 8UL);
	}

	internal unsafe static OdDbObjectId* GetObjectIdsPointer(NativeIdCollection* a)
	{
		OdDbObjectId* result = *(OdDbObjectId**)a;
		return result;
	}

	internal unsafe static void CopyPointElements(OdGePoint2d* pDestination, OdGePoint2d* pSource, int numElements)
	{
		// Copies 16 bytes per point; for example, 4 points copy 64 bytes.
		memcpy((void*)pDestination, (void*)pSource, (ulong)numElements * 16UL);
	}

	internal unsafe static OdString* InitializeString(OdString* a)
	{
		acsr(a);
		return a;
	}

	internal unsafe static OdCmEntityColor* SetRgbColor(OdCmEntityColor* a, byte red, byte green, byte blue)
	{
		// The color method is set before the RGB bits are written. SetRgb then writes each
		// component into its own 8 bits of the same 32-bit value.
		SetColorMethod(a, OdCmEntityColor.ColorMethod.kByColor);
		SetRgb(a, red, green, blue);
		return a;
	}

	internal unsafe static Oda.OdResult SetColorMethod(OdCmEntityColor* a, OdCmEntityColor.ColorMethod colorMethod)
	{
		Oda.OdResult result = slh((uint*)a, colorMethod);
		return result;
	}

	internal unsafe static Oda.OdResult SetRgb(OdCmEntityColor* a, byte red, byte green, byte blue)
	{
		Oda.OdResult result = SetRgbBits((uint*)a, red, green, blue);
		return result;
	}

	internal unsafe static Oda.OdResult SetRgbBits(uint* pRGBM, byte red, byte green, byte blue)
	{
		// The method is written again here, so SetRgbBits also works when called directly; the
		// three component writes follow it.
		slh(pRGBM, OdCmEntityColor.ColorMethod.kByColor);
		SetRedComponent(pRGBM, red);
		SetGreenComponent(pRGBM, green);
		SetBlueComponent(pRGBM, blue);
		return 0;
	}

	/// <summary>
	/// Clears bits 16–23 with mask 0xFF00FFFF, then ORs red into those bits. For example, red 0x12
	/// on 0xC3AABBCC gives 0xC312BBCC. Always returns 0.
	/// </summary>
	internal unsafe static Oda.OdResult SetRedComponent(uint* pRGBM, byte red)
	{
		*pRGBM = *pRGBM & 4278255615U;
		*pRGBM = *pRGBM | (((uint)red << 16) & 16711680U);
		return 0;
	}

	/// <summary>
	/// Clears bits 8–15 with mask 0xFFFF00FF and ORs green into them. For example, green 0x34 on
	/// 0xC3AABBCC gives 0xC3AA34CC.
	/// </summary>
	internal unsafe static Oda.OdResult SetGreenComponent(uint* pRGBM, byte green)
	{
		*pRGBM = *pRGBM & 4294902015U;
		*pRGBM = *pRGBM | (((uint)green << 8) & 65280U);
		return 0;
	}

	/// <summary>
	/// Replaces only the low byte (mask 0xFFFFFF00). For example, blue 0x56 on 0xC3AABBCC gives
	/// 0xC3AABB56.
	/// </summary>
	internal unsafe static Oda.OdResult SetBlueComponent(uint* pRGBM, byte blue)
	{
		*pRGBM = *pRGBM & 4294967040U;
		*pRGBM = *pRGBM | ((uint)blue & 255U);
		return 0;
	}

	internal unsafe static OdDbStub* GetStubFromObjectId(OdDbObjectId* a)
	{
		// The stub pointer is the first 8 bytes of the id and is read without any check.
		OdDbStub* result = *(OdDbStub**)a;
		return result;
	}

	internal unsafe static OdGiEdgeStyle* GetEdgeStyle(EdgeStylePtr* a)
	{
		OdGiEdgeStyle* result = *(OdGiEdgeStyle**)a;
		return result;
	}

	internal unsafe static void ClearEdgeStyle(EdgeStylePtr* a)
	{
		sls(a);
	}

	internal unsafe static EdgeStylePtr* AssignEdgeStylePtr(EdgeStylePtr* a, OdRxObjectPtr* pObject)
	{
		// a's previous object is released first, and then slt receives the raw pointer taken from
		// pObject.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		slt(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static double GetToleranceValue(OdGeTol* a)
	{
		double result = *(double*)a;
		return result;
	}

	internal unsafe static OdGeVector3d* AsVector3d(OdGePoint3d* a)
	{
		// Reinterprets the same memory as a vector. Nothing is copied, so writes through the
		// result change the point.
		OdGeVector3d* result = (OdGeVector3d*)a;
		return result;
	}

	internal unsafe static void FreeMemory2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static OdGsCullingPrimitive.PrimitiveType GetBoxPrimitiveType(OdGsCullingBBox* a)
	{
		// Returns kBBox whatever a is; a is never read.
		return OdGsCullingPrimitive.PrimitiveType.kBBox;
	}

	internal unsafe static OdGsCullingPrimitive.PrimitiveType GetSpherePrimitiveType(OdGsCullingBSphere* a)
	{
		return OdGsCullingPrimitive.PrimitiveType.kBSphere;
	}

	internal unsafe static void DisposeSphere(OdGeSphere* a)
	{
		// Disposal goes from the sphere to its surface part, and then to actf on the 3D entity
		// base.
		DisposeSurface((OdGeSurface*)a);
	}

	internal unsafe static void DisposeSurface(OdGeSurface* a)
	{
		actf((OdGeEntity3d*)a);
	}

	internal unsafe static OdGsCullingPrimitive.PrimitiveType GetOrientedBoxPrimitiveType(OdGsCullingOBBox* a)
	{
		return OdGsCullingPrimitive.PrimitiveType.kOBBox;
	}

	internal unsafe static void DisposeBoundBlock(OdGeBoundBlock3d* a)
	{
		actf((OdGeEntity3d*)a);
	}

	/// <summary>
	/// Always returns null, whatever a is.
	/// </summary>
	internal unsafe static OdSiShape* GetNullShape(OdSiShape* a)
	{
		return (OdSiShape*)null;
	}

	internal unsafe static void TransformShape(OdSiShape* a, OdGeMatrix3d* A_0)
	{
	}

	internal unsafe static void DisposeVolume(OdSi.Volume* a)
	{
		sms((OdSiShape*)a);
	}

	internal unsafe static void DestroyLinetypeDashes(ColorStop* a)
	{
		// snx receives the dash buffer's header, located 16 bytes before the data pointer.
		snx(GetLinetypeBufferHeader(a));
	}

	[SpecialName]
	internal unsafe static MaterialCachePtr* AssignMaterialCache(MaterialCachePtr* a, MaterialCachePtr* pObject)
	{
		// Releases a's old cache, then copies the raw pointer from pObject and calls soe on a with
		// the new pointer in place.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)a = (long)GetMaterialCache(pObject);
		soe(a);
		return a;
	}

	[SpecialName]
	internal unsafe static ClientContext* AssignPointBuffer(ClientContext* a, ClientContext* source)
	{
		*(long*)a = (long)GetPointData(source);
		// a takes source's data pointer, and the count of the now-shared block is raised. Whatever
		// a held before is overwritten without being released, so a must not already own a buffer.
		IncrementPointBufferRefCount(GetPointBufferHeader(a));
		return a;
	}

	[SpecialName]
	internal unsafe static CodecFrame* AssignDoubleVector(CodecFrame* a, CodecFrame* source)
	{
		*(long*)a = (long)GetDoubleData(source);
		// Same pattern as AssignPointBuffer, applied to the double array. Any earlier pointer in a
		// is overwritten, not released.
		IncrementDoubleRefCount(GetDoubleBufferHeader(a));
		return a;
	}

	[SpecialName]
	internal unsafe static DrawablePtr* AssignDrawablePtr(DrawablePtr* a, DrawablePtr* pObject)
	{
		// The old drawable is released before the new raw pointer is stored, and soj then runs on
		// a.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)a = (long)GetDrawable(pObject);
		soj(a);
		return a;
	}

	internal unsafe static void IncrementLinetypeRefCount(ColorStop.Buffer* a)
	{
		(*(int*)a)++;
	}

	internal unsafe static ColorStop.Buffer* GetLinetypeBufferHeader(ColorStop* a)
	{
		ColorStop.Buffer* result = (ColorStop.Buffer*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static OdGiDgLinetypeDash* GetLinetypeData(ColorStop* a)
	{
		OdGiDgLinetypeDash* result = *(OdGiDgLinetypeDash**)a;
		return result;
	}

	internal unsafe static OdGsMaterialCache* GetMaterialCache(MaterialCachePtr* a)
	{
		OdGsMaterialCache* result = *(OdGsMaterialCache**)a;
		return result;
	}

	internal unsafe static void IncrementDoubleRefCount(CodecFrame.Buffer* a)
	{
		(*(int*)a)++;
	}

	internal unsafe static CodecFrame.Buffer* GetDoubleBufferHeader(CodecFrame* a)
	{
		CodecFrame.Buffer* result = (CodecFrame.Buffer*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static double* GetDoubleData(CodecFrame* a)
	{
		double* result = *(double**)a;
		return result;
	}

	internal unsafe static OdGiDrawable* GetDrawable(DrawablePtr* a)
	{
		OdGiDrawable* result = *(OdGiDrawable**)a;
		return result;
	}

	internal unsafe static void ClearLinetypeDash(OdGiDgLinetypeDash* pObject)
	{
		pObject = null;
	}

	[SpecialName]
	internal unsafe static ColorStop* AssignLinetypeDashes(ColorStop* a, ColorStop* source)
	{
		*(long*)a = (long)GetLinetypeData(source);
		IncrementLinetypeRefCount(GetLinetypeBufferHeader(a));
		return a;
	}

	internal unsafe static void* AllocateMemory2(ulong s)
	{
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static OdRxObject* AsRxObject(OdRxObject* a)
	{
		OdRxObject* result = a;
		return result;
	}

	internal unsafe static void ReleaseReactor(OdGsReactor* a)
	{
		acoc((OdRxObject*)a);
	}

	[SecuritySafeCritical]
	internal unsafe static NordaRia.GraphicsSystem.Manager GetManagedManager(ManagedHandle* a)
	{
		// The slot stores a GCHandle in IntPtr form, and its Target is cast to Manager.
		// AllocateManagedHandle starts with a null target, so this returns null until
		// SetManagedManager stores a value.
		return (NordaRia.GraphicsSystem.Manager)GCHandle.FromIntPtr((IntPtr)(*(long*)a)).Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ManagedHandle* SetManagedManager(ManagedHandle* a, NordaRia.GraphicsSystem.Manager t)
	{
		// Keeps the existing handle and changes only its Target, so the slot value stays the same.
		GCHandle gchandle = GCHandle.FromIntPtr((IntPtr)(*(long*)a));
		gchandle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeManagedHandle(ManagedHandle* a)
	{
		// After Free, the slot is set to 0. GCHandle.FromIntPtr throws InvalidOperationException
		// for zero, so Get or Set must not be used on the slot again until AllocateManagedHandle
		// runs.
		GCHandle gchandle = GCHandle.FromIntPtr((IntPtr)(*(long*)a));
		gchandle.Free();
		*(long*)a = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ManagedHandle* AllocateManagedHandle(ManagedHandle* a)
	{
		// Allocates a normal handle with a null target, and the slot then stores the handle's
		// IntPtr form.
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(long*)a = (long)intPtr.ToPointer();
		return a;
	}

	internal unsafe static int AppendObjectId(ConfigSnapshot* a, OdDbObjectId* value)
	{
		// Inserts at index spg(a), which is the end, and returns the new count minus one, the
		// index of the added id. With 3 ids it inserts at 3 and returns 3.
		spn(a, spg(a), value);
		return spg(a) - 1;
	}

	internal unsafe static void ClearObjectIdRange(ConfigSnapshot* a)
	{
		// spo receives the whole begin-to-end range. The begin pointer comes from
		// GetMutableObjectIdsBegin, which runs the detach step on a shared buffer first.
		spo(a, GetObjectIdsBegin(a), GetObjectIdsEnd(a));
	}

	internal unsafe static ConfigSnapshot.Buffer* GetObjectIdBufferHeader(ConfigSnapshot* a)
	{
		ConfigSnapshot.Buffer* result = (ConfigSnapshot.Buffer*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static OdDbObjectId* GetObjectIdData(ConfigSnapshot* a)
	{
		OdDbObjectId* result;
		if (spg(a) != 0)
		{
			result = *(OdDbObjectId**)a;
		}
		else
		{
			result = (OdDbObjectId*)null;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FindObjectId(ConfigSnapshot* a, OdDbObjectId* value, int* findIndex, int start)
	{
		// Scans linearly from start, stepping 8 bytes per id and comparing each one with yyq. For
		// ids [x, y, z] and value y, start 0 sets findIndex to 1 and returns true, while start 2
		// returns false and leaves findIndex unchanged. An empty list, or a start at or past the
		// count, returns false.
		bool result = false;
		if (!IsObjectIdListEmpty(a))
		{
			int num = spg(a);
			while (start < num)
			{
				if (yyq((OdDbObjectId*)(*(long*)a + start * 8L), value))
				{
					*findIndex = start;
					result = true;
					break;
				}
				start++;
			}
		}
		return result;
	}

	internal unsafe static void DetachObjectIds(ConfigSnapshot* a)
	{
		if (IsObjectIdBufferShared(a))
		{
			// Only a block whose count exceeds 1 is passed to sqc, at the length from spx(a) and
			// with realloc off.
			sqc(a, spx(a), false, false);
		}
	}

	internal unsafe static OdDbObjectId* GetObjectIdsEnd(ConfigSnapshot* a)
	{
		OdDbObjectId* result = sqa(a);
		return result;
	}

	internal unsafe static OdDbObjectId* GetObjectIdsBegin(ConfigSnapshot* a)
	{
		OdDbObjectId* result = GetMutableObjectIdsBegin(a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsObjectIdBufferShared(ConfigSnapshot* a)
	{
		bool result = *(int*)GetObjectIdBufferHeader(a) > 1;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsObjectIdListEmpty(ConfigSnapshot* a)
	{
		bool result = sql(a) == 0;
		return result;
	}

	internal unsafe static OdDbObjectId* GetMutableObjectIdsBegin(ConfigSnapshot* a)
	{
		OdDbObjectId* result;
		if (!IsObjectIdListEmpty(a))
		{
			DetachObjectIds(a);
			result = GetObjectIdData(a);
		}
		else
		{
			result = (OdDbObjectId*)null;
		}
		return result;
	}

	internal unsafe static OdDbObjectId* GetObjectIdsStart(ConfigSnapshot* a)
	{
		OdDbObjectId* result = GetObjectIdsFirst(a);
		return result;
	}

	internal unsafe static void AssignObjectId2(OdDbObjectId* pElement, OdDbObjectId* value)
	{
		AssignObjectId(pElement, value);
	}

	internal unsafe static void MoveObjectIds(OdDbObjectId* pDestination, OdDbObjectId* pSource, int numElements)
	{
		// memmove allows overlap and moves 8 bytes per id, so 5 ids move 40 bytes.
		memmove((void*)pDestination, (void*)pSource, (ulong)numElements * 8UL);
	}

	internal unsafe static void IncrementObjectIdRefCount(ConfigSnapshot.Buffer* a)
	{
		(*(int*)a)++;
	}

	internal unsafe static OdDbObjectId* GetObjectIdsFirst(ConfigSnapshot* a)
	{
		OdDbObjectId* result;
		if (!IsObjectIdListEmpty(a))
		{
			result = GetObjectIdsData(a);
		}
		else
		{
			result = (OdDbObjectId*)null;
		}
		return result;
	}

	internal unsafe static void EnsureObjectIdCapacityFor(ConfigSnapshot* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsObjectIdBufferShared(a))
		{
			// Shared blocks go to sqc at len with realloc off. Unshared blocks go to sqc only when
			// len exceeds spx(a).
			sqc(a, len, false, false);
		}
		else if (len > spx(a))
		{
			sqc(a, len, may_use_realloc, false);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReturnTrueBool()
	{
		bool result = true;
		return result;
	}

	internal unsafe static void ReleaseObjectIds(OdDbObjectId* A_0, int A_1)
	{
	}

	internal unsafe static void DestroyObjectIds(OdDbObjectId* A_0, int A_1)
	{
	}

	internal unsafe static void CopyObjectIds(OdDbObjectId* pDestination, OdDbObjectId* pSource, int numElements)
	{
		CopyObjectIdElements(pDestination, pSource, numElements);
	}

	internal unsafe static OdDbObjectId* GetObjectIdsData(ConfigSnapshot* a)
	{
		OdDbObjectId* result = *(OdDbObjectId**)a;
		return result;
	}

	internal unsafe static void CopyObjectIdElements(OdDbObjectId* pDestination, OdDbObjectId* pSource, int numElements)
	{
		memcpy((void*)pDestination, (void*)pSource, (ulong)numElements * 8UL);
	}

	internal unsafe static int AppendLayerFilter(UserRecord* a, OdLyLayerFilter** value)
	{
		// Inserts the filter pointer at index squ(a) and returns squ(a) - 1, the index of the new
		// entry.
		srb(a, squ(a), value);
		return squ(a) - 1;
	}

	internal unsafe static void ClearLayerFilters(UserRecord* a)
	{
		// The range starts at the mutable begin, so a shared buffer goes through the detach step
		// before srd runs.
		srd(a, GetMutableLayerFilters(a), GetLayerFiltersEnd(a));
	}

	internal unsafe static UserRecord.Buffer* GetLayerFilterBufferHeader(UserRecord* a)
	{
		UserRecord.Buffer* result = (UserRecord.Buffer*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static OdLyLayerFilter** GetLayerFilterData(UserRecord* a)
	{
		OdLyLayerFilter** result;
		if (squ(a) != 0)
		{
			result = *(OdLyLayerFilter***)a;
		}
		else
		{
			result = (OdLyLayerFilter**)null;
		}
		return result;
	}

	internal unsafe static void DetachLayerFilters(UserRecord* a)
	{
		if (IsLayerFilterVectorShared(a))
		{
			srr(a, srm(a), false, false);
		}
	}

	internal unsafe static OdLyLayerFilter** GetLayerFiltersEnd(UserRecord* a)
	{
		OdLyLayerFilter** result = srp(a);
		return result;
	}

	internal unsafe static OdLyLayerFilter** GetMutableLayerFilters(UserRecord* a)
	{
		OdLyLayerFilter** result = GetMutableLayerFiltersBegin(a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLayerFilterVectorShared(UserRecord* a)
	{
		bool result = *(int*)GetLayerFilterBufferHeader(a) > 1;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLayerFilterEmpty(UserRecord* a)
	{
		bool result = ssa(a) == 0;
		return result;
	}

	internal unsafe static OdLyLayerFilter** GetMutableLayerFiltersBegin(UserRecord* a)
	{
		OdLyLayerFilter** result;
		if (!IsLayerFilterEmpty(a))
		{
			DetachLayerFilters(a);
			result = GetLayerFilterData(a);
		}
		else
		{
			result = (OdLyLayerFilter**)null;
		}
		return result;
	}

	internal unsafe static OdLyLayerFilter** GetLayerFiltersStart(UserRecord* a)
	{
		OdLyLayerFilter** result = GetLayerFiltersData(a);
		return result;
	}

	/// <summary>
	/// Copies only the 8-byte pointer; no reference count is changed.
	/// </summary>
	internal unsafe static void AssignLayerFilter(OdLyLayerFilter** pElement, OdLyLayerFilter** value)
	{
		*(long*)pElement = *(long*)value;
	}

	internal unsafe static void MoveLayerFilters(OdLyLayerFilter** pDestination, OdLyLayerFilter** pSource, int numElements)
	{
		memmove((void*)pDestination, (void*)pSource, (ulong)numElements * 8UL);
	}

	internal unsafe static void IncrementLayerFilterRefCount(UserRecord.Buffer* a)
	{
		(*(int*)a)++;
	}

	internal unsafe static OdLyLayerFilter** GetLayerFiltersData(UserRecord* a)
	{
		OdLyLayerFilter** result;
		if (!IsLayerFilterEmpty(a))
		{
			result = GetLayerFilterArray(a);
		}
		else
		{
			result = (OdLyLayerFilter**)null;
		}
		return result;
	}

	internal unsafe static void EnsureLayerFilterCapacity(UserRecord* a, int len, [MarshalAs(UnmanagedType.U1)] bool may_use_realloc)
	{
		if (IsLayerFilterVectorShared(a))
		{
			srr(a, len, false, false);
		}
		else if (len > srm(a))
		{
			srr(a, len, may_use_realloc, false);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReturnTrueConst()
	{
		bool result = true;
		return result;
	}

	internal unsafe static void DestroyLayerFilters(OdLyLayerFilter** A_0, int A_1)
	{
	}

	internal unsafe static void ReleaseLayerFilters(OdLyLayerFilter** A_0, int A_1)
	{
	}

	internal unsafe static void CopyLayerFilters(OdLyLayerFilter** pDestination, OdLyLayerFilter** pSource, int numElements)
	{
		CopyLayerFilterElements(pDestination, pSource, numElements);
	}

	internal unsafe static OdLyLayerFilter** GetLayerFilterArray(UserRecord* a)
	{
		OdLyLayerFilter** result = *(OdLyLayerFilter***)a;
		return result;
	}

	internal unsafe static void CopyLayerFilterElements(OdLyLayerFilter** pDestination, OdLyLayerFilter** pSource, int numElements)
	{
		memcpy((void*)pDestination, (void*)pSource, (ulong)numElements * 8UL);
	}

	internal unsafe static OdLyLayerGroup* TakeLayerGroup(LayerGroupPtr* a)
	{
		// Hands the raw pointer to the caller and zeroes the slot, so the handle no longer refers
		// to the returned object.
		OdLyLayerGroup* result = *(OdLyLayerGroup**)a;
		*(long*)a = 0L;
		return result;
	}

	internal unsafe static void ReleaseLayerGroup(LayerGroupPtr* a)
	{
		ssk(a);
	}

	internal unsafe static LayerGroupPtr* AssignLayerGroupPtr(LayerGroupPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		ssl(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdLyLayerFilter* TakeLayerFilter(LayerFilterHandle* a)
	{
		// Same transfer as TakeLayerGroup: the caller gets the filter and the slot becomes 0.
		OdLyLayerFilter* result = *(OdLyLayerFilter**)a;
		*(long*)a = 0L;
		return result;
	}

	internal unsafe static void ReleaseLayerFilter(LayerFilterHandle* a)
	{
		ssq(a);
	}

	internal unsafe static LayerFilterHandle* AssignLayerFilterPtr(LayerFilterHandle* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		ssr(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static char* CopyWideChars2(char* _S1, char* _S2, ulong _N)
	{
		// _N counts chars, so memcpy receives _N * 2 bytes; its return value, the destination, is
		// passed back.
		char* result = (char*)memcpy((void*)_S1, (void*)_S2, _N * 2UL);
		return result;
	}

	internal static long GetMaxLong()
	{
		// The largest long, 2^63 - 1.
		long result = 9223372036854775807L;
		return result;
	}

	internal unsafe static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		sbyte* result = (sbyte*)memcpy((void*)_First1, (void*)_First2, _Count);
		return result;
	}

	internal unsafe static void CopyByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static void ReleaseContainerBase(NativeInterop._Container_base0* a)
	{
	}

	internal static ulong GetCount(ulong _Count)
	{
		ulong result = _Count;
		return result;
	}

	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		void* result = @new(_Bytes);
		return result;
	}

	internal unsafe static void ReleaseBadCast(NativeInterop.bad_cast* a)
	{
		rup((NativeInterop.exception*)a);
	}

	internal unsafe static OdStringDataA* GetAnsiStringHeader(OdAnsiString* a)
	{
		OdStringDataA* result = (OdStringDataA*)(*(long*)a - 16L);
		return result;
	}

	internal unsafe static sbyte* GetStringChars2(OdString* a)
	{
		sbyte* result = acyh(a);
		return result;
	}

	internal unsafe static int CompareString(OdString* a, OdString* otherString)
	{
		// stj compares a against the character data that rvb gives for otherString. StringEquals
		// treats a result of 0 as equal.
		int result = stj(a, rvb(otherString));
		return result;
	}

	internal unsafe static int FindChar(OdString* a, [MarshalAs(UnmanagedType.U2)] char searchChar)
	{
		// The search starts at index 0, so the first match in the string is the one found.
		int result = stk(a, searchChar, 0);
		return result;
	}

	internal unsafe static int FindString(OdString* a, char* searchString)
	{
		int result = stk(a, searchString, 0);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringEquals(OdString* a, OdString* ods)
	{
		bool result = CompareString(a, ods) == 0;
		return result;
	}

	internal unsafe static void ReleaseRuntimeError(NativeInterop.runtime_error* a)
	{
		rup((NativeInterop.exception*)a);
	}

	internal unsafe static void ReleaseSystemError(NativeInterop._System_error* a)
	{
		// Each release step casts to its base type and hands off. The chain from ios_base.failure
		// through system_error, _System_error and runtime_error ends at rup on the exception base.
		ReleaseRuntimeError((NativeInterop.runtime_error*)a);
	}

	internal unsafe static void ReleaseSystemErrorType(NativeInterop.system_error* a)
	{
		ReleaseSystemError((NativeInterop._System_error*)a);
	}

	internal unsafe static void ReleaseIosFailure(NativeInterop.ios_base.failure* a)
	{
		ReleaseSystemErrorType((NativeInterop.system_error*)a);
	}

	internal unsafe static char* DuplicateWideString(char* _Ptr)
	{
		char* result = null;
		// The +1 counts the terminator. For example, "abc" gives size 4, and the copy moves 8
		// bytes including the terminating zero.
		ulong size = wcslen(_Ptr) + 1UL;
		result = (char*)calloc(size, 2UL);
		if (result == null)
		{
			// acyu runs when calloc returns null.
			acyu();
		}
		CopyWideChars2(result, _Ptr, size);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTtfHighBitSet(OdTtfDescriptor* a)
	{
		bool result;
		// Tests bit 25 (0x02000000) of the descriptor's first int.
		if ((*(int*)a & 33554432) != 0)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTtfMidBitSet(OdTtfDescriptor* a)
	{
		bool result;
		// Tests bit 24 (0x01000000) of the descriptor's first int.
		if ((*(int*)a & 16777216) != 0)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal unsafe static ushort GetTtfHighByte(OdTtfDescriptor* a)
	{
		// Moves bits 8–15 down; for example, 0x00001234 gives 0x12.
		ushort result = (ushort)((*(int*)a & 65280) >> 8);
		return result;
	}

	/// <summary>
	/// This and the host helpers below, through GetHostLongValue, ignore their arguments. Each one
	/// either does nothing or returns a fixed 1, 0, false or null.
	/// </summary>
	internal unsafe static void SetHostFlag(OdDbHostAppServices* a, [MarshalAs(UnmanagedType.U1)] bool A_0)
	{
	}

	internal unsafe static int GetHostVersion(OdDbHostAppServices* a)
	{
		int result = 1;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHostDebugMode(OdDbHostAppServices* a)
	{
		bool result = false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHostTrustedMode(OdDbHostAppServices* a)
	{
		bool result = false;
		return result;
	}

	internal unsafe static char* GetHostNullText(OdDbHostAppServices* a)
	{
		char* result = null;
		return result;
	}

	internal unsafe static int GetHostInt(OdDbHostAppServices* a)
	{
		int result = 1;
		return result;
	}

	internal unsafe static void* GetHostNullPointer(OdDbHostAppServices* a)
	{
		void* result = null;
		return result;
	}

	internal unsafe static uint GetHostLocaleId(OdDbHostAppServices* a, int A_0, char* A_1)
	{
		uint result = 0U;
		return result;
	}

	internal unsafe static char* GetHostEmptyText(OdDbHostAppServices* a)
	{
		char* result = null;
		return result;
	}

	internal unsafe static void FlushHostState(OdDbHostAppServices* a)
	{
	}

	internal unsafe static void SetHostStatusText(OdDbHostAppServices* a, char* A_0)
	{
	}

	internal unsafe static char* GetHostResource(OdDbHostAppServices* a, char* var)
	{
		char* result = null;
		return result;
	}

	internal unsafe static int UpdateControlsOnIdle(OdDbHostAppServices* a, [MarshalAs(UnmanagedType.U1)] bool updCtrlsWhenEnteringIdle)
	{
		int result = 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ShowHostMessage(OdDbHostAppServices* a, OdString* A_0, OdString* A_1, OdString* A_2)
	{
		bool result = false;
		return result;
	}

	internal unsafe static void LoadHostDatabase(OdDbHostAppServices* a, OdDbDatabase* A_0, OdDbDwgFiler* A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetHostFileDialog(OdDbHostAppServices* a, OdString* A_0, OdString* A_1, bool* A_2, bool* A_3, int* A_4, int* A_5)
	{
		bool result = false;
		return result;
	}

	internal unsafe static long GetHostLongValue(OdDbHostAppServices* a)
	{
		long result = 0L;
		return result;
	}

	internal unsafe static void SetHostString(ExHostAppServices* a, OdString* A_0)
	{
	}

	internal unsafe static OdDbHostAppServices2* AsHostServices(OdDbHostAppServices2* a)
	{
		// acyw runs on the base host-services part, and the same pointer is returned.
		acyw((OdDbHostAppServices*)a);
		return a;
	}

	internal unsafe static void ReleaseHostServices(OdDbHostAppServices2* a)
	{
		svl((OdDbHostAppServices*)a);
	}

	internal unsafe static void ReleaseBaseHostServices(OdDbBaseHostAppServices* a)
	{
		acoc((OdRxObject*)a);
	}

	internal unsafe static void SetProgressMeter(ExHostAppServices* a, OdDbHostAppProgressMeter* pProgressMeter)
	{
	}

	internal unsafe static byte* GetWcData(NativeInterop.wc* a)
	{
		byte* result = *(byte**)a;
		return result;
	}

	internal unsafe static void DeleteWcBuffer(NativeInterop.wc* a)
	{
		// Deletes the buffer whose pointer is in a's first 8 bytes, with size 1. The slot keeps
		// the old pointer value.
		delete((void*)(*(long*)a), 1uL);
	}

	/// <summary>
	/// Stores _Ptr in the slot; any buffer it pointed to before is not freed.
	/// </summary>
	internal unsafe static NativeInterop.wc* AssignWcPointer(NativeInterop.wc* a, byte* _Ptr)
	{
		*(long*)a = (long)_Ptr;
		return a;
	}
}
