// Entry points of the native engine (not part of this project) for the Geometry wrappers; calling one
// raises DllNotFoundException. Those the add-ins' commands reach have C# bodies in stubs/NordaRia/Engine.
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    /// <summary>
    /// No declaration here sets EntryPoint, so the runtime binds each method by its C# name.
    /// Renaming a method changes which native export it looks up, and two exports cannot share one
    /// overloaded name. Every declaration uses Cdecl, so the caller pops the arguments.
    /// SuppressUnmanagedCodeSecurity drops the code-access-security stack walk that would otherwise
    /// run on each call. The returned clone is unmanaged memory that the garbage collector neither
    /// tracks nor frees.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeEntity3d* Entity3dClone(OdGeEntity3d* entity);
    /// <summary>
    /// No CharSet is given, so className is converted to a null-terminated ANSI copy that lasts
    /// only for the call. The U1 return reads one byte. Without it, the marshaler would read a
    /// four-byte Win32 BOOL, so a native false of 0x00 followed by three stray nonzero bytes would
    /// arrive as true.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Entity3dIsOfClass(OdGeEntity3d* entity, string className);
    /// <summary>
    /// The 2d and 3d entity pointers are distinct C# types, so the compiler rejects an
    /// OdGeEntity3d* passed where an OdGeEntity2d* is expected. That keeps each clone call matched
    /// to its own native family.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeEntity2d* Entity2dClone(OdGeEntity2d* entity);
    /// <summary>
    /// The ANSI conversion of className allocates a fresh unmanaged copy on each call, even when
    /// the same managed string is passed repeatedly.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Entity2dIsOfClass(OdGeEntity2d* entity, string className);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeCurveBoundary* CurveBoundaryClone(OdGeCurveBoundary* boundary);
    /// <summary>
    /// OdGeEntity3d** and OdGeCurve2d** are raw arrays of native pointers. A bare pointer carries
    /// no length, which is why numElements travels beside them. The two orientation flags are
    /// marshaled as single bytes for the same reason as the U1 returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveBoundarySet(OdGeCurveBoundary* boundary, int numElements, OdGeEntity3d** curve3ds, OdGeCurve2d** curve2ds, [MarshalAs(UnmanagedType.U1)] bool orientation3d, [MarshalAs(UnmanagedType.U1)] bool orientation2d);
    /// <summary>
    /// This factory takes no arguments and hands back only an address. The InRanges setters at the
    /// end of this file accept that address as an OdGeInterval*.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeInterval* CreateInterval();
    /// <summary>
    /// The knot-vector address returned here is the type that NurbCurve3dSetFitDataWithKnots and
    /// NurbSurfaceSet take for their knot arguments.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeKnotVector* CreateKnotVector();
    /// <summary>
    /// The returned handle is typed ClientContext*, the same pointer type that
    /// NurbCurve2dSetFitData accepts as fitPoints. That is how a list created here reaches the 2d
    /// fit call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ClientContext* CreatePoint2dArray();
    /// <summary>
    /// These array operations work on a handle typed MeshVertex*, the type the 3d fit and
    /// NurbSurfaceSet calls take as point lists. The index is forwarded unchanged, and nothing on
    /// this side compares it with the array's length. Point3d is copied by value into the call, so
    /// its field layout must match what the native side expects.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Point3dArraySetAt(MeshVertex* points, int index, Point3d value);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Point3dArrayInsertAt(MeshVertex* points, int index, Point3d value);
    /// <summary>
    /// Removal and clearing act on the native list in place. Nothing is returned, so a caller
    /// learns the new contents only through other native calls.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Point3dArrayRemoveAt(MeshVertex* points, int index);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Point3dArrayClear(MeshVertex* points);
    /// <summary>
    /// The area is taken between two curve parameters rather than two points, so points must first
    /// be turned into parameters, for example with Curve3dGetParameterOf. Tolerance is copied by
    /// value into each call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double Curve3dGetArea(OdGeCurve3d* curve, double startingParameter, double endingParameter, Tolerance tolerance);
    /// <summary>
    /// The result points to a native point-on-curve object, unmanaged memory in the same way as a
    /// clone.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGePointOnCurve3d* Curve3dGetNormalPoint(OdGeCurve3d* curve, Point3d point, Tolerance tolerance);
    /// <summary>
    /// The result is typed as the base OdGeEntity3d*, so the projected entity's actual kind is not
    /// fixed by the signature. A caller can probe it with Entity3dIsOfClass before treating it as a
    /// narrower type.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeEntity3d* Curve3dGetOrthoProjectEntity(OdGeCurve3d* curve, OdGePlane* projectionPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double Curve3dGetParameterOf(OdGeCurve3d* curve, Point3d point, Tolerance tolerance);
    /// <summary>
    /// projectDirection is a Vector3d passed by value. The closest point is sought along that
    /// direction, and a single point-on-curve pointer comes back.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGePointOnCurve3d* Curve3dGetProjectedClosestPointTo(OdGeCurve3d* curve, Point3d point, Vector3d projectDirection, Tolerance tolerance);
    /// <summary>
    /// Each out pointer passes the address of a caller's local, and the native side writes an
    /// object address into it. The locals hold nothing meaningful before the call, and after it
    /// they name two separate native objects.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Curve3dGetProjectedClosestPointsTo(OdGeCurve3d* curve, OdGeCurve3d* other, Vector3d projectDirection, Tolerance tolerance, out OdGePointOnCurve3d* pointOnThis, out OdGePointOnCurve3d* pointOnOther);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeEntity3d* Curve3dGetProjectedEntity(OdGeCurve3d* curve, OdGePlane* projectionPlane, Vector3d projectDirection, Tolerance tolerance);
    /// <summary>
    /// The curves argument is a caller-provided buffer of curve pointers, and capacity states its
    /// slot count because the raw pointer carries none. For example, a stackalloc of eight
    /// OdGeCurve3d* slots goes with a capacity of 8. The int result is the count reported by the
    /// native side. The OffsetCurveExtensionType enum crosses as its underlying integer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Curve3dGetTrimmedOffset(OdGeCurve3d* curve, double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance, OdGeCurve3d** curves, int capacity);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsClosed(OdGeCurve3d* curve, Tolerance tolerance);
    /// <summary>
    /// The bool answers the question, while the out plane receives a native OdGePlane* written
    /// through the caller's local. Both come back from one call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsCoplanarWith(OdGeCurve3d* curve, OdGeCurve3d* other, out OdGePlane* plane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsDegenerate(OdGeCurve3d* curve, out OdGeEntity3d* result, Tolerance tolerance);
    /// <summary>
    /// As with the coplanar and planar tests, the test result and a native object come back
    /// together. Here the object is a line written through an out pointer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsLinear(OdGeCurve3d* curve, out OdGeLine3d* line, Tolerance tolerance);
    /// <summary>
    /// These three checks share a native prefix but have separate exported names: one reports the
    /// parameter of a point, one tests a parameter value, and one tests only a point. The out
    /// double is written straight into the caller's variable.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsOnWithParameter(OdGeCurve3d* curve, Point3d point, out double parameter, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsOnParameter(OdGeCurve3d* curve, double parameter, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsOn(OdGeCurve3d* curve, Point3d point, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool Curve3dIsPlanar(OdGeCurve3d* curve, out OdGePlane* plane, Tolerance tolerance);
    /// <summary>
    /// Two points come back from one call: one as the Point3d return value, and one through
    /// pointOnLine. Returning a struct by value means the caller has nothing to release afterwards.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d PlanarEntClosestPointToLinearEnt(OdGePlanarEnt* plane, OdGeLinearEnt3d* line, Tolerance tolerance, out Point3d pointOnLine);
    /// <summary>
    /// This is the plane-to-plane counterpart of the call above. The second point arrives in
    /// pointOnOtherPlane, and no native object is allocated for either result.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d PlanarEntClosestPointToPlanarEnt(OdGePlanarEnt* plane, OdGePlanarEnt* otherPlane, Tolerance tolerance, out Point3d pointOnOtherPlane);
    /// <summary>
    /// The plane is the first argument here. LinearEnt3dIntersectWithPlanarEnt below takes the line
    /// first. The distinct pointer types stop a call with the arguments swapped from compiling.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIntersectWith(OdGePlanarEnt* plane, OdGeLinearEnt3d* line, Tolerance tolerance, out Point3d point);
    /// <summary>
    /// The relation tests from here down take two native pointers and a tolerance and return a
    /// one-byte bool. Both native objects must stay alive until the call returns.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIsCoplanarTo(OdGePlanarEnt* plane, OdGePlanarEnt* otherPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIsParallelTo(OdGePlanarEnt* plane, OdGePlanarEnt* otherPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIsParallelToLinearEnt(OdGePlanarEnt* plane, OdGeLinearEnt3d* line, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIsPerpendicularTo(OdGePlanarEnt* plane, OdGePlanarEnt* otherPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool PlanarEntIsPerpendicularToLinearEnt(OdGePlanarEnt* plane, OdGeLinearEnt3d* line, Tolerance tolerance);
    /// <summary>
    /// Like PlanarEntIntersectWith, this returns a bool and writes the intersection point through
    /// an out Point3d, but with the line as the receiver.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIntersectWithPlanarEnt(OdGeLinearEnt3d* line, OdGePlanarEnt* plane, Tolerance tolerance, out Point3d point);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsColinearTo(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsOnPlane(OdGeLinearEnt3d* line, OdGePlane* plane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsParallelToPlanarEnt(OdGeLinearEnt3d* line, OdGePlanarEnt* plane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsParallelTo(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsPerpendicularToPlanarEnt(OdGeLinearEnt3d* line, OdGePlanarEnt* plane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dIsPerpendicularTo(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Tolerance tolerance);
    /// <summary>
    /// Unlike the relation tests around it, this call returns a new native linear entity rather
    /// than a bool. The caller therefore receives unmanaged memory to manage.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLinearEnt3d* LinearEnt3dOverlap(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Tolerance tolerance);
    /// <summary>
    /// Two out points receive the matching locations on this line and the other line, written into
    /// the caller's locals in the same call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool LinearEnt3dProjectedIntersectWith(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Vector3d projectionDirection, Tolerance tolerance, out Point3d pointOnThis, out Point3d pointOnOther);
    /// <summary>
    /// SurfaceClosestPointTo returns a plain Point3d by value, while SurfaceGetClosestPointTo two
    /// entries down returns a native point-on-surface object. Only the second leaves unmanaged
    /// memory behind.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d SurfaceClosestPointTo(OdGeSurface* surface, Point3d point, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SurfaceDistanceTo(OdGeSurface* surface, Point3d point, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGePointOnSurface* SurfaceGetClosestPointTo(OdGeSurface* surface, Point3d point, Tolerance tolerance);
    /// <summary>
    /// Closure is tested separately in each of the surface's two parameter directions, U and V,
    /// with a separate export for each.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool SurfaceIsClosedInU(OdGeSurface* surface, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool SurfaceIsClosedInV(OdGeSurface* surface, Tolerance tolerance);
    /// <summary>
    /// parameterPoint is passed by value, so the native side receives a copy and cannot report a
    /// parameter back through it. SurfaceParameterOf is the call that returns one.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool SurfaceIsOn(OdGeSurface* surface, Point3d point, Point2d parameterPoint, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point2d SurfaceParameterOf(OdGeSurface* surface, Point3d point, Tolerance tolerance);
    /// <summary>
    /// Plane-plane intersection returns an unbounded OdGeLine3d*. The two bounded-plane variants
    /// below return OdGeLineSeg3d*, matching a finite result to finite inputs.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLine3d* PlaneIntersectWith(OdGePlane* plane, OdGePlane* otherPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLineSeg3d* PlaneIntersectWithBoundedPlane(OdGePlane* plane, OdGeBoundedPlane* boundedPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLineSeg3d* BoundedPlaneIntersectWith(OdGeBoundedPlane* plane, OdGeBoundedPlane* otherPlane, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d CircArc3dClosestPointToPlane(OdGeCircArc3d* arc, OdGePlanarEnt* plane, Tolerance tolerance, out Point3d pointOnPlane);
    /// <summary>
    /// The tangent comes back as a newly returned native line object, not as a direction vector.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLine3d* CircArc3dGetTangent(OdGeCircArc3d* arc, Point3d point, Tolerance tolerance);
    /// <summary>
    /// The points argument is a caller-provided Point3d buffer, and the int result is the number of
    /// points reported. No capacity is passed, so the buffer's size must be settled by the caller
    /// before the call.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc3dIntersectWithPlanarEnt(OdGeCircArc3d* arc, OdGePlanarEnt* plane, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc3dIntersectWithLinearEnt(OdGeCircArc3d* arc, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    /// <summary>
    /// By geometry, two distinct coplanar circles cross at no more than two points, and a line
    /// meets a circle in at most two.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc3dIntersectWith(OdGeCircArc3d* arc, OdGeCircArc3d* other, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool CircArc3dIsInside(OdGeCircArc3d* arc, Point3d point, Tolerance tolerance);
    /// <summary>
    /// This is the projected form of the arc-line intersection, taking a projection direction by
    /// value ahead of the tolerance and the same kind of point buffer.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc3dProjectedIntersectWith(OdGeCircArc3d* arc, OdGeLinearEnt3d* line, Vector3d projectionDirection, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern OdGeLine2d* CircArc2dGetTangent(OdGeCircArc2d* arc, Point2d point, Tolerance tolerance);
    /// <summary>
    /// The 2d arc calls mirror the 3d ones, using Point2d buffers and OdGeLinearEnt2d pointers.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc2dIntersectWithLinearEnt(OdGeCircArc2d* arc, OdGeLinearEnt2d* line, Tolerance tolerance, Point2d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CircArc2dIntersectWith(OdGeCircArc2d* arc, OdGeCircArc2d* other, Tolerance tolerance, Point2d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool CircArc2dIsInside(OdGeCircArc2d* arc, Point2d point, Tolerance tolerance);
    /// <summary>
    /// The cone, cylinder, sphere and torus calls each fill a caller's Point3d buffer and return a
    /// count. By geometry, a line crosses a sphere, cylinder or cone at no more than two points but
    /// can cut a torus at four.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConeIntersectWith(OdGeCone* cone, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ConeIsClosed(OdGeCone* cone, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CylinderIntersectWith(OdGeCylinder* cylinder, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool CylinderIsClosed(OdGeCylinder* cylinder, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SphereIntersectWith(OdGeSphere* sphere, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool SphereIsClosed(OdGeSphere* sphere, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int TorusIntersectWith(OdGeTorus* torus, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    /// <summary>
    /// The ellipse-arc calls follow the circular-arc pattern: counted point buffers, one-byte bool
    /// predicates, and a closest-point call returning a Point3d plus an out point.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EllipArc2dIntersectWithLinearEnt(OdGeEllipArc2d* arc, OdGeLinearEnt2d* line, Tolerance tolerance, Point2d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool EllipArc2dIsCircular(OdGeEllipArc2d* arc, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool EllipArc2dIsInside(OdGeEllipArc2d* arc, Point2d point, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Point3d EllipArc3dClosestPointToPlane(OdGeEllipArc3d* arc, OdGePlanarEnt* plane, Tolerance tolerance, out Point3d pointOnPlane);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EllipArc3dIntersectWithPlanarEnt(OdGeEllipArc3d* arc, OdGePlanarEnt* plane, Tolerance tolerance, Point3d* points);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EllipArc3dIntersectWithLinearEnt(OdGeEllipArc3d* arc, OdGeLinearEnt3d* line, Tolerance tolerance, Point3d* points);
    /// <summary>
    /// This tests whether the elliptical arc is circular within the given tolerance, so the answer
    /// depends on the tolerance passed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool EllipArc3dIsCircular(OdGeEllipArc3d* arc, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)] internal static extern bool EllipArc3dIsInside(OdGeEllipArc3d* arc, Point3d point, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int EllipArc3dProjectedIntersectWith(OdGeEllipArc3d* arc, OdGeLinearEnt3d* line, Vector3d projectionDirection, Tolerance tolerance, Point3d* points);
    /// <summary>
    /// The length is measured between two parameters on the segment, not between two points. A
    /// caller holding points must convert them to parameters first.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double LineSeg2dGetSegmentLength(OdGeLineSeg2d* line, double fromParameter, double toParameter, Tolerance tolerance);
    /// <summary>
    /// The knot is chosen by integer index. The continuity comes back as an int rather than an
    /// enum.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SplineEnt2dGetContinuityAtKnot(OdGeSplineEnt2d* spline, int index, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SplineEnt3dGetContinuityAtKnot(OdGeSplineEnt3d* spline, int index, Tolerance tolerance);
    /// <summary>
    /// The parameters argument is a caller's double buffer, and capacity gives its slot count. For
    /// example, a stackalloc of sixteen doubles goes with a capacity of 16. The int result is the
    /// count the native side reports.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NurbCurve2dGetParamsOfC1Discontinuity(OdGeNurbCurve2d* curve, Tolerance tolerance, double* parameters, int capacity);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NurbCurve2dGetParamsOfG1Discontinuity(OdGeNurbCurve2d* curve, Tolerance tolerance, double* parameters, int capacity);
    /// <summary>
    /// fitPoints is the ClientContext* handle from CreatePoint2dArray. The start and end tangents
    /// cross by value, and the last Tolerance is the fit tolerance rather than a comparison
    /// tolerance.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void NurbCurve2dSetFitData(OdGeNurbCurve2d* curve, ClientContext* fitPoints, Vector2d startTangent, Vector2d endTangent, Tolerance fitTolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NurbCurve3dGetParamsOfC1Discontinuity(OdGeNurbCurve3d* curve, Tolerance tolerance, double* parameters, int capacity);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int NurbCurve3dGetParamsOfG1Discontinuity(OdGeNurbCurve3d* curve, Tolerance tolerance, double* parameters, int capacity);
    /// <summary>
    /// This variant adds a knot vector from CreateKnotVector and a periodic flag, marshaled as one
    /// byte like the other bool arguments here.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void NurbCurve3dSetFitDataWithKnots(OdGeNurbCurve3d* curve, OdGeKnotVector* fitKnots, MeshVertex* fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance fitTolerance, [MarshalAs(UnmanagedType.U1)] bool periodic);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void NurbCurve3dSetFitData(OdGeNurbCurve3d* curve, MeshVertex* fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance fitTolerance);
    /// <summary>
    /// Here the curve is fitted from a degree and the point list alone, with no tangents or knots
    /// passed.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void NurbCurve3dSetFitDataWithDegree(OdGeNurbCurve3d* curve, int degree, MeshVertex* fitPoints, Tolerance fitTolerance);
    /// <summary>
    /// For a NURBS surface, the control net holds numControlPointsInU times numControlPointsInV
    /// points, so a 4 by 3 net means 12 points in controlPoints. Weights arrive with their own
    /// weightCount because a double* carries no length. The two knot vectors come from
    /// CreateKnotVector.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void NurbSurfaceSet(OdGeNurbSurface* surface, int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, MeshVertex* controlPoints, double* weights, int weightCount, OdGeKnotVector* knotsInU, OdGeKnotVector* knotsInV, Tolerance tolerance);
    /// <summary>
    /// The InRanges setters restrict each curve to an OdGeInterval from CreateInterval. The plain
    /// setter below takes only the curves and the tolerance.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveCurveInt2dSetInRanges(OdGeCurveCurveInt2d* intersector, OdGeCurve2d* curve1, OdGeCurve2d* curve2, OdGeInterval* range1, OdGeInterval* range2, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveCurveInt2dSet(OdGeCurveCurveInt2d* intersector, OdGeCurve2d* curve1, OdGeCurve2d* curve2, Tolerance tolerance);
    /// <summary>
    /// The 3d intersector setters also take a plane normal by value, placed before the tolerance in
    /// both the ranged and the plain forms.
    /// </summary>
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveCurveInt3dSetInRanges(OdGeCurveCurveInt3d* intersector, OdGeCurve3d* curve1, OdGeCurve3d* curve2, OdGeInterval* range1, OdGeInterval* range2, Vector3d planeNormal, Tolerance tolerance);
    [DllImport(NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void CurveCurveInt3dSet(OdGeCurveCurveInt3d* intersector, OdGeCurve3d* curve1, OdGeCurve3d* curve2, Vector3d planeNormal, Tolerance tolerance);
}
