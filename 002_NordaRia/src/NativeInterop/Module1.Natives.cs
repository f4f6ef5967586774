// Entry points of the native engine, which is not part of this project: calling one raises DllNotFoundException.
using System;
using System.Runtime.InteropServices;
using System.Security;
using NativeInterop;
using NordaRia.DatabaseServices;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each import below names this constant in its DllImport attribute, so changing the value here
    /// retargets every one of them. Because it is a const, the string is baked into each attribute
    /// when the assembly is compiled. When it probes for the file, the runtime adds platform
    /// prefixes and extensions such as .dll, lib….so or .dylib.
    /// </summary>
    internal const string NativeLibrary = "NordaRiaNative";

    /// <summary>
    /// A static int, so it holds zero until something assigns it. Nothing in this declaration
    /// synchronizes access, so threads that share it see plain reads and writes.
    /// </summary>
    internal static int rqm;
    /// <summary>
    /// An unsigned 64-bit static that holds zero until assigned. It can range from 0 to
    /// 18,446,744,073,709,551,615, and arithmetic on it wraps silently unless it runs in a checked
    /// context.
    /// </summary>
    internal static ulong rsm;
    /// <summary>
    /// A pointer to a slot that holds a managed-convention function pointer, so (*rsl)() calls
    /// whatever the slot holds. Pointer arithmetic steps by one function-pointer size: on a 64-bit
    /// process, rsl + 3 lies 24 bytes past rsl. It is null until assigned, and dereferencing it
    /// while null faults.
    /// </summary>
    internal static delegate*<void>* rsl;
    /// <summary>
    /// Same type and rules as rsl: a pointer to a slot of parameterless void function pointers,
    /// null until assigned. Because it is declared delegate*&lt;void&gt; without the unmanaged
    /// keyword, each target it reaches must be a managed static method and not a native export.
    /// </summary>
    internal static delegate*<void>* rsp;
    /// <summary>
    /// A raw OdRxClass pointer, which the garbage collector does not track. Whatever it addresses
    /// is kept alive by the native side, never by a managed reference. CreateFactoryObjectCore,
    /// OdRxOverruleaddOverrule, OdRxOverrulehasOverrule, OdRxOverruleremoveOverrule and
    /// createObject all accept a pointer of this type.
    /// </summary>
    internal static OdRxClass* evu;
    /// <summary>
    /// Another untracked OdRxClass pointer with the same lifetime rule as evu. It is null until
    /// assigned, and the imports that take an OdRxClass* receive it unchanged if it is passed to
    /// them.
    /// </summary>
    internal static OdRxClass* _theObjectType_;
    /// <summary>
    /// An OdRxClass pointer of the kind CreateFactoryObjectCore takes as its second argument. It is
    /// null by default, so passing it before assignment hands the native code a null class.
    /// </summary>
    internal static OdRxClass* factoryClass;
    /// <summary>
    /// Has the same type as the return value of CreateModuleInstance, so that result can be stored
    /// here directly. Like every raw pointer field, it does not keep the module alive and is null
    /// until set.
    /// </summary>
    internal static OdRxModule* moduleObject;

    /// <summary>
    /// Every import in this class uses this attribute shape. Cdecl makes the caller pop the
    /// arguments on 32-bit x86 and is ignored on x64 and Arm64, which have a single native
    /// convention. SuppressUnmanagedCodeSecurity skips the per-call security stack walk on .NET
    /// Framework and does nothing on .NET Core. No EntryPoint is given, so the exported symbol
    /// looked up is the method name itself, and renaming a declaration changes the symbol sought.
    /// DimDataView* is also taken by shk, shl and shn.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddDimensionRef(DimDataView* p0);
    /// <summary>
    /// Pointer arguments cross the boundary as bare addresses. The marshaller neither copies nor
    /// pins them, so a pointer into managed memory must stay fixed for the whole call.
    /// NativeBlock622* is also taken by shh and shi.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddPolylineRef(NativeBlock622* p0);
    /// <summary>
    /// AbstractViewPEHandle* appears in one other import, ReleaseAbstractViewPE, so the two operate
    /// on the same handle type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefAbstractViewPE(AbstractViewPEHandle* p0);
    /// <summary>
    /// AnnotationScaleHandle* is shared with InternalSetAnnotationScale and ReleaseAnnotationScale.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefAnnotationScale(AnnotationScaleHandle* p0);
    /// <summary>
    /// DbEntityRef* is the most widely shared handle in this group: AddRefEntityRef,
    /// ClearEntityRef, ReleaseDbEntityPtr and SetEntityRef take it directly, and InsertEntityRefAt
    /// takes it as the element to insert.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefDbEntity(DbEntityRef* p0);
    /// <summary>
    /// DgnUnderlayItemPtr* also appears in ReleaseDgnUnderlayItemPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefDgnUnderlayItem(DgnUnderlayItemPtr* p0);
    /// <summary>
    /// Has the same signature as AddRefDbEntity, down to the parameter type; the two differ only in
    /// the exported name the runtime binds to.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefEntityRef(DbEntityRef* p0);
    /// <summary>
    /// DbFilteredBlockIterator* also appears in ReleaseFilteredBlockIteratorPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefFilteredBlockIterator(DbFilteredBlockIterator* p0);
    /// <summary>
    /// LayerFilterHandle* is also taken by GetLayerFilterPointer, ssq and ssr; the last of these
    /// adds an OdRxObject* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefLayerFilter(LayerFilterHandle* p0);
    /// <summary>
    /// NativeBlock282* also appears in ReleaseMText.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefMText(NativeBlock282* p0);
    /// <summary>
    /// MaterialTextureHandle* is shared with DestroyMaterialTextureHandle, SetMaterialTexture and
    /// rzf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefMaterialTexture(MaterialTextureHandle* p0);
    /// <summary>
    /// NativeBlock412* also appears in ReleaseObjectIterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefObjectIterator(NativeBlock412* p0);
    /// <summary>
    /// NativeValue* is also taken by AttachOsnapPointRef and ReleaseOsnapPointRefPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefOsnapPointRef(NativeValue* p0);
    /// <summary>
    /// RasterImageHandle* also appears in DestroyRasterImageHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefRasterImage(RasterImageHandle* p0);
    /// <summary>
    /// ResBufHandle* is taken by five imports: this one, AddRefResultBuffer, DestroyResultBuffer,
    /// ReleaseResBuf and rwl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefResBuf(ResBufHandle* p0);
    /// <summary>
    /// Its signature matches AddRefResBuf's exactly; only the exported symbol name differs.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefResultBuffer(ResBufHandle* p0);
    /// <summary>
    /// RxIteratorHolder* is shared with tgi and with tgj, which also takes an OdRxObject*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefRxIterator(RxIteratorHolder* p0);
    /// <summary>
    /// SolidHandle3d* also appears in Destroy3dSolidHandle and Set3dSolidPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefSolid3d(SolidHandle3d* p0);
    /// <summary>
    /// StreamBufHandle* is shared with ReleaseStreamBufCore, sxm and tbq.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefStreamBuf(StreamBufHandle* p0);
    /// <summary>
    /// SurfacePtr* also appears in InternalReleaseSurface and QuerySurface.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefSurface(SurfacePtr* p0);
    /// <summary>
    /// UnderlayItemPtr* also appears in ReleaseUnderlayItemPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefUnderlayItem(UnderlayItemPtr* p0);
    /// <summary>
    /// Vertex2dHandle* is taken by four imports: this one, Destroy2dVertexHandle, ReleaseVertex2d
    /// and Set2dVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefVertex2d(Vertex2dHandle* p0);
    /// <summary>
    /// ViewportDataHandle* also appears in ReleaseViewportData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AddRefViewportData(ViewportDataHandle* p0);
    /// <summary>
    /// Takes two 32-bit signed ints and returns an untyped address. The declaration checks neither
    /// value for sign or overflow, so a negative int reaches the native side as is.
    /// AllocatePoint2dBuffer, sky and tff share this exact shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* AllocateArrayBuffer(int p0, int p1);
    /// <summary>
    /// Has the same (int, int) to void* shape as AllocateArrayBuffer. The result is a raw address
    /// that the garbage collector does not track.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* AllocatePoint2dBuffer(int p0, int p1);
    /// <summary>
    /// Both arguments have the same type, so the compiler will not catch the two being swapped; the
    /// order must match what the native export expects. ResetBaseFullSubentPath takes the same
    /// type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignBaseFullSubentPath(OdDbBaseFullSubentPath* p0, OdDbBaseFullSubentPath* p1);
    /// <summary>
    /// Belongs to a family of Assign…Object and Assign…Core calls that each take a holder pointer
    /// plus an OdRxObject*. ReleaseDataLinkCore shares DataLinkHolder*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignDataLinkCore(DataLinkHolder* p0, OdRxObject* p1);
    /// <summary>
    /// DbDictionaryRef* also appears in ReleaseDbDictionaryPtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignDbDictionaryObject(DbDictionaryRef* p0, OdRxObject* p1);
    /// <summary>
    /// The second argument is an untyped void*, so any pointer type compiles here without a cast
    /// check. GetVisualStyleDisplayStyle returns a void* that fits this slot, and afum and
    /// SetVisualStyleDisplayStyle also take OdGiDisplayStyle*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignDisplayStyle(OdGiDisplayStyle* p0, void* p1);
    /// <summary>
    /// Has the same shape as AssignDisplayStyle, with a void* source. GetVisualStyleEdgeStyle
    /// returns a void*, and actd and SetVisualStyleEdgeStyle also take OdGiEdgeStyle*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignEdgeStyle(OdGiEdgeStyle* p0, void* p1);
    /// <summary>
    /// Has the same shape again. GetVisualStyleFaceStyle returns a void*, and afvb and
    /// SetVisualStyleFaceStyle take OdGiFaceStyle*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignFaceStyle(OdGiFaceStyle* p0, void* p1);
    /// <summary>
    /// FaceStyleRef* also appears in ReleaseFaceStylePtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignFaceStyleObject(FaceStyleRef* p0, OdRxObject* p1);
    /// <summary>
    /// Both arguments are OdGeExtents3d*, so their order is not type-checked. The same type flows
    /// through BaseGetSubentityGeomExtents, rxc, rxe and rxf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignGeExtents(OdGeExtents3d* p0, OdGeExtents3d* p1);
    /// <summary>
    /// GradientBackgroundRef* also appears in ReleaseGradientBackgroundPtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignGradientBackgroundObject(GradientBackgroundRef* p0, OdRxObject* p1);
    /// <summary>
    /// GroundPlaneRef* also appears in ReleaseGroundPlanePtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignGroundPlaneObject(GroundPlaneRef* p0, OdRxObject* p1);
    /// <summary>
    /// IdMappingHolder* also appears in ReleaseIdMappingCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignIdMappingCore(IdMappingHolder* p0, OdRxObject* p1);
    /// <summary>
    /// ImageBackgroundRef* also appears in ReleaseImageBackgroundPtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignImageBackgroundObject(ImageBackgroundRef* p0, OdRxObject* p1);
    /// <summary>
    /// ObjectPtrHolder* also appears in ReleaseObjectPtrCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignObjectPtrCore(ObjectPtrHolder* p0, OdRxObject* p1);
    /// <summary>
    /// StandardLightRef* also appears in ReleaseStandardLightPtr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignStandardLightObject(StandardLightRef* p0, OdRxObject* p1);
    /// <summary>
    /// ViewportTableHolder* also appears in ReleaseViewportTableCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AssignViewportTableCore(ViewportTableHolder* p0, OdRxObject* p1);
    /// <summary>
    /// The return value is marshaled as a single byte (U1), matching a one-byte C++ bool. Without
    /// U1 the marshaller would read four bytes as a Win32 BOOL and could count stray upper bits as
    /// true. The same wrapper type is taken by InitAtlPointer and ReleaseAtlPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool AtlPointerEquals(ATL.AtlPointerWrapper* p0, IGcadBaseDatabase* p1);
    /// <summary>
    /// Belongs to the Attach… family, in which each import takes a typed holder pointer plus an
    /// OdRxObject*. DgnDefinitionPtr* also appears in ReleaseDgnDefinitionPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachDgnDefinition(DgnDefinitionPtr* p0, OdRxObject* p1);
    /// <summary>
    /// DgnReferencePtr* also appears in ReleaseDgnReferencePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachDgnReference(DgnReferencePtr* p0, OdRxObject* p1);
    /// <summary>
    /// DimAssocPtr* also appears in ReleaseDimAssocPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachDimAssoc(DimAssocPtr* p0, OdRxObject* p1);
    /// <summary>
    /// DwfDefinitionPtr* also appears in ReleaseDwfDefinitionPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachDwfDefinition(DwfDefinitionPtr* p0, OdRxObject* p1);
    /// <summary>
    /// DwfReferencePtr* also appears in ReleaseDwfReferencePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachDwfReference(DwfReferencePtr* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock04* also appears in ReleaseLayerFilterPointer, which should not be confused with
    /// NativeBlock042*, taken by xdk.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachLayerFilter(NativeBlock04* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock05* also appears in ReleaseLayerIndexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachLayerIndex(NativeBlock05* p0, OdRxObject* p1);
    /// <summary>
    /// NativeValue* is the same handle type used by AddRefOsnapPointRef and
    /// ReleaseOsnapPointRefPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachOsnapPointRef(NativeValue* p0, OdRxObject* p1);
    /// <summary>
    /// DbSpatialFilter* also appears in ReleaseSpatialFilterPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachSpatialFilter(DbSpatialFilter* p0, OdRxObject* p1);
    /// <summary>
    /// DbSpatialIndex* also appears in ReleaseSpatialIndexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachSpatialIndex(DbSpatialIndex* p0, OdRxObject* p1);
    /// <summary>
    /// UcsTableRecordPtr* also appears in ReleaseUcsTableRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachUcsTableRecord(UcsTableRecordPtr* p0, OdRxObject* p1);
    /// <summary>
    /// ViewTableRecordPtr* also appears in ReleaseViewTableRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachViewTableRecord(ViewTableRecordPtr* p0, OdRxObject* p1);
    /// <summary>
    /// ViewportTableRecordPtr* also appears in ReleaseViewportTableRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachViewportTableRecord(ViewportTableRecordPtr* p0, OdRxObject* p1);
    /// <summary>
    /// WipeoutPtr* also appears in ReleaseWipeoutPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachWipeout(WipeoutPtr* p0, OdRxObject* p1);
    /// <summary>
    /// XlinePtr* also appears in ReleaseXlinePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachXline(XlinePtr* p0, OdRxObject* p1);
    /// <summary>
    /// XrecordPtr* also appears in ReleaseXrecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void AttachXrecord(XrecordPtr* p0, OdRxObject* p1);
    /// <summary>
    /// Oda.OdResult is an enum, so it comes back as its underlying integer and needs no conversion;
    /// callers have to inspect the value themselves, because no exception is raised for a failure
    /// code. SocketRecord* is the same collection type used by CopyPathBuffer, the
    /// GetFullSubentPath… readers and InsertFullSubentPathAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseDeleteSubentPaths(OdDbSubentityOverrule* p0, OdDbEntity* p1, SocketRecord* p2);
    /// <summary>
    /// The matrix is passed by address, so the native side can write through it. A stack local
    /// addressed with &amp; works directly, while a field of a managed object needs a fixed
    /// statement first.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetCompoundObjectTransform(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdGeMatrix3d* p2);
    /// <summary>
    /// Has eight arguments. The double and the int go by value, and the final uint can take values
    /// from 0 to 4,294,967,295. ErrorInfo* is the same array type read by OdDbGripDataPtrArrayGetAt
    /// and OdDbGripDataPtrArrayGetCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetGripPointsAtSubentPath(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDbFullSubentPath* p2, ErrorInfo* p3, double p4, int p5, OdGeVector3d* p6, uint p7);
    /// <summary>
    /// ParserState* is the collection type shared with CopyGsBuffer, GetGsMarkerCount,
    /// GetGsPhysicalLength, GetLongLength, InsertLongAt and wfd.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetGsMarkersAtSubentPath(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDbFullSubentPath* p2, ParserState* p3);
    /// <summary>
    /// The last argument is an untyped void*, so the compiler accepts any pointer there; the layout
    /// it must point to is fixed only by the native export.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetSubentClassId(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDbFullSubentPath* p2, void* p3);
    /// <summary>
    /// Takes the most arguments in this group. The long goes by value as 64 bits, int* and
    /// OdDbFullSubentPath** give the native side places to write results, and OdDbObjectId* comes
    /// last. OdDb.SubentType is an enum and travels as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetSubentPathsAtGsMarker(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDb.SubentType p2, long p3, OdGePoint3d* p4, OdGeMatrix3d* p5, int* p6, OdDbFullSubentPath** p7, int p8, OdDbObjectId* p9);
    /// <summary>
    /// Writes into the OdGeExtents3d that the caller supplies, which is the same type
    /// AssignGeExtents copies between.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseGetSubentityGeomExtents(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDbFullSubentPath* p2, OdGeExtents3d* p3);
    /// <summary>
    /// Int32Vector* also appears in CallBaseTransformEntitySet, sjy, sjz and xhl. The trailing uint
    /// goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseMoveGripPointsAtSubentPaths(OdDbSubentityOverrule* p0, OdDbEntity* p1, SocketRecord* p2, Int32Vector* p3, OdGeVector3d* p4, uint p5);
    /// <summary>
    /// Returns a uint rather than OdResult, so any flag bits come back raw and unchecked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint BaseOverruleSetAttributes(OdGiDrawableOverrule* p0, OdGiDrawable* p1, OdGiDrawableTraits* p2);
    /// <summary>
    /// Takes the same first two argument types as the other BaseOverrule… calls, with
    /// OdGiViewportDraw* as the draw context, and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void BaseOverruleViewportDraw(OdGiDrawableOverrule* p0, OdGiDrawable* p1, OdGiViewportDraw* p2);
    /// <summary>
    /// Has the same argument list as BaseOverruleViewportDraw but returns a uint.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint BaseOverruleViewportDrawLogicalFlags(OdGiDrawableOverrule* p0, OdGiDrawable* p1, OdGiViewportDraw* p2);
    /// <summary>
    /// Returns an int rather than a marshaled bool, so a nonzero result is not converted to true;
    /// callers must compare the number themselves.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int BaseOverruleWorldDraw(OdGiDrawableOverrule* p0, OdGiDrawable* p1, OdGiWorldDraw* p2);
    /// <summary>
    /// OdDb.GripStat is an enum passed as its integer value, and it sits before the path pointer in
    /// the argument list.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void BaseSubentGripStatus(OdDbSubentityOverrule* p0, OdDbEntity* p1, OdDb.GripStat p2, OdDbFullSubentPath* p3);
    /// <summary>
    /// OdDbTransformOverrule* is the first argument of this call and of the four CallBase…Entity
    /// imports that follow.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseTransformBy(OdDbTransformOverrule* p0, OdDbEntity* p1, OdGeMatrix3d* p2);
    /// <summary>
    /// Combines the SocketRecord* path collection with a matrix, and returns an OdResult that
    /// callers must check themselves.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult BaseTransformSubentPathsBy(OdDbSubentityOverrule* p0, OdDbEntity* p1, SocketRecord* p2, OdGeMatrix3d* p3);
    /// <summary>
    /// Returns a one-byte bool through U1, like the other bool returns in this class.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool CallBaseCanTransformEntity(OdDbTransformOverrule* p0, OdDbEntity* p1);
    /// <summary>
    /// Has the same signature as CallBaseCanTransformEntity, differing only in the exported name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool CallBaseIsEntityTransformable(OdDbTransformOverrule* p0, OdDbEntity* p1);
    /// <summary>
    /// The OdDbEntity** out argument lets the native side hand back an entity pointer. The caller
    /// must pass the address of a pointer variable, not the entity pointer itself.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult CallBaseTransformEntity(OdDbTransformOverrule* p0, OdDbEntity* p1, OdGeMatrix3d* p2, OdDbEntity** p3);
    /// <summary>
    /// Int32Vector* is the same vector type used by BaseMoveGripPointsAtSubentPaths and sjy, sjz
    /// and xhl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult CallBaseTransformEntitySet(OdDbTransformOverrule* p0, OdDbEntity* p1, Int32Vector* p2);
    /// <summary>
    /// The bool argument is also marshaled as one byte because of U1. Without the attribute it
    /// would travel as a four-byte BOOL, which would not match a C++ bool parameter.
    /// DeleteLoftOptions takes the same options type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult CheckLoftPathCurve(OdDbLoftOptions* p0, OdDbEntity* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// DbEntityRef* is the shared handle type; see AddRefDbEntity for the other imports that take
    /// it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ClearEntityRef(DbEntityRef* p0);
    /// <summary>
    /// ClearNodeWrapperAlt has an identical signature, so the exported symbol name alone decides
    /// which native routine runs.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ClearNodeWrapper(MapNodeWrapper* p0);
    /// <summary>
    /// Matches ClearNodeWrapper exactly, so only the exported name differs.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ClearNodeWrapperAlt(MapNodeWrapper* p0);
    /// <summary>
    /// ClearSetNodeBaseAlt shares this exact signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ClearSetNodeBase(SetNodeBase* p0);
    /// <summary>
    /// Matches ClearSetNodeBase's signature; only the exported name differs.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ClearSetNodeBaseAlt(SetNodeBase* p0);
    /// <summary>
    /// Both the argument and the result are 64-bit longs passed by value, so any address carried in
    /// them is not typed as a pointer and is not tracked by the garbage collector.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long CloneNativeObject(long p0);
    /// <summary>
    /// Both arguments are OdDbDynBlockReferenceProperty*, so their order is not type-checked. The
    /// same type is read by GetDynBlockPropertyTypeCode, GetDynBlockPropertyUnitsType,
    /// IsDynBlockPropertyReadOnly and IsDynBlockPropertyShown.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ConstructDynBlockProperty(OdDbDynBlockReferenceProperty* p0, OdDbDynBlockReferenceProperty* p1);
    /// <summary>
    /// Has two arguments of the same type, so swapping them compiles without complaint.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ConstructEvalVariant(OdDbEvalVariant* p0, OdDbEvalVariant* p1);
    /// <summary>
    /// Has the same two-same-type-pointer shape as ConstructEvalVariant.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ConstructNativeSlot(NativeSlot* p0, NativeSlot* p1);
    /// <summary>
    /// The last two arguments are structs passed by value. They are copied onto the native stack,
    /// so the native side cannot change the caller's copies.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ConstructPairMembers(MapValueSlot* p0, NativeInterop.NativeValue* p1, ValueHolder* p2, PairSecondHolder p3, PairFirstHolder p4);
    /// <summary>
    /// OdDbDatabase** also appears in EmplaceMapEntry, FindLowerBound and FindMapNodeByKey.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ConstructTupleValue(NativeInterop.NativeValue* p0, OdDbDatabase** p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NordaRia.Colors.EntityColor[] ConvertEntityColors(OdCmEntityColor* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern IntPtr[] ConvertMarkers(long* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId[] ConvertObjectIds(OdDbObjectId** p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short[] ConvertShortColors(ushort* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NordaRia.Geometry.Vector3d[] ConvertVectors(OdGeVector3d* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte[] ConvertVisibility(byte* p0, int p1);
    /// <summary>
    /// Belongs to the family of imports that take a container pointer, an int and two one-byte
    /// bools. ByteArrayRef* is shared with GetByteLength, GetBytePhysicalLength, InsertByteAt and
    /// xbk.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyByteBuffer(ByteArrayRef* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// FileDescriptor* is shared by a large group: GetCurve2dCount, GetCurve2dLogicalLength,
    /// GetCurve2dPhysicalLength, InsertCurve2dAt, SetCurve2dPhysicalLength and the xj… and xk…
    /// imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyCurve2dBuffer(FileDescriptor* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// ImageTile* is also taken by EraseCurve3dRange, GetCurve3dEndWritable, GetCurve3dLength,
    /// GetCurve3dLogicalLength, GetCurve3dPhysicalLength and InsertCurve3dAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyCurve3dBuffer(ImageTile* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// DimDataArrayRef* is also taken by EraseDimDataRange, GetDimDataLength,
    /// GetDimDataPhysicalLength, GetDimDataSize, GetDimDataWritableEnd and InsertDimDataAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyDimBuffer(DimDataArrayRef* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// MemoryBlock* is shared with GetDynBlockLength, GetDynBlockPhysicalLength and zkk.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyDynBlockBuffer(MemoryBlock* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Unlike its siblings, this one takes an untyped void* as the container, so the compiler
    /// cannot check which container it receives.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyEntityBuffer(void* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// EntityColorRef* is shared with GetEntityColorLength, GetEntityColorPhysicalLength,
    /// InsertEntityColorAt and xbo.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyEntityColorBuffer(EntityColorRef* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Both arguments are OdError*. The same type is taken by DestroyError, aczh and acnt, and acnt
    /// also takes two of them.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyError(OdError* p0, OdError* p1);
    /// <summary>
    /// TimerState* also appears in GetEvalBufferLength and GetEvalPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyEvalBuffer(TimerState* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// The order of the two path pointers is not checked by their types. OdDbFullSubentPath* is
    /// also an argument of several Base…SubentPath calls and of InsertFullSubentPathAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyFullSubentPath(OdDbFullSubentPath* p0, OdDbFullSubentPath* p1);
    /// <summary>
    /// ParserState* is the same collection type as in BaseGetGsMarkersAtSubentPath.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyGsBuffer(ParserState* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// TokenBucket* has the largest group of helpers: Erase…, GetLineTypeAt, Count, EndWritable,
    /// Length, PhysicalLength, Size, InsertLineTypeAt and RemoveLineTypeAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyLineTypeBuffer(TokenBucket* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// KeyBinding* is shared with GetMapperLength, GetMapperPhysicalLength, InsertMapperAt and xbj.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyMapperBuffer(KeyBinding* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// OsnapOverruleListHandle* also appears in GetOsnapOverruleListLength and
    /// GetOsnapOverrulePhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyOsnapOverruleBuffer(OsnapOverruleListHandle* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes SocketRecord*, the collection type that the subentity-path Base… calls also use.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyPathBuffer(SocketRecord* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// PayloadBlock* is shared with GetShortLength, GetShortPhysicalLength, InsertShortAt and xbl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyShortBuffer(PayloadBlock* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Solid3dPtrArray* also appears in GetSolid3dArrayLength and GetSolid3dPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopySolid3dBuffer(Solid3dPtrArray* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// FontMetric* also appears in GetStringArrayPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyStringBuffer(FontMetric* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// RecordBlock* is shared with GetTransparencyLength, GetTransparencyPhysicalLength,
    /// InsertTransparencyAt and xbm.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyTransparencyBuffer(RecordBlock* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// The two MapIterator values and the tag go by value, so the callee works on copies and cannot
    /// move the caller's iterators. The result is a 64-bit long.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long CountIteratorSteps(MapIterator p0, MapIterator p1, input_iterator_tag p2);
    /// <summary>
    /// Returns a raw OdRxObject* that carries no ownership information in its type. The class
    /// argument has the same type as the evu, _theObjectType_ and factoryClass fields.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxObject* CreateFactoryObjectCore(OdMgObjectFactoryBase* p0, OdRxClass* p1);
    /// <summary>
    /// The returned MapNode* has the same type that FindMapNodeByKey returns and FreeMapNode takes.
    /// InitMapBase also takes MapWrapper*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern MapNode* CreateMapHead(MapWrapper* p0);
    /// <summary>
    /// The argument is a by-value 64-bit long, and the result has the same type as the moduleObject
    /// field.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxModule* CreateModuleInstance(long p0);
    /// <summary>
    /// Returns the SetNodePtr* type that CreateSetNode also returns and FreeSetNode takes.
    /// SetAllocatorBase* is also set up by InitSetAllocatorBase.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern SetNodePtr* CreateSetHead(SetAllocatorBase* p0);
    /// <summary>
    /// The object id is passed by address, so a local id needs &amp; and an id inside a managed
    /// object needs fixed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern SetNodePtr* CreateSetNode(SetAllocatorBase* p0, OdDbObjectId* p1);
    /// <summary>
    /// Takes the nested Buffer type of ByteArrayRef, not the container itself; this nested-Buffer
    /// pointer shape recurs across the Decrement… and Release… imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementByteBufferRef(ByteArrayRef.Buffer* p0);
    /// <summary>
    /// Takes EntityColorRef.Buffer*, the nested buffer of the container used by
    /// CopyEntityColorBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementEntityColorBufferRef(EntityColorRef.Buffer* p0);
    /// <summary>
    /// LogEntry.Buffer* is the nested buffer of the LogEntry container, which GetHandleCount and
    /// ReallocHandles take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementHandleRefCount(LogEntry.Buffer* p0);
    /// <summary>
    /// SceneNode.Buffer* is also the argument of ReleaseIntBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementIntBufferRef(SceneNode.Buffer* p0);
    /// <summary>
    /// Takes KeyBinding.Buffer*, the nested buffer of the container used by CopyMapperBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementMapperBufferRef(KeyBinding.Buffer* p0);
    /// <summary>
    /// Takes PayloadBlock.Buffer*, the nested buffer of the container used by CopyShortBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementShortBufferRef(PayloadBlock.Buffer* p0);
    /// <summary>
    /// Takes RecordBlock.Buffer*, the nested buffer of the container used by
    /// CopyTransparencyBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementTransparencyBufferRef(RecordBlock.Buffer* p0);
    /// <summary>
    /// TextRun.Buffer* is also the argument of wuq.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DecrementVectorBufferRef(TextRun.Buffer* p0);
    /// <summary>
    /// The int goes by value alongside the options pointer, which has the same type
    /// CheckLoftPathCurve takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteLoftOptions(OdDbLoftOptions* p0, int p1);
    /// <summary>
    /// Polyline2dHandle* also appears in Set2dPolylinePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Destroy2dPolylineHandle(Polyline2dHandle* p0);
    /// <summary>
    /// Vertex2dHandle* is the same handle type as in AddRefVertex2d, ReleaseVertex2d and
    /// Set2dVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Destroy2dVertexHandle(Vertex2dHandle* p0);
    /// <summary>
    /// Polyline3dHandle* also appears in Set3dPolylinePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Destroy3dPolylineHandle(Polyline3dHandle* p0);
    /// <summary>
    /// Polyline3dVertexHandle* also appears in Set3dPolylineVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Destroy3dPolylineVertexHandle(Polyline3dVertexHandle* p0);
    /// <summary>
    /// SolidHandle3d* also appears in AddRefSolid3d and Set3dSolidPointer. It is a different type
    /// from SolidHandle*, which DestroySolidHandle takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Destroy3dSolidHandle(SolidHandle3d* p0);
    /// <summary>
    /// OdAuditInfo* does not appear in any other import in this class.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyAuditInfo(OdAuditInfo* p0);
    /// <summary>
    /// BlockBeginHandle* also appears in SetBlockBeginPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyBlockBeginHandle(BlockBeginHandle* p0);
    /// <summary>
    /// BlockEndHandle* also appears in SetBlockEndPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyBlockEndHandle(BlockEndHandle* p0);
    /// <summary>
    /// BlockTableRecordHandle* is also taken by InternalSetBlockTableRecord and
    /// SetBlockTableRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyBlockTableRecordHandle(BlockTableRecordHandle* p0);
    /// <summary>
    /// BodyHandle* also appears in SetBodyPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyBodyHandle(BodyHandle* p0);
    /// <summary>
    /// ObjectHandle* is a different type from ObjectHandle2*, which sxl takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyCryptHandle(ObjectHandle* p0);
    /// <summary>
    /// OdGeCurveBoundary* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyCurveBoundary(OdGeCurveBoundary* p0);
    /// <summary>
    /// DatabaseSummaryInfoHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyDatabaseSummaryInfoHandle(DatabaseSummaryInfoHandle* p0);
    /// <summary>
    /// DictionaryWithDefaultHandle* also appears in SetDictionaryWithDefaultPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyDictionaryWithDefaultHandle(DictionaryWithDefaultHandle* p0);
    /// <summary>
    /// OdGeEntity2d* is also the argument of agbp.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyEntity2d(OdGeEntity2d* p0);
    /// <summary>
    /// OdGeEntity3d* is also the argument of actf, and a pointer to one is the element
    /// InsertEntity3dAt inserts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyEntity3d(OdGeEntity3d* p0);
    /// <summary>
    /// OdError* is also handled by CopyError, acnt and aczh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyError(OdError* p0);
    /// <summary>
    /// ExtrudedSurfaceHandle* also appears in SetExtrudedSurfacePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyExtrudedSurfaceHandle(ExtrudedSurfaceHandle* p0);
    /// <summary>
    /// FaceRecordHandle* also appears in SetFaceRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyFaceRecordHandle(FaceRecordHandle* p0);
    /// <summary>
    /// FieldEngineHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyFieldEngineHandle(FieldEngineHandle* p0);
    /// <summary>
    /// HelixHandle* also appears in SetHelixPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyHelixHandle(HelixHandle* p0);
    /// <summary>
    /// OdGeInterval* is also filled by KnotVectorGetInterval and adjusted by SetIntervalTolerance.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInterval(OdGeInterval* p0);
    /// <summary>
    /// OdGeKnotVector* is the first argument of every KnotVector… import.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyKnotVector(OdGeKnotVector* p0);
    /// <summary>
    /// LayerFilterManagerHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLayerFilterManagerHandle(LayerFilterManagerHandle* p0);
    /// <summary>
    /// NativeBlock113* also appears in SetLayoutPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLayoutHandle(NativeBlock113* p0);
    /// <summary>
    /// NativeBlock162* also appears in SetLinePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLineHandle(NativeBlock162* p0);
    /// <summary>
    /// Takes the reactor object itself. DestroyLinkerReactorHandle takes a separate handle type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLinkerReactor(OdMgDynamicLinkerReactor* p0);
    /// <summary>
    /// LinkerReactorHandle* is a different type from the OdMgDynamicLinkerReactor* that
    /// DestroyLinkerReactor takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLinkerReactorHandle(LinkerReactorHandle* p0);
    /// <summary>
    /// NativeBlock22* also appears in SetLoftedSurfacePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyLoftedSurfaceHandle(NativeBlock22* p0);
    /// <summary>
    /// MapContainer* is also searched by FindLowerBound and FindMapNodeByKey.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMapContainer(MapContainer* p0);
    /// <summary>
    /// MaterialTextureHandle* is also taken by AddRefMaterialTexture, SetMaterialTexture and rzf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMaterialTextureHandle(MaterialTextureHandle* p0);
    /// <summary>
    /// MgDrawableOverruleBase* is also the first argument of each OdGiDrawableOverruleset… filter
    /// import.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgDrawableOverruleBase(MgDrawableOverruleBase* p0);
    /// <summary>
    /// Takes the filer object. DestroyMgDwgFilerRef takes a wrapper of a different type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgDwgFiler(OdMgDwgFiler* p0);
    /// <summary>
    /// MgDwgFilerRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgDwgFilerRef(MgDwgFilerRef* p0);
    /// <summary>
    /// Mirrors DestroyMgDwgFiler for the DXF filer type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgDxfFiler(OdMgDxfFiler* p0);
    /// <summary>
    /// MgDxfFilerRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgDxfFilerRef(MgDxfFilerRef* p0);
    /// <summary>
    /// OdMgSubEntityTraits* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgSubEntityTraits(OdMgSubEntityTraits* p0);
    /// <summary>
    /// OdMgViewport* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyMgViewport(OdMgViewport* p0);
    /// <summary>
    /// OdMgObjectFactoryBase* is also used by CreateFactoryObjectCore and, one level of indirection
    /// deeper, by InsertFactoryAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyObjectFactory(OdMgObjectFactoryBase* p0);
    /// <summary>
    /// NativeBlock442* also appears in SetOle2FramePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyOle2FrameHandle(NativeBlock442* p0);
    /// <summary>
    /// NativeBlock50* also appears in SetPdfDefinitionPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPdfDefinitionHandle(NativeBlock50* p0);
    /// <summary>
    /// NativeBlock512* also appears in SetPdfReferencePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPdfReferenceHandle(NativeBlock512* p0);
    /// <summary>
    /// NativeBlock52* also appears in SetPlaceHolderPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPlaceHolderHandle(NativeBlock52* p0);
    /// <summary>
    /// NativeBlock53* also appears in SetPlaneSurfacePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPlaneSurfaceHandle(NativeBlock53* p0);
    /// <summary>
    /// NativeBlock542* also appears in SetPlotSettingsPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPlotSettingsHandle(NativeBlock542* p0);
    /// <summary>
    /// NativeBlock582* also appears in SetPolyFaceMeshPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPolyFaceMeshHandle(NativeBlock582* p0);
    /// <summary>
    /// NativeBlock592* also appears in SetPolyFaceMeshVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPolyFaceMeshVertexHandle(NativeBlock592* p0);
    /// <summary>
    /// NativeBlock602* also appears in SetPolygonMeshPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPolygonMeshHandle(NativeBlock602* p0);
    /// <summary>
    /// NativeBlock612* also appears in SetPolygonMeshVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyPolygonMeshVertexHandle(NativeBlock612* p0);
    /// <summary>
    /// RasterImageHandle* also appears in AddRefRasterImage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRasterImageHandle(RasterImageHandle* p0);
    /// <summary>
    /// CDatabaseReactorImpl* does not appear in any other import here. ReleaseDatabaseReactorImpl
    /// takes NativeVector8*, a different type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyReactor(CDatabaseReactorImpl* p0);
    /// <summary>
    /// NativeBlock782* also appears in SetRegionPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRegionHandle(NativeBlock782* p0);
    /// <summary>
    /// ResBufHandle* is also taken by AddRefResBuf, AddRefResultBuffer, ReleaseResBuf and rwl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyResultBuffer(ResBufHandle* p0);
    /// <summary>
    /// OdDbRevolveOptions* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRevolveOptions(OdDbRevolveOptions* p0);
    /// <summary>
    /// NativeBlock82* also appears in SetRevolvedSurfacePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRevolvedSurfaceHandle(NativeBlock82* p0);
    /// <summary>
    /// Takes OdMgRxModule*, which differs from the OdRxModule* type of the moduleObject field.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRxModule(OdMgRxModule* p0);
    /// <summary>
    /// RxModuleHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRxModuleHandle(RxModuleHandle* p0);
    /// <summary>
    /// RxModuleRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRxModuleReference(RxModuleRef* p0);
    /// <summary>
    /// OdRxObject* is the source argument of every Assign…, Attach…, Query… and InternalSet…
    /// import. This is the one import that takes it as its only argument apart from acoc and
    /// ReleaseRxObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyRxObject(OdRxObject* p0);
    /// <summary>
    /// SetTreeBase* is also the first argument of EmplaceSetObjectId.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySetTree(SetTreeBase* p0);
    /// <summary>
    /// ShapeHandle* also appears in SetShapePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyShapeHandle(ShapeHandle* p0);
    /// <summary>
    /// SolidHandle* also appears in SetSolidPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySolidHandle(SolidHandle* p0);
    /// <summary>
    /// SubDMeshHandle* also appears in SetSubDMeshPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySubDMeshHandle(SubDMeshHandle* p0);
    /// <summary>
    /// SubentityOverruleBase* is also the first argument of each OdDbSubentityOverruleSet… filter
    /// import.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySubentityOverruleBase(SubentityOverruleBase* p0);
    /// <summary>
    /// OdDbSweepOptions* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySweepOptions(OdDbSweepOptions* p0);
    /// <summary>
    /// TableContentHandle* also appears in SetTableContentPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyTableContentHandle(TableContentHandle* p0);
    /// <summary>
    /// TraceHandle* also appears in SetTracePointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyTraceHandle(TraceHandle* p0);
    /// <summary>
    /// OdUnderlayLayer* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyUnderlayLayer(OdUnderlayLayer* p0);
    /// <summary>
    /// CUnMgdDatabaseEventImpl* does not appear in any other import here.
    /// ReleaseUnmanagedDatabaseEvent takes NativeCookie8*, a different type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyUnmanagedEvent(CUnMgdDatabaseEventImpl* p0);
    /// <summary>
    /// OdRxVariant* does not appear in any other import here; VariantHandle* goes to
    /// DestroyVariantHandle instead.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyVariant(OdRxVariant* p0);
    /// <summary>
    /// Takes the VariantHandle wrapper type, not OdRxVariant*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyVariantHandle(VariantHandle* p0);
    /// <summary>
    /// NativeBlock032* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyViewportDrawBlock(NativeBlock032* p0);
    /// <summary>
    /// OdWinNTCrypt* is also the first argument of createObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyWinNTCrypt(OdWinNTCrypt* p0);
    /// <summary>
    /// OdDbXrefFullSubentPath* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyXrefSubentPath(OdDbXrefFullSubentPath* p0);
    /// <summary>
    /// RegionBounds* is also taken by GetFactoryTable, GetFactoryTableEnd, GetFactoryTableOrNull,
    /// InsertFactoryAt and ReleaseFactoryRange.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DetachIfShared(RegionBounds* p0);
    /// <summary>
    /// The double underscore is part of the exported name, so renaming the method would change the
    /// symbol looked up. EventRecord* is shared with DwfPageDataArr__getAt and
    /// DwfPageDataArr_append.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int DwfPageDataArr__Count(EventRecord* p0);
    /// <summary>
    /// The index is a signed 32-bit int that this declaration does not bounds-check. The result is
    /// an untyped address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* DwfPageDataArr__getAt(EventRecord* p0, int p1);
    /// <summary>
    /// The appended element is passed by address, so the caller keeps ownership of its own copy
    /// until the call returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DwfPageDataArr_append(EventRecord* p0, TD_DWF_EXPORT.DwfPageData* p1);
    /// <summary>
    /// MapInsertResult* gives the native side a place to write its result. The key is passed as an
    /// OdDbDatabase**, the same key type FindLowerBound and FindMapNodeByKey take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EmplaceMapEntry(MapAllocatorRef* p0, MapInsertResult* p1, OdDbDatabase** p2);
    /// <summary>
    /// The bool is marshaled as one byte. _Not_a_node_tag is a struct passed by value, so it is
    /// copied onto the stack.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EmplaceSetObjectId(SetTreeBase* p0, SetInsertResult* p1, [MarshalAs(UnmanagedType.U1)] bool p2, OdDbObjectId* p3, _Not_a_node_tag p4);
    /// <summary>
    /// The two byte* arguments mark a span of the StringBuffer; a pointer of the kind
    /// GetBytesEndPointer returns fits either position.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EraseBytes(StringBuffer* p0, byte* p1, byte* p2);
    /// <summary>
    /// Takes two OdGeCurve3d** element pointers. GetCurve3dEndWritable returns that same type, so a
    /// span ending at that pointer fits this signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EraseCurve3dRange(ImageTile* p0, OdGeCurve3d** p1, OdGeCurve3d** p2);
    /// <summary>
    /// Follows the same range pattern for dimension data; GetDimDataWritableEnd returns the
    /// matching OdDbDimData** type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EraseDimDataRange(DimDataArrayRef* p0, OdDbDimData** p1, OdDbDimData** p2);
    /// <summary>
    /// Follows the same range pattern; GetLineTypeEndWritable returns the OdGiEdgeStyle.LineType*
    /// type these bounds use.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void EraseLineTypeRange(TokenBucket* p0, OdGiEdgeStyle.LineType* p1, OdGiEdgeStyle.LineType* p2);
    /// <summary>
    /// The result goes into the caller's MapNodeResult rather than being returned, so the caller
    /// must supply writable storage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void FindLowerBound(MapContainer* p0, MapNodeResult* p1, OdDbDatabase** p2);
    /// <summary>
    /// Returns a MapNode*, the type that CreateMapHead returns and FreeMapNode takes. A null return
    /// comes back as a null pointer, with no exception raised.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern MapNode* FindMapNodeByKey(MapContainer* p0, OdDbDatabase** p1);
    /// <summary>
    /// MapAllocator* is a different type from the MapAllocatorRef* that EmplaceMapEntry takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void FreeMapNode(MapAllocator* p0, MapNode* p1);
    /// <summary>
    /// Takes an address plus a ulong size. SizedDelete and szj have the same (void*, ulong) shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void FreeRawBytes(void* p0, ulong p1);
    /// <summary>
    /// SetAllocator* is a different type from SetAllocatorBase*, which CreateSetHead and
    /// CreateSetNode take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void FreeSetNode(SetAllocator* p0, SetNodePtr* p1);
    /// <summary>
    /// Heads a family of (void*) to long imports. Any address in the result comes back as a plain
    /// 64-bit integer that the runtime does not track as a pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetArrayData(void* p0);
    /// <summary>
    /// Has the same (void*) to long shape as GetArrayData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetBlockTableBufferData(void* p0);
    /// <summary>
    /// Unlike most …BufferData imports, this one returns void* rather than long, so no
    /// integer-to-pointer cast is needed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetBufferData(void* p0);
    /// <summary>
    /// Has the (void*) to long shape. GetEmptyByteBuffer returns a void* of the kind it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetByteBufferData(void* p0);
    /// <summary>
    /// Reads from the same ByteArrayRef* type that CopyByteBuffer and InsertByteAt take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetByteLength(ByteArrayRef* p0);
    /// <summary>
    /// Has the same argument as GetByteLength; xbk also reads from ByteArrayRef* and returns an
    /// int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetBytePhysicalLength(ByteArrayRef* p0);
    /// <summary>
    /// Returns a byte* into a StringBuffer. That pointer can serve as an argument to EraseBytes or
    /// InsertBytes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte* GetBytesEndPointer(StringBuffer* p0);
    /// <summary>
    /// Untyped in both directions, so the compiler checks nothing about what is passed or returned.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetCell(void* p0);
    /// <summary>
    /// WindowRect* does not appear in any other import here. The int index goes by value without a
    /// bounds check in this declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetCellAt(WindowRect* p0, int p1);
    /// <summary>
    /// Reads from FileDescriptor*, the container that CopyCurve2dBuffer and InsertCurve2dAt take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve2dCount(FileDescriptor* p0);
    /// <summary>
    /// NativeCurve2dCollection* is also taken by RemoveCurve2dAt and yat.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve2dListLength(NativeCurve2dCollection* p0);
    /// <summary>
    /// Returns an int for a FileDescriptor*, like GetCurve2dCount and GetCurve2dPhysicalLength
    /// beside it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve2dLogicalLength(FileDescriptor* p0);
    /// <summary>
    /// SetCurve2dPhysicalLength takes the same FileDescriptor* with an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve2dPhysicalLength(FileDescriptor* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetEmptyCurve3dBuffer returns a void* of the kind it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetCurve3dBufferData(void* p0);
    /// <summary>
    /// Returns an OdGeCurve3d** into the ImageTile container; EraseCurve3dRange and InsertCurve3dAt
    /// work with the same element type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGeCurve3d** GetCurve3dEndWritable(ImageTile* p0);
    /// <summary>
    /// Reads an int from ImageTile*, the container used by CopyCurve3dBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve3dLength(ImageTile* p0);
    /// <summary>
    /// Has the same argument and result types as GetCurve3dLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve3dLogicalLength(ImageTile* p0);
    /// <summary>
    /// Has the same argument and result types again; no setter for this container appears in the
    /// imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetCurve3dPhysicalLength(ImageTile* p0);
    /// <summary>
    /// Takes no arguments and returns an untyped address, the shape all the GetDefault… imports
    /// share.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultDimBuffer();
    /// <summary>
    /// Has the same no-argument, void*-returning shape; GetEntityRefBufferData accepts that kind of
    /// address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultEntityRefBuffer();
    /// <summary>
    /// Has the same shape; GetEvalBufferData accepts a void* like the one returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultEvalBuffer();
    /// <summary>
    /// Has the same shape; GetOsnapOverruleBufferData accepts the void* returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultOsnapOverruleBuffer();
    /// <summary>
    /// Has the same shape; GetSolid3dBufferData accepts the void* returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultSolid3dBuffer();
    /// <summary>
    /// Has the same shape; GetSubentIdBufferData accepts the void* returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultSubentIdBuffer();
    /// <summary>
    /// Has the same shape; GetTypedIdBufferData accepts the void* returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDefaultTypedIdBuffer();
    /// <summary>
    /// Returns void*, so the caller has to cast it to a concrete type; GetOriginalDatabase reads
    /// the same OdDbIdMapping* type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDestinationDatabase(OdDbIdMapping* p0);
    /// <summary>
    /// Returns void* rather than long, unlike most …BufferData imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetDimBufferData(void* p0);
    /// <summary>
    /// DimDataArrayRef* is the container used by CopyDimBuffer and InsertDimDataAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDimDataLength(DimDataArrayRef* p0);
    /// <summary>
    /// Has the same argument and int result as GetDimDataLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDimDataPhysicalLength(DimDataArrayRef* p0);
    /// <summary>
    /// Has the same signature shape as GetDimDataLength and GetDimDataPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDimDataSize(DimDataArrayRef* p0);
    /// <summary>
    /// Returns an OdDbDimData**. That is the element-pointer type EraseDimDataRange takes as its
    /// range bounds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbDimData** GetDimDataWritableEnd(DimDataArrayRef* p0);
    /// <summary>
    /// CodecFrame* is shared with GetDoublePhysicalLength, InsertDoubleAt, SetDoublePhysicalLength,
    /// xiy, xje and xjf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDoubleLogicalLength(CodecFrame* p0);
    /// <summary>
    /// SetDoublePhysicalLength takes the same CodecFrame* with an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDoublePhysicalLength(CodecFrame* p0);
    /// <summary>
    /// MemoryBlock* is the container used by CopyDynBlockBuffer, and zkk also reads an int from it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDynBlockLength(MemoryBlock* p0);
    /// <summary>
    /// Has the same argument and int result as GetDynBlockLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetDynBlockPhysicalLength(MemoryBlock* p0);
    /// <summary>
    /// Returns a 16-bit short, so its values run from -32768 to 32767.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short GetDynBlockPropertyTypeCode(OdDbDynBlockReferenceProperty* p0);
    /// <summary>
    /// The enum result comes back as its underlying integer, and values outside the declared
    /// members are not rejected.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern DynamicBlockReferencePropertyUnitsType GetDynBlockPropertyUnitsType(OdDbDynBlockReferenceProperty* p0);
    /// <summary>
    /// Returns an OdDbObjectId**. wnt and wnu have exactly the same signature on OdGiEdgeData*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** GetEdgeLayerIds(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetEdgeLayerIds, differing only in the exported name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** GetEdgeLineTypeIds(OdGiEdgeData* p0);
    /// <summary>
    /// Returns a long*; wnv has this same signature. ConvertMarkers and xfx accept a long* with a
    /// count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* GetEdgeSelectionMarkers(OdGiEdgeData* p0);
    /// <summary>
    /// Returns an OdCmEntityColor*, and wns has the same signature. GetFaceTrueColors and
    /// GetVertexTrueColors return the same type for other data kinds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* GetEdgeTrueColors(OdGiEdgeData* p0);
    /// <summary>
    /// Returns a byte*, and wnw has the same signature. The pointer carries no length, so the count
    /// must be known separately.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte* GetEdgeVisibility(OdGiEdgeData* p0);
    /// <summary>
    /// Heads the GetEmpty… family, which takes no arguments and returns void*, except
    /// GetEmptyStringBuffer, which returns StringBuffer*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyBlockTableBuffer();
    /// <summary>
    /// Has the no-argument, void*-returning shape; GetBufferData accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyBuffer();
    /// <summary>
    /// Pairs by shape with GetByteBufferData, which accepts the void* returned here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyByteBuffer();
    /// <summary>
    /// Pairs by shape with GetCurve3dBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyCurve3dBuffer();
    /// <summary>
    /// Pairs by shape with GetEntityBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyEntityBuffer();
    /// <summary>
    /// Pairs by shape with GetEntityColorBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyEntityColorBuffer();
    /// <summary>
    /// Pairs by shape with GetFactoryBufferData and ReleaseFactoryBuffer, both of which accept a
    /// void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyFactoryBuffer();
    /// <summary>
    /// Pairs by shape with GetGsBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyGsBuffer();
    /// <summary>
    /// Pairs by shape with GetHandleBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyHandleBuffer();
    /// <summary>
    /// Pairs by shape with GetIntBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyIntBuffer();
    /// <summary>
    /// Pairs by shape with GetLineTypeBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyLineTypeBuffer();
    /// <summary>
    /// Pairs by shape with GetMapperBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyMapperBuffer();
    /// <summary>
    /// Pairs by shape with GetShortBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyShortBuffer();
    /// <summary>
    /// This is the one GetEmpty… import with a typed result, StringBuffer*, which every
    /// StringBuffer* import accepts without a cast.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern StringBuffer* GetEmptyStringBuffer();
    /// <summary>
    /// Pairs by shape with GetSubentBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptySubentBuffer();
    /// <summary>
    /// Pairs by shape with GetTransparencyBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyTransparencyBuffer();
    /// <summary>
    /// Pairs by shape with GetVectorBufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEmptyVectorBuffer();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetEntityBufferData(void* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetEntityColorBufferData(void* p0);
    /// <summary>
    /// Reads from EntityColorRef*, the same container that xbo reads into an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityColorLength(EntityColorRef* p0);
    /// <summary>
    /// Has the same argument and int result as GetEntityColorLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityColorPhysicalLength(EntityColorRef* p0);
    /// <summary>
    /// CursorState* is shared with GetEntityLogicalLength, InsertEntity3dAt and
    /// SetEntityPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityLength(CursorState* p0);
    /// <summary>
    /// Has the same argument and int result as GetEntityLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityLogicalLength(CursorState* p0);
    /// <summary>
    /// Takes an untyped void*, where its siblings take CursorState*; SetEntityPhysicalLength, by
    /// contrast, takes a CursorState*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityPhysicalLength(void* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetDefaultEntityRefBuffer returns the kind of void* it
    /// accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetEntityRefBufferData(void* p0);
    /// <summary>
    /// ShaderPass* is shared with GetEntityRefCount, GetShaderPassLength, InsertEntityRefAt and
    /// SetEntityRefCapacity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityRefCapacity(ShaderPass* p0);
    /// <summary>
    /// Has the same argument and int result as GetEntityRefCapacity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEntityRefCount(ShaderPass* p0);
    /// <summary>
    /// Returns void*, unlike the long-returning …BufferData imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetEvalBufferData(void* p0);
    /// <summary>
    /// TimerState* is the container that CopyEvalBuffer takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEvalBufferLength(TimerState* p0);
    /// <summary>
    /// Has the same argument and int result as GetEvalBufferLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEvalPhysicalLength(TimerState* p0);
    /// <summary>
    /// The face-data counterpart of GetEdgeLayerIds; woj has the same signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** GetFaceLayerIds(OdGiFaceData* p0);
    /// <summary>
    /// Returns an OdGeVector3d*, and wol has the same signature. ConvertVectors and xfu take such a
    /// pointer with an int count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGeVector3d* GetFaceNormals(OdGiFaceData* p0);
    /// <summary>
    /// Returns a long*, and wok has the same signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* GetFaceSelectionMarkers(OdGiFaceData* p0);
    /// <summary>
    /// Returns an OdCmEntityColor*, and woi has the same signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* GetFaceTrueColors(OdGiFaceData* p0);
    /// <summary>
    /// Returns a byte*, and wom has the same signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte* GetFaceVisibility(OdGiFaceData* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetEmptyFactoryBuffer returns the kind of void* it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetFactoryBufferData(void* p0);
    /// <summary>
    /// Takes RegionBounds*, the same type as DetachIfShared and InsertFactoryAt, and returns an
    /// untyped address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetFactoryTable(RegionBounds* p0);
    /// <summary>
    /// Its void* result fits the untyped position arguments of ReleaseFactoryRange and
    /// InsertFactoryAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetFactoryTableEnd(RegionBounds* p0);
    /// <summary>
    /// Has the same signature as GetFactoryTable; only the exported name tells them apart.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetFactoryTableOrNull(RegionBounds* p0);
    /// <summary>
    /// SocketRecord* also flows into CopyPathBuffer and GetPathPhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetFullSubentPathCount(SocketRecord* p0);
    /// <summary>
    /// Has the same argument and int result as GetFullSubentPathCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetFullSubentPathLength(SocketRecord* p0);
    /// <summary>
    /// Has the same argument and int result again, so three of these readers share one signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetFullSubentPathSize(SocketRecord* p0);
    /// <summary>
    /// The int index goes by value with no bounds check in this declaration. GetGraphRootNode
    /// returns the same node type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbXrefGraphNode* GetGraphNodeAt(OdDbGraph* p0, int p1);
    /// <summary>
    /// Takes an OdDbGraphNode*, the base node type, and returns an OdDbDatabase*.
    /// IsGraphNodeMarkedAs takes the same node type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbDatabase* GetGraphNodeData(OdDbGraphNode* p0);
    /// <summary>
    /// Takes the same graph type as GetGraphNodeAt, with no index.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbXrefGraphNode* GetGraphRootNode(OdDbGraph* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetEmptyGsBuffer returns the kind of void* it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetGsBufferData(void* p0);
    /// <summary>
    /// Reads from ParserState*; GetLongLength and wfd also return an int for it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetGsMarkerCount(ParserState* p0);
    /// <summary>
    /// Has the same argument and int result as GetGsMarkerCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetGsPhysicalLength(ParserState* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetHandleBufferData(void* p0);
    /// <summary>
    /// LogEntry* is shared with GetHandleLength, GetHandlePhysicalLength, InsertHandleAt,
    /// ReallocHandles and SetHandlePhysicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetHandleCount(LogEntry* p0);
    /// <summary>
    /// Has the same argument and int result as GetHandleCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetHandleLength(LogEntry* p0);
    /// <summary>
    /// SetHandlePhysicalLength takes the same LogEntry* with an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetHandlePhysicalLength(LogEntry* p0);
    /// <summary>
    /// Returns an int*. HashBucket* also appears in GetHandleVectorLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int* GetHandleVectorHeader(HashBucket* p0);
    /// <summary>
    /// Has the same argument as GetHandleVectorHeader but returns the int directly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetHandleVectorLength(HashBucket* p0);
    /// <summary>
    /// NativeIdCollection* is shared with GetObjectIdAt, InsertObjectIdAt, skf and ski.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetIdCount(NativeIdCollection* p0);
    /// <summary>
    /// Returns an int* for a signed index. DeviceProfile* is also read by GetTypeCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int* GetIntAt(DeviceProfile* p0, int p1);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetIntBufferData(void* p0);
    /// <summary>
    /// SceneNode* is shared with GetIntCount, InsertIntAt, SetIntCapacity, wwn, wwo, xab and xbi.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetIntCapacity(SceneNode* p0);
    /// <summary>
    /// Has the same argument and int result as GetIntCapacity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetIntCount(SceneNode* p0);
    /// <summary>
    /// OdDbDate* is shared with GetMillisecondsPastMidnight, SetDate and SetTime.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetJulianDay(OdDbDate* p0);
    /// <summary>
    /// Returns a 64-bit long for a LayerFilterHandle*, so any address it carries is untyped and
    /// untracked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetLayerFilterPointer(LayerFilterHandle* p0);
    /// <summary>
    /// Returns an untyped element address for an int index into TokenBucket, with no bounds check
    /// in this declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetLineTypeAt(TokenBucket* p0, int p1);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetLineTypeBufferData(void* p0);
    /// <summary>
    /// Reads an int from TokenBucket*, like GetLineTypeLength, GetLineTypePhysicalLength and
    /// GetLineTypeSize.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetLineTypeCount(TokenBucket* p0);
    /// <summary>
    /// Returns the LineType element pointer that EraseLineTypeRange accepts as a range bound.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiEdgeStyle.LineType* GetLineTypeEndWritable(TokenBucket* p0);
    /// <summary>
    /// Has the same argument and int result as GetLineTypeCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetLineTypeLength(TokenBucket* p0);
    /// <summary>
    /// Has the same argument and int result again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetLineTypePhysicalLength(TokenBucket* p0);
    /// <summary>
    /// Has the same argument and int result again, making four int readers with one TokenBucket
    /// signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetLineTypeSize(TokenBucket* p0);
    /// <summary>
    /// Reads an int from ParserState*, the container that InsertLongAt takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetLongLength(ParserState* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetMapperBufferData(void* p0);
    /// <summary>
    /// Reads from KeyBinding*, the container that CopyMapperBuffer and InsertMapperAt take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetMapperLength(KeyBinding* p0);
    /// <summary>
    /// Has the same argument and int result as GetMapperLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetMapperPhysicalLength(KeyBinding* p0);
    /// <summary>
    /// Reads the same OdDbDate* as GetJulianDay, with a signed 32-bit result.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetMillisecondsPastMidnight(OdDbDate* p0);
    /// <summary>
    /// Returns an OdDbObjectId* for a signed index, with no bounds check in this declaration;
    /// InsertObjectIdAt stores elements of this type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId* GetObjectIdAt(NativeIdCollection* p0, int p1);
    /// <summary>
    /// Has the same signature as GetDestinationDatabase, and its void* result likewise needs a
    /// cast.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetOriginalDatabase(OdDbIdMapping* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetDefaultOsnapOverruleBuffer returns the kind of void* it
    /// accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetOsnapOverruleBufferData(void* p0);
    /// <summary>
    /// OsnapOverruleListHandle* is the container type that CopyOsnapOverruleBuffer takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetOsnapOverruleListLength(OsnapOverruleListHandle* p0);
    /// <summary>
    /// Has the same argument and int result as GetOsnapOverruleListLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetOsnapOverrulePhysicalLength(OsnapOverruleListHandle* p0);
    /// <summary>
    /// Reads the same SocketRecord* as the GetFullSubentPath… trio.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetPathPhysicalLength(SocketRecord* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetPoint2dBufferData(void* p0);
    /// <summary>
    /// ThreadSlot* is shared with GetTypedIdAt and GetTypedIdBufferHeader.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetReferenceCount(ThreadSlot* p0);
    /// <summary>
    /// Takes an OdDbObjectId* and returns a plain int, with no enum type to limit the values.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetReferenceType(OdDbObjectId* p0);
    /// <summary>
    /// Heads seven argument-less imports that each return an OdString*. GetStringBuffer, rvb and
    /// acyh accept that pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName1();
    /// <summary>
    /// Has the same no-argument, OdString*-returning shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName2();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName3();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName4();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName5();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName6();
    /// <summary>
    /// Has the same shape, and it is the last of the seven.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetReservedSymbolName7();
    /// <summary>
    /// SessionToken* is shared with GetSubentIdCapacity, GetSubentIdCount, InsertSubentIdAt and
    /// SetSubentIdCapacity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetSessionTokenLength(SessionToken* p0);
    /// <summary>
    /// Reads the same ShaderPass* as GetEntityRefCapacity and GetEntityRefCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetShaderPassLength(ShaderPass* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetShortBufferData(void* p0);
    /// <summary>
    /// Reads from PayloadBlock*, the container that CopyShortBuffer and InsertShortAt take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetShortLength(PayloadBlock* p0);
    /// <summary>
    /// Has the same argument and int result as GetShortLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetShortPhysicalLength(PayloadBlock* p0);
    /// <summary>
    /// Reads from Solid3dPtrArray*, the container that CopySolid3dBuffer takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetSolid3dArrayLength(Solid3dPtrArray* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetDefaultSolid3dBuffer returns the kind of void* it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetSolid3dBufferData(void* p0);
    /// <summary>
    /// Has the same argument and int result as GetSolid3dArrayLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetSolid3dPhysicalLength(Solid3dPtrArray* p0);
    /// <summary>
    /// FontMetric* is the container that CopyStringBuffer takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetStringArrayPhysicalLength(FontMetric* p0);
    /// <summary>
    /// Returns a char* into the OdString. A C# char is a 16-bit UTF-16 unit, so new string(ptr)
    /// reads up to the first zero char.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* GetStringBuffer(OdString* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetSubentBufferData(void* p0);
    /// <summary>
    /// Has the (void*) to long shape; GetDefaultSubentIdBuffer returns the kind of void* it
    /// accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetSubentIdBufferData(void* p0);
    /// <summary>
    /// SetSubentIdCapacity takes the same SessionToken* with an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetSubentIdCapacity(SessionToken* p0);
    /// <summary>
    /// Has the same argument and int result as GetSubentIdCapacity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetSubentIdCount(SessionToken* p0);
    /// <summary>
    /// Takes no arguments and returns a raw pointer to the nested Services type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbSymUtil.Services* GetSymUtilServicesInstance();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetTransparencyBufferData(void* p0);
    /// <summary>
    /// Reads from RecordBlock*, the container that CopyTransparencyBuffer and InsertTransparencyAt
    /// take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetTransparencyLength(RecordBlock* p0);
    /// <summary>
    /// Has the same argument and int result as GetTransparencyLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetTransparencyPhysicalLength(RecordBlock* p0);
    /// <summary>
    /// Reads the same DeviceProfile* as GetIntAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetTypeCount(DeviceProfile* p0);
    /// <summary>
    /// Returns an OdDbObjectId* for an index, with no bounds check in this declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId* GetTypedIdAt(ThreadSlot* p0, int p1);
    /// <summary>
    /// Has the (void*) to long shape; GetDefaultTypedIdBuffer returns the kind of void* it accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetTypedIdBufferData(void* p0);
    /// <summary>
    /// Returns a ThreadSlot.Buffer*, the exact type ReleaseTypedIdBuffer accepts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ThreadSlot.Buffer* GetTypedIdBufferHeader(ThreadSlot* p0);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long GetVectorBufferData(void* p0);
    /// <summary>
    /// Reads from TextRun*, the container that InsertVectorAt, wwh, wwi, wzv, wzx, xbq and xgh
    /// take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetVectorLength(TextRun* p0);
    /// <summary>
    /// OdDb.DwgVersion is an enum passed as its integer value. The result is an OdString* like the
    /// GetReservedSymbolName… results.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetVersionedSymbolName1(OdDb.DwgVersion p0);
    /// <summary>
    /// Has the same signature as GetVersionedSymbolName1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* GetVersionedSymbolName2(OdDb.DwgVersion p0);
    /// <summary>
    /// Returns an OdCmEntityColor*, and wos has the same signature on OdGiVertexData*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* GetVertexTrueColors(OdGiVertexData* p0);
    /// <summary>
    /// Returns an untyped void*, the kind AssignDisplayStyle accepts as its source.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetVisualStyleDisplayStyle(OdDbVisualStyle* p0);
    /// <summary>
    /// Returns an untyped void*, the kind AssignEdgeStyle accepts as its source.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetVisualStyleEdgeStyle(OdDbVisualStyle* p0);
    /// <summary>
    /// Returns an untyped void*, the kind AssignFaceStyle accepts as its source.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetVisualStyleFaceStyle(OdDbVisualStyle* p0);
    /// <summary>
    /// The enum result is its underlying integer. SetVisualStyleType takes an OdGiVisualStyle.Type,
    /// which is a separately named type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern VisualStyleType GetVisualStyleType(OdDbVisualStyle* p0);
    /// <summary>
    /// The single and double underscores are part of the exported names. TaskItem* is shared with
    /// GsPageParamsArr__getAt and GsPageParamsArr_append.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GsPageParamsArr__Count(TaskItem* p0);
    /// <summary>
    /// Returns an untyped element address for an int index, with no bounds check in this
    /// declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GsPageParamsArr__getAt(TaskItem* p0, int p1);
    /// <summary>
    /// The OdGsPageParams is passed by address, so a managed copy must be pinned for the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void GsPageParamsArr_append(TaskItem* p0, OdGsPageParams* p1);
    /// <summary>
    /// Uses the same wrapper and interface pointer types as AtlPointerEquals. ReleaseAtlPointer
    /// takes the wrapper.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitAtlPointer(ATL.AtlPointerWrapper* p0, IGcadBaseDatabase* p1);
    /// <summary>
    /// DalvivoCertCRC* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitCertificateCrc(DalvivoCertCRC* p0);
    /// <summary>
    /// MapListHead* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitListHeadSlots(MapListHead* p0);
    /// <summary>
    /// MapWrapper* is also the argument of CreateMapHead; TreeSentinel* does not appear elsewhere.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitMapBase(MapWrapper* p0, TreeSentinel* p1);
    /// <summary>
    /// SetKeyCompare* is passed by address. SetAllocatorBase* is the type that CreateSetHead and
    /// CreateSetNode take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitSetAllocatorBase(SetAllocatorBase* p0, SetKeyCompare* p1);
    /// <summary>
    /// SetNodeHead* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InitSetNodeHeadSlots(SetNodeHead* p0);
    /// <summary>
    /// Heads the Insert…At family, in which each import takes a container, an int index and a
    /// pointer to the element. The element is passed by address, so a stack local needs &amp; and a
    /// managed field needs fixed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertByteAt(ByteArrayRef* p0, int p1, byte* p2);
    /// <summary>
    /// The three byte* arguments are a position and a source span in the StringBuffer; EraseBytes
    /// uses the same pointer style.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertBytes(StringBuffer* p0, byte* p1, byte* p2, byte* p3);
    /// <summary>
    /// The element argument is an OdGeCurve2d**, the address of a curve pointer, and not the curve
    /// pointer itself.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertCurve2dAt(FileDescriptor* p0, int p1, OdGeCurve2d** p2);
    /// <summary>
    /// Follows the same pattern for OdGeCurve3d**.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertCurve3dAt(ImageTile* p0, int p1, OdGeCurve3d** p2);
    /// <summary>
    /// Follows the same pattern with OdDbDimData**.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertDimDataAt(DimDataArrayRef* p0, int p1, OdDbDimData** p2);
    /// <summary>
    /// The double is passed through a double*. CodecFrame* is shared with the xi… and xj… imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertDoubleAt(CodecFrame* p0, int p1, double* p2);
    /// <summary>
    /// The element is an OdGeEntity3d**; CursorState* is the container that GetEntityLength reads.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertEntity3dAt(CursorState* p0, int p1, OdGeEntity3d** p2);
    /// <summary>
    /// Inserts an element passed by OdCmEntityColor* into the EntityColorRef container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertEntityColorAt(EntityColorRef* p0, int p1, OdCmEntityColor* p2);
    /// <summary>
    /// The element type is DbEntityRef*, the handle used by AddRefDbEntity and SetEntityRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertEntityRefAt(ShaderPass* p0, int p1, DbEntityRef* p2);
    /// <summary>
    /// The position is an untyped void*, such as the results of GetFactoryTable and
    /// GetFactoryTableEnd, rather than an int index.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertFactoryAt(RegionBounds* p0, void* p1, OdMgObjectFactoryBase** p2);
    /// <summary>
    /// Inserts an element passed by OdDbFullSubentPath* into the SocketRecord collection.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertFullSubentPathAt(SocketRecord* p0, int p1, OdDbFullSubentPath* p2);
    /// <summary>
    /// OdDbHandle* is also the argument of ResetHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertHandleAt(LogEntry* p0, int p1, OdDbHandle* p2);
    /// <summary>
    /// Inserts an int passed by int* into the SceneNode container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertIntAt(SceneNode* p0, int p1, int* p2);
    /// <summary>
    /// RemoveLineTypeAt reverses this by index on the same TokenBucket* container type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertLineTypeAt(TokenBucket* p0, int p1, OdGiEdgeStyle.LineType* p2);
    /// <summary>
    /// Inserts a long passed by long* into ParserState; GetLongLength reads its int size.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertLongAt(ParserState* p0, int p1, long* p2);
    /// <summary>
    /// OdGiMapper* is also the argument of rxz and sdb.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertMapperAt(KeyBinding* p0, int p1, OdGiMapper* p2);
    /// <summary>
    /// Inserts an element passed by OdDbObjectId* into NativeIdCollection; GetObjectIdAt reads the
    /// same element type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertObjectIdAt(NativeIdCollection* p0, int p1, OdDbObjectId* p2);
    /// <summary>
    /// Inserts a 16-bit unsigned value passed by ushort*, covering 0 to 65535.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertShortAt(PayloadBlock* p0, int p1, ushort* p2);
    /// <summary>
    /// The element is an OdDbSubentId**, one level deeper than most element arguments in this
    /// family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertSubentIdAt(SessionToken* p0, int p1, OdDbSubentId** p2);
    /// <summary>
    /// OdCmTransparency* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertTransparencyAt(RecordBlock* p0, int p1, OdCmTransparency* p2);
    /// <summary>
    /// Inserts an OdGeVector3d into a TextRun; wwh has the same (TextRun*, int, OdGeVector3d*)
    /// signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InsertVectorAt(TextRun* p0, int p1, OdGeVector3d* p2);
    /// <summary>
    /// Heads the InternalRelease… family; each of its handle types also appears in a matching
    /// Query… import. AngularDimensionPtr* goes with QueryAngularDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseAngularDimension(AngularDimensionPtr* p0);
    /// <summary>
    /// NativeBlock662* also appears in QueryRadialDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRadialDimension(NativeBlock662* p0);
    /// <summary>
    /// NativeBlock672* also appears in QueryRadialDimensionLarge.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRadialDimensionLarge(NativeBlock672* p0);
    /// <summary>
    /// NativeBlock682* also appears in QueryRasterImage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRasterImage(NativeBlock682* p0);
    /// <summary>
    /// NativeBlock692* also appears in QueryRasterImageDef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRasterImageDef(NativeBlock692* p0);
    /// <summary>
    /// NativeBlock73* also appears in QueryRasterVariables.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRasterVariables(NativeBlock73* p0);
    /// <summary>
    /// NativeBlock742* also appears in QueryRay.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRay(NativeBlock742* p0);
    /// <summary>
    /// NativeBlock772* also appears in QueryRegAppTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRegAppTableRecord(NativeBlock772* p0);
    /// <summary>
    /// NativeBlock79* also appears in QueryRenderEnvironment.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRenderEnvironment(NativeBlock79* p0);
    /// <summary>
    /// NativeBlock80* also appears in QueryRenderGlobal.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRenderGlobal(NativeBlock80* p0);
    /// <summary>
    /// NativeBlock81* also appears in QueryRenderSettings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRenderSettings(NativeBlock81* p0);
    /// <summary>
    /// NativeBlock832* also appears in QueryRotatedDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseRotatedDimension(NativeBlock832* p0);
    /// <summary>
    /// NativeBlock842* also appears in QuerySection.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSection(NativeBlock842* p0);
    /// <summary>
    /// NativeBlock85* also appears in QuerySectionManager.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSectionManager(NativeBlock85* p0);
    /// <summary>
    /// NativeBlock86* has no matching Query… import, which sets it apart from most of this family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSectionManagerIterator(NativeBlock86* p0);
    /// <summary>
    /// NativeBlock872* also appears in QuerySectionSettings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSectionSettings(NativeBlock872* p0);
    /// <summary>
    /// NativeHandleFourth* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSelectionSet(NativeHandleFourth* p0);
    /// <summary>
    /// NativeHandleSixth* also appears in QuerySequenceEnd.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSequenceEnd(NativeHandleSixth* p0);
    /// <summary>
    /// SkyBackgroundPtr* also appears in QuerySkyBackground.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSkyBackground(SkyBackgroundPtr* p0);
    /// <summary>
    /// SolidBackgroundPtr* also appears in QuerySolidBackground.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSolidBackground(SolidBackgroundPtr* p0);
    /// <summary>
    /// SplinePtr* also appears in QuerySpline.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSpline(SplinePtr* p0);
    /// <summary>
    /// SunPtr* also appears in QuerySun.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSun(SunPtr* p0);
    /// <summary>
    /// SurfacePtr* also appears in AddRefSurface and QuerySurface.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSurface(SurfacePtr* p0);
    /// <summary>
    /// SweptSurfacePtr* also appears in QuerySweptSurface.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseSweptSurface(SweptSurfacePtr* p0);
    /// <summary>
    /// TablePtr* also appears in QueryTable.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseTable(TablePtr* p0);
    /// <summary>
    /// TableStylePtr* also appears in QueryTableStyle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseTableStyle(TableStylePtr* p0);
    /// <summary>
    /// TableTemplatePtr* also appears in QueryTableTemplate.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseTableTemplate(TableTemplatePtr* p0);
    /// <summary>
    /// TransactionPtr* also appears in QueryTransaction.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalReleaseTransaction(TransactionPtr* p0);
    /// <summary>
    /// Heads the InternalSet… family, in which each import takes a handle plus an OdRxObject*.
    /// AlignedDimensionHandle* also appears in ReleaseAlignedDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetAlignedDimension(AlignedDimensionHandle* p0, OdRxObject* p1);
    /// <summary>
    /// AnnotationScaleHandle* also appears in AddRefAnnotationScale and ReleaseAnnotationScale.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetAnnotationScale(AnnotationScaleHandle* p0, OdRxObject* p1);
    /// <summary>
    /// ArcHandle* also appears in ReleaseArc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetArc(ArcHandle* p0, OdRxObject* p1);
    /// <summary>
    /// ArcDimensionHandle* also appears in ReleaseArcDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetArcDimension(ArcDimensionHandle* p0, OdRxObject* p1);
    /// <summary>
    /// AttributeHandle* also appears in ReleaseAttribute.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetAttribute(AttributeHandle* p0, OdRxObject* p1);
    /// <summary>
    /// AttributeDefinitionHandle* also appears in ReleaseAttributeDefinition.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetAttributeDefinition(AttributeDefinitionHandle* p0, OdRxObject* p1);
    /// <summary>
    /// BlockReferenceHandle* also appears in ReleaseBlockReference.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetBlockReference(BlockReferenceHandle* p0, OdRxObject* p1);
    /// <summary>
    /// BlockTableRecordHandle* also appears in DestroyBlockTableRecordHandle and
    /// SetBlockTableRecordPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetBlockTableRecord(BlockTableRecordHandle* p0, OdRxObject* p1);
    /// <summary>
    /// CircleHandle* also appears in ReleaseCircle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void InternalSetCircle(CircleHandle* p0, OdRxObject* p1);
    /// <summary>
    /// Returns a one-byte bool through U1, reading the same property type as
    /// GetDynBlockPropertyTypeCode.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool IsDynBlockPropertyReadOnly(OdDbDynBlockReferenceProperty* p0);
    /// <summary>
    /// Has the same signature as IsDynBlockPropertyReadOnly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool IsDynBlockPropertyShown(OdDbDynBlockReferenceProperty* p0);
    /// <summary>
    /// The int goes by value and is not checked by this declaration; the bool result is one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool IsGraphNodeMarkedAs(OdDbGraphNode* p0, int p1);
    /// <summary>
    /// ResourceHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool IsShared(ResourceHandle* p0);
    /// <summary>
    /// Heads the KnotVector… family, each taking OdGeKnotVector* first. The double goes by value
    /// and the int comes back unconverted.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorAppend(OdGeKnotVector* p0, double p1);
    /// <summary>
    /// Has the same (knot vector, double) to int shape as KnotVectorAppend and KnotVectorIsOn.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorContains(OdGeKnotVector* p0, double p1);
    /// <summary>
    /// Returns a double* for an index, with no bounds check in this declaration. The pointer is
    /// raw, so writes through it change native memory directly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double* KnotVectorElementAt(OdGeKnotVector* p0, int p1);
    /// <summary>
    /// Writes its result into the caller's OdGeInterval, the type DestroyInterval and
    /// SetIntervalTolerance take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorGetInterval(OdGeKnotVector* p0, int p1, double p2, OdGeInterval* p3);
    /// <summary>
    /// Takes an int index, a double value and another int, all by value, in that order.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void KnotVectorInsertAt(OdGeKnotVector* p0, int p1, double p2, int p3);
    /// <summary>
    /// Has the same shape as KnotVectorContains.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorIsOn(OdGeKnotVector* p0, double p1);
    /// <summary>
    /// Returns an int count for the knot vector; the signed result type allows negative values.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorLength(OdGeKnotVector* p0);
    /// <summary>
    /// Takes an int index and returns an int, with no bounds check in this declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int KnotVectorMultiplicityAt(OdGeKnotVector* p0, int p1);
    /// <summary>
    /// Takes a second int by value, in the same position where KnotVectorRemoveAt takes its index.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void KnotVectorRemoveAll(OdGeKnotVector* p0, int p1);
    /// <summary>
    /// Has the same signature as KnotVectorRemoveAll.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void KnotVectorRemoveAt(OdGeKnotVector* p0, int p1);
    /// <summary>
    /// Takes only the knot vector, with no arguments by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void KnotVectorReverse(OdGeKnotVector* p0);
    /// <summary>
    /// The two doubles go by value in the order given; swapping them still compiles.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void KnotVectorSetRange(OdGeKnotVector* p0, double p1, double p2);
    /// <summary>
    /// The OdDbGripDataPtrArray… names are bound literally. ErrorInfo* is the array type that
    /// BaseGetGripPointsAtSubentPath receives.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* OdDbGripDataPtrArrayGetAt(ErrorInfo* p0, int p1);
    /// <summary>
    /// Reads an int from the same ErrorInfo* array.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int OdDbGripDataPtrArrayGetCount(ErrorInfo* p0);
    /// <summary>
    /// Untyped in both directions; a void* from OdDbGripDataPtrArrayGetAt fits its argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* OdDbGripDataPtrArrayGetItem(void* p0);
    /// <summary>
    /// The uint goes by value, with a range of 0 to 4,294,967,295.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbGripDataPtrArray_DeleteObject(ErrorInfo* p0, uint p1);
    /// <summary>
    /// Same (pointer, uint) shape as OdDbGripDataPtrArray_DeleteObject, but applied to a single
    /// OdDbGripData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbGripData_DeleteObject(OdDbGripData* p0, uint p1);
    /// <summary>
    /// Heads one of six filter families, each with Custom, ExtensionDictionaryEntry, Id, No and
    /// XData setters. The others are OdGiDrawableOverruleset…, SetGeometryOverrule…,
    /// SetGripOverrule…, SetHighlightOverrule… and TransformOverrule_….
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbSubentityOverruleSetCustomFilter(SubentityOverruleBase* p0);
    /// <summary>
    /// The string is copied to a null-terminated narrow buffer (LPStr), because no CharSet is
    /// given; that buffer is freed once the call returns. A null string arrives as a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbSubentityOverruleSetExtensionDictionaryEntryFilter(SubentityOverruleBase* p0, string p1);
    /// <summary>
    /// The ObjectId[] is passed as a pointer to element storage with no length, so the native side
    /// gets no count from this signature. A null array arrives as a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbSubentityOverruleSetIdFilter(SubentityOverruleBase* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer, like the Custom setter in the same family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbSubentityOverruleSetNoFilter(SubentityOverruleBase* p0);
    /// <summary>
    /// The string marshals the same way as in the ExtensionDictionaryEntry setter: a narrow copy
    /// that lives only for the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdDbSubentityOverruleSetXDataFilter(SubentityOverruleBase* p0, string p1);
    /// <summary>
    /// The "set" in these exported names is lowercase, so they must be spelled exactly as declared.
    /// MgDrawableOverruleBase* is also taken by DestroyMgDrawableOverruleBase.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiDrawableOverrulesetCustomFilter(MgDrawableOverruleBase* p0);
    /// <summary>
    /// The string goes as a narrow copy valid only during the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiDrawableOverrulesetExtensionDictionaryEntryFilter(MgDrawableOverruleBase* p0, string p1);
    /// <summary>
    /// The array goes as a pointer with no count; a null array becomes a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiDrawableOverrulesetIdFilter(MgDrawableOverruleBase* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiDrawableOverrulesetNoFilter(MgDrawableOverruleBase* p0);
    /// <summary>
    /// Marshals its string the same way as the ExtensionDictionaryEntry setter.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiDrawableOverrulesetXDataFilter(MgDrawableOverruleBase* p0, string p1);
    /// <summary>
    /// The enum result is the underlying integer. The setter below takes the nested
    /// OdGiLightAttenuation.AttenuationType, which is a separately named type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern AttenuationType OdGiLightAttenuationattenuationType(OdGiLightAttenuation* p0);
    /// <summary>
    /// The enum argument goes by value as its integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiLightAttenuationsetAttenuationType(OdGiLightAttenuation* p0, OdGiLightAttenuation.AttenuationType p1);
    /// <summary>
    /// The two doubles go by value in the order given, so swapping them compiles.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdGiLightAttenuationsetLimits(OdGiLightAttenuation* p0, double p1, double p2);
    /// <summary>
    /// The trailing bool is marshaled as one byte through U1. OdRxOverruleremoveOverrule takes the
    /// same class and overrule pointer pair.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdRxOverruleaddOverrule(OdRxClass* p0, OdRxOverrule* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// The first argument is untyped; the class argument has the same type as the evu and
    /// factoryClass fields.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool OdRxOverrulehasOverrule(void* p0, OdRxClass* p1);
    /// <summary>
    /// Takes a single one-byte bool and nothing else.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void OdRxOverruleoverruling([MarshalAs(UnmanagedType.U1)] bool p0);
    /// <summary>
    /// Returns an OdResult that callers must check, since no exception is raised for a failure.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult OdRxOverruleremoveOverrule(OdRxClass* p0, OdRxOverrule* p1);
    /// <summary>
    /// Both arguments are UTF-16 char pointers. A C# string can be passed with fixed (char* p = s),
    /// because .NET keeps a terminating zero char after each string's characters.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int Od_stricmpW(char* p0, char* p1);
    /// <summary>
    /// Heads the Query… family, in which each import takes a handle plus an OdRxObject*; each
    /// handle type also appears in an InternalRelease… import.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryAngularDimension(AngularDimensionPtr* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock662* also appears in InternalReleaseRadialDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRadialDimension(NativeBlock662* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock672* also appears in InternalReleaseRadialDimensionLarge.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRadialDimensionLarge(NativeBlock672* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock682* also appears in InternalReleaseRasterImage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRasterImage(NativeBlock682* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock692* also appears in InternalReleaseRasterImageDef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRasterImageDef(NativeBlock692* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock73* also appears in InternalReleaseRasterVariables.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRasterVariables(NativeBlock73* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock742* also appears in InternalReleaseRay.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRay(NativeBlock742* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock772* also appears in InternalReleaseRegAppTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRegAppTableRecord(NativeBlock772* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock79* also appears in InternalReleaseRenderEnvironment.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRenderEnvironment(NativeBlock79* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock80* also appears in InternalReleaseRenderGlobal.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRenderGlobal(NativeBlock80* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock81* also appears in InternalReleaseRenderSettings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRenderSettings(NativeBlock81* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock832* also appears in InternalReleaseRotatedDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryRotatedDimension(NativeBlock832* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock842* also appears in InternalReleaseSection.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySection(NativeBlock842* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock85* also appears in InternalReleaseSectionManager.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySectionManager(NativeBlock85* p0, OdRxObject* p1);
    /// <summary>
    /// NativeBlock872* also appears in InternalReleaseSectionSettings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySectionSettings(NativeBlock872* p0, OdRxObject* p1);
    /// <summary>
    /// NativeHandleSixth* also appears in InternalReleaseSequenceEnd.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySequenceEnd(NativeHandleSixth* p0, OdRxObject* p1);
    /// <summary>
    /// SkyBackgroundPtr* also appears in InternalReleaseSkyBackground.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySkyBackground(SkyBackgroundPtr* p0, OdRxObject* p1);
    /// <summary>
    /// SolidBackgroundPtr* also appears in InternalReleaseSolidBackground.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySolidBackground(SolidBackgroundPtr* p0, OdRxObject* p1);
    /// <summary>
    /// SplinePtr* also appears in InternalReleaseSpline.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySpline(SplinePtr* p0, OdRxObject* p1);
    /// <summary>
    /// SunPtr* also appears in InternalReleaseSun.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySun(SunPtr* p0, OdRxObject* p1);
    /// <summary>
    /// SurfacePtr* also appears in AddRefSurface and InternalReleaseSurface.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySurface(SurfacePtr* p0, OdRxObject* p1);
    /// <summary>
    /// SweptSurfacePtr* also appears in InternalReleaseSweptSurface.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuerySweptSurface(SweptSurfacePtr* p0, OdRxObject* p1);
    /// <summary>
    /// TablePtr* also appears in InternalReleaseTable.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryTable(TablePtr* p0, OdRxObject* p1);
    /// <summary>
    /// TableStylePtr* also appears in InternalReleaseTableStyle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryTableStyle(TableStylePtr* p0, OdRxObject* p1);
    /// <summary>
    /// TableTemplatePtr* also appears in InternalReleaseTableTemplate.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryTableTemplate(TableTemplatePtr* p0, OdRxObject* p1);
    /// <summary>
    /// TextStyleRef* has no matching InternalRelease… import, unlike the rest of this family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryTextStyle(TextStyleRef* p0, OdRxObject* p1);
    /// <summary>
    /// TransactionPtr* also appears in InternalReleaseTransaction.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QueryTransaction(TransactionPtr* p0, OdRxObject* p1);
    /// <summary>
    /// Reads through a uint* and returns a 16-bit short. slh takes the same uint* with a color
    /// method.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short ReadColorIndex16(uint* p0);
    /// <summary>
    /// Takes no arguments and returns a one-byte bool through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ReadGlobalFlag();
    /// <summary>
    /// Has the container, int, bool, bool shape of the Copy…Buffer family, applied to LogEntry*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReallocHandles(LogEntry* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// AbstractViewPEHandle* also appears in AddRefAbstractViewPE.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAbstractViewPE(AbstractViewPEHandle* p0);
    /// <summary>
    /// AlignedDimensionHandle* also appears in InternalSetAlignedDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAlignedDimension(AlignedDimensionHandle* p0);
    /// <summary>
    /// AnnotationScaleHandle* also appears in AddRefAnnotationScale and InternalSetAnnotationScale.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAnnotationScale(AnnotationScaleHandle* p0);
    /// <summary>
    /// ArcHandle* also appears in InternalSetArc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseArc(ArcHandle* p0);
    /// <summary>
    /// ArcDimensionHandle* also appears in InternalSetArcDimension.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseArcDimension(ArcDimensionHandle* p0);
    /// <summary>
    /// Takes the wrapper that InitAtlPointer and AtlPointerEquals also take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAtlPointer(ATL.AtlPointerWrapper* p0);
    /// <summary>
    /// AttributeHandle* also appears in InternalSetAttribute.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAttribute(AttributeHandle* p0);
    /// <summary>
    /// AttributeDefinitionHandle* also appears in InternalSetAttributeDefinition.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseAttributeDefinition(AttributeDefinitionHandle* p0);
    /// <summary>
    /// BlockReferenceHandle* also appears in InternalSetBlockReference.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseBlockReference(BlockReferenceHandle* p0);
    /// <summary>
    /// Takes MemoryBlock.Buffer*, the nested buffer of the container used by CopyDynBlockBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseBlockTableBuffer(MemoryBlock.Buffer* p0);
    /// <summary>
    /// ChannelInfo.Buffer* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseBuffer(ChannelInfo.Buffer* p0);
    /// <summary>
    /// CircleHandle* also appears in InternalSetCircle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseCircle(CircleHandle* p0);
    /// <summary>
    /// NativeBlock40* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseContextManagerCore(NativeBlock40* p0);
    /// <summary>
    /// FileDescriptor.Buffer* is also the argument of xke.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseCurve2dBuffer(FileDescriptor.Buffer* p0);
    /// <summary>
    /// Takes ImageTile.Buffer*, the nested buffer of the container that the Curve3d imports use.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseCurve3dBuffer(ImageTile.Buffer* p0);
    /// <summary>
    /// DataLinkHolder* also appears in AssignDataLinkCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDataLinkCore(DataLinkHolder* p0);
    /// <summary>
    /// NativeVector8* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDatabaseReactorImpl(NativeVector8* p0);
    /// <summary>
    /// DbDictionaryRef* also appears in AssignDbDictionaryObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDbDictionaryPtr(DbDictionaryRef* p0);
    /// <summary>
    /// DbEntityRef* is the handle that AddRefDbEntity, ClearEntityRef and SetEntityRef also take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDbEntityPtr(DbEntityRef* p0);
    /// <summary>
    /// DbObjectHolder* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDbObject(DbObjectHolder* p0);
    /// <summary>
    /// DgnDefinitionPtr* also appears in AttachDgnDefinition.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDgnDefinitionPointer(DgnDefinitionPtr* p0);
    /// <summary>
    /// DgnReferencePtr* also appears in AttachDgnReference.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDgnReferencePointer(DgnReferencePtr* p0);
    /// <summary>
    /// DgnUnderlayItemPtr* also appears in AddRefDgnUnderlayItem.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDgnUnderlayItemPointer(DgnUnderlayItemPtr* p0);
    /// <summary>
    /// DimAssocPtr* also appears in AttachDimAssoc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDimAssocPointer(DimAssocPtr* p0);
    /// <summary>
    /// Takes DimDataArrayRef.Buffer*, the nested buffer of the dimension-data container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDimBuffer(DimDataArrayRef.Buffer* p0);
    /// <summary>
    /// CodecFrame.Buffer* is also the argument of xiz.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDoubleBuffer(CodecFrame.Buffer* p0);
    /// <summary>
    /// DwfDefinitionPtr* also appears in AttachDwfDefinition.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDwfDefinitionPointer(DwfDefinitionPtr* p0);
    /// <summary>
    /// DwfReferencePtr* also appears in AttachDwfReference.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseDwfReferencePointer(DwfReferencePtr* p0);
    /// <summary>
    /// EllipseRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseEllipsePtr(EllipseRef* p0);
    /// <summary>
    /// Takes CursorState.Buffer*, the nested buffer of the container used by InsertEntity3dAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseEntityBuffer(CursorState.Buffer* p0);
    /// <summary>
    /// Takes ShaderPass.Buffer*, the nested buffer of the container used by InsertEntityRefAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseEntityRefBuffer(ShaderPass.Buffer* p0);
    /// <summary>
    /// Takes TimerState.Buffer*, the nested buffer of the container used by CopyEvalBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseEvalBufferData(TimerState.Buffer* p0);
    /// <summary>
    /// FaceStyleRef* also appears in AssignFaceStyleObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseFaceStylePtr(FaceStyleRef* p0);
    /// <summary>
    /// Takes an untyped void*, such as the one GetEmptyFactoryBuffer returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseFactoryBuffer(void* p0);
    /// <summary>
    /// The two void* arguments form a span, which the results of GetFactoryTable and
    /// GetFactoryTableEnd fit.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseFactoryRange(RegionBounds* p0, void* p1, void* p2);
    /// <summary>
    /// DbFilteredBlockIterator* also appears in AddRefFilteredBlockIterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseFilteredBlockIteratorPointer(DbFilteredBlockIterator* p0);
    /// <summary>
    /// GradientBackgroundRef* also appears in AssignGradientBackgroundObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseGradientBackgroundPtr(GradientBackgroundRef* p0);
    /// <summary>
    /// GroundPlaneRef* also appears in AssignGroundPlaneObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseGroundPlanePtr(GroundPlaneRef* p0);
    /// <summary>
    /// Takes ParserState.Buffer*, the nested buffer of the container used by CopyGsBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseGsBuffer(ParserState.Buffer* p0);
    /// <summary>
    /// IdMappingHolder* also appears in AssignIdMappingCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseIdMappingCore(IdMappingHolder* p0);
    /// <summary>
    /// ImageBackgroundRef* also appears in AssignImageBackgroundObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseImageBackgroundPtr(ImageBackgroundRef* p0);
    /// <summary>
    /// Has the same argument type as DecrementIntBufferRef, differing only in the exported name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseIntBuffer(SceneNode.Buffer* p0);
    /// <summary>
    /// NativeBlock04* also appears in AttachLayerFilter.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseLayerFilterPointer(NativeBlock04* p0);
    /// <summary>
    /// NativeBlock05* also appears in AttachLayerIndex.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseLayerIndexPointer(NativeBlock05* p0);
    /// <summary>
    /// Takes TokenBucket.Buffer*, the nested buffer of the line-type container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseLineTypeBuffer(TokenBucket.Buffer* p0);
    /// <summary>
    /// NativeBlock282* also appears in AddRefMText.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMText(NativeBlock282* p0);
    /// <summary>
    /// MgDrawableOverruleRef* is a different type from the MgDrawableOverruleBase* that the filter
    /// setters take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgDrawableOverrulePtr(MgDrawableOverruleRef* p0);
    /// <summary>
    /// OdMgDrawableTraits* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgDrawableTraits(OdMgDrawableTraits* p0);
    /// <summary>
    /// OdMgGiDrawable* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgGiDrawable(OdMgGiDrawable* p0);
    /// <summary>
    /// Takes the OdMgLightTraits object; ReleaseMgLightTraitsPtr takes a wrapper type instead.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgLightTraitsCore(OdMgLightTraits* p0);
    /// <summary>
    /// MgLightTraitsRef* is a different type from the OdMgLightTraits* in ReleaseMgLightTraitsCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgLightTraitsPtr(MgLightTraitsRef* p0);
    /// <summary>
    /// MgSubentityOverruleRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgSubentityOverrulePtr(MgSubentityOverruleRef* p0);
    /// <summary>
    /// MgTraitsRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgTraitsPtr(MgTraitsRef* p0);
    /// <summary>
    /// MgTransformOverrulePtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgTransformOverrulePointer(MgTransformOverrulePtr* p0);
    /// <summary>
    /// Takes the point-reference object itself; ReleaseMgdPointRefPointer takes a wrapper type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgdPointRefObject(OdDbMgdPointRef* p0);
    /// <summary>
    /// The lowercase type name nativeCLRPointRefPtr is used as declared.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseMgdPointRefPointer(nativeCLRPointRefPtr* p0);
    /// <summary>
    /// NativeRxObject* is a different type from OdRxObject*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseNativeRxObject(NativeRxObject* p0);
    /// <summary>
    /// NativeBlock412* also appears in AddRefObjectIterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseObjectIterator(NativeBlock412* p0);
    /// <summary>
    /// ObjectPtrHolder* also appears in AssignObjectPtrCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseObjectPtrCore(ObjectPtrHolder* p0);
    /// <summary>
    /// NativeValue* also appears in AddRefOsnapPointRef and AttachOsnapPointRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseOsnapPointRefPointer(NativeValue* p0);
    /// <summary>
    /// PolylineImplRef* is a different type from the OdGiPolylineImplForDbPolyline* that wqd takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleasePolylineImplPtr(PolylineImplRef* p0);
    /// <summary>
    /// ResBufHandle* is also taken by AddRefResBuf, DestroyResultBuffer and rwl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseResBuf(ResBufHandle* p0);
    /// <summary>
    /// Has the same signature as DestroyRxObject and acoc on OdRxObject*; only the exported names
    /// differ.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseRxObject(OdRxObject* p0);
    /// <summary>
    /// OdRxOverrule* is the same type passed to OdRxOverruleaddOverrule and
    /// OdRxOverruleremoveOverrule.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseRxOverrule(OdRxOverrule* p0);
    /// <summary>
    /// Takes Solid3dPtrArray.Buffer*, the nested buffer of the Solid3d container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSolid3dBuffer(Solid3dPtrArray.Buffer* p0);
    /// <summary>
    /// DbSpatialFilter* also appears in AttachSpatialFilter.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSpatialFilterPointer(DbSpatialFilter* p0);
    /// <summary>
    /// DbSpatialIndex* also appears in AttachSpatialIndex.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSpatialIndexPointer(DbSpatialIndex* p0);
    /// <summary>
    /// StandardLightRef* also appears in AssignStandardLightObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseStandardLightPtr(StandardLightRef* p0);
    /// <summary>
    /// StreamBufHandle* is also taken by AddRefStreamBuf, sxm and tbq.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseStreamBufCore(StreamBufHandle* p0);
    /// <summary>
    /// SubEntityTraitsRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSubEntityTraitsPtr(SubEntityTraitsRef* p0);
    /// <summary>
    /// Takes SocketRecord.Buffer*, the nested buffer of the subentity-path collection.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSubentBuffer(SocketRecord.Buffer* p0);
    /// <summary>
    /// Takes SessionToken.Buffer*, the nested buffer of the subentity-id container.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseSubentIdBuffer(SessionToken.Buffer* p0);
    /// <summary>
    /// Accepts the exact ThreadSlot.Buffer* that GetTypedIdBufferHeader returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseTypedIdBuffer(ThreadSlot.Buffer* p0);
    /// <summary>
    /// UcsTableRecordPtr* also appears in AttachUcsTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseUcsTableRecordPointer(UcsTableRecordPtr* p0);
    /// <summary>
    /// UnderlayFilePtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseUnderlayFilePointer(UnderlayFilePtr* p0);
    /// <summary>
    /// UnderlayItemPtr* also appears in AddRefUnderlayItem.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseUnderlayItemPointer(UnderlayItemPtr* p0);
    /// <summary>
    /// NativeCookie8* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseUnmanagedDatabaseEvent(NativeCookie8* p0);
    /// <summary>
    /// Vertex2dHandle* is also taken by AddRefVertex2d, Destroy2dVertexHandle and
    /// Set2dVertexPointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseVertex2d(Vertex2dHandle* p0);
    /// <summary>
    /// ViewTableRecordPtr* also appears in AttachViewTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewTableRecordPointer(ViewTableRecordPtr* p0);
    /// <summary>
    /// ViewportDataHandle* also appears in AddRefViewportData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportData(ViewportDataHandle* p0);
    /// <summary>
    /// ViewportDrawRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportDrawPtr(ViewportDrawRef* p0);
    /// <summary>
    /// GeometryRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportGeometryPtr(GeometryRef* p0);
    /// <summary>
    /// ViewportRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportPtr(ViewportRef* p0);
    /// <summary>
    /// ViewportTableHolder* also appears in AssignViewportTableCore.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportTableCore(ViewportTableHolder* p0);
    /// <summary>
    /// ViewportTableRecordPtr* also appears in AttachViewportTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseViewportTableRecordPointer(ViewportTableRecordPtr* p0);
    /// <summary>
    /// WipeoutPtr* also appears in AttachWipeout.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseWipeoutPointer(WipeoutPtr* p0);
    /// <summary>
    /// XlinePtr* also appears in AttachXline.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseXlinePointer(XlinePtr* p0);
    /// <summary>
    /// XrecordPtr* also appears in AttachXrecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ReleaseXrecordPointer(XrecordPtr* p0);
    /// <summary>
    /// Takes an int index with no bounds check in this declaration. NativeCurve2dCollection* is
    /// also read by GetCurve2dListLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RemoveCurve2dAt(NativeCurve2dCollection* p0, int p1);
    /// <summary>
    /// Removes by int index from the same TokenBucket* that InsertLineTypeAt inserts into.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RemoveLineTypeAt(TokenBucket* p0, int p1);
    /// <summary>
    /// Takes the same path type as AssignBaseFullSubentPath.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ResetBaseFullSubentPath(OdDbBaseFullSubentPath* p0);
    /// <summary>
    /// OdDbHandle* is also the element type of InsertHandleAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ResetHandle(OdDbHandle* p0);
    /// <summary>
    /// Heads the Set…Pointer family, in which each import takes a handle and a typed native object
    /// pointer. Polyline2dHandle* also appears in Destroy2dPolylineHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Set2dPolylinePointer(Polyline2dHandle* p0, OdDb2dPolyline* p1);
    /// <summary>
    /// Vertex2dHandle* is shared with the AddRef, Destroy and Release imports listed at
    /// AddRefVertex2d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Set2dVertexPointer(Vertex2dHandle* p0, OdDb2dVertex* p1);
    /// <summary>
    /// Polyline3dHandle* also appears in Destroy3dPolylineHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Set3dPolylinePointer(Polyline3dHandle* p0, OdDb3dPolyline* p1);
    /// <summary>
    /// Polyline3dVertexHandle* also appears in Destroy3dPolylineVertexHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Set3dPolylineVertexPointer(Polyline3dVertexHandle* p0, OdDb3dPolylineVertex* p1);
    /// <summary>
    /// SolidHandle3d* also appears in AddRefSolid3d and Destroy3dSolidHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void Set3dSolidPointer(SolidHandle3d* p0, OdDb3dSolid* p1);
    /// <summary>
    /// BlockBeginHandle* also appears in DestroyBlockBeginHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetBlockBeginPointer(BlockBeginHandle* p0, OdDbBlockBegin* p1);
    /// <summary>
    /// BlockEndHandle* also appears in DestroyBlockEndHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetBlockEndPointer(BlockEndHandle* p0, OdDbBlockEnd* p1);
    /// <summary>
    /// BlockTableRecordHandle* also appears in DestroyBlockTableRecordHandle and
    /// InternalSetBlockTableRecord.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetBlockTableRecordPointer(BlockTableRecordHandle* p0, OdDbBlockTableRecord* p1);
    /// <summary>
    /// BodyHandle* also appears in DestroyBodyHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetBodyPointer(BodyHandle* p0, OdDbBody* p1);
    /// <summary>
    /// Takes an int by value. GetCurve2dPhysicalLength reads an int from the same FileDescriptor*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetCurve2dPhysicalLength(FileDescriptor* p0, int p1);
    /// <summary>
    /// The three shorts each range from -32768 to 32767, so larger values cannot be expressed in
    /// this signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetDate(OdDbDate* p0, short p1, short p2, short p3);
    /// <summary>
    /// DictionaryWithDefaultHandle* also appears in DestroyDictionaryWithDefaultHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetDictionaryWithDefaultPointer(DictionaryWithDefaultHandle* p0, OdDbDictionaryWithDefault* p1);
    /// <summary>
    /// GetDoublePhysicalLength reads an int from the same CodecFrame*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetDoublePhysicalLength(CodecFrame* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetDynBlockPropertyValue(object p0, OdDbDynBlockReferenceProperty* p1);
    /// <summary>
    /// GetEntityPhysicalLength reads a value back, but through void* rather than CursorState*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetEntityPhysicalLength(CursorState* p0, int p1);
    /// <summary>
    /// Stores an OdDbEntity* into the shared DbEntityRef handle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetEntityRef(DbEntityRef* p0, OdDbEntity* p1);
    /// <summary>
    /// GetEntityRefCapacity reads an int from the same ShaderPass*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetEntityRefCapacity(ShaderPass* p0, int p1);
    /// <summary>
    /// ExtrudedSurfaceHandle* also appears in DestroyExtrudedSurfaceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetExtrudedSurfacePointer(ExtrudedSurfaceHandle* p0, OdDbExtrudedSurface* p1);
    /// <summary>
    /// FaceRecordHandle* also appears in DestroyFaceRecordHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetFaceRecordPointer(FaceRecordHandle* p0, OdDbFaceRecord* p1);
    /// <summary>
    /// Starts the geometry-overrule filter family; the subentity family at
    /// OdDbSubentityOverruleSetCustomFilter has the same five members.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGeometryOverruleCustomFilter(OdDbGeometryOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy freed after the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGeometryOverruleExtensionDictionaryEntryFilter(OdDbGeometryOverrule* p0, string p1);
    /// <summary>
    /// The id array goes as a pointer with no count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGeometryOverruleIdFilter(OdDbGeometryOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGeometryOverruleNoFilter(OdDbGeometryOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy valid only during the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGeometryOverruleXDataFilter(OdDbGeometryOverrule* p0, string p1);
    /// <summary>
    /// Starts the grip-overrule filter family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGripOverruleCustomFilter(OdDbGripOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy freed after the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGripOverruleExtensionDictionaryEntryFilter(OdDbGripOverrule* p0, string p1);
    /// <summary>
    /// The id array goes as a pointer with no count; null becomes a null pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGripOverruleIdFilter(OdDbGripOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGripOverruleNoFilter(OdDbGripOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy valid only during the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetGripOverruleXDataFilter(OdDbGripOverrule* p0, string p1);
    /// <summary>
    /// GetHandlePhysicalLength reads an int from the same LogEntry*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHandlePhysicalLength(LogEntry* p0, int p1);
    /// <summary>
    /// HelixHandle* also appears in DestroyHelixHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHelixPointer(HelixHandle* p0, OdDbHelix* p1);
    /// <summary>
    /// Starts the highlight-overrule filter family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHighlightOverruleCustomFilter(OdDbHighlightOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy freed after the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHighlightOverruleExtensionDictionaryEntryFilter(OdDbHighlightOverrule* p0, string p1);
    /// <summary>
    /// The id array goes as a pointer with no count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHighlightOverruleIdFilter(OdDbHighlightOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHighlightOverruleNoFilter(OdDbHighlightOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy valid only during the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetHighlightOverruleXDataFilter(OdDbHighlightOverrule* p0, string p1);
    /// <summary>
    /// GetIntCapacity reads an int from the same SceneNode*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetIntCapacity(SceneNode* p0, int p1);
    /// <summary>
    /// The double goes by value into the same OdGeInterval type that DestroyInterval takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetIntervalTolerance(OdGeInterval* p0, double p1);
    /// <summary>
    /// NativeBlock113* also appears in DestroyLayoutHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLayoutPointer(NativeBlock113* p0, OdDbLayout* p1);
    /// <summary>
    /// NativeBlock162* also appears in DestroyLineHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLinePointer(NativeBlock162* p0, OdDbLine* p1);
    /// <summary>
    /// NativeBlock22* also appears in DestroyLoftedSurfaceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLoftedSurfacePointer(NativeBlock22* p0, OdDbLoftedSurface* p1);
    /// <summary>
    /// MaterialTextureHandle* is also taken by AddRefMaterialTexture, DestroyMaterialTextureHandle
    /// and rzf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetMaterialTexture(MaterialTextureHandle* p0, OdGiMaterialTexture* p1);
    /// <summary>
    /// NativeBlock442* also appears in DestroyOle2FrameHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetOle2FramePointer(NativeBlock442* p0, OdDbOle2Frame* p1);
    /// <summary>
    /// NativeBlock50* also appears in DestroyPdfDefinitionHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPdfDefinitionPointer(NativeBlock50* p0, OdDbPdfDefinition* p1);
    /// <summary>
    /// NativeBlock512* also appears in DestroyPdfReferenceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPdfReferencePointer(NativeBlock512* p0, OdDbPdfReference* p1);
    /// <summary>
    /// NativeBlock52* also appears in DestroyPlaceHolderHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPlaceHolderPointer(NativeBlock52* p0, OdDbPlaceHolder* p1);
    /// <summary>
    /// NativeBlock53* also appears in DestroyPlaneSurfaceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPlaneSurfacePointer(NativeBlock53* p0, OdDbPlaneSurface* p1);
    /// <summary>
    /// NativeBlock542* also appears in DestroyPlotSettingsHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPlotSettingsPointer(NativeBlock542* p0, OdDbPlotSettings* p1);
    /// <summary>
    /// NativeBlock582* also appears in DestroyPolyFaceMeshHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPolyFaceMeshPointer(NativeBlock582* p0, OdDbPolyFaceMesh* p1);
    /// <summary>
    /// NativeBlock592* also appears in DestroyPolyFaceMeshVertexHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPolyFaceMeshVertexPointer(NativeBlock592* p0, OdDbPolyFaceMeshVertex* p1);
    /// <summary>
    /// NativeBlock602* also appears in DestroyPolygonMeshHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPolygonMeshPointer(NativeBlock602* p0, OdDbPolygonMesh* p1);
    /// <summary>
    /// NativeBlock612* also appears in DestroyPolygonMeshVertexHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetPolygonMeshVertexPointer(NativeBlock612* p0, OdDbPolygonMeshVertex* p1);
    /// <summary>
    /// NativeBlock782* also appears in DestroyRegionHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetRegionPointer(NativeBlock782* p0, OdDbRegion* p1);
    /// <summary>
    /// NativeBlock82* also appears in DestroyRevolvedSurfaceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetRevolvedSurfacePointer(NativeBlock82* p0, OdDbRevolvedSurface* p1);
    /// <summary>
    /// ShapeHandle* also appears in DestroyShapeHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetShapePointer(ShapeHandle* p0, OdDbShape* p1);
    /// <summary>
    /// SolidHandle* also appears in DestroySolidHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetSolidPointer(SolidHandle* p0, OdDbSolid* p1);
    /// <summary>
    /// SubDMeshHandle* also appears in DestroySubDMeshHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetSubDMeshPointer(SubDMeshHandle* p0, OdDbSubDMesh* p1);
    /// <summary>
    /// GetSubentIdCapacity reads an int from the same SessionToken*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetSubentIdCapacity(SessionToken* p0, int p1);
    /// <summary>
    /// TableContentHandle* also appears in DestroyTableContentHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetTableContentPointer(TableContentHandle* p0, OdDbTableContent* p1);
    /// <summary>
    /// Takes four shorts, one more than SetDate, each limited to -32768 through 32767.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetTime(OdDbDate* p0, short p1, short p2, short p3, short p4);
    /// <summary>
    /// TraceHandle* also appears in DestroyTraceHandle.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetTracePointer(TraceHandle* p0, OdDbTrace* p1);
    /// <summary>
    /// OdGiTextStyle* does not appear in any other import here. The double goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetTrackKerning(OdGiTextStyle* p0, double p1);
    /// <summary>
    /// Takes a typed OdGiDisplayStyle*, whereas the matching getter returns void*, so the getter's
    /// result needs a cast before it can be passed here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetVisualStyleDisplayStyle(OdDbVisualStyle* p0, OdGiDisplayStyle* p1);
    /// <summary>
    /// Takes a typed OdGiEdgeStyle*, whereas GetVisualStyleEdgeStyle returns void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetVisualStyleEdgeStyle(OdDbVisualStyle* p0, OdGiEdgeStyle* p1);
    /// <summary>
    /// Takes a typed OdGiFaceStyle*, whereas GetVisualStyleFaceStyle returns void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetVisualStyleFaceStyle(OdDbVisualStyle* p0, OdGiFaceStyle* p1);
    /// <summary>
    /// Takes OdGiVisualStyle.Type, while GetVisualStyleType returns a differently named enum; afwu
    /// takes the same Type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetVisualStyleType(OdDbVisualStyle* p0, OdGiVisualStyle.Type p1);
    /// <summary>
    /// Has the (void*, ulong) shape shared with FreeRawBytes and szj.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SizedDelete(void* p0, ulong p1);
    /// <summary>
    /// Takes a DwgVersion enum by value and returns an OdString*, like the GetVersionedSymbolName…
    /// imports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CBlockModelSpaceName(OdDb.DwgVersion p0);
    /// <summary>
    /// Has the same signature as SymbolUtilityServices_CBlockModelSpaceName.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CBlockPaperSpaceName(OdDb.DwgVersion p0);
    /// <summary>
    /// Takes no arguments and returns an OdString*, the shape shared by the five argument-less
    /// SymbolUtilityServices_C… name imports that follow.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CLayerDefpointsName();
    /// <summary>
    /// Has the same no-argument, OdString*-returning shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CLayerZeroName();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CLinetypeByBlockName();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CLinetypeByLayerName();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CLinetypeContinuousName();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CTextStyleStandardName();
    /// <summary>
    /// Has the same shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* SymbolUtilityServices_CViewportActiveName();
    /// <summary>
    /// Takes a database pointer and returns an OdDbObjectId* that is not tracked by the garbage
    /// collector.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId* SymbolUtilityServices_GetTextStyleStandardId(OdDbDatabase* p0);
    /// <summary>
    /// Starts the transform-overrule filter family, which has the same five members as the other
    /// filter families.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void TransformOverrule_SetCustomFilter(NativeOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy freed after the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void TransformOverrule_SetExtensionDictionaryEntryFilter(NativeOverrule* p0, string p1);
    /// <summary>
    /// The id array goes as a pointer with no count.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void TransformOverrule_SetIdFilter(NativeOverrule* p0, ObjectId[] p1);
    /// <summary>
    /// Takes only the overrule pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void TransformOverrule_SetNoFilter(NativeOverrule* p0);
    /// <summary>
    /// The string marshals as a narrow copy valid only during the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void TransformOverrule_SetXDataFilter(NativeOverrule* p0, string p1);
    /// <summary>
    /// The leading double underscore is part of the exported name. Both arguments are
    /// exception_ptr*, so their order is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __ExceptionPtrCopy(exception_ptr* p0, exception_ptr* p1);
    /// <summary>
    /// Takes the same exception_ptr* type as __ExceptionPtrCopy.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void __ExceptionPtrDestroy(exception_ptr* p0);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acks(System.Exception p0, System.Exception p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ackt(string p0, System.Exception p1);
    /// <summary>
    /// Takes a pointer to CppInterop.LanguageSupport and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aclr(CppInterop.LanguageSupport* p0);
    /// <summary>
    /// Takes no arguments and returns nothing; aclu, acmi and acyu share this empty signature.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acls();
    /// <summary>
    /// Has the same empty signature as acls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aclu();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acmg(object p0);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern object acmh();
    /// <summary>
    /// Has the same empty signature again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acmi();
    /// <summary>
    /// Takes a single OdString*; acmv, acsr and the ruz, rvb and acyh readers use the same pointer
    /// type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acmu(OdString* p0);
    /// <summary>
    /// Has the same single-OdString* signature as acmu.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acmv(OdString* p0);
    /// <summary>
    /// Both arguments are OdCmColor*, so their order is not type-checked; acyr takes one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acmw(OdCmColor* p0, OdCmColor* p1);
    /// <summary>
    /// Both arguments are OdError*, the same pair type as CopyError.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acnt(OdError* p0, OdError* p1);
    /// <summary>
    /// Takes one OdRxObject*, like DestroyRxObject and ReleaseRxObject.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acoc(OdRxObject* p0);
    /// <summary>
    /// The first argument is untyped; the second is a matrix pointer of the same type the
    /// Base…Transform calls take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acqq(void* p0, OdGeMatrix3d* p1);
    /// <summary>
    /// Has the single-OdString* signature of acmu.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acsr(OdString* p0);
    /// <summary>
    /// Takes two OdGiEdgeStyle*, the same pair shape that afum and afvb use for display and face
    /// styles.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void actd(OdGiEdgeStyle* p0, OdGiEdgeStyle* p1);
    /// <summary>
    /// Takes one OdGeEntity3d*, the type DestroyEntity3d also takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void actf(OdGeEntity3d* p0);
    /// <summary>
    /// Returns an sbyte*, a narrow 8-bit pointer, unlike GetStringBuffer and rvb, which return
    /// UTF-16 char*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern sbyte* acyh(OdString* p0);
    /// <summary>
    /// Takes one OdCmColor*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acyr(OdCmColor* p0);
    /// <summary>
    /// Has the same empty signature as acls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acyu();
    /// <summary>
    /// OdDbHostAppServices* is also the argument of svl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void acyw(OdDbHostAppServices* p0);
    /// <summary>
    /// Takes one OdError*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aczh(OdError* p0);
    /// <summary>
    /// Returns a double for an OdDbPoint*; adkh has the matching (point, double) setter shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double adkg(OdDbPoint* p0);
    /// <summary>
    /// The double goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adkh(OdDbPoint* p0, double p1);
    /// <summary>
    /// Has the same shape as adkg.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double adkk(OdDbPoint* p0);
    /// <summary>
    /// Has the same shape as adkh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adkl(OdDbPoint* p0, double p1);
    /// <summary>
    /// Has the double-getter shape on OdDbEllipse*. adwh, adwj, adwl, adwm and adwn take (ellipse,
    /// double).
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double adwg(OdDbEllipse* p0);
    /// <summary>
    /// The double goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adwh(OdDbEllipse* p0, double p1);
    /// <summary>
    /// Has the same shape as adwg.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double adwi(OdDbEllipse* p0);
    /// <summary>
    /// Has the same shape as adwh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adwj(OdDbEllipse* p0, double p1);
    /// <summary>
    /// Has the same shape as adwg.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double adwk(OdDbEllipse* p0);
    /// <summary>
    /// Has the same shape as adwh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adwl(OdDbEllipse* p0, double p1);
    /// <summary>
    /// Has the same (ellipse, double) shape, with no getter of the same shape beside it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adwm(OdDbEllipse* p0, double p1);
    /// <summary>
    /// Has the same (ellipse, double) shape again.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void adwn(OdDbEllipse* p0, double p1);
    /// <summary>
    /// Has the double-getter shape on OdDbArc*; aegy has the setter shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double aegx(OdDbArc* p0);
    /// <summary>
    /// The double goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aegy(OdDbArc* p0, double p1);
    /// <summary>
    /// Returns a one-byte bool through U1 for a dimension-style record.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool aemw(OdDbDimStyleTableRecord* p0);
    /// <summary>
    /// Takes two OdGiDisplayStyle* arguments in an order that is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void afum(OdGiDisplayStyle* p0, OdGiDisplayStyle* p1);
    /// <summary>
    /// Takes two OdGiFaceStyle* arguments in an order that is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void afvb(OdGiFaceStyle* p0, OdGiFaceStyle* p1);
    /// <summary>
    /// The enum goes by value as its integer, the same Type that SetVisualStyleType takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void afwu(OdGiVisualStyle* p0, OdGiVisualStyle.Type p1);
    /// <summary>
    /// Takes the same OdGeEntity2d* type as DestroyEntity2d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void agbp(OdGeEntity2d* p0);
    /// <summary>
    /// Returns an OdGeCurve2d*, the element type that InsertCurve2dAt handles by double pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGeCurve2d* agsw(OdGePointOnCurve2d* p0);
    /// <summary>
    /// Takes the same argument as agsw but returns a double.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double agsx(OdGePointOnCurve2d* p0);
    /// <summary>
    /// Takes one OdDbHatch*; ahtk takes the same hatch type plus an untyped pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ahsz(OdDbHatch* p0);
    /// <summary>
    /// The second argument is void*, so the compiler checks nothing about it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ahtk(OdDbHatch* p0, void* p1);
    /// <summary>
    /// OdDbLayerTable* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ahwu(OdDbLayerTable* p0);
    /// <summary>
    /// The sbyte goes by value and is limited to -128 through 127.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aicq(OdDbMline* p0, sbyte p1);
    /// <summary>
    /// The enum result is its underlying integer, and no range check is applied.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern MlineJustification aicr(OdDbMline* p0);
    /// <summary>
    /// Returns a one-byte bool through U1; aiqi takes the same record type plus a bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool aiqh(OdDbTextStyleTableRecord* p0);
    /// <summary>
    /// The bool argument is marshaled as one byte through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aiqi(OdDbTextStyleTableRecord* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Has the same shape as aiqh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool aiqj(OdDbTextStyleTableRecord* p0);
    /// <summary>
    /// Has the same shape as aiqi.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void aiqk(OdDbTextStyleTableRecord* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// Bound by name from the native library, not from the runtime's own C library. Both ulong
    /// counts are 64-bit, and the result is typed char*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* calloc(ulong p0, ulong p1);
    /// <summary>
    /// Takes the same OdWinNTCrypt* as DestroyWinNTCrypt, plus a class pointer of the type the evu
    /// field holds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxObject* createObject(OdWinNTCrypt* p0, OdRxClass* p1);
    /// <summary>
    /// Takes an int and returns an int. For int.MinValue, -2,147,483,648, the absolute value cannot
    /// fit in an int.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int labs(int p0);
    /// <summary>
    /// Bound by name from the native library. The size is a 64-bit ulong, and the result is typed
    /// char*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* memcpy(void* p0, void* p1, ulong p2);
    /// <summary>
    /// Has the same argument list as memcpy but returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void memmove(void* p0, void* p1, ulong p2);
    /// <summary>
    /// Takes a 64-bit ulong size; taa has the same (ulong) to void* shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* odrxAlloc(ulong p0);
    /// <summary>
    /// Takes no arguments and returns an untyped address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* odrxDynamicLinker();
    /// <summary>
    /// exception* is a different type from the exception_ptr* that the __ExceptionPtr… imports
    /// take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rup(exception* p0);
    /// <summary>
    /// Returns a one-byte bool through U1 for an OdString*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ruz(OdString* p0);
    /// <summary>
    /// Returns a UTF-16 char*, the same result type as GetStringBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* rvb(OdString* p0);
    /// <summary>
    /// OdRxObjectPtr* is also the argument of saw.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvf(OdRxObjectPtr* p0);
    /// <summary>
    /// rvl has a second declaration with two arguments. Neither sets EntryPoint, so both bind to
    /// the same export name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvl(OdGeVector2d* p0);
    /// <summary>
    /// This is the two-argument rvl; both OdGeVector2d* arguments share one type, so their order is
    /// not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvl(OdGeVector2d* p0, OdGeVector2d* p1);
    /// <summary>
    /// Both arguments are OdGePoint2d*, like scq, which returns a bool for the same pair.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvm(OdGePoint2d* p0, OdGePoint2d* p1);
    /// <summary>
    /// Like rvl, rvn has a one-argument and a two-argument declaration that bind to the same export
    /// name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvn(OdGeVector3d* p0);
    /// <summary>
    /// The two-argument rvn, with both arguments of type OdGeVector3d*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvn(OdGeVector3d* p0, OdGeVector3d* p1);
    /// <summary>
    /// rvo also has two declarations that share one export name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvo(OdGePoint3d* p0);
    /// <summary>
    /// The two-argument rvo; rxb takes the same OdGePoint3d* pair and returns a bool.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rvo(OdGePoint3d* p0, OdGePoint3d* p1);
    /// <summary>
    /// NativeValue2.Buffer* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rwf(NativeValue2.Buffer* p0);
    /// <summary>
    /// Takes no arguments and returns void*; rwh accepts a void* and returns a long, the same
    /// pairing of shapes seen in GetEmpty…Buffer and Get…BufferData.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* rwg();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long rwh(void* p0);
    /// <summary>
    /// ResBufHandle* is the handle that AddRefResBuf and ReleaseResBuf also take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rwl(ResBufHandle* p0);
    /// <summary>
    /// DictIteratorPtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rwn(DictIteratorPtr* p0);
    /// <summary>
    /// Returns a one-byte bool through U1 for a pair of OdGePoint3d* arguments.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool rxb(OdGePoint3d* p0, OdGePoint3d* p1);
    /// <summary>
    /// Returns a one-byte bool for an OdGeExtents3d*, the type rxe and rxf also take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool rxc(OdGeExtents3d* p0);
    /// <summary>
    /// Returns an OdGePoint3d*, the type rxf takes as its second argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGePoint3d* rxe(OdGeExtents3d* p0);
    /// <summary>
    /// Takes the extents and a point pointer, in that order.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rxf(OdGeExtents3d* p0, OdGePoint3d* p1);
    /// <summary>
    /// rxz has a one-argument and a two-argument declaration that bind to the same export name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rxz(OdGiMapper* p0);
    /// <summary>
    /// The two-argument rxz, with both arguments of type OdGiMapper*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rxz(OdGiMapper* p0, OdGiMapper* p1);
    /// <summary>
    /// MeshVertex* is shared with rzb, rzr, rzs, rzv, sag and sah. The int goes by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ryt(MeshVertex* p0, int p1, OdGePoint3d* p2);
    /// <summary>
    /// Returns an int for a MeshVertex*, as rzr and sag also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int rzb(MeshVertex* p0);
    /// <summary>
    /// Takes the same MaterialTextureHandle* as AddRefMaterialTexture.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rzf(MaterialTextureHandle* p0);
    /// <summary>
    /// GiVariantRef* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rzh(GiVariantRef* p0);
    /// <summary>
    /// Takes MeshVertex.Buffer*, the nested buffer of the MeshVertex type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rzm(MeshVertex.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; rzo accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* rzn();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long rzo(void* p0);
    /// <summary>
    /// Has the same shape as rzb.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int rzr(MeshVertex* p0);
    /// <summary>
    /// Takes two OdGePoint3d* arguments after the mesh vertex, in an order that is not
    /// type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void rzs(MeshVertex* p0, OdGePoint3d* p1, OdGePoint3d* p2);
    /// <summary>
    /// Returns an OdGePoint3d* that the garbage collector does not track.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGePoint3d* rzv(MeshVertex* p0);
    /// <summary>
    /// Has the same shape as rzb.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int sag(MeshVertex* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape of the Copy…Buffer family, applied to MeshVertex*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sah(MeshVertex* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the same argument type as rvf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void saw(OdRxObjectPtr* p0);
    /// <summary>
    /// MgGlyphPtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sbx(MgGlyphPtr* p0);
    /// <summary>
    /// GcMgGlyph* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void scf(GcMgGlyph* p0);
    /// <summary>
    /// Returns a one-byte bool for a pair of OdGePoint2d*, the type rvm takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool scq(OdGePoint2d* p0, OdGePoint2d* p1);
    /// <summary>
    /// Returns an untyped address for an OdGiMapper*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* sdb(OdGiMapper* p0);
    /// <summary>
    /// OdGiClipBoundary* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sdt(OdGiClipBoundary* p0);
    /// <summary>
    /// ClientContext* is shared with shc, sjk, sjl, sjm, sjn, skr and skt. The point goes by
    /// address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sgr(ClientContext* p0, int p1, OdGePoint2d* p2);
    /// <summary>
    /// Returns an int for a ClientContext*, as sjl and sjm also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int shc(ClientContext* p0);
    /// <summary>
    /// Takes the same NativeBlock622* as AddPolylineRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void shh(NativeBlock622* p0);
    /// <summary>
    /// Adds an OdRxObject* to the NativeBlock622* that shh takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void shi(NativeBlock622* p0, OdRxObject* p1);
    /// <summary>
    /// Takes the same DimDataView* as AddDimensionRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void shk(DimDataView* p0);
    /// <summary>
    /// Adds an OdRxObject* to the DimDataView* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void shl(DimDataView* p0, OdRxObject* p1);
    /// <summary>
    /// Has the same signature as shk.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void shn(DimDataView* p0);
    /// <summary>
    /// WorldGeometryPtr* is also the argument of siy.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void six(WorldGeometryPtr* p0);
    /// <summary>
    /// Has the same signature as six.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void siy(WorldGeometryPtr* p0);
    /// <summary>
    /// ViewportGeometryPtr* is also the argument of sja.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void siz(ViewportGeometryPtr* p0);
    /// <summary>
    /// Has the same signature as siz.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sja(ViewportGeometryPtr* p0);
    /// <summary>
    /// Takes ClientContext.Buffer*, the nested buffer of ClientContext.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sjf(ClientContext.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; sjh accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* sjg();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long sjh(void* p0);
    /// <summary>
    /// The int goes by value into the ClientContext.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sjk(ClientContext* p0, int p1);
    /// <summary>
    /// Has the same shape as shc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int sjl(ClientContext* p0);
    /// <summary>
    /// Has the same shape as shc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int sjm(ClientContext* p0);
    /// <summary>
    /// Takes two OdGePoint2d* arguments in an order that is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sjn(ClientContext* p0, OdGePoint2d* p1, OdGePoint2d* p2);
    /// <summary>
    /// NativeBlock352* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sjv(NativeBlock352* p0);
    /// <summary>
    /// Returns an int for Int32Vector*, the vector type used by BaseMoveGripPointsAtSubentPaths.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int sjy(Int32Vector* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to Int32Vector*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sjz(Int32Vector* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Returns an int for NativeIdCollection*, alongside GetIdCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int skf(NativeIdCollection* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to NativeIdCollection*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ski(NativeIdCollection* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Returns an OdGePoint2d* that the garbage collector does not track.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGePoint2d* skr(ClientContext* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to ClientContext*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void skt(ClientContext* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the (int, int) to void* shape of AllocateArrayBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* sky(int p0, int p1);
    /// <summary>
    /// Both arguments are OdString*, so their order is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void slg(OdString* p0, OdString* p1);
    /// <summary>
    /// Reads through a uint*, like ReadColorIndex16, and takes the color-method enum by value; the
    /// OdResult must be checked by the caller.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult slh(uint* p0, OdCmEntityColor.ColorMethod p1);
    /// <summary>
    /// EdgeStylePtr* is also the argument of slt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sls(EdgeStylePtr* p0);
    /// <summary>
    /// Adds an OdRxObject* to the EdgeStylePtr* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void slt(EdgeStylePtr* p0, OdRxObject* p1);
    /// <summary>
    /// OdSiShape* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sms(OdSiShape* p0);
    /// <summary>
    /// ColorStop.Buffer* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void snx(ColorStop.Buffer* p0);
    /// <summary>
    /// MaterialCachePtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void soe(MaterialCachePtr* p0);
    /// <summary>
    /// DrawablePtr* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void soj(DrawablePtr* p0);
    /// <summary>
    /// ConfigSnapshot* is shared with spn, spo, spx, sqa, sqc and sql.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int spg(ConfigSnapshot* p0);
    /// <summary>
    /// Takes an int and an OdDbObjectId* after the snapshot, both passed as given.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void spn(ConfigSnapshot* p0, int p1, OdDbObjectId* p2);
    /// <summary>
    /// Takes two OdDbObjectId* arguments in an order that is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void spo(ConfigSnapshot* p0, OdDbObjectId* p1, OdDbObjectId* p2);
    /// <summary>
    /// Has the same shape as spg.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int spx(ConfigSnapshot* p0);
    /// <summary>
    /// Returns an OdDbObjectId* for the snapshot.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId* sqa(ConfigSnapshot* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to ConfigSnapshot*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sqc(ConfigSnapshot* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the same shape as spg.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int sql(ConfigSnapshot* p0);
    /// <summary>
    /// UserRecord* is shared with srb, srd, srm, srp, srr and ssa.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int squ(UserRecord* p0);
    /// <summary>
    /// The element is an OdLyLayerFilter**, the same type srp returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void srb(UserRecord* p0, int p1, OdLyLayerFilter** p2);
    /// <summary>
    /// The two OdLyLayerFilter** arguments form a pair, which srp's result fits.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void srd(UserRecord* p0, OdLyLayerFilter** p1, OdLyLayerFilter** p2);
    /// <summary>
    /// Has the same shape as squ.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int srm(UserRecord* p0);
    /// <summary>
    /// Returns an OdLyLayerFilter** for the record.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdLyLayerFilter** srp(UserRecord* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to UserRecord*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void srr(UserRecord* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the same shape as squ.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ssa(UserRecord* p0);
    /// <summary>
    /// LayerGroupPtr* is also the argument of ssl.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ssk(LayerGroupPtr* p0);
    /// <summary>
    /// Adds an OdRxObject* to the LayerGroupPtr* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ssl(LayerGroupPtr* p0, OdRxObject* p1);
    /// <summary>
    /// Takes the same LayerFilterHandle* as AddRefLayerFilter.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ssq(LayerFilterHandle* p0);
    /// <summary>
    /// Adds an OdRxObject* to the LayerFilterHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ssr(LayerFilterHandle* p0, OdRxObject* p1);
    /// <summary>
    /// Takes an OdString* and a UTF-16 char*. A C# string can be pinned with fixed to obtain the
    /// pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int stj(OdString* p0, char* p1);
    /// <summary>
    /// stk has two declarations that bind to the same export name: this one takes a single char by
    /// value, the other a char*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int stk(OdString* p0, char p1, int p2);
    /// <summary>
    /// This stk takes a char* and an int, both passed as given.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int stk(OdString* p0, char* p1, int p2);
    /// <summary>
    /// Takes the same OdDbHostAppServices* as acyw.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void svl(OdDbHostAppServices* p0);
    /// <summary>
    /// HatchPatternHandle* is shared with sxa and sxc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void swz(HatchPatternHandle* p0);
    /// <summary>
    /// Adds an OdRxObject* to the HatchPatternHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxa(HatchPatternHandle* p0, OdRxObject* p1);
    /// <summary>
    /// Has the same signature as swz.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxc(HatchPatternHandle* p0);
    /// <summary>
    /// NativeBlock552* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxd(NativeBlock552* p0);
    /// <summary>
    /// NativeBlock122* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxe(NativeBlock122* p0);
    /// <summary>
    /// DatabaseHandle* is also the argument of sxj.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxh(DatabaseHandle* p0);
    /// <summary>
    /// Has the same signature as sxh.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxj(DatabaseHandle* p0);
    /// <summary>
    /// BufferHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxk(BufferHandle* p0);
    /// <summary>
    /// ObjectHandle2* is a different type from the ObjectHandle* that DestroyCryptHandle takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxl(ObjectHandle2* p0);
    /// <summary>
    /// Takes the same StreamBufHandle* as AddRefStreamBuf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxm(StreamBufHandle* p0);
    /// <summary>
    /// Returns a one-byte bool for a NodeTreeBase*, the type szr also takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool sxo(NodeTreeBase* p0);
    /// <summary>
    /// NativeBuffer* is also the argument of sxv.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxu(NativeBuffer* p0);
    /// <summary>
    /// Takes two NativeBuffer* arguments in an order that is not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void sxv(NativeBuffer* p0, NativeBuffer* p1);
    /// <summary>
    /// Returns a one-byte bool for a WideStringTreeBase*, the type szq also takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool syt(WideStringTreeBase* p0);
    /// <summary>
    /// Has the (void*, ulong) shape of SizedDelete.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void szj(void* p0, ulong p1);
    /// <summary>
    /// Takes the same WideStringTreeBase* as syt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void szq(WideStringTreeBase* p0);
    /// <summary>
    /// Takes the same NodeTreeBase* as sxo.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void szr(NodeTreeBase* p0);
    /// <summary>
    /// Has the (ulong) to void* shape of odrxAlloc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* taa(ulong p0);
    /// <summary>
    /// Returns a single UTF-16 char for an OdString* and an int, with no bounds check in this
    /// declaration.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char tae(OdString* p0, int p1);
    /// <summary>
    /// WrFileBufHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tbm(WrFileBufHandle* p0);
    /// <summary>
    /// RdFileBufHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tbn(RdFileBufHandle* p0);
    /// <summary>
    /// BaseFileBufHandle* is also the argument of tbr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tbo(BaseFileBufHandle* p0);
    /// <summary>
    /// Adds an OdRxObject* to the StreamBufHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tbq(StreamBufHandle* p0, OdRxObject* p1);
    /// <summary>
    /// Adds an OdRxObject* to the BaseFileBufHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tbr(BaseFileBufHandle* p0, OdRxObject* p1);
    /// <summary>
    /// ListContainerHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tdw(ListContainerHandle* p0);
    /// <summary>
    /// Returns an int for StringBuffer*, as tga and tgb also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int teo(StringBuffer* p0);
    /// <summary>
    /// NativeFlag8* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tew(NativeFlag8* p0);
    /// <summary>
    /// NativeMask8* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tfb(NativeMask8* p0);
    /// <summary>
    /// Takes StringBuffer.Buffer*, the nested buffer of StringBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tfe(StringBuffer.Buffer* p0);
    /// <summary>
    /// Has the (int, int) to void* shape of AllocateArrayBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* tff(int p0, int p1);
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long tfg(void* p0);
    /// <summary>
    /// ListIteratorBase* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tfi(ListIteratorBase* p0);
    /// <summary>
    /// Returns a long* for ListContainerBase*, the type thu also takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* tfn(ListContainerBase* p0);
    /// <summary>
    /// Has the same shape as teo.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int tga(StringBuffer* p0);
    /// <summary>
    /// Has the same shape as teo.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int tgb(StringBuffer* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to StringBuffer*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tgd(StringBuffer* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes the same RxIteratorHolder* as AddRefRxIterator.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tgi(RxIteratorHolder* p0);
    /// <summary>
    /// Adds an OdRxObject* to the RxIteratorHolder* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tgj(RxIteratorHolder* p0, OdRxObject* p1);
    /// <summary>
    /// Takes no arguments and returns an untyped address.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* tgz();
    /// <summary>
    /// Returns a ListNode*, the type tic takes; its two void* arguments are not type-checked.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ListNode* thu(ListContainerBase* p0, void* p1, void* p2);
    /// <summary>
    /// Takes a ListAllocatorBase* and a ListNode*, the node type thu returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tic(ListAllocatorBase* p0, ListNode* p1);
    /// <summary>
    /// ListHead* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tin(ListHead* p0);
    /// <summary>
    /// Returns a one-byte bool for OdBaseFileBuf*, the type tjp, tjr, tju, tjv and tjz also take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool tiz(OdBaseFileBuf* p0);
    /// <summary>
    /// OdWrFileBuf* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tjk(OdWrFileBuf* p0);
    /// <summary>
    /// Takes only the OdBaseFileBuf*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tjp(OdBaseFileBuf* p0);
    /// <summary>
    /// Takes a signed 64-bit long and an int by value and returns an unsigned 64-bit ulong.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong tjr(OdBaseFileBuf* p0, long p1, int p2);
    /// <summary>
    /// Returns a single byte by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte tju(OdBaseFileBuf* p0);
    /// <summary>
    /// The void* and uint describe a span of memory. Memory in a managed array must be pinned for
    /// the call, and the uint caps the length at 4,294,967,295.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tjv(OdBaseFileBuf* p0, void* p1, uint p2);
    /// <summary>
    /// Takes an OdStreamBuf* and two 64-bit ulong values after the file buffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void tjz(OdBaseFileBuf* p0, OdStreamBuf* p1, ulong p2, ulong p3);
    /// <summary>
    /// Returns a 64-bit ulong for a UTF-16 char*. On Windows, where wchar_t is 16 bits, char*
    /// matches wchar_t*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong wcslen(char* p0);
    /// <summary>
    /// Returns an int for ParserState*, alongside GetGsMarkerCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int wfd(ParserState* p0);
    /// <summary>
    /// Has the same signature as GetEdgeTrueColors.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* wns(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetEdgeLayerIds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** wnt(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetEdgeLineTypeIds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** wnu(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetEdgeSelectionMarkers.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* wnv(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetEdgeVisibility.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte* wnw(OdGiEdgeData* p0);
    /// <summary>
    /// Has the same signature as GetFaceTrueColors.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* woi(OdGiFaceData* p0);
    /// <summary>
    /// Has the same signature as GetFaceLayerIds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbObjectId** woj(OdGiFaceData* p0);
    /// <summary>
    /// Has the same signature as GetFaceSelectionMarkers.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long* wok(OdGiFaceData* p0);
    /// <summary>
    /// Has the same signature as GetFaceNormals.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGeVector3d* wol(OdGiFaceData* p0);
    /// <summary>
    /// Has the same signature as GetFaceVisibility.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte* wom(OdGiFaceData* p0);
    /// <summary>
    /// Has the same signature as GetVertexTrueColors.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmEntityColor* wos(OdGiVertexData* p0);
    /// <summary>
    /// OdGiPolylineImplForDbPolyline* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wqd(OdGiPolylineImplForDbPolyline* p0);
    /// <summary>
    /// Has the same signature as DecrementVectorBufferRef.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wuq(TextRun.Buffer* p0);
    /// <summary>
    /// Has the same signature as InsertVectorAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wwh(TextRun* p0, int p1, OdGeVector3d* p2);
    /// <summary>
    /// Returns an int for TextRun*, as GetVectorLength, wzv and xbq also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int wwi(TextRun* p0);
    /// <summary>
    /// Returns an int for SceneNode*, as xab and xbi also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int wwn(SceneNode* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to SceneNode*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wwo(SceneNode* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// NativeHandleHolder* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wxc(NativeHandleHolder* p0);
    /// <summary>
    /// Has the same shape as wwi.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int wzv(TextRun* p0);
    /// <summary>
    /// Has the container, int, bool, bool shape, applied to TextRun*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void wzx(TextRun* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the same shape as wwn.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xab(SceneNode* p0);
    /// <summary>
    /// Has the same shape as wwn.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbi(SceneNode* p0);
    /// <summary>
    /// Returns an int for KeyBinding*, like GetMapperLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbj(KeyBinding* p0);
    /// <summary>
    /// Returns an int for ByteArrayRef*, like GetByteLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbk(ByteArrayRef* p0);
    /// <summary>
    /// Returns an int for PayloadBlock*, like GetShortLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbl(PayloadBlock* p0);
    /// <summary>
    /// Returns an int for RecordBlock*, like GetTransparencyLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbm(RecordBlock* p0);
    /// <summary>
    /// Returns an int for EntityColorRef*, like GetEntityColorLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbo(EntityColorRef* p0);
    /// <summary>
    /// Returns an int for TextRun*, like GetVectorLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xbq(TextRun* p0);
    /// <summary>
    /// ViewportTraitsHandle* is also the argument of xcc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xcb(ViewportTraitsHandle* p0);
    /// <summary>
    /// Adds an OdRxObject* to the ViewportTraitsHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xcc(ViewportTraitsHandle* p0, OdRxObject* p1);
    /// <summary>
    /// VisualStyleHandle* is shared with xci and xcj.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xch(VisualStyleHandle* p0);
    /// <summary>
    /// Adds an OdRxObject* to the VisualStyleHandle* argument.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xci(VisualStyleHandle* p0, OdRxObject* p1);
    /// <summary>
    /// Has the same signature as xch.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xcj(VisualStyleHandle* p0);
    /// <summary>
    /// WorldDrawHandle* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xcz(WorldDrawHandle* p0);
    /// <summary>
    /// NativeBlock042* is a different type from the NativeBlock04* that AttachLayerFilter takes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xdk(NativeBlock042* p0);
    /// <summary>
    /// WorldGeometryHandle* is a different type from the WorldGeometryPtr* that six and siy take.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xey(WorldGeometryHandle* p0);
    /// <summary>
    /// NativeBufferHolder* does not appear in any other import here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xfn(NativeBufferHolder* p0);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NordaRia.Colors.EntityColor[] xft(OdCmEntityColor* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NordaRia.Geometry.Vector3d[] xfu(OdGeVector3d* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short[] xfv(ushort* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId[] xfw(OdDbObjectId** p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern IntPtr[] xfx(long* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte[] xfy(byte* p0, int p1);
    /// <summary>
    /// Takes an int by value, in the same position where wwh takes its index.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xgh(TextRun* p0, int p1);
    /// <summary>
    /// VolumeInfo* is shared with xha, xhb and xhc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xgr(VolumeInfo* p0);
    /// <summary>
    /// Takes VolumeInfo.Buffer*, the nested buffer of VolumeInfo.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xgt(VolumeInfo.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; xgv accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xgu();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long xgv(void* p0);
    /// <summary>
    /// Returns an untyped address for VolumeInfo*, which fits the void* argument of xhc.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xha(VolumeInfo* p0);
    /// <summary>
    /// Has the same shape as xgr.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xhb(VolumeInfo* p0);
    /// <summary>
    /// Has a void* in the int position of the Copy…Buffer shape, followed by two one-byte bools.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xhc(VolumeInfo* p0, void* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Takes an int by value into the same Int32Vector* type as sjy and sjz.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xhl(Int32Vector* p0, int p1);
    /// <summary>
    /// Takes AudioFrame.Buffer*, the nested buffer of AudioFrame.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xhs(AudioFrame.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; xhu accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xht();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long xhu(void* p0);
    /// <summary>
    /// AudioFrame* is shared with xhw, xhx, xhy and xio.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xhv(AudioFrame* p0, int p1);
    /// <summary>
    /// Takes an int and an OdGeVector2d* after the frame, the vector type rvl uses.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xhw(AudioFrame* p0, int p1, OdGeVector2d* p2);
    /// <summary>
    /// Returns an int for AudioFrame*, as xhy and xio also do.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xhx(AudioFrame* p0);
    /// <summary>
    /// Has the same shape as xhx.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xhy(AudioFrame* p0);
    /// <summary>
    /// Has the same shape as xhx.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xio(AudioFrame* p0);
    /// <summary>
    /// Returns an int for CodecFrame*, like GetDoubleLogicalLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xiy(CodecFrame* p0);
    /// <summary>
    /// Has the same signature as ReleaseDoubleBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xiz(CodecFrame.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; xjb accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xja();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long xjb(void* p0);
    /// <summary>
    /// Returns an untyped address for CodecFrame*, which fits the void* argument of xjf.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xje(CodecFrame* p0);
    /// <summary>
    /// Has the void*, bool, bool variant of the Copy…Buffer shape, applied to CodecFrame*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xjf(CodecFrame* p0, void* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Has the same signature as InsertCurve2dAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xjr(FileDescriptor* p0, int p1, OdGeCurve2d** p2);
    /// <summary>
    /// Returns an int for FileDescriptor*, like GetCurve2dCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xjz(FileDescriptor* p0);
    /// <summary>
    /// Has the same signature as ReleaseCurve2dBuffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xke(FileDescriptor.Buffer* p0);
    /// <summary>
    /// Has the no-argument, void*-returning shape; xkg accepts a void*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xkf();
    /// <summary>
    /// Has the (void*) to long shape.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long xkg(void* p0);
    /// <summary>
    /// Has the same shape as xjz.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int xkj(FileDescriptor* p0);
    /// <summary>
    /// Takes a pair of OdGeCurve2d** range bounds, which the result of xkv fits.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xkk(FileDescriptor* p0, OdGeCurve2d** p1, OdGeCurve2d** p2);
    /// <summary>
    /// Returns an untyped address for FileDescriptor*, which fits the void* argument of xkx.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* xku(FileDescriptor* p0);
    /// <summary>
    /// Returns an OdGeCurve2d**, the element-pointer type that xkk takes as its bounds.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGeCurve2d** xkv(FileDescriptor* p0);
    /// <summary>
    /// Has the void*, bool, bool variant of the Copy…Buffer shape, applied to FileDescriptor*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void xkx(FileDescriptor* p0, void* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern object yat(NativeCurve2dCollection* p0, int p1);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern object yay(void* p0, int p1);
    /// <summary>
    /// Returns an int for MemoryBlock*, like GetDynBlockLength.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int zkk(MemoryBlock* p0);
}
