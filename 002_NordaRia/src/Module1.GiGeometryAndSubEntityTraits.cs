/*
 * Provides low-level helpers for the graphics-interface bridge. They construct and tear down
 * 32-byte sub-entity paths in place, keep GCHandle slots that tie a native word to a managed
 * wrapper, hold native object pointers with reference counts, and manage copy-on-write arrays
 * whose data pointer sits 16 bytes past a header that begins with a reference count. Handle slots
 * are used in order: Alloc, then Set and Get, then Free, which zeroes the slot word. Array holders
 * start on a shared empty buffer, detach from it before handing out an element pointer, and grow
 * by appending at their logical length. The Convert methods copy the optional per-vertex, per-face
 * and per-edge arrays of a native call, N entries each, into managed data objects, and most trait
 * getters return fixed values.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.GraphicsInterface;

internal partial class Module1
{
	/// <summary>
	/// Builds a sub-entity path in the 32 bytes at pObject, the size passed to PlacementNew, and
	/// then hands that storage to the path helper. pObject must therefore span at least 32 writable
	/// bytes that hold no live path, because nothing is torn down first.
	/// </summary>
	internal unsafe static void AllocateSubentPath(OdDbFullSubentPath* pObject)
	{
		ReleaseFullSubentPathRef((OdDbFullSubentPath*)PlacementNew(32uL, (void*)pObject));
	}

	/// <summary>
	/// Runs the path teardown first, then frees the 32-byte block only when bit 0 of flags is set.
	/// Flags 0 destroys in place, leaving the storage to its owner, and flags 1 destroys and frees.
	/// The same address is returned either way, and after a free it no longer refers to live
	/// memory.
	/// </summary>
	internal unsafe static void* ReleaseSubentPath(OdDbFullSubentPath* self, uint flags)
	{
		ReleaseFullSubentPathWrapper(self);
		if ((flags & 1) != 0)
		{
			SizedDelete((void*)self, 32uL);
		}
		return self;
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its IntPtr as a 64-bit value in the
	/// slot's first word. A later Set call supplies the target, and the handle stays allocated
	/// until it is freed, so each slot created here needs one matching free.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static HandleSlot* CreateHandleSlot(HandleSlot* self)
	{
		*(long*)self = (long)(IntPtr)GCHandle.Alloc(null);
		return self;
	}

	/// <summary>
	/// Writes the 8-byte value copied from *value into the storage at pObject, obtained through
	/// PlacementNew with size 8. The source is left as it was.
	/// </summary>
	internal unsafe static void CopyLong(long* pObject, long* value)
	{
		*(long*)PlacementNew(8uL, (void*)pObject) = *value;
	}

	/// <summary>
	/// Copy-constructs a path from value into the 32 bytes at pObject. As in AllocateSubentPath,
	/// the target must not already hold a live path.
	/// </summary>
	internal unsafe static void AssignSubentPath(OdDbFullSubentPath* pObject, OdDbFullSubentPath* value)
	{
		CopyFullSubentPath((OdDbFullSubentPath*)PlacementNew(32uL, (void*)pObject), value);
	}

	/// <summary>
	/// The trait setters in this group accept their argument and store nothing in self, so a value
	/// passed to one cannot be read back through the trait getters below.
	/// </summary>
	internal unsafe static void SetTraitsColor(OdGiSubEntityTraits* self, ushort color)
	{
	}

	internal unsafe static void SetTraitsEntityColor(OdGiSubEntityTraits* self, OdCmEntityColor* color)
	{
	}

	internal unsafe static void SetTraitsLayerId(OdGiSubEntityTraits* self, OdDbStub* layerId)
	{
	}

	internal unsafe static void SetTraitsLineTypeId(OdGiSubEntityTraits* self, OdDbStub* lineTypeId)
	{
	}

	internal unsafe static void SetTraitsSelectionMarker(OdGiSubEntityTraits* self, long selectionMarker)
	{
	}

	internal unsafe static void SetTraitsSecondarySelectionMarker(OdGiSubEntityTraits* self, long selectionMarker)
	{
	}

	internal unsafe static void SetTraitsFillType(OdGiSubEntityTraits* self, OdGiFillType fillType)
	{
	}

	/// <summary>
	/// Reports fill as enabled for any self. The U1 marshalling hands the result to native code as
	/// a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetTraitsFillEnabled(OdGiSubEntityTraits* self)
	{
		bool result = true;
		return result;
	}

	internal unsafe static void SetTraitsLineWeight(OdGiSubEntityTraits* self, OdDb.LineWeight lineWeight)
	{
	}

	internal unsafe static void SetTraitsLineTypeScale(OdGiSubEntityTraits* self, double lineTypeScale)
	{
	}

	internal unsafe static void SetTraitsThickness(OdGiSubEntityTraits* self, double thickness)
	{
	}

	internal unsafe static void SetTraitsPlotStyle(OdGiSubEntityTraits* self, OdDb.PlotStyleNameType plotStyleNameType, OdDbStub* plotStyleNameId)
	{
	}

	internal unsafe static void SetTraitsMaterialId(OdGiSubEntityTraits* self, OdDbStub* materialId)
	{
	}

	/// <summary>
	/// The trait getters return fixed values whatever self is: color 0, null layer, line-type,
	/// plot-style and material ids, fill never, line weight 000, line-type scale 1.0, thickness 0.0
	/// and plot style by layer.
	/// </summary>
	internal unsafe static ushort GetTraitsColor(OdGiSubEntityTraits* self)
	{
		ushort result = 0;
		return result;
	}

	internal unsafe static OdDbStub* GetTraitsLayerId(OdGiSubEntityTraits* self)
	{
		OdDbStub* result = null;
		return result;
	}

	internal unsafe static OdDbStub* GetTraitsLineTypeId(OdGiSubEntityTraits* self)
	{
		OdDbStub* result = null;
		return result;
	}

	internal unsafe static OdGiFillType GetTraitsFillType(OdGiSubEntityTraits* self)
	{
		OdGiFillType result = OdGiFillType.kOdGiFillNever;
		return result;
	}

	internal unsafe static OdDb.LineWeight GetTraitsLineWeight(OdGiSubEntityTraits* self)
	{
		OdDb.LineWeight result = OdDb.LineWeight.kLnWt000;
		return result;
	}

	internal unsafe static double GetTraitsLineTypeScale(OdGiSubEntityTraits* self)
	{
		double result = 1.0;
		return result;
	}

	internal unsafe static double GetTraitsThickness(OdGiSubEntityTraits* self)
	{
		double result = 0.0;
		return result;
	}

	internal unsafe static OdDb.PlotStyleNameType GetTraitsPlotStyleNameType(OdGiSubEntityTraits* self)
	{
		OdDb.PlotStyleNameType result = OdDb.PlotStyleNameType.kPlotStyleNameByLayer;
		return result;
	}

	internal unsafe static OdDbStub* GetTraitsPlotStyleId(OdGiSubEntityTraits* self)
	{
		OdDbStub* result = null;
		return result;
	}

	internal unsafe static OdDbStub* GetTraitsMaterialIdValue(OdGiSubEntityTraits* self)
	{
		OdDbStub* result = null;
		return result;
	}

	/// <summary>
	/// Zeroes the whole 32-bit color word before SetColorMethod runs, so no bits from earlier
	/// contents survive into the new color.
	/// </summary>
	internal unsafe static OdCmEntityColor* InitEntityColor(OdCmEntityColor* self, OdCmEntityColor.ColorMethod colorMethod)
	{
		*(int*)self = 0;
		SetColorMethod(self, colorMethod);
		return self;
	}

	/// <summary>
	/// Reinterprets the color as a raw uint word for the overload that does the work and returns
	/// that overload's result code unchanged.
	/// </summary>
	internal unsafe static Oda.OdResult SetEntityColorIndex(OdCmEntityColor* self, short colorIndex)
	{
		return SetEntityColorIndex((uint*)self, colorIndex);
	}

	/// <summary>
	/// Returns self after writing the packed word, so the call can be used as an initializer.
	/// </summary>
	internal unsafe static OdCmTransparency* InitTransparencyAlpha(OdCmTransparency* self, byte alpha)
	{
		SetTransparencyAlpha(self, alpha);
		return self;
	}

	/// <summary>
	/// Puts the alpha in the low byte and 2 in the top byte, which is the byte
	/// SetTransparencyMethod writes, so alpha 128 becomes 0x02000080. The whole word is replaced,
	/// so any earlier method or alpha is lost.
	/// </summary>
	internal unsafe static void SetTransparencyAlpha(OdCmTransparency* self, byte alpha)
	{
		*(int*)self = alpha | 0x2000000;
	}

	/// <summary>
	/// Reads the native traits pointer from the holder's first word without changing any reference
	/// count.
	/// </summary>
	internal unsafe static OdMgSubEntityTraits* GetSubEntityTraitsRef(SubEntityTraitsRef* self)
	{
		return (OdMgSubEntityTraits*)(*(long*)self);
	}

	internal unsafe static void ReleaseSubEntityTraitsRef(SubEntityTraitsRef* self)
	{
		ReleaseSubEntityTraitsPtr(self);
	}

	/// <summary>
	/// Turns the slot word back into a GCHandle and casts its target. The result is null while no
	/// target has been set, and FromIntPtr rejects a slot that has been freed and zeroed.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SubEntityTraits GetSubEntityTraits(SubEntityTraitsHandle* self)
	{
		return (SubEntityTraits)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	/// <summary>
	/// GCHandle is a struct, but setting Target updates the runtime's handle entry, so assigning it
	/// on this local copy changes what every later Get sees. The slot word itself is not rewritten.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SubEntityTraitsHandle* SetSubEntityTraits(SubEntityTraitsHandle* self, SubEntityTraits t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Clears whatever the holder held through ClearBaseObjectPtr, then stores pObject as it is.
	/// Unlike SetPolyline, this adds no reference.
	/// </summary>
	internal unsafe static SubEntityTraitsRef* AssignSubEntityTraitsRef(SubEntityTraitsRef* self, OdMgSubEntityTraits* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	/// <summary>
	/// Returns the block to odrxFree, so it should only receive memory that came from odrxAlloc,
	/// which is what the Alloc helpers here return.
	/// </summary>
	internal unsafe static void FreeNativeBuffer4(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocNativeBuffer3(ulong s)
	{
		return odrxAlloc(s);
	}

	/// <summary>
	/// Treats the wrapper address as the native traits object and runs its destroy routine on it.
	/// </summary>
	internal unsafe static void ReleaseSubEntityTraitsWrapper(SubEntityTraitsWrapper* self)
	{
		DestroyMgSubEntityTraits((OdMgSubEntityTraits*)self);
	}

	/// <summary>
	/// Releases through the drawable-traits base by treating the sub-entity traits pointer as that
	/// base type.
	/// </summary>
	internal unsafe static void ReleaseDrawableTraits(OdGiSubEntityTraits* self)
	{
		ReleaseTraitsBase((OdGiDrawableTraits*)self);
	}

	internal unsafe static void FreeNativeBlock3(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the runtime handle and then zeroes the slot word, so the slot reads as empty
	/// afterwards. A second call passes zero to FromIntPtr, which rejects it.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSubEntityTraitsHandle(SubEntityTraitsHandle* self)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// Uses the same scheme as CreateHandleSlot for traits wrappers: an empty normal handle whose
	/// IntPtr fills the first word.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static SubEntityTraitsHandle* AllocSubEntityTraitsHandle(SubEntityTraitsHandle* self)
	{
		*(long*)self = (long)(IntPtr)GCHandle.Alloc(null);
		return self;
	}

	/// <summary>
	/// Returns a null contextual-colors pointer for any viewport.
	/// </summary>
	internal unsafe static OdGiContextualColors* GetContextualColors(OdGiViewport* self)
	{
		return (OdGiContextualColors*)0L;
	}

	/// <summary>
	/// Reads the held viewport pointer without touching its reference count.
	/// </summary>
	internal unsafe static OdMgViewport* GetViewportRef(ViewportRef* self)
	{
		return (OdMgViewport*)(*(long*)self);
	}

	internal unsafe static void ReleaseViewportRef(ViewportRef* self)
	{
		ReleaseViewportPtr(self);
	}

	/// <summary>
	/// Viewport slots follow the traits pattern: Alloc with no target, Set to attach the managed
	/// Viewport, Get to read it back, and Free to release the handle and zero the word.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Viewport GetViewport(ViewportHandle* self)
	{
		return (Viewport)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ViewportHandle* SetViewport(ViewportHandle* self, Viewport t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Replaces the held viewport after ClearBaseObjectPtr, adding no reference to the new pointer.
	/// </summary>
	internal unsafe static ViewportRef* AssignViewportRef(ViewportRef* self, OdMgViewport* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeViewportBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocViewportBuffer(ulong s)
	{
		return odrxAlloc(s);
	}

	/// <summary>
	/// Destroys the native viewport that lives at the wrapper's address.
	/// </summary>
	internal unsafe static void ReleaseViewportWrapper(ViewportWrapper* self)
	{
		DestroyMgViewport((OdMgViewport*)self);
	}

	/// <summary>
	/// Releases the viewport through the generic object release.
	/// </summary>
	internal unsafe static void ReleaseGiViewport(OdGiViewport* self)
	{
		ReleaseRxObject((OdRxObject*)self);
	}

	internal unsafe static void FreeViewportNative(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeViewportHandle(ViewportHandle* self)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static ViewportHandle* AllocViewportHandle(ViewportHandle* self)
	{
		*(long*)self = (long)(IntPtr)GCHandle.Alloc(null);
		return self;
	}

	/// <summary>
	/// Reports 0, meaning no draw flags are set, for any draw context.
	/// </summary>
	internal unsafe static int GetCommonDrawFlags(OdGiCommonDraw* self)
	{
		int result = 0;
		return result;
	}

	internal unsafe static OdMgViewportDraw* GetViewportDrawRef(ViewportDrawRef* self)
	{
		return (OdMgViewportDraw*)(*(long*)self);
	}

	internal unsafe static void ReleaseViewportDrawRef(ViewportDrawRef* self)
	{
		ReleaseViewportDrawPtr(self);
	}

	/// <summary>
	/// Reads the managed CommonDraw from the handle slot and yields null before any Set call.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CommonDraw GetCommonDraw(CommonDrawHandle* self)
	{
		return (CommonDraw)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawHandle* SetCommonDraw(CommonDrawHandle* self, CommonDraw t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Replaces the held viewport-draw pointer after ClearBaseObjectPtr, adding no reference.
	/// </summary>
	internal unsafe static ViewportDrawRef* AssignViewportDrawRef(ViewportDrawRef* self, OdMgViewportDraw* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeViewportDrawBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocViewportDrawBuffer(ulong s)
	{
		return odrxAlloc(s);
	}

	/// <summary>
	/// Performs the same lookup as GetCommonDraw: both read the target of the handle stored in the
	/// slot's first word.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CommonDraw GetCommonDrawCopy(CommonDrawHandle* self)
	{
		return (CommonDraw)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	/// <summary>
	/// Teardown runs in layers. The wrapper goes to ReleaseViewportDrawCore, which destroys the
	/// object as a NativeBlock032.
	/// </summary>
	internal unsafe static void ReleaseViewportDrawWrapper(ViewportDrawWrapper* self)
	{
		ReleaseViewportDrawCore((OdMgViewportDraw*)self);
	}

	internal unsafe static void ReleaseViewportDrawCore(OdMgViewportDraw* self)
	{
		DestroyViewportDrawBlock((NativeBlock032*)self);
	}

	/// <summary>
	/// Viewport-draw release goes through the common-draw base and then the generic object release.
	/// </summary>
	internal unsafe static void ReleaseGiViewportDraw(OdGiViewportDraw* self)
	{
		ReleaseGiCommonDraw((OdGiCommonDraw*)self);
	}

	internal unsafe static void ReleaseGiCommonDraw(OdGiCommonDraw* self)
	{
		ReleaseRxObject((OdRxObject*)self);
	}

	internal unsafe static void FreeCommonDrawBuffer(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Frees the handle and zeroes the word, as the traits and viewport Free methods do.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeCommonDrawHandle(CommonDrawHandle* self)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Free();
		*(long*)self = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawHandle* AllocCommonDrawHandle(CommonDrawHandle* self)
	{
		*(long*)self = (long)(IntPtr)GCHandle.Alloc(null);
		return self;
	}

	/// <summary>
	/// Delegates to labs and returns its result, so -5 gives 5.
	/// </summary>
	internal static int AbsoluteValue(int _X)
	{
		int result = labs(_X);
		return result;
	}

	/// <summary>
	/// Stores only the caller's pointer in the first 8 bytes of the edge data, so the color array
	/// must outlive this data object.
	/// </summary>
	internal unsafe static void SetEdgeColors(OdGiEdgeData* self, short* colors)
	{
		*(long*)self = (long)colors;
	}

	internal unsafe static short* GetEdgeColors(OdGiEdgeData* self)
	{
		return (short*)(*(long*)self);
	}

	/// <summary>
	/// Like edge colors, only the pointer is kept, so the caller's array must stay alive.
	/// </summary>
	internal unsafe static void SetFaceColors(OdGiFaceData* self, short* colors)
	{
		*(long*)self = (long)colors;
	}

	internal unsafe static short* GetFaceColors(OdGiFaceData* self)
	{
		return (short*)(*(long*)self);
	}

	/// <summary>
	/// Keeps the caller's normals pointer in the first word, not a copy of the vectors.
	/// </summary>
	internal unsafe static void SetVertexNormals(OdGiVertexData* self, OdGeVector3d* normals)
	{
		*(long*)self = (long)normals;
	}

	internal unsafe static OdGeVector3d* GetVertexNormals(OdGiVertexData* self)
	{
		return (OdGeVector3d*)(*(long*)self);
	}

	/// <summary>
	/// Returns a null path node for any geometry.
	/// </summary>
	internal unsafe static OdGiPathNode* GetGeometryPathNode(OdGiGeometry* self)
	{
		return (OdGiPathNode*)0L;
	}

	/// <summary>
	/// Reports 0 for any op and pData.
	/// </summary>
	internal unsafe static int ControlGeometry(OdGiGeometry* self, uint op, void* pData)
	{
		int result = 0;
		return result;
	}

	/// <summary>
	/// Forwards to the six-argument overload, passing null for the argument between the vertex list
	/// and the normals.
	/// </summary>
	internal unsafe static int DrawPolygonWithNormals(OdGiGeometry* self, int numPoints, OdGePoint3d* vertexList, OdGeVector3d* pNormals, long* pSubEntMarkers)
	{
		int result = DrawPolygonWithNormals(self, numPoints, vertexList, null, pNormals, pSubEntMarkers);
		return result;
	}

	/// <summary>
	/// Starts at the by-layer method. SetTransparencyMethod writes the whole word, so the alpha
	/// byte ends up 0.
	/// </summary>
	internal unsafe static OdCmTransparency* InitTransparency(OdCmTransparency* self)
	{
		SetTransparencyMethod(self, OdCmTransparency.transparencyMethod.kByLayer);
		return self;
	}

	/// <summary>
	/// Copies the packed 32-bit word, so the method and the alpha come across together.
	/// </summary>
	internal unsafe static OdCmTransparency* CopyTransparency(OdCmTransparency* self, OdCmTransparency* transparency)
	{
		*(int*)self = *(int*)transparency;
		OdCmTransparency* result = self;
		return result;
	}

	/// <summary>
	/// Shifts the method into bits 24 to 31 and clears the rest, giving the same layout
	/// SetTransparencyAlpha writes.
	/// </summary>
	internal unsafe static void SetTransparencyMethod(OdCmTransparency* self, OdCmTransparency.transparencyMethod method)
	{
		*(int*)self = (int)method << 24;
	}

	internal unsafe static void InitPolylineImpl(OdGiPolylineImplForDbPolyline* self)
	{
	}

	internal unsafe static void DisposePolylineImpl(OdGiPolylineImplForDbPolyline* self)
	{
	}

	internal unsafe static void ReleaseGiPolyline(OdGiPolyline* self)
	{
		ReleaseRxObject((OdRxObject*)self);
	}

	/// <summary>
	/// Refuses metafile drawing by throwing a runtime exception with status NotSupportedInDwgApi,
	/// so callers must not route metafiles here.
	/// </summary>
	internal unsafe static void DrawMetafileUnsupported(
		OdMgViewportGeometry* self,
		OdGePoint3d* origin,
		OdGeVector3d* u,
		OdGeVector3d* v,
		OdGiMetafile* pMetafile,
		[MarshalAs(UnmanagedType.U1)] bool dcAligned,
		[MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
		throw new NordaRia.Runtime.Exception(NordaRia.Runtime.ErrorStatus.NotSupportedInDwgApi);
	}

	/// <summary>
	/// Returns without drawing anything for self-drawing GDI objects.
	/// </summary>
	internal unsafe static void DrawSelfGdiDrawable(
		OdMgViewportGeometry* self,
		OdGePoint3d* origin,
		OdGeVector3d* u,
		OdGeVector3d* v,
		OdGiSelfGdiDrawable* pDrawable,
		[MarshalAs(UnmanagedType.U1)] bool dcAligned,
		[MarshalAs(UnmanagedType.U1)] bool allowClipping)
	{
	}

	/// <summary>
	/// Reads the held viewport geometry pointer without changing its reference count.
	/// </summary>
	internal unsafe static OdMgViewportGeometry* GetViewportGeometry(GeometryRef* self)
	{
		return (OdMgViewportGeometry*)(*(long*)self);
	}

	internal unsafe static void ReleaseViewportGeometry(GeometryRef* self)
	{
		ReleaseViewportGeometryPtr(self);
	}

	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImpl(PolylineImplRef* self)
	{
		return (OdGiPolylineImplForDbPolyline*)(*(long*)self);
	}

	/// <summary>
	/// Performs the same read as GetPolylineImpl.
	/// </summary>
	internal unsafe static OdGiPolylineImplForDbPolyline* GetPolylineImplCopy(PolylineImplRef* self)
	{
		return (OdGiPolylineImplForDbPolyline*)(*(long*)self);
	}

	internal unsafe static void ReleasePolylineImpl(PolylineImplRef* self)
	{
		ReleasePolylineImplPtr(self);
	}

	/// <summary>
	/// Drops this holder's count on the buffer that sits 16 bytes before the data pointer.
	/// </summary>
	internal unsafe static void ReleaseMapperBuffer(KeyBinding* self)
	{
		DecrementMapperBufferRef(GetMapperBuffer(self));
	}

	/// <summary>
	/// Starts on the shared empty buffer: stores its data address, then raises that buffer's count
	/// so a later release balances it. Each Alloc must be paired with one Release.
	/// </summary>
	internal unsafe static KeyBinding* AllocMapper(KeyBinding* self)
	{
		*(long*)self = (long)GetMapperBufferData(GetEmptyMapperBuffer());
		IncrementMapperBufferRef(GetMapperBuffer(self));
		return self;
	}

	/// <summary>
	/// Detaches from a shared buffer before returning the data, so writes through the pointer
	/// cannot reach other holders. The result is null when the array is empty.
	/// </summary>
	internal unsafe static OdGiMapper* GetMapper(KeyBinding* self)
	{
		EnsureMapperUnshared(self);
		return (OdGiMapper*)GetMapperValue(self);
	}

	/// <summary>
	/// Appends value at the end, because the insert position is the current logical length.
	/// </summary>
	internal unsafe static void SetMapper(KeyBinding* self, OdGiMapper* value)
	{
		InsertMapperAt(self, GetMapperLength(self), value);
	}

	internal unsafe static void ReleaseByteArray(ByteArrayRef* self)
	{
		DecrementByteBufferRef(GetByteBuffer(self));
	}

	/// <summary>
	/// Follows the same empty-buffer start and count increment as AllocMapper, for bytes.
	/// </summary>
	internal unsafe static ByteArrayRef* AllocByteArray(ByteArrayRef* self)
	{
		*(long*)self = (long)GetByteBufferData(GetEmptyByteBuffer());
		IncrementByteBuffer(GetByteBuffer(self));
		return self;
	}

	/// <summary>
	/// Copies the buffer on write before exposing the bytes, and returns null when the array is
	/// empty.
	/// </summary>
	internal unsafe static byte* GetByteArray(ByteArrayRef* self)
	{
		EnsureByteArrayUnshared(self);
		return (byte*)GetByteArrayValue(self);
	}

	internal unsafe static void SetByteArray(ByteArrayRef* self, byte* value)
	{
		InsertByteAt(self, GetByteLength(self), value);
	}

	internal unsafe static void ReleaseShortArray(PayloadBlock* self)
	{
		DecrementShortBufferRef(GetShortBuffer(self));
	}

	/// <summary>
	/// Follows the same start as AllocMapper, for 16-bit values.
	/// </summary>
	internal unsafe static PayloadBlock* AllocShortArray(PayloadBlock* self)
	{
		*(long*)self = (long)GetShortBufferData(GetEmptyShortBuffer());
		IncrementShortBuffer(GetShortBuffer(self));
		return self;
	}

	internal unsafe static ushort* GetShortArray(PayloadBlock* self)
	{
		EnsureShortArrayUnshared(self);
		return (ushort*)GetShortArrayValue(self);
	}

	internal unsafe static void SetShortArray(PayloadBlock* self, ushort* value)
	{
		InsertShortAt(self, GetShortLength(self), value);
	}

	/// <summary>
	/// Reads the managed Geometry wrapper held by the handle slot and yields null before any Set
	/// call.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Geometry GetGeometry(GCHandleHolder* self)
	{
		return (Geometry)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static GCHandleHolder* SetGeometry(GCHandleHolder* self, Geometry t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)self));
		handle.Target = t;
		return self;
	}

	internal unsafe static void ReleaseTransparencyRef(RecordBlock* self)
	{
		DecrementTransparencyBufferRef(GetTransparencyBuffer(self));
	}

	/// <summary>
	/// Follows the same empty-buffer start as the other arrays, for transparency words.
	/// </summary>
	internal unsafe static RecordBlock* AllocTransparencyRef(RecordBlock* self)
	{
		*(long*)self = (long)GetTransparencyBufferData(GetEmptyTransparencyBuffer());
		IncrementTransparencyBuffer(GetTransparencyBuffer(self));
		return self;
	}

	internal unsafe static OdCmTransparency* GetTransparency(RecordBlock* self)
	{
		EnsureTransparencyUnshared(self);
		return (OdCmTransparency*)GetTransparencyValue(self);
	}

	internal unsafe static void SetTransparency(RecordBlock* self, OdCmTransparency* value)
	{
		InsertTransparencyAt(self, GetTransparencyLength(self), value);
	}

	internal unsafe static void ReleaseEntityColorRef(EntityColorRef* self)
	{
		DecrementEntityColorBufferRef(GetEntityColorBuffer(self));
	}

	/// <summary>
	/// Follows the same pattern for entity colors: empty shared buffer first, then its count is
	/// raised.
	/// </summary>
	internal unsafe static EntityColorRef* AllocEntityColorRef(EntityColorRef* self)
	{
		*(long*)self = (long)GetEntityColorBufferData(GetEmptyEntityColorBuffer());
		IncrementEntityColorBuffer(GetEntityColorBuffer(self));
		return self;
	}

	internal unsafe static OdCmEntityColor* GetEntityColor(EntityColorRef* self)
	{
		EnsureEntityColorUnshared(self);
		return (OdCmEntityColor*)GetEntityColorValue(self);
	}

	internal unsafe static void SetEntityColor(EntityColorRef* self, OdCmEntityColor* value)
	{
		InsertEntityColorAt(self, GetEntityColorLength(self), value);
	}

	/// <summary>
	/// Returns the held polyline pointer with no change to its count.
	/// </summary>
	internal unsafe static OdDbPolyline* GetPolyline(NativeBlock622* self)
	{
		OdDbPolyline* result = (OdDbPolyline*)(*(long*)self);
		return result;
	}

	internal unsafe static OdDbPolyline* GetPolylineCopy(NativeBlock622* self)
	{
		return (OdDbPolyline*)(*(long*)self);
	}

	/// <summary>
	/// Copies the pointer held by pObject through SetPolylineValue, which releases the old pointer
	/// and adds a reference to the new one, so both holders own a count.
	/// </summary>
	internal unsafe static NativeBlock622* AssignPolyline(NativeBlock622* self, NativeBlock622* pObject)
	{
		SetPolylineValue(self, GetPolylineValue(pObject));
		NativeBlock622* result = self;
		return result;
	}

	/// <summary>
	/// Clears the old pointer, stores pObject and then adds a reference, so the holder owns one
	/// count of pObject.
	/// </summary>
	internal unsafe static NativeBlock622* SetPolyline(NativeBlock622* self, OdDbPolyline* pObject)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		AddPolylineRef(self);
		return self;
	}

	/// <summary>
	/// Detaches the buffer on write like the other arrays, then returns the raw data pointer that
	/// ReadPointer gives.
	/// </summary>
	internal unsafe static long* GetLongArray(ParserState* self)
	{
		EnsureUniqueGsBuffer(self);
		return (long*)ReadPointer(self);
	}

	internal unsafe static void SetLongArray(ParserState* self, long* value)
	{
		InsertLongAt(self, GetLongLength(self), value);
	}

	internal unsafe static void ReleaseVectorRef(TextRun* self)
	{
		DecrementVectorBufferRef(GetVector3dArrayHeader(self));
	}

	/// <summary>
	/// Follows the same empty-buffer start as the other arrays, for 3D vectors.
	/// </summary>
	internal unsafe static TextRun* AllocVectorRef(TextRun* self)
	{
		*(long*)self = (long)GetVectorBufferData(GetEmptyVectorBuffer());
		IncrementVectorBuffer(GetVector3dArrayHeader(self));
		return self;
	}

	internal unsafe static OdGeVector3d* GetVector(TextRun* self)
	{
		EnsureVector3dArrayUnshared(self);
		return (OdGeVector3d*)GetVector3dArrayData(self);
	}

	internal unsafe static void SetVector(TextRun* self, OdGeVector3d* value)
	{
		InsertVectorAt(self, GetVectorLength(self), value);
	}

	/// <summary>
	/// Detaches the id array before returning its data, or the null that GetObjectIdDataOrNull
	/// gives.
	/// </summary>
	internal unsafe static OdDbObjectId* GetObjectId(NativeIdCollection* self)
	{
		EnsureUniqueObjectIds(self);
		return (OdDbObjectId*)GetObjectIdDataOrNull(self);
	}

	internal unsafe static void SetObjectId(NativeIdCollection* self, OdDbObjectId* value)
	{
		InsertObjectIdAt(self, GetObjectIdLength(self), value);
	}

	internal unsafe static void ReleaseIntArrayRef(SceneNode* self)
	{
		DecrementIntBufferRef(GetIntArrayHeader(self));
	}

	internal unsafe static SceneNode* AllocIntArrayRef(SceneNode* self)
	{
		*(long*)self = (long)GetIntBufferData(GetEmptyIntBuffer());
		IncrementIntBufferRef(GetIntArrayHeader(self));
		return self;
	}

	/// <summary>
	/// Detaches first, then computes the address as data plus index times 4 bytes, so index 3 gives
	/// data + 12. The index must lie within the array, because the address is computed directly.
	/// </summary>
	internal unsafe static int* GetIntArrayItem(SceneNode* self, int index)
	{
		EnsureIntArrayUnshared(self);
		return (int*)(*(long*)self + index * 4L);
	}

	internal unsafe static int* GetIntArray(SceneNode* self)
	{
		EnsureIntArrayUnshared(self);
		return (int*)GetIntArrayData(self);
	}

	internal unsafe static OdGiRasterImage* GetRasterImage2(RasterImageHandle* self)
	{
		return (OdGiRasterImage*)(*(long*)self);
	}

	/// <summary>
	/// Detaches the point array, then returns whatever GetPointLastOrNull yields.
	/// </summary>
	internal unsafe static OdGePoint3d* GetPoint(MeshVertex* self)
	{
		EnsureUniquePoints(self);
		return (OdGePoint3d*)GetPointLastOrNull(self);
	}

	/// <summary>
	/// Adds one to the reference count held in the header's first int.
	/// </summary>
	internal unsafe static void IncrementIntBufferRef(SceneNode.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	/// <summary>
	/// Replaces the held geometry pointer after ClearBaseObjectPtr, adding no reference.
	/// </summary>
	internal unsafe static GeometryRef* AssignViewportGeometryRef(GeometryRef* self, OdMgViewportGeometry* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeGeometryBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocGeometryBuffer(ulong s)
	{
		return odrxAlloc(s);
	}

	/// <summary>
	/// Returns null when pVertexData is null. Otherwise it returns a VertexData holding only the
	/// arrays that are present, each read as N entries, so N must match the length of the native
	/// arrays.
	/// </summary>
	internal unsafe static VertexData ConvertVertexData(OdGiVertexData* pVertexData, int N)
	{
		VertexData result = null;
		if (pVertexData != null)
		{
			result = new VertexData();
			OdCmEntityColor* trueColors = GetVertexTrueColors(pVertexData);
			if (trueColors != null)
			{
				result.SetTrueColors(ConvertEntityColors(trueColors, N));
			}
			OdGeVector3d* normals = GetVertexNormals(pVertexData);
			if (normals != null)
			{
				result.SetNormalVectors(ConvertVectors(normals, N));
			}
		}
		return result;
	}

	/// <summary>
	/// Applies the same scheme per face. Colors, layer ids, selection markers, visibility, true
	/// colors and normals are each copied for N entries when non-null and left unset otherwise.
	/// </summary>
	internal unsafe static FaceData ConvertFaceData(OdGiFaceData* pFaceData, int N)
	{
		FaceData result = null;
		if (pFaceData != null)
		{
			result = new FaceData();
			// Reads the color pointer as unsigned 16-bit values for ConvertShortColors.
			ushort* colors = (ushort*)GetFaceColors(pFaceData);
			if (colors != null)
			{
				result.SetColors(ConvertShortColors(colors, N));
			}
			OdDbObjectId** layers = (OdDbObjectId**)GetFaceLayerIds(pFaceData);
			if (layers != null)
			{
				result.SetLayers(ConvertObjectIds(layers, N));
			}
			long* markers = GetFaceSelectionMarkers(pFaceData);
			if (markers != null)
			{
				result.SetSelectionMarkers(ConvertMarkers(markers, N));
			}
			byte* visibility = GetFaceVisibility(pFaceData);
			if (visibility != null)
			{
				result.SetVisibility(ConvertVisibility(visibility, N));
			}
			OdCmEntityColor* trueColors = GetFaceTrueColors(pFaceData);
			if (trueColors != null)
			{
				result.SetTrueColors(ConvertEntityColors(trueColors, N));
			}
			OdGeVector3d* normals = GetFaceNormals(pFaceData);
			if (normals != null)
			{
				result.SetNormalVectors(ConvertVectors(normals, N));
			}
		}
		return result;
	}

	/// <summary>
	/// Handles edges the same way as faces, but with line-type ids and without normals.
	/// </summary>
	internal unsafe static EdgeData ConvertEdgeData(OdGiEdgeData* pEdgeData, int N)
	{
		EdgeData result = null;
		if (pEdgeData != null)
		{
			result = new EdgeData();
			ushort* colors = (ushort*)GetEdgeColors(pEdgeData);
			if (colors != null)
			{
				result.SetColors(ConvertShortColors(colors, N));
			}
			OdDbObjectId** layers = (OdDbObjectId**)GetEdgeLayerIds(pEdgeData);
			if (layers != null)
			{
				result.SetLayers(ConvertObjectIds(layers, N));
			}
			OdDbObjectId** lineTypes = (OdDbObjectId**)GetEdgeLineTypeIds(pEdgeData);
			if (lineTypes != null)
			{
				result.SetLineTypes(ConvertObjectIds(lineTypes, N));
			}
			long* markers = GetEdgeSelectionMarkers(pEdgeData);
			if (markers != null)
			{
				result.SetSelectionMarkers(ConvertMarkers(markers, N));
			}
			byte* visibility = GetEdgeVisibility(pEdgeData);
			if (visibility != null)
			{
				result.SetVisibility(ConvertVisibility(visibility, N));
			}
			OdCmEntityColor* trueColors = GetEdgeTrueColors(pEdgeData);
			if (trueColors != null)
			{
				result.SetTrueColors(ConvertEntityColors(trueColors, N));
			}
		}
		return result;
	}

	internal unsafe static void FreeConvertedBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* AllocConvertedBuffer(ulong s)
	{
		return odrxAlloc(s);
	}

	internal unsafe static PolylineImplRef* AssignPolylineImplRef(PolylineImplRef* self, OdGiPolylineImplForDbPolyline* pObject, OdRxObjMod modifier)
	{
		ClearBaseObjectPtr((OdBaseObjectPtr*)self);
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void IncrementMapperBufferRef(KeyBinding.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	/// <summary>
	/// The data pointer sits 16 bytes past the buffer header, so subtracting 16 reaches the header,
	/// whose first int is the reference count. This holds for the shared empty buffer too.
	/// </summary>
	internal unsafe static KeyBinding.Buffer* GetMapperBuffer(KeyBinding* self)
	{
		return (KeyBinding.Buffer*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Returns null rather than the data pointer when the logical length is 0, even though the
	/// holder still points at a buffer.
	/// </summary>
	internal unsafe static OdGiMapper* GetMapperValue(KeyBinding* self)
	{
		long result;
		if (GetMapperLength(self) != 0)
		{
			result = *(long*)self;
		}
		else
		{
			result = 0L;
		}
		return (OdGiMapper*)result;
	}

	/// <summary>
	/// Copies only when the buffer is shared, passing the current physical length as the size of
	/// the new buffer.
	/// </summary>
	internal unsafe static void EnsureMapperUnshared(KeyBinding* self)
	{
		if (IsContainerShared(self))
		{
			CopyMapperBuffer(self, GetMapperPhysicalLength(self), false, false);
		}
	}

	internal unsafe static void IncrementTransparencyBuffer(RecordBlock.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	internal unsafe static void IncrementVectorBuffer(TextRun.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	internal unsafe static void IncrementEntityColorBuffer(EntityColorRef.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	internal unsafe static void IncrementByteBuffer(ByteArrayRef.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	/// <summary>
	/// Finds the header 16 bytes before the data, as for mappers.
	/// </summary>
	internal unsafe static ByteArrayRef.Buffer* GetByteBuffer(ByteArrayRef* self)
	{
		return (ByteArrayRef.Buffer*)(*(long*)self - 16L);
	}

	/// <summary>
	/// Returns null when the array is empty, as for mappers.
	/// </summary>
	internal unsafe static byte* GetByteArrayValue(ByteArrayRef* self)
	{
		long result;
		if (GetByteLength(self) != 0)
		{
			result = *(long*)self;
		}
		else
		{
			result = 0L;
		}
		return (byte*)result;
	}

	/// <summary>
	/// Performs the copy-on-write step for bytes, as for mappers.
	/// </summary>
	internal unsafe static void EnsureByteArrayUnshared(ByteArrayRef* self)
	{
		if (IsDataBlockShared(self))
		{
			CopyByteBuffer(self, GetBytePhysicalLength(self), false, false);
		}
	}

	internal unsafe static void IncrementShortBuffer(PayloadBlock.Buffer* self)
	{
		*(int*)self = *(int*)self + 1;
	}

	internal unsafe static PayloadBlock.Buffer* GetShortBuffer(PayloadBlock* self)
	{
		return (PayloadBlock.Buffer*)(*(long*)self - 16L);
	}

	internal unsafe static ushort* GetShortArrayValue(PayloadBlock* self)
	{
		long result;
		if (GetShortLength(self) != 0)
		{
			result = *(long*)self;
		}
		else
		{
			result = 0L;
		}
		return (ushort*)result;
	}

	internal unsafe static void EnsureShortArrayUnshared(PayloadBlock* self)
	{
		if (IsPayloadShared(self))
		{
			CopyShortBuffer(self, GetShortPhysicalLength(self), false, false);
		}
	}

	/// <summary>
	/// Performs the same read as GetGeometry.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Geometry GetGeometryCopy(GCHandleHolder* self)
	{
		return (Geometry)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static RecordBlock.Buffer* GetTransparencyBuffer(RecordBlock* self)
	{
		return (RecordBlock.Buffer*)(*(long*)self - 16L);
	}

	internal unsafe static OdCmTransparency* GetTransparencyValue(RecordBlock* self)
	{
		long result;
		if (GetTransparencyLength(self) != 0)
		{
			result = *(long*)self;
		}
		else
		{
			result = 0L;
		}
		return (OdCmTransparency*)result;
	}

	/// <summary>
	/// Copies the transparency buffer only while another holder shares it.
	/// </summary>
	internal unsafe static void EnsureTransparencyUnshared(RecordBlock* self)
	{
		if (IsRecordShared(self))
		{
			CopyTransparencyBuffer(self, GetTransparencyPhysicalLength(self), false, false);
		}
	}

	internal unsafe static EntityColorRef.Buffer* GetEntityColorBuffer(EntityColorRef* self)
	{
		return (EntityColorRef.Buffer*)(*(long*)self - 16L);
	}

	internal unsafe static OdCmEntityColor* GetEntityColorValue(EntityColorRef* self)
	{
		long result;
		if (GetEntityColorLength(self) != 0)
		{
			result = *(long*)self;
		}
		else
		{
			result = 0L;
		}
		return (OdCmEntityColor*)result;
	}

	/// <summary>
	/// Copies the color buffer only while it is shared, keeping its physical length.
	/// </summary>
	internal unsafe static void EnsureEntityColorUnshared(EntityColorRef* self)
	{
		if (IsSegmentShared(self))
		{
			CopyEntityColorBuffer(self, GetEntityColorPhysicalLength(self), false, false);
		}
	}

	internal unsafe static OdDbPolyline* GetPolylineValue(NativeBlock622* self)
	{
		return (OdDbPolyline*)(*(long*)self);
	}

	/// <summary>
	/// Releases the current polyline before storing the new pointer and adding a reference.
	/// Assigning the pointer already held therefore relies on some other reference keeping it alive
	/// through the release.
	/// </summary>
	internal unsafe static void SetPolylineValue(NativeBlock622* self, OdDbPolyline* pObject)
	{
		ReleasePolylineRef(self);
		*(long*)self = (long)pObject;
		AddPolylineRef(self);
	}
}
