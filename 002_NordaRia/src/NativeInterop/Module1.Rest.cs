// Entry points of the native engine (not part of this project) for the wrappers of the remaining
// library files; calling one raises DllNotFoundException.
using System;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.Colors;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

internal unsafe partial class Module1
{
    /// <summary>
    /// Declares the unmanaged entry points behind the managed wrappers for graph node arrays,
    /// hyperlink collections, sections, Rx dictionaries, underlays, revolve, sweep and loft
    /// options, display styles, DXF filers, sub-entity traits, viewports, drawing geometry and
    /// multiline styles. Every declaration binds to the library named by NativeLibrary with the
    /// Cdecl convention, so the native exports must use that convention too. Native objects cross
    /// as raw typed pointers that the marshaler passes unchanged, which leaves creation, pinning
    /// and release with the calling wrappers. Booleans are forced to one byte, and geometry structs
    /// cross by value, so their managed layouts must match the native ones.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void GraphNodeArrayInsertAt(ChannelInfo* nodes, int index, OdDbGraphNode* node);
    /// <summary>
    /// The index goes through as a plain 32-bit int with no managed range check. Any validation
    /// against the array's size happens in native code or in the wrapper that calls this.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void GraphNodeArrayRemoveAt(ChannelInfo* nodes, int index);
    /// <summary>
    /// Gives the element count as an int. It is the exclusive upper bound a caller should respect
    /// for the index passed to HyperlinkCollectionItem and HyperlinkCollectionRemoveAt.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int HyperlinkCollectionCount(OdDbHyperlinkCollection* collection);
    /// <summary>
    /// The hyperlink comes back as a bare native address. The marshaler neither wraps it nor tracks
    /// it, so the result carries no managed lifetime of its own.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbHyperlink* HyperlinkCollectionItem(OdDbHyperlinkCollection* collection, int index);
    /// <summary>
    /// Both pointers reach native code as plain addresses, so the hyperlink must point at a live
    /// native object for the whole call. Nothing in this signature says whether the collection
    /// keeps or copies it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void HyperlinkCollectionInsertAt(OdDbHyperlinkCollection* collection, int index, OdDbHyperlink* hyperlink);
    /// <summary>
    /// Removal is by position only; the caller chooses the index and should bound it by
    /// HyperlinkCollectionCount.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void HyperlinkCollectionRemoveAt(OdDbHyperlinkCollection* collection, int index);
    /// <summary>
    /// Supplies the bound for the index-based vertex calls that follow. A loop that also adds or
    /// removes vertices should read the count again rather than cache it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int SectionGetNumVertices(OdDbSection* section);
    /// <summary>
    /// The vertex is returned by value as a Point3d, which works only while the managed struct's
    /// field order and sizes match the native point. A layout mismatch would not raise an error; it
    /// would silently give wrong coordinates.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d SectionGetVertex(OdDbSection* section, int index);
    /// <summary>
    /// Writes one vertex in place by index. The Point3d is copied onto the native stack, so later
    /// changes to the caller's value have no effect.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionSetVertex(OdDbSection* section, int index, Point3d vertex);
    /// <summary>
    /// Unlike a plain append, this takes an index along with the vertex, so the caller picks the
    /// insertion position explicitly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionAddVertex(OdDbSection* section, int index, Point3d vertex);
    /// <summary>
    /// The removal index is not checked on the managed side; bound it by SectionGetNumVertices
    /// first.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionRemoveVertex(OdDbSection* section, int index);
    /// <summary>
    /// The entry count is a 32-bit int. It can be read before RxDictionaryNewIterator to size a
    /// managed buffer for the entries.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int RxDictionaryNumEntries(OdRxDictionary* dictionary);
    /// <summary>
    /// Returns a new native iterator as a raw pointer. The declaration ties its lifetime to
    /// nothing, so the caller must keep the dictionary valid while iterating and must handle the
    /// iterator's release.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxDictionaryIterator* RxDictionaryNewIterator(OdRxDictionary* dictionary);
    /// <summary>
    /// The key string is marshaled with the DllImport default character set (Ansi) as a temporary
    /// null-terminated copy. That copy is freed after the call, so native code cannot hold on to
    /// it, and characters outside the active code page may not round-trip on Windows.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdRxObject* RxDictionaryGetAt(OdRxDictionary* dictionary, string key);
    /// <summary>
    /// Uses the same temporary Ansi key marshaling as RxDictionaryGetAt. The value goes over as a
    /// bare OdRxObject address, and nothing in this signature says whether the dictionary keeps or
    /// copies it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RxDictionaryPutAt(OdRxDictionary* dictionary, string key, OdRxObject* value);
    /// <summary>
    /// The U1 return attribute makes the marshaler read a single byte. Without it the default bool
    /// marshaling expects a four-byte Win32 BOOL, and stray upper bytes from a one-byte native bool
    /// could turn false into true.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool RxDictionaryHas(OdRxDictionary* dictionary, string key);
    /// <summary>
    /// The key is marshaled as in RxDictionaryGetAt. A caller that needs to know whether anything
    /// was removed can ask RxDictionaryHas first, because this returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RxDictionaryRemove(OdRxDictionary* dictionary, string key);
    /// <summary>
    /// The position comes back as a Point3d by value, so the managed and native point layouts must
    /// agree.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d UnderlayReferenceGetPosition(OdDbUnderlayReference* reference);
    /// <summary>
    /// The new position is copied into the call by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void UnderlayReferenceSetPosition(OdDbUnderlayReference* reference, Point3d position);
    /// <summary>
    /// Rotation is a plain double. No unit conversion or normalisation happens on this side of the
    /// boundary.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double UnderlayReferenceGetRotation(OdDbUnderlayReference* reference);
    /// <summary>
    /// The value is passed exactly as given, with no clamping or wrapping of the angle in managed
    /// code.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void UnderlayReferenceSetRotation(OdDbUnderlayReference* reference, double rotation);
    /// <summary>
    /// Scale3d is returned by value as three numbers, and its layout has to match the native scale
    /// struct.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Scale3d UnderlayReferenceGetScaleFactors(OdDbUnderlayReference* reference);
    /// <summary>
    /// The scale is copied into the call by value, so later edits to the caller's Scale3d do not
    /// affect the reference.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void UnderlayReferenceSetScaleFactors(OdDbUnderlayReference* reference, Scale3d scale);
    /// <summary>
    /// Returns the raw OdDbStub pointer, not an ObjectId struct. Turning it into a managed id is
    /// the caller's job.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbStub* UnderlayReferenceGetDefinitionId(OdDbUnderlayReference* reference);
    /// <summary>
    /// Height and width come back as separate doubles from two independent calls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double UnderlayReferenceGetHeight(OdDbUnderlayReference* reference);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double UnderlayReferenceGetWidth(OdDbUnderlayReference* reference);
    /// <summary>
    /// Count of underlay layers. It bounds the index passed to UnderlayReferenceGetUnderlayLayer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int UnderlayReferenceGetUnderlayLayerCount(OdDbUnderlayReference* reference);
    /// <summary>
    /// Returns a native layer pointer for the given index. The index is not range-checked on the
    /// managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdUnderlayLayer* UnderlayReferenceGetUnderlayLayer(OdDbUnderlayReference* reference, int index);
    /// <summary>
    /// Returns a pointer to a native string object rather than a managed string. Both the
    /// conversion to a managed string and the handling of that pointer's lifetime fall to the
    /// caller.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* UnderlayDefinitionGetSourceFileName(OdDbUnderlayDefinition* definition);
    /// <summary>
    /// The returned address is the only handle the managed side gets to the new options object. The
    /// same pattern recurs in SweepOptionsCreate and LoftOptionsCreate.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbRevolveOptions* RevolveOptionsCreate();
    /// <summary>
    /// By its parameter names, the object being written comes first and the source second. Swapping
    /// the two would overwrite the source with the target's settings.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void RevolveOptionsCopy(OdDbRevolveOptions* options, OdDbRevolveOptions* source);
    /// <summary>
    /// Single-byte bool return, read through U1 so that only the low byte counts.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool RevolveOptionsGetCloseToAxis(OdDbRevolveOptions* options);
    /// <summary>
    /// The draft and twist angles are plain doubles read one per call, with no grouping or
    /// conversion here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double RevolveOptionsGetDraftAngle(OdDbRevolveOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double RevolveOptionsGetTwistAngle(OdDbRevolveOptions* options);
    /// <summary>
    /// Takes the entity and the axis by value and gives three facts back through out parameters,
    /// each marshaled as one byte and copied back after the call. C# needs no initial value for
    /// them. The Oda.OdResult return tells whether the check succeeded, so callers should test it
    /// before relying on the flags. displayErrorMessages also crosses as one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult RevolveOptionsCheckRevolveCurve(OdDbRevolveOptions* options, OdDbEntity* revEnt, Point3d axisPnt, Vector3d axisDir, [MarshalAs(UnmanagedType.U1)] out bool closed, [MarshalAs(UnmanagedType.U1)] out bool endPointsOnAxis, [MarshalAs(UnmanagedType.U1)] out bool planar, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages);
    /// <summary>
    /// Creates a sweep options object and returns its raw address, in the same way as
    /// RevolveOptionsCreate.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbSweepOptions* SweepOptionsCreate();
    /// <summary>
    /// Copies options from source into options. The target-first order matches RevolveOptionsCopy.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SweepOptionsCopy(OdDbSweepOptions* options, OdDbSweepOptions* source);
    /// <summary>
    /// The enum return is marshaled as its underlying integer, so the managed
    /// SweepOptionsAlignOption must use the same integer type and values as the native one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern SweepOptionsAlignOption SweepOptionsGetAlign(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetAlignAngle(OdDbSweepOptions* options);
    /// <summary>
    /// This and the next two getters each read a one-byte native bool through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool SweepOptionsGetAlignStart(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool SweepOptionsGetBank(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool SweepOptionsGetCheckIntersections(OdDbSweepOptions* options);
    /// <summary>
    /// The draft angle and the start and end draft distances are separate doubles, each fetched by
    /// its own call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetDraftAngle(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetEndDraftDist(OdDbSweepOptions* options);
    /// <summary>
    /// The scale factor is a single double, in contrast to the Scale3d used by underlay references.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetScaleFactor(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetStartDraftDist(OdDbSweepOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SweepOptionsGetTwistAngle(OdDbSweepOptions* options);
    /// <summary>
    /// The base point is returned by value as a Point3d.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d SweepOptionsGetBasePoint(OdDbSweepOptions* options);
    /// <summary>
    /// Returns a full Matrix3d by value. The managed matrix must match the native element order and
    /// size, or the transform comes back scrambled without any error.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d SweepOptionsGetPathEntityTransform(OdDbSweepOptions* options);
    /// <summary>
    /// Same by-value matrix return as the path transform, but for the swept entity.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d SweepOptionsGetSweepEntityTransform(OdDbSweepOptions* options);
    /// <summary>
    /// Returns five results through out parameters. The planarity enum is marshaled as its
    /// underlying integer, the point, vector and double come back by value, and closed comes back
    /// as one byte. Check the OdResult before using any of them. The input flag is also forced to
    /// one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult SweepOptionsCheckSweepCurve(OdDbSweepOptions* options, OdDbEntity* sweepEnt, out Planarity planarity, out Point3d pnt, out Vector3d vec, [MarshalAs(UnmanagedType.U1)] out bool closed, out double approxArcLength, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages);
    /// <summary>
    /// Creates a loft options object and returns its address, like the revolve and sweep creators.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdDbLoftOptions* LoftOptionsCreate();
    /// <summary>
    /// Target-first copy, like the other options Copy calls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void LoftOptionsCopy(OdDbLoftOptions* options, OdDbLoftOptions* source);
    /// <summary>
    /// The LoftOptionsNormalOption enum crosses as its underlying integer, so its values must line
    /// up with the native enum.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern LoftOptionsNormalOption LoftOptionsGetNormalOption(OdDbLoftOptions* options);
    /// <summary>
    /// The seven boolean getters that start here each read one byte through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetAlignDirection(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetArcLengthParam(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetClosed(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetNoTwist(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetRuled(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetSimplify(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool LoftOptionsGetVirtualGuide(OdDbLoftOptions* options);
    /// <summary>
    /// The draft end and start angles come from separate calls, and so do their magnitudes below.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double LoftOptionsGetDraftEnd(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double LoftOptionsGetDraftStart(OdDbLoftOptions* options);
    /// <summary>
    /// The magnitude getters return doubles that are independent of the angle getters above.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double LoftOptionsGetDraftStartMag(OdDbLoftOptions* options);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double LoftOptionsGetDraftEndMag(OdDbLoftOptions* options);
    /// <summary>
    /// The IntPtr arrays are pinned for the duration of the call and passed as pointers to their
    /// first elements. No length travels with them, so numCrossSections and numGuides must not
    /// exceed the real array lengths. A null array reaches native code as a null pointer. The three
    /// results come back as one-byte out flags, and the OdResult should be checked before trusting
    /// them.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Oda.OdResult LoftOptionsCheckLoftCurves(OdDbLoftOptions* options, IntPtr[] crossSectionCurves, int numCrossSections, IntPtr[] guideCurves, int numGuides, OdDbEntity* pathCurve, [MarshalAs(UnmanagedType.U1)] out bool allOpen, [MarshalAs(UnmanagedType.U1)] out bool allClosed, [MarshalAs(UnmanagedType.U1)] out bool allPlanar, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages);
    /// <summary>
    /// Each of these three creators returns a raw pointer to a new native style object.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiDisplayStyle* DisplayStyleCreate();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiEdgeStyle* EdgeStyleCreate();
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiFaceStyle* FaceStyleCreate();
    /// <summary>
    /// Returns a native curve collection pointer, with no initial content or size supplied from
    /// this side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NativeCurve2dCollection* CreateCurve2dArray();
    /// <summary>
    /// The SectionHeight enum selects which height to read and crosses as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SectionGetHeight(OdDbSection* section, SectionHeight heightType);
    /// <summary>
    /// Writes the height selected by the enum. The same enum value read back through
    /// SectionGetHeight should return what was written.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SectionSetHeight(OdDbSection* section, SectionHeight heightType, double height);
    /// <summary>
    /// The read calls start here; each one takes only the filer and returns the next value. Boolean
    /// results go through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool DxfFilerReadBoolean(OdDbDxfFiler* filer);
    /// <summary>
    /// Reads a single unsigned byte; no sign extension applies.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern byte DxfFilerReadByte(OdDbDxfFiler* filer);
    /// <summary>
    /// The byte array is blittable, so it is pinned and native code writes straight into it even
    /// without an Out attribute. Only the pointer crosses, so the caller must size the array before
    /// the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerReadBytes(OdDbDxfFiler* filer, byte[] value);
    /// <summary>
    /// Angle and double reads both return a plain double, with no unit conversion on the managed
    /// side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double DxfFilerReadAngle(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double DxfFilerReadDouble(OdDbDxfFiler* filer);
    /// <summary>
    /// Handle and ObjectId are returned by value, so their managed layouts must match the native
    /// handle and id types.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Handle DxfFilerReadHandle(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId DxfFilerReadObjectId(OdDbDxfFiler* filer);
    /// <summary>
    /// The signed and unsigned integer reads map one-to-one onto C# short, int, long, ushort, uint
    /// and ulong, so widths are fixed regardless of platform.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short DxfFilerReadInt16(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int DxfFilerReadInt32(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long DxfFilerReadInt64(OdDbDxfFiler* filer);
    /// <summary>
    /// Point, scale and vector reads return structs by value. Each depends on its layout matching
    /// the native type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point2d DxfFilerReadPoint2d(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d DxfFilerReadPoint3d(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Scale3d DxfFilerReadScale3d(OdDbDxfFiler* filer);
    /// <summary>
    /// Returns a native string object pointer rather than a managed string, as with the underlay
    /// source file name.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdString* DxfFilerReadString(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ushort DxfFilerReadUInt16(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern uint DxfFilerReadUInt32(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong DxfFilerReadUInt64(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Vector2d DxfFilerReadVector2d(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Vector3d DxfFilerReadVector3d(OdDbDxfFiler* filer);
    /// <summary>
    /// The subclass name is marshaled as a temporary Ansi copy, and the one-byte answer is read
    /// through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool DxfFilerAtSubclassData(OdDbDxfFiler* filer, string value);
    /// <summary>
    /// Takes no value and returns nothing; it acts only on the filer's own state.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerPushBackItem(OdDbDxfFiler* filer);
    /// <summary>
    /// Returns a raw native result buffer pointer. Walking it and handling its lifetime are left to
    /// the caller.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdResBuf* DxfFilerReadResultBuffer(OdDbDxfFiler* filer);
    /// <summary>
    /// Resets status on the filer; any status read afterwards through DxfFilerFilerStatus reflects
    /// calls made after the reset.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerResetFilerStatus(OdDbDxfFiler* filer);
    /// <summary>
    /// The offset is 64-bit, so positions beyond the int range are allowed, and method is passed as
    /// a plain int with no enum check on the managed side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerSeek(OdDbDxfFiler* filer, long offset, int method);
    /// <summary>
    /// The write calls start here. Each takes the DxfCode group code before the value, and the bool
    /// value is forced to one byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteBoolean(OdDbDxfFiler* filer, DxfCode opCode, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// The single byte is written as an unsigned value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteByte(OdDbDxfFiler* filer, DxfCode opCode, byte value);
    /// <summary>
    /// The chunk array is pinned and only its address crosses. Its length is not passed separately,
    /// so the native side cannot learn it from this call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteBytes(OdDbDxfFiler* filer, DxfCode opCode, byte[] chunk);
    /// <summary>
    /// The precision argument travels with floating-point writes. It is also separately readable
    /// and settable through DxfFilerGetPrecision and DxfFilerSetPrecision.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteDouble(OdDbDxfFiler* filer, DxfCode opCode, double value, int precision);
    /// <summary>
    /// Handle and ObjectId writes copy the struct by value into the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteHandle(OdDbDxfFiler* filer, DxfCode opCode, Handle value);
    /// <summary>
    /// The integer writes mirror the reads, with C# types fixing each width.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteInt16(OdDbDxfFiler* filer, DxfCode opCode, short value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteInt32(OdDbDxfFiler* filer, DxfCode opCode, int value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteInt64(OdDbDxfFiler* filer, DxfCode opCode, long value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteObjectId(OdDbDxfFiler* filer, DxfCode opCode, ObjectId value);
    /// <summary>
    /// Point, vector and scale writes pass the struct by value together with a precision.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWritePoint2d(OdDbDxfFiler* filer, DxfCode opCode, Point2d value, int precision);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWritePoint3d(OdDbDxfFiler* filer, DxfCode opCode, Point3d value, int precision);
    /// <summary>
    /// Writes a whole native result buffer chain by pointer and takes no group code, unlike the
    /// single-value writes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteResultBuffer(OdDbDxfFiler* filer, OdResBuf* buffer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteScale3d(OdDbDxfFiler* filer, DxfCode opCode, Scale3d value, int precision);
    /// <summary>
    /// The string is marshaled as a temporary Ansi null-terminated copy for the duration of the
    /// call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteString(OdDbDxfFiler* filer, DxfCode opCode, string value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteUInt16(OdDbDxfFiler* filer, DxfCode opCode, ushort value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteUInt32(OdDbDxfFiler* filer, DxfCode opCode, uint value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteUInt64(OdDbDxfFiler* filer, DxfCode opCode, ulong value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteVector2d(OdDbDxfFiler* filer, DxfCode opCode, Vector2d value, int precision);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteVector3d(OdDbDxfFiler* filer, DxfCode opCode, Vector3d value, int precision);
    /// <summary>
    /// The angle write carries a precision, like the other floating-point writes.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteAngle(OdDbDxfFiler* filer, DxfCode opCode, double value, int precision);
    /// <summary>
    /// The name goes through the same temporary Ansi copy as DxfFilerWriteString.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteName(OdDbDxfFiler* filer, DxfCode opCode, string value);
    /// <summary>
    /// Takes no group code or value; it only marks a position in the filer's output.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerWriteXDataStart(OdDbDxfFiler* filer);
    /// <summary>
    /// The three position flags each read a single byte through U1, so a one-byte native bool is
    /// read correctly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool DxfFilerGetAtEndOfFile(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool DxfFilerGetAtExtendedData(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool DxfFilerGetAtEndOfObject(OdDbDxfFiler* filer);
    /// <summary>
    /// Precision is a plain int, read and set independently of the per-call precision arguments.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int DxfFilerGetPrecision(OdDbDxfFiler* filer);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DxfFilerSetPrecision(OdDbDxfFiler* filer, int value);
    /// <summary>
    /// The status enum crosses as its underlying integer. The fully qualified name fixes which
    /// ErrorStatus type is meant.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern NordaRia.Runtime.ErrorStatus DxfFilerFilerStatus(OdDbDxfFiler* filer);
    /// <summary>
    /// FilerType crosses as its underlying integer value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern FilerType DxfFilerGetFilerType(OdDbDxfFiler* filer);
    /// <summary>
    /// The position is 64-bit and pairs with the 64-bit offset taken by DxfFilerSeek.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long DxfFilerGetPosition(OdDbDxfFiler* filer);
    /// <summary>
    /// The sub-entity trait accessors start here; each takes the traits pointer first. The light id
    /// is passed as an ObjectId by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsAddLight(OdGiSubEntityTraits* traits, ObjectId lightId);
    /// <summary>
    /// The color index is a 16-bit short, separate from the EntityColor used by the true-color pair
    /// below.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern short SubEntityTraitsGetColor(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetColor(OdGiSubEntityTraits* traits, short value);
    /// <summary>
    /// Draw flags cross as a raw int with no enum typing, so any bit combination passes through
    /// unchanged.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int SubEntityTraitsGetDrawFlags(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetDrawFlags(OdGiSubEntityTraits* traits, int value);
    /// <summary>
    /// FillType crosses as its underlying integer in both directions.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern FillType SubEntityTraitsGetFillType(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetFillType(OdGiSubEntityTraits* traits, FillType value);
    /// <summary>
    /// Layer, line type, material and visual style are all ObjectId structs passed and returned by
    /// value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId SubEntityTraitsGetLayer(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetLayer(OdGiSubEntityTraits* traits, ObjectId value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId SubEntityTraitsGetLineType(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetLineType(OdGiSubEntityTraits* traits, ObjectId value);
    /// <summary>
    /// The line type scale is a plain double with no range check on this side.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SubEntityTraitsGetLineTypeScale(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetLineTypeScale(OdGiSubEntityTraits* traits, double value);
    /// <summary>
    /// LineWeight crosses as its underlying integer value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern LineWeight SubEntityTraitsGetLineWeight(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetLineWeight(OdGiSubEntityTraits* traits, LineWeight value);
    /// <summary>
    /// The mapper is a raw native pointer in both directions, so nothing here manages its lifetime.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdGiMapper* SubEntityTraitsGetMapper(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetMapper(OdGiSubEntityTraits* traits, OdGiMapper* value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId SubEntityTraitsGetMaterial(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetMaterial(OdGiSubEntityTraits* traits, ObjectId value);
    /// <summary>
    /// The sectionable flag is one byte in both directions: U1 on the return and on the setter's
    /// parameter.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool SubEntityTraitsGetSectionable(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetSectionable(OdGiSubEntityTraits* traits, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// Selection-only geometry uses the same one-byte bool marshaling for both get and set.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool SubEntityTraitsGetSelectionOnlyGeometry(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetSelectionOnlyGeometry(OdGiSubEntityTraits* traits, [MarshalAs(UnmanagedType.U1)] bool value);
    /// <summary>
    /// The marker is an IntPtr, so its width follows the process: 32 bits in a 32-bit process and
    /// 64 bits in a 64-bit one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetSelectionMarker(OdGiSubEntityTraits* traits, IntPtr markerId);
    /// <summary>
    /// ShadowFlags crosses as its underlying integer, so combined flag values pass unchanged.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ShadowFlags SubEntityTraitsGetShadowFlags(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetShadowFlags(OdGiSubEntityTraits* traits, ShadowFlags value);
    /// <summary>
    /// Thickness is a plain double in both directions.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double SubEntityTraitsGetThickness(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetThickness(OdGiSubEntityTraits* traits, double value);
    /// <summary>
    /// EntityColor is returned and passed by value, so its managed layout must match the native
    /// color struct.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern EntityColor SubEntityTraitsGetTrueColor(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetTrueColor(OdGiSubEntityTraits* traits, EntityColor value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ObjectId SubEntityTraitsGetVisualStyle(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetVisualStyle(OdGiSubEntityTraits* traits, ObjectId value);
    /// <summary>
    /// Transparency also crosses by value as a struct.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Transparency SubEntityTraitsGetTransparency(OdGiSubEntityTraits* traits);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SubEntityTraitsSetTransparency(OdGiSubEntityTraits* traits, Transparency value);
    /// <summary>
    /// The viewport queries start here. This id is a 32-bit int, unlike the pointer-sized id from
    /// ViewportGetViewportId.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int ViewportGetAcadWindowId(OdGiViewport* viewport);
    /// <summary>
    /// Camera location, target and up vector come back by value as separate calls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d ViewportGetCameraLocation(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d ViewportGetCameraTarget(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Vector3d ViewportGetCameraUpVector(OdGiViewport* viewport);
    /// <summary>
    /// The device context corners come back as one Extents2d by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Extents2d ViewportGetDeviceContextViewportCorners(OdGiViewport* viewport);
    /// <summary>
    /// The four transform getters each return a Matrix3d by value. The model/eye and world/eye
    /// pairs are separate native calls, not derived from one another here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d ViewportGetEyeToModelTransform(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d ViewportGetEyeToWorldTransform(OdGiViewport* viewport);
    /// <summary>
    /// The clipping information returns as a FrontAndBackClipping struct by value, and its layout
    /// must match the native one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern FrontAndBackClipping ViewportGetFrontAndBackClipping(OdGiViewport* viewport);
    /// <summary>
    /// The perspective flag is read as one byte through U1.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ViewportGetIsPerspective(OdGiViewport* viewport);
    /// <summary>
    /// The linetype criteria and scale multiplier are plain doubles.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double ViewportGetLinetypeGenerationCriteria(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double ViewportGetLinetypeScaleMultiplier(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d ViewportGetModelToEyeTransform(OdGiViewport* viewport);
    /// <summary>
    /// The viewport id is pointer-sized, so its width depends on process bitness.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern IntPtr ViewportGetViewportId(OdGiViewport* viewport);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d ViewportGetWorldToEyeTransform(OdGiViewport* viewport);
    /// <summary>
    /// Both perspective calls take and return a Point3d by value, with the transformation done
    /// natively.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d ViewportDoInversePerspective(OdGiViewport* viewport, Point3d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point3d ViewportDoPerspective(OdGiViewport* viewport, Point3d value);
    /// <summary>
    /// One world point goes in, and the pixel measure comes back as a Point2d by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Point2d ViewportGetNumPixelsInUnitSquare(OdGiViewport* viewport, Point3d givenWorldPoint);
    /// <summary>
    /// The drawing primitives start here. Each returns a one-byte bool read through U1, and each
    /// passes its geometric inputs by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryCircle(OdGiGeometry* geometry, Point3d center, double radius, Vector3d normal);
    /// <summary>
    /// The three points cross by value; nothing on this side checks them beforehand.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryCircleThreePoints(OdGiGeometry* geometry, Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint);
    /// <summary>
    /// The arc is given by center, radius, normal, start vector and sweep angle, and ArcType
    /// crosses as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryCircularArc(OdGiGeometry* geometry, Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType);
    /// <summary>
    /// The three-point arc form also passes ArcType as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryCircularArcThreePoints(OdGiGeometry* geometry, Point3d start, Point3d point, Point3d endingPoint, ArcType arcType);
    /// <summary>
    /// The drawable crosses as a raw native pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryDraw(OdGiGeometry* geometry, OdGiDrawable* drawable);
    /// <summary>
    /// All three angles are doubles passed as given. The parameter names mark them as radians, and
    /// no conversion happens here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryEllipticalArc(OdGiGeometry* geometry, Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arcType);
    /// <summary>
    /// Takes the grid dimensions as two ints and the vertices as a raw pointer with no separate
    /// length, so the memory behind points must already be fixed or unmanaged. The EdgeData,
    /// FaceData and VertexData values and the normals flag cross by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryMesh(OdGiGeometry* geometry, int rows, int columns, MeshVertex* points, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.U1)] bool autoGenerateNormals);
    /// <summary>
    /// The vertex pointer crosses unchanged with no count, so it must stay valid and unmoved for
    /// the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPolygon(OdGiGeometry* geometry, MeshVertex* points);
    /// <summary>
    /// The normal is passed by value, and the base marker is pointer-sized, like the selection
    /// marker.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPolyline(OdGiGeometry* geometry, MeshVertex* points, Vector3d normal, IntPtr baseSubEntMarker);
    /// <summary>
    /// The clip and model transform calls from here to GeometryPushModelTransform work on the
    /// geometry object's own state.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void GeometryPopClipBoundary(OdGiGeometry* geometry);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPopModelTransform(OdGiGeometry* geometry);
    /// <summary>
    /// The boundary crosses as a raw pointer and must be a live native object for the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPushClipBoundary(OdGiGeometry* geometry, OdGiClipBoundary* boundary);
    /// <summary>
    /// The two push overloads differ only in taking a normal vector or a full Matrix3d, both by
    /// value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPushModelTransformNormal(OdGiGeometry* geometry, Vector3d normal);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryPushModelTransform(OdGiGeometry* geometry, Matrix3d matrix);
    /// <summary>
    /// The ray and the xline are each defined by two points passed by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryRay(OdGiGeometry* geometry, Point3d point1, Point3d point2);
    /// <summary>
    /// The int array is pinned and only its address crosses, so faceListSize must not exceed
    /// faces.Length. The vertices come in as a raw pointer that the caller keeps fixed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryShell(OdGiGeometry* geometry, MeshVertex* points, int[] faces, int faceListSize, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.U1)] bool autoGenerateNormals);
    /// <summary>
    /// The message is marshaled as a temporary Ansi copy. Height, width and oblique are plain
    /// doubles passed as given.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryText(OdGiGeometry* geometry, Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message);
    /// <summary>
    /// The raw flag is forced to one byte, and the text style crosses as a native pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryTextWithStyle(OdGiGeometry* geometry, Point3d position, Vector3d normal, Vector3d direction, string message, [MarshalAs(UnmanagedType.U1)] bool raw, OdGiTextStyle* textStyle);
    /// <summary>
    /// Both endpoints cross by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryWorldLine(OdGiGeometry* geometry, Point3d startPoint, Point3d endPoint);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool GeometryXline(OdGiGeometry* geometry, Point3d point1, Point3d point2);
    /// <summary>
    /// The two transforms are fetched independently, each as a Matrix3d by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d GeometryGetModelToWorldTransform(OdGiGeometry* geometry);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern Matrix3d GeometryGetWorldToModelTransform(OdGiGeometry* geometry);
    /// <summary>
    /// Extents3d is copied into the call by value.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void WorldGeometrySetExtents(OdGiWorldGeometry* geometry, Extents3d extents);
    /// <summary>
    /// Takes only the geometry pointer and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void WorldGeometryStartAttributesSegment(OdGiWorldGeometry* geometry);
    /// <summary>
    /// The four viewport geometry calls each pass a raw vertex pointer with no count and read a
    /// one-byte bool back.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ViewportGeometryDeviceContextPolygon(OdGiViewportGeometry* geometry, MeshVertex* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ViewportGeometryDeviceContextPolyline(OdGiViewportGeometry* geometry, MeshVertex* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ViewportGeometryPolygonEye(OdGiViewportGeometry* geometry, MeshVertex* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static unsafe extern bool ViewportGeometryPolylineEye(OdGiViewportGeometry* geometry, MeshVertex* points);
    /// <summary>
    /// Takes a packed 32-bit color value and returns a pointer to a new native color object.
    /// Nothing here releases it.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern OdCmColor* CmColorFromEntityColor(uint rgbm);
    /// <summary>
    /// Takes only the style pointer and returns nothing.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void MlineStyleReset(OdDbMlineStyle* style);
    /// <summary>
    /// The source style crosses as a raw pointer, and the reference check flag is forced to one
    /// byte.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void MlineStyleSet(OdDbMlineStyle* style, OdDbMlineStyle* source, [MarshalAs(UnmanagedType.U1)] bool checkIfReferenced);
    /// <summary>
    /// C# char is a 16-bit UTF-16 unit, so this pointer reads as a wide, null-terminated string,
    /// for example through new string(pointer). The marshaler takes no ownership of the memory.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* MlineStyleGetDescription(OdDbMlineStyle* style);
    /// <summary>
    /// The color crosses as a raw native pointer, such as one from CmColorFromEntityColor.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void MlineStyleSetFillColor(OdDbMlineStyle* style, OdCmColor* color);
    /// <summary>
    /// Like MlineStyleGetDescription, this returns a raw 16-bit character pointer that stays owned
    /// by native code.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static unsafe extern char* MlineStyleGetName(OdDbMlineStyle* style);
}
