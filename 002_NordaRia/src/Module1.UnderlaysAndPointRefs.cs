/*
 * Connects managed code to native drawing-database objects through static helpers that read and
 * write single-pointer slots. Most slot types follow one pattern: a getter reads the slot's first
 * eight bytes as the native object pointer, a setter clears the slot and then either attaches an
 * object taken from a generic smart pointer or stores a raw pointer and adds a reference, and a
 * release helper drops it. Managed overrule and point-reference objects are reached through
 * GCHandle slots, which must be allocated first, then set or read, and freed last. The
 * handle-collection helpers share a reference-counted buffer whose header sits sixteen bytes
 * before the element data. The color helpers decode fields from one packed 32-bit word.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using Oda;

internal partial class Module1
{
	/// <summary>
	/// Forwards a single-entity transform to the base transform-overrule behavior by treating the
	/// wrapper as the native overrule. The native result code is returned unchanged, and any new
	/// entity comes back through pEnt from the base call.
	/// </summary>
	internal unsafe static OdResult TransformEntityByOverrule(MgTransformOverrule* a, OdDbEntity* pSubject, OdGeMatrix3d* xform, OdDbEntity** pEnt)
	{
		OdResult result = CallBaseTransformEntity((OdDbTransformOverrule*)a, pSubject, xform, pEnt);
		return result;
	}

	/// <summary>
	/// Passes the native implementation behind the managed collection to the base set-transform
	/// call, so the base call works directly on the native collection that the managed wrapper
	/// holds.
	/// </summary>
	internal unsafe static OdResult TransformEntitySetByOverrule(MgTransformOverrule* a, OdDbEntity* pSubject, DBObjectCollection entitySet)
	{
		OdResult result = CallBaseTransformEntitySet((OdDbTransformOverrule*)a, pSubject, entitySet.GetImpObj());
		return result;
	}

	/// <summary>
	/// This check and the one below defer entirely to the base overrule. Each returns that answer
	/// marshalled as a one-byte bool for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CanTransformEntity(MgTransformOverrule* a, OdDbEntity* pSubject)
	{
		bool result = CallBaseCanTransformEntity((OdDbTransformOverrule*)a, pSubject);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEntityTransformable(MgTransformOverrule* a, OdDbEntity* pSubject)
	{
		bool result = CallBaseIsEntityTransformable((OdDbTransformOverrule*)a, pSubject);
		return result;
	}

	internal unsafe static MgTransformOverrule* GetMgTransformOverrule(MgTransformOverrulePtr* a)
	{
		// Reads the slot's first eight bytes as the object pointer. No reference is added, so the
		// caller must not release what it gets back.
		MgTransformOverrule* result = (MgTransformOverrule*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseMgTransformOverrule(MgTransformOverrulePtr* a)
	{
		ReleaseMgTransformOverrulePointer(a);
	}

	[SecuritySafeCritical]
	internal unsafe static TransformOverrule GetTransformOverrule(TransformOverruleGcHandle* a)
	{
		// The slot holds the IntPtr form of a GCHandle made by AllocOverruleHandle. Converting it
		// back and reading Target yields the managed overrule. If SetTransformOverrule was never
		// called, Target is still null and so is the result.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		TransformOverrule result = (TransformOverrule)gCHandle.Target;
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static TransformOverruleGcHandle* SetTransformOverrule(TransformOverruleGcHandle* a, TransformOverrule t)
	{
		// Only the handle's target changes; the slot value stays the same. Native code that keeps
		// the slot therefore sees the new managed object on its next read.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static MgTransformOverrulePtr* SetMgTransformOverruleObject(MgTransformOverrulePtr* a, MgTransformOverrule* pObject, OdRxObjMod __unnamed001)
	{
		// Unlike the setters that call an AddRef helper, this one stores the pointer as is, so the
		// slot takes over a reference the caller already holds. The modifier argument is not read.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		return a;
	}

	internal unsafe static void FreeNativeBuffer2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocNativeBuffer2(ulong s)
	{
		// Memory from odrxAlloc goes back through odrxFree, so this allocator and
		// FreeNativeBuffer2 must stay paired.
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static void ReleaseMgTransformOverruleHandle(refCountedProtectedCppInternalPtrClassMember* a)
	{
		// Treats the handle member as the overrule object itself and releases it through the
		// native object release path.
		ReleaseMgTransformOverruleObject((MgTransformOverrule*)a);
	}

	internal unsafe static void ReleaseMgTransformOverruleObject(MgTransformOverrule* a)
	{
		ReleaseNativeRxObject((NativeRxObject*)a);
	}

	internal unsafe static void ReleaseDbTransformOverrule(OdDbTransformOverrule* a)
	{
		ReleaseRxOverrule((OdRxOverrule*)a);
	}

	internal unsafe static void FreeRawBuffer(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeOverruleHandle(TransformOverruleGcHandle* a)
	{
		// Frees the GCHandle so the managed overrule is no longer kept reachable through it. The
		// slot is then zeroed so that it no longer refers to a freed handle; call this once for
		// each AllocOverruleHandle.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		gCHandle.Free();
		*(long*)(void*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static TransformOverruleGcHandle* AllocOverruleHandle(TransformOverruleGcHandle* a)
	{
		// Allocates a handle with no target yet; SetTransformOverrule fills it in later. A handle
		// made by GCHandle.Alloc with one argument keeps its target from being collected without
		// pinning it, so native memory can hold the managed object through this value.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(void*)a = (long)intPtr;
		return a;
	}

	internal unsafe static OdDbUCSTableRecord* GetUcsTableRecord(UcsTableRecordPtr* a)
	{
		OdDbUCSTableRecord* result = (OdDbUCSTableRecord*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseUcsTableRecord(UcsTableRecordPtr* a)
	{
		ReleaseUcsTableRecordPointer(a);
	}

	internal unsafe static UcsTableRecordPtr* SetUcsTableRecord(UcsTableRecordPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		// The slot is cleared before the object from the generic smart pointer is attached, so the
		// old and new objects are never in the slot together.
		AttachUcsTableRecord(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbDgnDefinition* GetDgnDefinition(DgnDefinitionPtr* a)
	{
		OdDbDgnDefinition* result = (OdDbDgnDefinition*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDgnDefinition(DgnDefinitionPtr* a)
	{
		ReleaseDgnDefinitionPointer(a);
	}

	internal unsafe static DgnDefinitionPtr* SetDgnDefinition(DgnDefinitionPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachDgnDefinition(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbDwfDefinition* GetDwfDefinition(DwfDefinitionPtr* a)
	{
		OdDbDwfDefinition* result = (OdDbDwfDefinition*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDwfDefinition(DwfDefinitionPtr* a)
	{
		ReleaseDwfDefinitionPointer(a);
	}

	internal unsafe static DwfDefinitionPtr* SetDwfDefinition(DwfDefinitionPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachDwfDefinition(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbDgnUnderlayItem* GetDgnUnderlayItem(DgnUnderlayItemPtr* a)
	{
		OdDbDgnUnderlayItem* result = (OdDbDgnUnderlayItem*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDgnUnderlayItem(DgnUnderlayItemPtr* a)
	{
		ReleaseDgnUnderlayItemPointer(a);
	}

	internal unsafe static DgnUnderlayItemPtr* SetDgnUnderlayItem(DgnUnderlayItemPtr* a, OdDbDgnUnderlayItem* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		// Raw-pointer setter: it clears the slot, stores the pointer, then adds a reference
		// through the slot. Afterwards the caller and the slot each hold their own reference.
		AddRefDgnUnderlayItem(a);
		return a;
	}

	internal unsafe static DgnUnderlayItemPtr* SetDgnUnderlayItemNoNotify(DgnUnderlayItemPtr* a, OdDbDgnUnderlayItem* pObject, OdRxObjMod __unnamed001)
	{
		// Same steps as SetDgnUnderlayItem without the AddRef, so the slot adopts the caller's
		// existing reference instead of taking a new one.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		return a;
	}

	internal unsafe static OdDbUnderlayItem* GetUnderlayItem(UnderlayItemPtr* a)
	{
		OdDbUnderlayItem* result = (OdDbUnderlayItem*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static OdDbUnderlayItem* GetUnderlayItemCopy(UnderlayItemPtr* a)
	{
		// Returns exactly the stored pointer, the same value GetUnderlayItem gives; nothing is
		// duplicated and no reference is added.
		OdDbUnderlayItem* result = (OdDbUnderlayItem*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseUnderlayItem(UnderlayItemPtr* a)
	{
		ReleaseUnderlayItemPointer(a);
	}

	internal unsafe static UnderlayItemPtr* SetUnderlayItem(UnderlayItemPtr* a, OdDbUnderlayItem* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		AddRefUnderlayItem(a);
		return a;
	}

	internal unsafe static OdDbUnderlayFile* GetUnderlayFile(UnderlayFilePtr* a)
	{
		OdDbUnderlayFile* result = (OdDbUnderlayFile*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseUnderlayFile(UnderlayFilePtr* a)
	{
		ReleaseUnderlayFilePointer(a);
	}

	internal unsafe static UnderlayFilePtr* TouchUnderlayFile(UnderlayFilePtr* a)
	{
		// Only clears the slot and returns it; no new object is stored in it.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		return a;
	}

	internal unsafe static OdGiRasterImage* GetRasterImage(RasterImageHandle* a)
	{
		OdGiRasterImage* result = (OdGiRasterImage*)(*(long*)(void*)a);
		return result;
	}

	[SpecialName]
	internal unsafe static RasterImageHandle* SetRasterImage(RasterImageHandle* a, RasterImageHandle* pObject)
	{
		// Shares the image already held by another handle: the pointer is read from pObject and a
		// reference is added. Both handles then own a reference to the same image.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)GetRasterImageHandle(pObject);
		AddRefRasterImage(a);
		return a;
	}

	internal unsafe static OdGiRasterImage* GetRasterImageHandle(RasterImageHandle* a)
	{
		OdGiRasterImage* result = (OdGiRasterImage*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void* DeleteUnderlayLayer(OdUnderlayLayer* a, uint A_0)
	{
		// The destructor always runs. Bit 0 of A_0 decides whether the 8-byte block is also freed:
		// A_0 = 1 destroys and frees it, while A_0 = 0 only destroys it. The pointer is returned
		// in both cases.
		DestroyUnderlayLayer(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 8uL);
		}
		return a;
	}

	internal unsafe static OdDbDgnReference* GetDgnReference(DgnReferencePtr* a)
	{
		OdDbDgnReference* result = (OdDbDgnReference*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDgnReference(DgnReferencePtr* a)
	{
		ReleaseDgnReferencePointer(a);
	}

	internal unsafe static DgnReferencePtr* SetDgnReference(DgnReferencePtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachDgnReference(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbDwfReference* GetDwfReference(DwfReferencePtr* a)
	{
		OdDbDwfReference* result = (OdDbDwfReference*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDwfReference(DwfReferencePtr* a)
	{
		ReleaseDwfReferencePointer(a);
	}

	internal unsafe static DwfReferencePtr* SetDwfReference(DwfReferencePtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachDwfReference(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdGePoint2d* GetPoint2d(ClientContext* a)
	{
		OdGePoint2d* result = GetPointData(a);
		return result;
	}

	internal unsafe static OdDbViewportTableRecord* GetViewportTableRecord(ViewportTableRecordPtr* a)
	{
		OdDbViewportTableRecord* result = (OdDbViewportTableRecord*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseViewportTableRecord(ViewportTableRecordPtr* a)
	{
		ReleaseViewportTableRecordPointer(a);
	}

	internal unsafe static ViewportTableRecordPtr* SetViewportTableRecord(ViewportTableRecordPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachViewportTableRecord(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static void AssignBytes(StringBuffer* a, byte* first, byte* afterLast)
	{
		// Replaces the buffer's contents with the bytes in [first, afterLast). Everything is
		// erased first, then the range is inserted at the start. The start is read again after the
		// erase rather than reused, so the insert uses the position as it stands after erasing.
		EraseBytes(a, GetBytesStart(a), GetBytesEnd(a));
		InsertBytes(a, GetBytesStart(a), first, afterLast);
	}

	internal unsafe static OdDbViewTableRecord* GetViewTableRecord(ViewTableRecordPtr* a)
	{
		OdDbViewTableRecord* result = (OdDbViewTableRecord*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseViewTableRecord(ViewTableRecordPtr* a)
	{
		ReleaseViewTableRecordPointer(a);
	}

	internal unsafe static ViewTableRecordPtr* SetViewTableRecord(ViewTableRecordPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachViewTableRecord(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static byte* GetBytesEnd(StringBuffer* a)
	{
		byte* result = GetBytesEndPointer(a);
		return result;
	}

	internal unsafe static byte* GetBytesStart(StringBuffer* a)
	{
		byte* result = GetBytesBegin(a);
		return result;
	}

	internal unsafe static byte* GetBytesBegin(StringBuffer* a)
	{
		byte* result;
		if (!IsStringBufferUnique(a))
		{
			PrepareStringBufferForWrite(a);
			result = GetStringBufferPointerOrNull(a);
		}
		else
		{
			result = null;
		}
		return result;
	}

	internal unsafe static byte* GetBytesCapacity(StringBuffer* a)
	{
		byte* result = GetStringBufferReadPointer(a);
		return result;
	}

	internal unsafe static void CopyBytes(byte* pDestination, byte* pSource, int numElements)
	{
		// memmove allows the source and destination ranges to overlap. numElements counts bytes,
		// so 12 moves 12 bytes.
		memmove(pDestination, pSource, (ulong)numElements);
	}

	internal unsafe static OdDbWipeout* GetWipeout(WipeoutPtr* a)
	{
		OdDbWipeout* result = (OdDbWipeout*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseWipeout(WipeoutPtr* a)
	{
		ReleaseWipeoutPointer(a);
	}

	internal unsafe static WipeoutPtr* SetWipeout(WipeoutPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachWipeout(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static MeshVertex* InitGrowableArray(MeshVertex* a, int physicalLength, int growLength)
	{
		*(long*)(void*)a = 0L;
		if (growLength == 0)
		{
			growLength = 8;
		}
		*(long*)(void*)a = (long)GetArrayData(AllocateArrayBuffer(physicalLength, growLength));
		return a;
	}

	internal unsafe static OdDbXline* GetXline(XlinePtr* a)
	{
		OdDbXline* result = (OdDbXline*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseXline(XlinePtr* a)
	{
		ReleaseXlinePointer(a);
	}

	internal unsafe static XlinePtr* SetXline(XlinePtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachXline(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbXrecord* GetXrecord(XrecordPtr* a)
	{
		OdDbXrecord* result = (OdDbXrecord*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseXrecord(XrecordPtr* a)
	{
		ReleaseXrecordPointer(a);
	}

	internal unsafe static XrecordPtr* SetXrecord(XrecordPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachXrecord(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbXrefGraphNode* GetXrefGraphNodeAt(OdDbXrefGraph* a, int nodeIndex)
	{
		// Xref graph helpers reuse the generic graph calls and cast the result to the xref node
		// type. The index is passed on as given.
		OdDbXrefGraphNode* result = (OdDbXrefGraphNode*)GetGraphNodeAt((OdDbGraph*)a, nodeIndex);
		return result;
	}

	internal unsafe static OdDbXrefGraphNode* GetXrefGraphRootNode(OdDbXrefGraph* a)
	{
		OdDbXrefGraphNode* result = (OdDbXrefGraphNode*)GetGraphRootNode((OdDbGraph*)a);
		return result;
	}

	internal unsafe static OdDbDatabase* GetXrefGraphNodeDatabase(OdDbXrefGraphNode* a)
	{
		// The node's generic data pointer is read as the database that the xref node carries.
		OdDbDatabase* result = (OdDbDatabase*)GetGraphNodeData((OdDbGraphNode*)a);
		return result;
	}

	internal unsafe static OdDbDimAssoc* GetDimAssoc(DimAssocPtr* a)
	{
		OdDbDimAssoc* result = (OdDbDimAssoc*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseDimAssoc(DimAssocPtr* a)
	{
		ReleaseDimAssocPointer(a);
	}

	internal unsafe static DimAssocPtr* SetDimAssoc(DimAssocPtr* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachDimAssoc(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbOsnapPointRef* GetOsnapPointRef(NativeValue* a)
	{
		OdDbOsnapPointRef* result = (OdDbOsnapPointRef*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseOsnapPointRef(NativeValue* a)
	{
		ReleaseOsnapPointRefPointer(a);
	}

	[SpecialName]
	internal unsafe static NativeValue* SetOsnapPointRefFromHandle(NativeValue* a, NativeValue* pObject)
	{
		// Shares the reference held by another slot: it copies that slot's pointer, then adds a
		// reference so both slots count as holders.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)GetOsnapPointRefHandle(pObject);
		AddRefOsnapPointRef(a);
		return a;
	}

	internal unsafe static NativeValue* SetOsnapPointRef(NativeValue* a, OdDbOsnapPointRef* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		AddRefOsnapPointRef(a);
		return a;
	}

	internal unsafe static OdDbOsnapPointRef* GetOsnapPointRefHandle(NativeValue* a)
	{
		OdDbOsnapPointRef* result = (OdDbOsnapPointRef*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void LoadPointRefFromDwg(OdDbMgdPointRef* a, OdDbDwgFiler* filer)
	{
	}

	internal unsafe static void SavePointRefToDwg(OdDbMgdPointRef* a, OdDbDwgFiler* filer)
	{
	}

	internal unsafe static void SavePointRefToDxf(OdDbMgdPointRef* a, OdDbDxfFiler* filer)
	{
	}

	internal unsafe static OdResult ReadPointRefFromDxf(OdDbMgdPointRef* a, OdDbDxfFiler* filer)
	{
		OdResult result = OdResult.eInvalidInput;
		return result;
	}

	internal unsafe static OdDbMgdPointRef* GetMgdPointRef(nativeCLRPointRefPtr* a)
	{
		OdDbMgdPointRef* result = (OdDbMgdPointRef*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseMgdPointRef(nativeCLRPointRefPtr* a)
	{
		ReleaseMgdPointRefPointer(a);
	}

	[SecuritySafeCritical]
	internal unsafe static PointRef GetPointRef(PointRefGcHandle* a)
	{
		// Mirrors GetTransformOverrule for point references: the stored IntPtr is converted back
		// to a GCHandle and its target is cast to PointRef.
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		PointRef result = (PointRef)gCHandle.Target;
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static PointRefGcHandle* SetPointRef(PointRefGcHandle* a, PointRef t)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		gCHandle.Target = t;
		return a;
	}

	internal unsafe static nativeCLRPointRefPtr* SetMgdPointRef(nativeCLRPointRefPtr* a, OdDbMgdPointRef* pObject, OdRxObjMod __unnamed001)
	{
		// Stores the pointer without adding a reference, adopting the one the caller holds.
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		return a;
	}

	internal unsafe static void FreeMgdBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocMgdBuffer(ulong s)
	{
		void* result = odrxAlloc(s);
		return result;
	}

	internal unsafe static void ReleaseMgdPointRefHandle(nativeUnmanagedPointRefPtr* a)
	{
		// Treats the handle member as the point-reference object itself and releases it through
		// that object's release path.
		ReleaseMgdPointRefObject((OdDbMgdPointRef*)a);
	}

	internal unsafe static void ReleasePointRefObject(OdDbPointRef* a)
	{
		ReleaseRxObject((OdRxObject*)a);
	}

	internal unsafe static void FreePointRefBuffer(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePointRefHandle(PointRefGcHandle* a)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)(void*)a);
		// Frees the handle made by AllocPointRefHandle and zeros the slot. After this, the slot
		// must not be read through GetPointRef.
		gCHandle.Free();
		*(long*)(void*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static PointRefGcHandle* AllocPointRefHandle(PointRefGcHandle* a)
	{
		// Creates an untargeted handle; SetPointRef supplies the managed PointRef later.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(void*)a = (long)intPtr;
		return a;
	}

	internal unsafe static FullSubentityPath[] GetFullSubentityPaths(SocketRecord* paths)
	{
		FullSubentityPath[] result = default(FullSubentityPath[]);
		// The size is computed as count - 1 + 1, which equals count, under overflow checking. A
		// count of 0 gives 0 - 1 + 1 = 0, so an empty native array yields an empty managed array.
		result = new FullSubentityPath[checked(GetFullSubentPathCount(paths) - 1) + 1];
		int num = 0;
		while (true)
		{
			// The count is queried again on each pass. Each element wraps the native path pointer
			// at that index in a new FullSubentityPath.
			if (num < GetFullSubentPathCount(paths))
			{
				FullSubentityPath fullSubentityPath = new FullSubentityPath(new IntPtr(GetFullSubentPathAt(paths, num)));
				FullSubentityPath[] obj = result;
				checked
				{
					int num2 = num;
					obj[num2] = fullSubentityPath;
					num++;
					continue;
				}
			}
			return result;
		}
	}

	internal unsafe static Handle[] GetHandles(LogEntry* hArr)
	{
		Handle[] result = default(Handle[]);
		// Same sizing as above: a count of 0 produces an empty array.
		result = new Handle[checked(GetHandleCount(hArr) - 1) + 1];
		int num = 0;
		while (true)
		{
			if (num < GetHandleCount(hArr))
			{
				// Each native handle is read by index and copied into a managed Handle value.
				Handle handle = new Handle(GetHandleAt(hArr, num));
				Handle[] obj = result;
				checked
				{
					int num2 = num;
					obj[num2] = handle;
					num++;
					continue;
				}
			}
			return result;
		}
	}

	internal unsafe static OdDbOsnapPointRef* GetOsnapPointRefValue(NativeValue* a)
	{
		OdDbOsnapPointRef* result = (OdDbOsnapPointRef*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static OdDbOsnapPointRef* GetOsnapPointRefCopy(NativeValue* a)
	{
		OdDbOsnapPointRef* result = (OdDbOsnapPointRef*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static NativeValue* CopyOsnapPointRef(NativeValue* a, NativeValue* pObject)
	{
		// Takes the pointer held by pObject and swaps it in through ReplaceOsnapPointRef. That
		// call releases the old object and adds a reference to the new one.
		ReplaceOsnapPointRef(a, GetOsnapPointRefValue(pObject));
		return a;
	}

	internal unsafe static NativeValue* SetOsnapPointRef(NativeValue* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachOsnapPointRef(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static void ReleaseHandleBuffer(LogEntry* a)
	{
		// Gives up this collection's share of its buffer by decrementing the count in the header
		// that sits 16 bytes before the data.
		DecrementHandleRefCount(GetHandleBuffer(a));
	}

	[SpecialName]
	internal unsafe static LogEntry* CopyHandleCollection(LogEntry* a, LogEntry* source)
	{
		*(long*)(void*)a = (long)GetHandleData(source);
		// Shares source's buffer instead of copying it: the data pointer is copied and the
		// buffer's count goes up by one. Anything a held before is overwritten without a
		// decrement, so a must not already hold a buffer.
		IncrementHandleRefCount(GetHandleBuffer(a));
		return a;
	}

	internal unsafe static LogEntry* CreateHandleCollection(LogEntry* a)
	{
		*(long*)(void*)a = (long)GetHandleBufferData(GetEmptyHandleBuffer());
		IncrementHandleRefCount(GetHandleBuffer(a));
		return a;
	}

	internal unsafe static int AppendHandle(LogEntry* a, OdDbHandle* value)
	{
		// Inserts at the current length, which is the end, and returns the new element's index.
		// With 4 handles the insert goes at index 4, the length becomes 5, and 4 is returned.
		InsertHandleAt(a, GetHandleLength(a), value);
		checked
		{
			return GetHandleLength(a) - 1;
		}
	}

	internal unsafe static OdDbHandle* GetHandleAt(LogEntry* a, int index)
	{
		// Elements are 8 bytes apart, so index 3 is at data + 24. The index is widened to long
		// before multiplying. Unlike GetHandleAtChecked, this does not make the buffer private
		// first.
		return (OdDbHandle*)(*(long*)(void*)a + index * 8L);
	}

	internal unsafe static void ReserveHandleCapacity(LogEntry* a, int reserveLength)
	{
		// Only grows the buffer: a request at or below the current physical length leaves it
		// untouched.
		if (GetHandlePhysicalLength(a) < reserveLength)
		{
			SetHandlePhysicalLength(a, reserveLength);
		}
	}

	internal unsafe static void ReplaceOsnapPointRef(NativeValue* a, OdDbOsnapPointRef* pObject)
	{
		// The current object is released before the new pointer is stored, and a reference to the
		// new one is then added.
		ReleaseOsnapPointRefPointer(a);
		*(long*)(void*)a = (long)pObject;
		AddRefOsnapPointRef(a);
	}

	internal unsafe static void IncrementHandleRefCount(LogEntry.Buffer* a)
	{
		checked
		{
			*(int*)(void*)a = *(int*)(void*)a + 1;
		}
	}

	internal unsafe static LogEntry.Buffer* GetHandleBuffer(LogEntry* a)
	{
		// The slot stores the data pointer, and the buffer header lives 16 bytes before it. For
		// example, data at 0x1010 means the header is at 0x1000.
		return (LogEntry.Buffer*)(*(long*)(void*)a - 16L);
	}

	internal unsafe static OdDbHandle* GetHandleData(LogEntry* a)
	{
		OdDbHandle* result = (OdDbHandle*)(*(long*)(void*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHandleCollectionShared(LogEntry* a)
	{
		// A count above 1 means another collection uses the same buffer. A count of 1 means this
		// collection alone holds it and may write in place.
		bool result = *(int*)GetHandleBuffer(a) > 1;
		return result;
	}

	internal unsafe static LogEntry* AssignHandleCollection(LogEntry* a, LogEntry* source)
	{
		// The source count is raised before this collection's own count is lowered. Assigning a
		// collection to itself therefore never drops the count to zero in between: a count of 1
		// goes to 2, then back to 1.
		IncrementHandleRefCount(GetHandleBuffer(source));
		DecrementHandleRefCount(GetHandleBuffer(a));
		*(long*)(void*)a = *(long*)(void*)source;
		return a;
	}

	internal unsafe static void AllocHandle(OdDbHandle* pObject)
	{
		// Constructs a handle in place in the 8 bytes at pObject, then resets its value.
		ResetHandle((OdDbHandle*)PlacementNew(8uL, pObject));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHandleCollectionEmpty(LogEntry* a)
	{
		bool result = GetHandleCount(a) == 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FalseValue()
	{
		bool result = false;
		return result;
	}

	internal unsafe static void ClearHandle(OdDbHandle* pObject)
	{
		pObject = null;
	}

	internal unsafe static void AllocHandleWithValue(OdDbHandle* pObject, OdDbHandle* value)
	{
		// Constructs a handle in place in the 8 bytes at pObject, then copies value into it.
		AssignHandle((OdDbHandle*)PlacementNew(8uL, pObject), value);
	}

	internal unsafe static void* DeleteXrefSubentPath(OdDbXrefFullSubentPath* a, uint A_0)
	{
		// The destructor always runs; bit 0 of A_0 decides whether the 40-byte block is also
		// freed. The pointer is returned either way.
		DestroyXrefSubentPath(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 40uL);
		}
		return a;
	}

	internal unsafe static OdDbHandle* GetHandleAtChecked(LogEntry* a, int index)
	{
		// Makes the buffer private before handing out a writable element pointer. A write through
		// that pointer then cannot show up in other collections that shared the buffer. The offset
		// is index * 8.
		EnsureHandleUnshared(a);
		return (OdDbHandle*)(*(long*)(void*)a + index * 8L);
	}

	internal unsafe static void EnsureHandleUnshared(LogEntry* a)
	{
		if (IsHandleCollectionShared(a))
		{
			// When the buffer is shared, it is reallocated at its current physical length, so
			// capacity stays the same while this collection stops sharing.
			ReallocHandles(a, GetHandlePhysicalLength(a), false, false);
		}
	}

	internal unsafe static OdDbFilteredBlockIterator* GetFilteredBlockIterator(DbFilteredBlockIterator* a)
	{
		OdDbFilteredBlockIterator* result = (OdDbFilteredBlockIterator*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseFilteredBlockIterator(DbFilteredBlockIterator* a)
	{
		ReleaseFilteredBlockIteratorPointer(a);
	}

	internal unsafe static DbFilteredBlockIterator* SetFilteredBlockIterator(DbFilteredBlockIterator* a, OdDbFilteredBlockIterator* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		*(long*)(void*)a = (long)pObject;
		// Raw-pointer setter with AddRef, so the iterator is owned by both the caller and the
		// slot.
		AddRefFilteredBlockIterator(a);
		return a;
	}

	internal unsafe static OdDbLayerFilter* GetLayerFilter(NativeBlock04* a)
	{
		OdDbLayerFilter* result = (OdDbLayerFilter*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseLayerFilter(NativeBlock04* a)
	{
		ReleaseLayerFilterPointer(a);
	}

	internal unsafe static NativeBlock04* SetLayerFilter(NativeBlock04* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachLayerFilter(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbLayerIndex* GetLayerIndex(NativeBlock05* a)
	{
		OdDbLayerIndex* result = (OdDbLayerIndex*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseLayerIndex(NativeBlock05* a)
	{
		ReleaseLayerIndexPointer(a);
	}

	internal unsafe static NativeBlock05* SetLayerIndex(NativeBlock05* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachLayerIndex(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbExtents* CopyExtents(OdDbExtents* a, OdGeExtents3d* src)
	{
		// Assigns by treating the destination as the geometry extents type, which relies on the
		// two types sharing the same layout.
		AssignGeExtents((OdGeExtents3d*)a, src);
		return a;
	}

	internal unsafe static OdDbSpatialFilter* GetSpatialFilter(DbSpatialFilter* a)
	{
		OdDbSpatialFilter* result = (OdDbSpatialFilter*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseSpatialFilter(DbSpatialFilter* a)
	{
		ReleaseSpatialFilterPointer(a);
	}

	internal unsafe static DbSpatialFilter* SetSpatialFilter(DbSpatialFilter* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachSpatialFilter(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdDbSpatialIndex* GetSpatialIndex(DbSpatialIndex* a)
	{
		OdDbSpatialIndex* result = (OdDbSpatialIndex*)(*(long*)(void*)a);
		return result;
	}

	internal unsafe static void ReleaseSpatialIndex(DbSpatialIndex* a)
	{
		ReleaseSpatialIndexPointer(a);
	}

	internal unsafe static DbSpatialIndex* SetSpatialIndex(DbSpatialIndex* a, OdRxObjectPtr* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)a);
		AttachSpatialIndex(a, GetObjectPointer(pObject));
		return a;
	}

	internal unsafe static OdCmEntityColor.ColorMethod GetColorMethod(OdCmEntityColor* a)
	{
		// The color getters pass the color's raw 32-bit word to the matching Read helper below.
		OdCmEntityColor.ColorMethod result = ReadColorMethod((uint*)a);
		return result;
	}

	internal unsafe static short GetColorIndex16(OdCmEntityColor* a)
	{
		short result = ReadColorIndex16((uint*)a);
		return result;
	}

	internal unsafe static byte GetRed(OdCmEntityColor* a)
	{
		byte result = ReadColorRed((uint*)a);
		return result;
	}

	internal unsafe static byte GetGreen(OdCmEntityColor* a)
	{
		byte result = ReadColorGreen((uint*)a);
		return result;
	}

	internal unsafe static byte GetBlue(OdCmEntityColor* a)
	{
		byte result = ReadColorBlue((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorByBlock(OdCmEntityColor* a)
	{
		bool result = ReadIsColorByBlock((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorForeground(OdCmEntityColor* a)
	{
		bool result = ReadIsColorForeground((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorBackground(OdCmEntityColor* a)
	{
		bool result = ReadIsColorBackground((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorByAci(OdCmEntityColor* a)
	{
		bool result = ReadIsColorByAci((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorDictionary(OdCmEntityColor* a)
	{
		bool result = ReadIsColorDictionary((uint*)a);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsColorAcadIndex(OdCmEntityColor* a)
	{
		bool result = ReadIsColorAcadIndex((uint*)a);
		return result;
	}

	internal unsafe static OdCmEntityColor.ColorMethod ReadColorMethod(uint* pRGBM)
	{
		// The method is the top byte: the int is shifted right by 24 and masked with 0xFF. The
		// mask is needed because shifting a negative int copies the sign bit; 0xC3FF8000 shifts to
		// 0xFFFFFFC3 and masks to 0xC3.
		OdCmEntityColor.ColorMethod result = (OdCmEntityColor.ColorMethod)(*(int*)pRGBM >> 24 & 0xFF);
		return result;
	}

	internal unsafe static byte ReadColorRed(uint* pRGBM)
	{
		// Red is bits 16 to 23. For 0xC3FF8000, red is 0xFF, green (bits 8 to 15) is 0x80 and blue
		// (bits 0 to 7) is 0x00.
		byte result = (byte)(*(int*)pRGBM >> 16 & 0xFF);
		return result;
	}

	internal unsafe static byte ReadColorGreen(uint* pRGBM)
	{
		byte result = (byte)(*(int*)pRGBM >> 8 & 0xFF);
		return result;
	}

	internal unsafe static byte ReadColorBlue(uint* pRGBM)
	{
		byte result = (byte)(*(int*)pRGBM & 0xFF);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorByBlock(uint* pRGBM)
	{
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByColor;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorForeground(uint* pRGBM)
	{
		// The index tests read the low 16 bits through GetColorIndex. A word whose method byte is
		// kByACI and whose low half is 0x0100 therefore matches the 256 test here.
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByLayer
			|| (ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByACI && GetColorIndex(pRGBM) == 256);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorBackground(uint* pRGBM)
	{
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByBlock
			|| (ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByACI && GetColorIndex(pRGBM) == 0);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorByAci(uint* pRGBM)
	{
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByACI;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorDictionary(uint* pRGBM)
	{
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kForeground
			|| (ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByACI && GetColorIndex(pRGBM) == 7);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReadIsColorAcadIndex(uint* pRGBM)
	{
		bool result = ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kNone
			|| (ReadColorMethod(pRGBM) == OdCmEntityColor.ColorMethod.kByACI && GetColorIndex(pRGBM) == 257);
		return result;
	}

	internal unsafe static short GetColorIndex(uint* pRGBM)
	{
		// The index is the low 16 bits read as a short. A low half of 0x0100 gives 256, and any
		// low half of 0x8000 or above reads as negative.
		short result = (short)(*(int*)pRGBM & 0xFFFF);
		return result;
	}

	internal unsafe static OdCmTransparency.transparencyMethod GetTransparencyMethod(OdCmTransparency* a)
	{
		// Casting to byte keeps only the low eight bits of the shifted value, which drops the sign
		// extension; a word of 0x02000080 gives method 2.
		return (OdCmTransparency.transparencyMethod)(byte)(*(int*)a >> 24);
	}

	internal unsafe static byte GetTransparencyAlpha(OdCmTransparency* a)
	{
		// Alpha is the low byte, so a word of 0x020000FF gives 255.
		return (byte)(*(int*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTransparencyByBlock(OdCmTransparency* a)
	{
		bool result = GetTransparencyMethod(a) == OdCmTransparency.transparencyMethod.kByAlpha;
		return result;
	}
}
