/*
 * Unsafe helpers that connect managed wrapper objects to native drawable and subentity overrules,
 * drawable and light traits, background traits and subentity paths. They work on three kinds of
 * storage. Smart-pointer slots are 8-byte words holding a native object address; each Set*Object
 * helper clears the old reference with ClearBaseObjectPtr before storing the new one. GCHandle
 * slots are meant to go through Alloc*, then Set*, then Get*, then Free*. The TokenBucket,
 * ParserState and SocketRecord arrays point at element data that sits after a 16-byte header whose
 * first int is a reference count, and their writers copy the buffer while that count exceeds 1.
 */
using NordaRia.DatabaseServices;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using Oda;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Reads the 8-byte slot as a GCHandle and retargets it to t, then returns the slot. The slot
	/// must already hold a handle from AllocDrawableGcHandle, because converting a zero IntPtr to
	/// GCHandle throws InvalidOperationException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableHandle* SetDrawableTarget(DrawableHandle* handle, Drawable t)
	{
		GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
		target.Target = t;
		return handle;
	}

	/// <summary>
	/// Releases whatever the slot referenced, then stores the raw pointer without adding a
	/// reference. SetDbEntityObject, by contrast, calls AddRefDbEntity after storing. The clear
	/// must come first, or the old object's reference would be lost when the word is overwritten.
	/// </summary>
	internal unsafe static DrawableRef* SetDrawableObject(
		DrawableRef* ptr,
		OdMgGiDrawable* pObject,
		OdRxObjMod modifier)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		return ptr;
	}

	internal unsafe static void FreeNativeBuffer3(void* p) => odrxFree(p);

	/// <summary>
	/// Takes a size in bytes and forwards it to odrxAlloc. Blocks from this and the other Allocate*
	/// helpers pair with the odrxFree wrappers such as FreeNativeBuffer3.
	/// </summary>
	internal unsafe static void* AllocateNativeBuffer(ulong s)
	{
		void* o = odrxAlloc(s);
		return o;
	}

	/// <summary>
	/// Reinterprets the wrapper as the native drawable and hands it to ReleaseMgGiDrawable.
	/// </summary>
	internal unsafe static void ReleaseDrawableWrapper(DrawableWrapper* wrapper) => Module1.ReleaseMgGiDrawable((OdMgGiDrawable*)wrapper);

	internal unsafe static void FreeNativeBlock2(void* p) => odrxFree(p);

	/// <summary>
	/// Frees the GCHandle stored in the slot and writes 0 back. The slot then needs
	/// AllocDrawableGcHandle again before any Set or Get call.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDrawableGcHandle(DrawableHandle* handle)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle whose target is null and stores its IntPtr value in the slot, so
	/// no managed object is held until SetDrawableTarget binds one. Any earlier value in the slot
	/// is overwritten without being freed.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableHandle* AllocDrawableGcHandle(DrawableHandle* handle)
	{
		*(long*)handle = (long)((IntPtr)GCHandle.Alloc((object)null)).ToPointer();
		return handle;
	}

	/// <summary>
	/// Calls the base overrule's attribute setter and returns its flag word unchanged.
	/// </summary>
	internal unsafe static uint OverruleGetDrawableFlags(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiDrawableTraits* traits)
	{
		uint num = Module1.BaseOverruleSetAttributes((OdGiDrawableOverrule*)overrule, pSubject, traits);
		return num;
	}

	/// <summary>
	/// The base world-draw returns an int, and any nonzero value becomes true.
	/// </summary>
	internal unsafe static bool OverruleWorldDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiWorldDraw* wd)
	{
		bool result = Module1.BaseOverruleWorldDraw((OdGiDrawableOverrule*)overrule, pSubject, wd) != 0;
		return result;
	}

	internal unsafe static void OverruleViewportDraw(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd) => Module1.BaseOverruleViewportDraw((OdGiDrawableOverrule*)overrule, pSubject, vd);

	/// <summary>
	/// Returns the base overrule's viewport-draw logical flags unchanged.
	/// </summary>
	internal unsafe static uint OverruleViewportFlags(MgDrawableOverrule* overrule, OdGiDrawable* pSubject, OdGiViewportDraw* vd)
	{
		uint num = Module1.BaseOverruleViewportDrawLogicalFlags((OdGiDrawableOverrule*)overrule, pSubject, vd);
		return num;
	}

	/// <summary>
	/// Reads the raw pointer word and leaves the reference count as it is.
	/// </summary>
	internal unsafe static MgDrawableOverrule* GetMgDrawableOverrulePointer(MgDrawableOverruleRef* ptr)
	{
		MgDrawableOverrule* o = (MgDrawableOverrule*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseMgDrawableOverruleRef(MgDrawableOverruleRef* ptr) => Module1.ReleaseMgDrawableOverrulePtr(ptr);

	/// <summary>
	/// Returns the GCHandle target cast to DrawableOverrule. A null target gives null, and a target
	/// of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DrawableOverrule GetDrawableOverrule(DrawableOverruleHandle* handle) => (DrawableOverrule)((GCHandle)new IntPtr(*(long*)handle)).Target;

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableOverruleHandle* SetDrawableOverrule(DrawableOverruleHandle* handle, DrawableOverrule t)
	{
		GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
		target.Target = t;
		return handle;
	}

	internal unsafe static void ReleaseDbDictionaryRef(DbDictionaryRef* ptr) => Module1.ReleaseDbDictionaryPtr(ptr);

	/// <summary>
	/// Same clear-then-store order as SetDrawableObject; no reference is added for the stored
	/// pointer.
	/// </summary>
	internal unsafe static MgDrawableOverruleRef* SetMgDrawableOverruleObject(MgDrawableOverruleRef* ptr, MgDrawableOverrule* pObject, OdRxObjMod modifier)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		return ptr;
	}

	internal unsafe static void FreeNativeChunk2(void* p) => odrxFree(p);

	internal unsafe static void* AllocateNativeChunk(ulong s)
	{
		void* o = odrxAlloc(s);
		return o;
	}

	/// <summary>
	/// Reads the stored native dictionary address without touching its reference count.
	/// </summary>
	internal unsafe static OdDbDictionary* GetDbDictionaryPointer(DbDictionaryRef* ptr)
	{
		OdDbDictionary* o = (OdDbDictionary*)*(long*)ptr;
		return o;
	}

	/// <summary>
	/// Takes a base smart pointer instead of a raw address. It clears the old reference, then
	/// converts through GetRxObjectFromBase and stores the result with AssignDbDictionaryObject.
	/// </summary>
	internal unsafe static DbDictionaryRef* SetDbDictionaryObject(DbDictionaryRef* ptr, OdBaseObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignDbDictionaryObject(ptr, Module1.GetRxObjectFromBase(pObject));
		return ptr;
	}

	/// <summary>
	/// Release chain for the drawable overrule: handle, then core, then
	/// DestroyMgDrawableOverruleBase, each step reinterpreting the same address.
	/// </summary>
	internal unsafe static void ReleaseMgDrawableOverruleHandle(MgDrawableOverruleHandle* handle) => Module1.ReleaseMgDrawableOverruleCore((MgDrawableOverrule*)handle);

	internal unsafe static void ReleaseMgDrawableOverruleCore(MgDrawableOverrule* overrule) => Module1.DestroyMgDrawableOverruleBase((MgDrawableOverruleBase*)overrule);

	/// <summary>
	/// Ends the overrule release at ReleaseRxOverrule.
	/// </summary>
	internal unsafe static void ReleaseOverruleBase(OdGiDrawableOverrule* overrule) => Module1.ReleaseRxOverrule((OdRxOverrule*)overrule);

	internal unsafe static void FreeNativeSlice(void* p) => odrxFree(p);

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeOverruleGcHandle(DrawableOverruleHandle* handle)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableOverruleHandle* AllocOverruleGcHandle(DrawableOverruleHandle* handle)
	{
		*(long*)handle = (long)((IntPtr)GCHandle.Alloc((object)null)).ToPointer();
		return handle;
	}

	/// <summary>
	/// Each of the trait setters from here to SetTraitsPlotStyle has an empty body, so a call
	/// returns without writing to traits.
	/// </summary>
	internal unsafe static void SetTraitsColor(OdGiDrawableTraits* traits, OdCmEntityColor* color)
	{
	}

	internal unsafe static void SetTraitsLayer(OdGiDrawableTraits* traits, OdDbStub* layerId)
	{
	}

	internal unsafe static void SetTraitsLineType(OdGiDrawableTraits* traits, OdDbStub* lineTypeId)
	{
	}

	internal unsafe static void SetTraitsLineWeight(OdGiDrawableTraits* traits, OdDb.LineWeight lineWeight)
	{
	}

	internal unsafe static void SetTraitsLineTypeScale(OdGiDrawableTraits* traits, double lineTypeScale)
	{
	}

	internal unsafe static void SetTraitsThickness(OdGiDrawableTraits* traits, double thickness)
	{
	}

	internal unsafe static void SetTraitsPlotStyle(
		OdGiDrawableTraits* traits,
		OdDb.PlotStyleNameType plotStyleNameType,
		OdDbStub* plotStyleNameId)
	{
	}

	/// <summary>
	/// Reads the stored native traits address as is.
	/// </summary>
	internal unsafe static OdMgDrawableTraits* GetMgTraitsPointer(MgTraitsRef* ptr)
	{
		OdMgDrawableTraits* o = (OdMgDrawableTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseMgTraitsRef(MgTraitsRef* ptr) => Module1.ReleaseMgTraitsPtr(ptr);

	/// <summary>
	/// Binds a managed DrawableTraits to a slot prepared by AllocTraitsGcHandle; the slot layout is
	/// the same as in the drawable helpers.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static TraitsHandle* SetTraitsTarget(TraitsHandle* handle, DrawableTraits t)
	{
		GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
		target.Target = t;
		return handle;
	}

	/// <summary>
	/// Clears the old traits reference and stores the new raw pointer without adding a reference.
	/// </summary>
	internal unsafe static MgTraitsRef* SetMgTraitsObject(MgTraitsRef* ptr, OdMgDrawableTraits* pObject, OdRxObjMod modifier)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		return ptr;
	}

	internal unsafe static void FreeNativeRegion2(void* p) => odrxFree(p);

	internal unsafe static void* AllocateNativeBlock(ulong s)
	{
		void* o = odrxAlloc(s);
		return o;
	}

	/// <summary>
	/// Forwards to ReleaseMgDrawableTraits, while ReleaseTraitsBase ends the chain at
	/// ReleaseRxObject.
	/// </summary>
	internal unsafe static void ReleaseMgTraits(MgTraitsWrapper* wrapper) => Module1.ReleaseMgDrawableTraits((OdMgDrawableTraits*)wrapper);

	internal unsafe static void ReleaseTraitsBase(OdGiDrawableTraits* traits) => Module1.ReleaseRxObject((OdRxObject*)traits);

	internal unsafe static void FreeNativeSegment(void* p) => odrxFree(p);

	/// <summary>
	/// Frees the traits GCHandle and zeroes the slot so it cannot be reused without a new
	/// allocation.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeTraitsGcHandle(TraitsHandle* handle)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a strong GCHandle with a null target and writes its value into the traits slot.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static TraitsHandle* AllocTraitsGcHandle(TraitsHandle* handle)
	{
		*(long*)handle = (long)((IntPtr)GCHandle.Alloc((object)null)).ToPointer();
		return handle;
	}

	/// <summary>
	/// The face-style, gradient, ground-plane and image background refs below all follow one
	/// pattern: Get reads the raw word, Release forwards, and Set clears the old reference before
	/// assigning the object taken from the OdRxObjectPtr through GetObjectPointer.
	/// </summary>
	internal unsafe static OdGiFaceStyle* GetFaceStylePointer(FaceStyleRef* ptr)
	{
		OdGiFaceStyle* o = (OdGiFaceStyle*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseFaceStyle(FaceStyleRef* ptr) => Module1.ReleaseFaceStylePtr(ptr);

	/// <summary>
	/// Clearing must come before assignment, or the previously held face style would keep a
	/// reference that nothing releases.
	/// </summary>
	internal unsafe static FaceStyleRef* SetFaceStyleObject(FaceStyleRef* ptr, OdRxObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignFaceStyleObject(ptr, Module1.GetObjectPointer(pObject));
		return ptr;
	}

	internal unsafe static OdGiGradientBackgroundTraits* GetGradientBackgroundPointer(GradientBackgroundRef* ptr)
	{
		OdGiGradientBackgroundTraits* o = (OdGiGradientBackgroundTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseGradientBackground(GradientBackgroundRef* ptr) => Module1.ReleaseGradientBackgroundPtr(ptr);

	internal unsafe static GradientBackgroundRef* SetGradientBackgroundObject(GradientBackgroundRef* ptr, OdRxObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignGradientBackgroundObject(ptr, Module1.GetObjectPointer(pObject));
		return ptr;
	}

	internal unsafe static OdGiGroundPlaneBackgroundTraits* GetGroundPlanePointer(GroundPlaneRef* ptr)
	{
		OdGiGroundPlaneBackgroundTraits* o = (OdGiGroundPlaneBackgroundTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseGroundPlane(GroundPlaneRef* ptr) => Module1.ReleaseGroundPlanePtr(ptr);

	internal unsafe static GroundPlaneRef* SetGroundPlaneObject(GroundPlaneRef* ptr, OdRxObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignGroundPlaneObject(ptr, Module1.GetObjectPointer(pObject));
		return ptr;
	}

	internal unsafe static OdGiImageBackgroundTraits* GetImageBackgroundPointer(ImageBackgroundRef* ptr)
	{
		OdGiImageBackgroundTraits* o = (OdGiImageBackgroundTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseImageBackground(ImageBackgroundRef* ptr) => Module1.ReleaseImageBackgroundPtr(ptr);

	internal unsafe static ImageBackgroundRef* SetImageBackgroundObject(ImageBackgroundRef* ptr, OdRxObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignImageBackgroundObject(ptr, Module1.GetObjectPointer(pObject));
		return ptr;
	}

	/// <summary>
	/// Returns the first double stored at the start of the attenuation structure.
	/// </summary>
	internal unsafe static double GetLightAttenuation(OdGiLightAttenuation* attenuation)
	{
		double o = *(double*)attenuation;
		return o;
	}

	internal unsafe static OdMgLightTraits* GetMgLightTraitsPointer(MgLightTraitsRef* ptr)
	{
		OdMgLightTraits* o = (OdMgLightTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseMgLightTraitsRef(MgLightTraitsRef* ptr) => Module1.ReleaseMgLightTraitsPtr(ptr);

	/// <summary>
	/// Returns the GCHandle target cast to LightTraits; a null target gives null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static LightTraits GetLightTraitsTarget(LightTraitsHandle* handle) => (LightTraits)((GCHandle)new IntPtr(*(long*)handle)).Target;

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static LightTraitsHandle* SetLightTraitsTarget(LightTraitsHandle* handle, LightTraits t)
	{
		GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
		target.Target = t;
		return handle;
	}

	/// <summary>
	/// Clear-then-store as in the other overrule setters; the light traits pointer is stored
	/// without adding a reference.
	/// </summary>
	internal unsafe static MgLightTraitsRef* SetMgLightTraitsObject(MgLightTraitsRef* ptr, OdMgLightTraits* pObject, OdRxObjMod modifier)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		return ptr;
	}

	internal unsafe static void FreeNativeBlob(void* p) => odrxFree(p);

	internal unsafe static void* AllocateNativeBlob(ulong s)
	{
		void* o = odrxAlloc(s);
		return o;
	}

	/// <summary>
	/// Light-traits release goes through ReleaseMgLightTraitsCore, and the base part is released
	/// through ReleaseTraitsBase as plain drawable traits.
	/// </summary>
	internal unsafe static void ReleaseMgLightTraits(MgLightTraitsWrapper* wrapper) => Module1.ReleaseMgLightTraitsCore((OdMgLightTraits*)wrapper);

	internal unsafe static void ReleaseLightTraitsBase(OdGiLightTraits* traits) => Module1.ReleaseTraitsBase((OdGiDrawableTraits*)traits);

	internal unsafe static void FreeNativeStorage(void* p) => odrxFree(p);

	/// <summary>
	/// Frees the light-traits GCHandle and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLightGcHandle(LightTraitsHandle* handle)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Creates the light-traits GCHandle with a null target and stores it in the slot.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static LightTraitsHandle* AllocLightGcHandle(LightTraitsHandle* handle)
	{
		*(long*)handle = (long)((IntPtr)GCHandle.Alloc((object)null)).ToPointer();
		return handle;
	}

	/// <summary>
	/// Always drops this array's reference to its buffer. Bit 0 of flags also frees the 8-byte
	/// array object itself: with flags 1 the buffer reference is released and the object deleted,
	/// and with flags 0 only the buffer reference goes. The original address is returned either
	/// way.
	/// </summary>
	internal unsafe static void* DeleteLineTypeArray(TokenBucket* array, uint flags)
	{
		Module1.ReleaseLineTypeData(array);
		if ((flags & 1U) != 0U)
			delete((void*)array, 8UL);

		return (void*)array;
	}

	internal unsafe static void ReleaseLineTypeData(TokenBucket* array) => Module1.ReleaseLineTypeBuffer(Module1.GetLineTypeBufferHeader(array));

	/// <summary>
	/// Points the array at the shared empty buffer's data and raises that buffer's count, so the
	/// later ReleaseLineTypeData stays balanced.
	/// </summary>
	internal unsafe static TokenBucket* InitializeLineTypeArray(TokenBucket* array)
	{
		*(long*)array = (long)Module1.GetLineTypeBufferData(Module1.GetEmptyLineTypeBuffer());
		Module1.IncrementBufferRefCount3(Module1.GetLineTypeBufferHeader(array));
		return array;
	}

	/// <summary>
	/// Inserts value at index Length, which appends it, and returns the new last index. Starting
	/// from length 3, the insert goes at 3, the length becomes 4, and 3 is returned.
	/// </summary>
	internal unsafe static int RemoveLastLineType(TokenBucket* array, OdGiEdgeStyle.LineType* value)
	{
		Module1.InsertLineTypeAt(array, Module1.GetLineTypeLength(array), value);
		int num = Module1.GetLineTypeLength(array) - 1;
		return num;
	}

	/// <summary>
	/// Erases the whole range begin to end. Fetching begin first makes the buffer unique, so other
	/// holders keep their elements.
	/// </summary>
	internal unsafe static void ResetLineTypes(TokenBucket* array) => Module1.EraseLineTypeRange(array, Module1.GetLineTypeBegin(array), Module1.GetLineTypeEnd(array));

	/// <summary>
	/// The first int of the buffer header is the reference count.
	/// </summary>
	internal unsafe static void IncrementBufferRefCount3(TokenBucket.Buffer* buffer) => *(int*)buffer = *(int*)buffer + 1;

	internal unsafe static bool IsLineTypeArrayShared(TokenBucket* array)
	{
		// The buffer counts as shared only when more than one array holds it.
		int num = *(int*)Module1.GetLineTypeBufferHeader(array) > 1 ? 1 : 0;
		return num != 0;
	}

	/// <summary>
	/// The header lies 16 bytes before the element data. Data at address 0x1010 means a header at
	/// 0x1000.
	/// </summary>
	internal unsafe static TokenBucket.Buffer* GetLineTypeBufferHeader(TokenBucket* array)
	{
		TokenBucket.Buffer* num = (TokenBucket.Buffer*)(*(long*)array - 16L);
		return num;
	}

	/// <summary>
	/// Returns the data pointer as it is, without unsharing and without an empty check.
	/// </summary>
	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeData(TokenBucket* array)
	{
		OdGiEdgeStyle.LineType* o = (OdGiEdgeStyle.LineType*)*(long*)array;
		return o;
	}

	/// <summary>
	/// Gives null instead of the data pointer when the logical length is 0.
	/// </summary>
	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeDataOrNull(TokenBucket* array)
	{
		OdGiEdgeStyle.LineType* o;
		if (Module1.GetLineTypeLength(array) == 0)
			o = null;
		else
			o = (OdGiEdgeStyle.LineType*)*(long*)array;

		return o;
	}

	internal unsafe static bool IsLineTypeArrayEmpty(TokenBucket* array)
	{
		// Emptiness is judged by GetLineTypeSize, while the null-or-data helpers check
		// GetLineTypeLength.
		int num = Module1.GetLineTypeSize(array) == 0 ? 1 : 0;
		return num != 0;
	}

	/// <summary>
	/// Copy-on-write step. It copies at the physical length so the new private buffer keeps the old
	/// capacity, and realloc is not allowed because other holders still use the old block.
	/// </summary>
	internal unsafe static void EnsureUniqueLineTypeArray(TokenBucket* array)
	{
		if (!Module1.IsLineTypeArrayShared(array))
			return;
		Module1.CopyLineTypeBuffer(array, Module1.GetLineTypePhysicalLength(array), false, false);
	}

	/// <summary>
	/// A shared buffer is always copied to len, even below the current capacity, and without
	/// realloc. A unique buffer is copied only when len exceeds its capacity: with capacity 8, len
	/// 5 returns at once and len 12 copies, using realloc only if may_use_realloc allows it.
	/// </summary>
	internal unsafe static void ReserveLineTypeArray(TokenBucket* array, int len, bool may_use_realloc)
	{
		if (Module1.IsLineTypeArrayShared(array))
			Module1.CopyLineTypeBuffer(array, len, false, false);
		else
		{
			if (len <= Module1.GetLineTypePhysicalLength(array))
				return;
			Module1.CopyLineTypeBuffer(array, len, may_use_realloc, false);
		}
	}

	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeEnd(TokenBucket* array) => Module1.GetLineTypeEndWritable(array);

	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeBegin(TokenBucket* array) => Module1.GetLineTypeBeginInternal(array);

	/// <summary>
	/// LineType elements need no per-element construction or destruction, so this and
	/// DestructLineTypeRange have empty bodies.
	/// </summary>
	internal unsafe static void ConstructLineTypeRange(OdGiEdgeStyle.LineType* elements, int count)
	{
	}

	internal unsafe static void DestructLineTypeRange(OdGiEdgeStyle.LineType* elements, int count)
	{
	}

	/// <summary>
	/// A LineType is copied as one 4-byte int.
	/// </summary>
	internal unsafe static void AssignLineType(OdGiEdgeStyle.LineType* pElement, OdGiEdgeStyle.LineType* value) => *(int*)pElement = *(int*)value;

	/// <summary>
	/// Uses memmove so overlapping source and destination ranges are handled; the byte count is
	/// numElements × 4, so 3 elements move 12 bytes.
	/// </summary>
	internal unsafe static void MoveLineTypes(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, int numElements) => memmove((void*)pDestination, (void*)pSource, (ulong)numElements * 4UL);

	/// <summary>
	/// Returns a writable start pointer, so it unshares first and writes through it cannot reach
	/// other holders. An empty array gives null without copying anything.
	/// </summary>
	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeBeginInternal(TokenBucket* array)
	{
		OdGiEdgeStyle.LineType* o;
		if (!Module1.IsLineTypeArrayEmpty(array))
		{
			Module1.EnsureUniqueLineTypeArray(array);
			o = Module1.GetLineTypeDataOrNull(array);
		}
		else
			o = null;

		return o;
	}

	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeEndInternal(TokenBucket* array) => Module1.GetLineTypeEndOrNull(array);

	/// <summary>
	/// Returns the constant true.
	/// </summary>
	internal static bool IsAlwaysTrue()
	{
		int num = 1;
		return num != 0;
	}

	internal unsafe static void CopyLineTypeRange(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, int numElements) => Module1.CopyLineTypes(pDestination, pSource, numElements);

	/// <summary>
	/// This returns the past-the-end address of the elements. It is null when the array
	/// holds no elements.
	/// </summary>
	internal unsafe static OdGiEdgeStyle.LineType* GetLineTypeEndOrNull(TokenBucket* array)
	{
		OdGiEdgeStyle.LineType* o;
		// Adding the length to the typed pointer advances length × 4 bytes. Unlike
		// GetLineTypeBeginInternal, this does not unshare the buffer.
		if (!Module1.IsLineTypeArrayEmpty(array))
			o = Module1.GetLineTypeData(array) + Module1.GetLineTypeLength(array);
		else
			o = null;

		return o;
	}

	/// <summary>
	/// Uses memcpy, so the ranges must not overlap; it copies numElements × 4 bytes.
	/// </summary>
	internal unsafe static void CopyLineTypes(OdGiEdgeStyle.LineType* pDestination, OdGiEdgeStyle.LineType* pSource, int numElements) => memcpy((void*)pDestination, (void*)pSource, (ulong)numElements * 4UL);

	/// <summary>
	/// The shadow on/off flag is the first byte of the parameters, stored as 1 or 0.
	/// </summary>
	internal unsafe static void SetShadowFlag(OdGiShadowParameters* parameters, bool on) => *(byte*)parameters = on ? (byte)1 : (byte)0;

	/// <summary>
	/// Any nonzero first byte reads as true.
	/// </summary>
	internal unsafe static bool GetShadowFlag(OdGiShadowParameters* parameters) => *(byte*)parameters != (byte)0;

	internal unsafe static OdGiStandardLightTraits* GetStandardLightTraitsPointer(StandardLightRef* ptr)
	{
		OdGiStandardLightTraits* o = (OdGiStandardLightTraits*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseStandardLightTraits(StandardLightRef* ptr) => Module1.ReleaseStandardLightPtr(ptr);

	/// <summary>
	/// Clears the old standard-light reference, then assigns the object taken from the
	/// OdRxObjectPtr.
	/// </summary>
	internal unsafe static StandardLightRef* SetStandardLightTraitsObject(StandardLightRef* ptr, OdRxObjectPtr* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		Module1.AssignStandardLightObject(ptr, Module1.GetObjectPointer(pObject));
		return ptr;
	}

	/// <summary>
	/// Resets the base path and returns the same pointer, so calls can be chained.
	/// </summary>
	internal unsafe static OdDbFullSubentPath* ReleaseFullSubentPathRef(OdDbFullSubentPath* path)
	{
		Module1.ResetBaseFullSubentPath((OdDbBaseFullSubentPath*)path);
		return path;
	}

	/// <summary>
	/// Assigns through the base path types and returns the destination.
	/// </summary>
	internal unsafe static OdDbFullSubentPath* AssignFullSubentPath(OdDbFullSubentPath* path, OdDbFullSubentPath* fullSubentPath)
	{
		Module1.AssignBaseFullSubentPath((OdDbBaseFullSubentPath*)path, (OdDbBaseFullSubentPath*)fullSubentPath);
		return path;
	}

	/// <summary>
	/// The result is sized from the count read once, while the loop reads the count again on each
	/// pass. Each element wraps the address of one 32-byte native path taken from
	/// GetFullSubentPathAt.
	/// </summary>
	internal unsafe static FullSubentityPath[] ToFullSubentityPathArray(SocketRecord* paths)
	{
		FullSubentityPath[] fullSubentityPathArray = new FullSubentityPath[Module1.GetFullSubentPathCount(paths)];
		for (int index = 0; index < Module1.GetFullSubentPathCount(paths); ++index)
		{
			IntPtr num = new IntPtr((void*)Module1.GetFullSubentPathAt(paths, index));
			FullSubentityPath fullSubentityPath = new FullSubentityPath(num);
			fullSubentityPathArray[index] = fullSubentityPath;
		}

		return fullSubentityPathArray;
	}

	internal unsafe static void ReleaseFullSubentPathWrapper(OdDbFullSubentPath* path) => Module1.ReleaseSubentPath((OdDbBaseFullSubentPath*)path);

	/// <summary>
	/// Returns the first pointer-sized word of the grip data.
	/// </summary>
	internal unsafe static void* GetGripDataPointer(OdDbGripData* gripData)
	{
		void* o = (void*)*(long*)gripData;
		return o;
	}

	/// <summary>
	/// Forwards to the base delete-subentity-paths and returns its result unchanged.
	/// </summary>
	internal unsafe static OdResult SubentityOverruleCheck(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		SocketRecord* paths)
	{
		OdResult num = Module1.BaseDeleteSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths);
		return num;
	}

	/// <summary>
	/// The Subentity* forwarders below each cast the overrule to OdDbSubentityOverrule, call the
	/// matching Base* method with the same arguments, and return its OdResult unchanged.
	/// </summary>
	internal unsafe static OdResult SubentityOverruleTransform(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		SocketRecord* paths,
		OdGeMatrix3d* xform)
	{
		OdResult num = Module1.BaseTransformSubentPathsBy((OdDbSubentityOverrule*)overrule, pSubject, paths, xform);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleGetGripPoints(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDbFullSubentPath* path,
		ErrorInfo* grips,
		double curViewUnitSize,
		int gripSize,
		OdGeVector3d* curViewDir,
		uint bitflags)
	{
		OdResult num = Module1.BaseGetGripPointsAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, path, grips, curViewUnitSize, gripSize, curViewDir, bitflags);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleMoveGrips(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		SocketRecord* paths,
		Int32Vector* gripAppData,
		OdGeVector3d* offset,
		uint bitflags)
	{
		OdResult num = Module1.BaseMoveGripPointsAtSubentPaths((OdDbSubentityOverrule*)overrule, pSubject, paths, gripAppData, offset, bitflags);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleGetSubentPaths(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDb.SubentType type,
		long gsMark,
		OdGePoint3d* pickPoint,
		OdGeMatrix3d* viewXform,
		int* numPaths,
		OdDbFullSubentPath** subentPaths,
		int numInserts,
		OdDbObjectId* pEntAndInsertStack)
	{
		OdResult num = Module1.BaseGetSubentPathsAtGsMarker((OdDbSubentityOverrule*)overrule, pSubject, type, gsMark, pickPoint, viewXform, numPaths, subentPaths, numInserts, pEntAndInsertStack);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleGetGsMarkers(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDbFullSubentPath* subPath,
		ParserState* gsMarkers)
	{
		OdResult num = Module1.BaseGetGsMarkersAtSubentPath((OdDbSubentityOverrule*)overrule, pSubject, subPath, gsMarkers);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleTransformBy(MgSubentityOverrule* overrule, OdDbEntity* pSubject, OdGeMatrix3d* xMat)
	{
		OdResult num = Module1.BaseGetCompoundObjectTransform((OdDbSubentityOverrule*)overrule, pSubject, xMat);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleGetBoundingBox(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDbFullSubentPath* path,
		OdGeExtents3d* extents)
	{
		OdResult num = Module1.BaseGetSubentityGeomExtents((OdDbSubentityOverrule*)overrule, pSubject, path, extents);
		return num;
	}

	internal unsafe static OdResult SubentityOverruleGetClassId(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDbFullSubentPath* path,
		void* clsId)
	{
		OdResult num = Module1.BaseGetSubentClassId((OdDbSubentityOverrule*)overrule, pSubject, path, clsId);
		return num;
	}

	/// <summary>
	/// Grip status has no result to return; the base call is made for its effect only.
	/// </summary>
	internal unsafe static void SubentityOverruleSetGripStatus(
		MgSubentityOverrule* overrule,
		OdDbEntity* pSubject,
		OdDb.GripStat status,
		OdDbFullSubentPath* subentity)
	{
		Module1.BaseSubentGripStatus((OdDbSubentityOverrule*)overrule, pSubject, status, subentity);
	}

	/// <summary>
	/// Reads the stored subentity overrule address without touching its reference count.
	/// </summary>
	internal unsafe static MgSubentityOverrule* GetMgSubentityOverrulePointer(MgSubentityOverruleRef* ptr) => (MgSubentityOverrule*)*(long*)ptr;

	internal unsafe static void ReleaseMgSubentityOverrule(MgSubentityOverruleRef* ptr) => Module1.ReleaseMgSubentityOverrulePtr(ptr);

	/// <summary>
	/// Returns the handle's target cast to SubentityOverrule, or null if no target is bound.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SubentityOverrule GetSubentityOverrule(HandleSlot* handle) => (SubentityOverrule)((GCHandle)new IntPtr(*(long*)handle)).Target;

	/// <summary>
	/// Binds the managed subentity overrule to a slot that already holds an allocated GCHandle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static HandleSlot* SetSubentityOverruleTarget(HandleSlot* handle, SubentityOverrule t)
	{
		GCHandle target = (GCHandle)new IntPtr(*(long*)handle);
		target.Target = t;
		return handle;
	}

	internal unsafe static OdDbEntity* GetDbEntityPointer(DbEntityRef* ptr)
	{
		OdDbEntity* o = (OdDbEntity*)*(long*)ptr;
		return o;
	}

	internal unsafe static void ReleaseDbEntityRef(DbEntityRef* ptr) => Module1.ReleaseDbEntityPtr(ptr);

	/// <summary>
	/// Stores the entity pointer and then adds a reference, so this slot owns one reference, which
	/// ReleaseDbEntityRef gives back.
	/// </summary>
	internal unsafe static DbEntityRef* SetDbEntityObject(DbEntityRef* ptr, OdDbEntity* pObject)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		Module1.AddRefDbEntity(ptr);
		return ptr;
	}

	internal unsafe static void ReleaseGsMarkerBuffer(ParserState* markers) => Module1.ReleaseGsBuffer(Module1.GetGsBufferHeader(markers));

	/// <summary>
	/// Empty marker arrays share one empty buffer whose count is raised here.
	/// </summary>
	internal unsafe static ParserState* InitGsMarkerArray(ParserState* markers)
	{
		*(long*)markers = (long)Module1.GetGsBufferData(Module1.GetEmptyGsBuffer());
		Module1.IncrementGsBufferCount(Module1.GetGsBufferHeader(markers));
		return markers;
	}

	/// <summary>
	/// Unshares first because the returned slot is writable. Slots are 8 bytes wide, so index 3
	/// lies 24 bytes past the data start. The index is not bounds-checked.
	/// </summary>
	internal unsafe static long* GetGsMarkerSlot(ParserState* markers, int index)
	{
		Module1.EnsureUniqueGsBuffer(markers);
		long* p = (long*)(*(long*)markers + (long)index * 8L);
		return p;
	}

	internal unsafe static void ReleasePathBuffer(SocketRecord* paths) => Module1.ReleaseSubentBuffer(Module1.GetSubentBufferHeader(paths));

	/// <summary>
	/// Starts the path array on the shared empty buffer and takes a reference to it.
	/// </summary>
	internal unsafe static SocketRecord* InitFullSubentPathArray(SocketRecord* paths)
	{
		*(long*)paths = (long)Module1.GetSubentBufferData(Module1.GetEmptySubentBuffer());
		Module1.IncrementSubentBufferRef(Module1.GetSubentBufferHeader(paths));
		return paths;
	}

	/// <summary>
	/// Unshares before returning a writable slot; paths are 32 bytes apart, so index 2 lies 64
	/// bytes in.
	/// </summary>
	internal unsafe static OdDbFullSubentPath* GetFullSubentPathSlot(SocketRecord* paths, int index)
	{
		Module1.EnsureUniquePathBuffer(paths);
		OdDbFullSubentPath* fullSubentPathPtr = (OdDbFullSubentPath*)(*(long*)paths + (long)index * 32L);
		return fullSubentPathPtr;
	}

	/// <summary>
	/// Read-only access with the same 32-byte stride but no unsharing, which keeps a shared buffer
	/// shared.
	/// </summary>
	internal unsafe static OdDbFullSubentPath* GetFullSubentPathAt(SocketRecord* paths, int index)
	{
		OdDbFullSubentPath* fullSubentPathPtr = (OdDbFullSubentPath*)(*(long*)paths + (long)index * 32L);
		return fullSubentPathPtr;
	}

	/// <summary>
	/// Inserts at index Length, so the value is appended.
	/// </summary>
	internal unsafe static void SetFullSubentPathAt(SocketRecord* paths, OdDbFullSubentPath* value) => Module1.InsertFullSubentPathAt(paths, Module1.GetFullSubentPathLength(paths), value);

	/// <summary>
	/// Clears the old subentity overrule reference and stores the raw pointer without adding a
	/// reference.
	/// </summary>
	internal unsafe static MgSubentityOverruleRef* SetMgSubentityOverruleObject(MgSubentityOverruleRef* ptr, MgSubentityOverrule* pObject, OdRxObjMod modifier)
	{
		Module1.ClearBaseObjectPtr((OdBaseObjectPtr*)ptr);
		*(long*)ptr = (long)pObject;
		return ptr;
	}

	internal unsafe static void FreeNativeCell(void* p) => odrxFree(p);

	internal unsafe static void* AllocateNativeCell(ulong s)
	{
		void* o = odrxAlloc(s);
		return o;
	}

	/// <summary>
	/// Raises the marker buffer's reference count held in the header's first int.
	/// </summary>
	internal unsafe static void IncrementGsBufferCount(ParserState.Buffer* buffer) => *(int*)buffer = *(int*)buffer + 1;

	internal unsafe static bool IsGsBufferShared(ParserState* markers)
	{
		int num = *(int*)Module1.GetGsBufferHeader(markers) > 1 ? 1 : 0;
		return num != 0;
	}

	/// <summary>
	/// The marker header also sits 16 bytes before the data.
	/// </summary>
	internal unsafe static ParserState.Buffer* GetGsBufferHeader(ParserState* markers)
	{
		ParserState.Buffer* header = (ParserState.Buffer*)(*(long*)markers - 16L);
		return header;
	}

	internal unsafe static void EnsureUniqueGsBuffer(ParserState* markers)
	{
		if (!Module1.IsGsBufferShared(markers))
			return;
		// Copies at the physical length so the private buffer keeps its capacity.
		Module1.CopyGsBuffer(markers, Module1.GetGsPhysicalLength(markers), false, false);
	}

	/// <summary>
	/// Same rules as ReserveLineTypeArray. Shared means always copy to len without realloc, and
	/// unique means copy only when len exceeds capacity.
	/// </summary>
	internal unsafe static void ReserveGsBuffer(ParserState* markers, int len, bool may_use_realloc)
	{
		if (Module1.IsGsBufferShared(markers))
			Module1.CopyGsBuffer(markers, len, false, false);
		else
		{
			if (len <= Module1.GetGsPhysicalLength(markers))
				return;
			Module1.CopyGsBuffer(markers, len, may_use_realloc, false);
		}
	}

	/// <summary>
	/// A path buffer counts as shared when its header count exceeds 1.
	/// </summary>
	internal unsafe static bool IsPathBufferShared(SocketRecord* paths)
	{
		int num = *(int*)Module1.GetSubentBufferHeader(paths) > 1 ? 1 : 0;
		return num != 0;
	}

	internal unsafe static void EnsureUniquePathBuffer(SocketRecord* paths)
	{
		if (!Module1.IsPathBufferShared(paths))
			return;
		Module1.CopyPathBuffer(paths, Module1.GetPathPhysicalLength(paths), false, false);
	}

	/// <summary>
	/// Grows or unshares the path buffer with the same shared and unique cases as the other Reserve
	/// helpers.
	/// </summary>
	internal unsafe static void ReservePathBuffer(SocketRecord* paths, int len, bool may_use_realloc)
	{
		if (Module1.IsPathBufferShared(paths))
			Module1.CopyPathBuffer(paths, len, false, false);
		else
		{
			if (len <= Module1.GetPathPhysicalLength(paths))
				return;
			Module1.CopyPathBuffer(paths, len, may_use_realloc, false);
		}
	}

	/// <summary>
	/// Release chain for the subentity overrule, ending at ReleaseRxOverrule through the
	/// OdDbSubentityOverrule base.
	/// </summary>
	internal unsafe static void ReleaseMgSubentityOverruleBase(MgSubentityOverruleBase* overrule) => Module1.ReleaseMgSubentityOverruleCore((MgSubentityOverrule*)overrule);

	internal unsafe static void ReleaseMgSubentityOverruleCore(MgSubentityOverrule* overrule) => Module1.DestroySubentityOverruleBase((SubentityOverruleBase*)overrule);

	internal unsafe static void ReleaseSubentityOverruleBase(OdDbSubentityOverrule* overrule) => Module1.ReleaseRxOverrule((OdRxOverrule*)overrule);

	internal unsafe static void FreeNativeTile(void* p) => odrxFree(p);

	/// <summary>
	/// Frees the subentity GCHandle and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSubentityGcHandle(HandleSlot* handle)
	{
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)handle);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Empty when the marker count is 0.
	/// </summary>
	internal unsafe static bool IsGsBufferEmpty(ParserState* markers)
	{
		int num = Module1.GetGsMarkerCount(markers) == 0 ? 1 : 0;
		return num != 0;
	}

	/// <summary>
	/// Returns the constant false.
	/// </summary>
	internal static bool IsAlwaysFalse()
	{
		int num = 0;
		return num != 0;
	}

	internal unsafe static void ClearPointerRef(long* pObject) =>
		   pObject = null;

	internal unsafe static void DeleteNativeBlock(long* pObject)
	{
		long* o = (long*)Module1.PlacementNew(8UL, (void*)pObject);
	}

	/// <summary>
	/// Empty when GetFullSubentPathCount returns 0.
	/// </summary>
	internal unsafe static bool IsPathListEmpty(SocketRecord* paths)
	{
		int num = Module1.GetFullSubentPathCount(paths) == 0 ? 1 : 0;
		return num != 0;
	}

	/// <summary>
	/// Returns the constant false.
	/// </summary>
	internal static bool IsAlwaysFalseFlag()
	{
		int num = 0;
		return num != 0;
	}

	internal unsafe static void ClearFullSubentPath(OdDbFullSubentPath* pObject)
	{
		Module1.ReleaseSubentPath(pObject, 0U);
		pObject = null;
	}
}
