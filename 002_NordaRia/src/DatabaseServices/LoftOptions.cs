using System;
using System.Linq;
using System.Runtime.InteropServices;
using NordaRia.Runtime;
using NordaRia.Geometry;

#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// <para>The class wraps Open Design library class OdDbLoftOptions.</para>
  /// <para>Corresponding C++ library: TD_Db</para>
  /// <para>
  /// <example>This sample demonstrates how to use the <c>LoftOptions</c> class.
  /// <code>
  /// [CommandMethod(&quot;test_acdb_LoftOptions&quot;)]
  /// public void test_acdb_LoftOptions()
  /// {
  ///  using (Loft loft = new Loft())
  ///  using (Point3dCollection pts = new Point3dCollection(new Point3d[] 
  ///     {new Point3d(0,0,0), new Point3d(0,5,0), new Point3d(0,5,5), new Point3d(0,0,5)}))
  ///  using (Circle c = new Circle())
  ///  using (Polyline polyline = new Polyline())
  ///  using (Helix helix = new Helix())
  ///  using (Polyline startCrossSection = new Polyline())
  ///  using (Polyline endCrossSection = new Polyline())
  ///  {
  ///    c.Center = new Point3d(10, 0, 0);
  ///    c.Normal = new Vector3d(0, 1, 0);
  ///    c.Radius = 10;
  ///    polyline.CreatePolyline(pts);
  ///    polyline.Closed = true;
  /// 
  ///    // Create helix
  ///    helix.AxisVector = new Vector3d(0, 0, 1);
  ///    helix.BaseRadius = 5;
  ///    helix.Constrain = Helix.Constraints.Turns;
  ///    helix.Turns = 2;
  ///    helix.TopRadius = 0;
  /// 
  ///    // Create start cross section
  ///    startCrossSection.AddVertexAt(0, new Point2d(-2, 8), 0, 0, 0);
  ///    startCrossSection.AddVertexAt(1, new Point2d(2, 8), 1, 0, 0);
  ///    startCrossSection.AddVertexAt(2, new Point2d(2, 4), 0, 0, 0);
  ///    startCrossSection.AddVertexAt(3, new Point2d(0, 2.5), 0, 0, 0);
  ///    startCrossSection.AddVertexAt(4, new Point2d(-2, 4), 0, 0, 0);
  ///    startCrossSection.Closed = true;
  /// 
  ///    // Create end cross section
  ///    endCrossSection.AddVertexAt(0, new Point2d(-2, 8), 0, 0, 0);
  ///    endCrossSection.AddVertexAt(1, new Point2d(2, 8), 1, 0, 0);
  ///    endCrossSection.AddVertexAt(2, new Point2d(6, 4), 0, 0, 0);
  ///    endCrossSection.AddVertexAt(3, new Point2d(-6, 4), 0, 0, 0);
  ///    endCrossSection.Closed = true;
  /// 
  ///    using (LoftOptions lo = new LoftOptions())
  ///    {
  ///      lo.AlignDirection = true;
  ///      lo.AlignmentPointY = 5;
  ///      lo.BankMagnitude = 45;
  ///      lo.Bulge = true;
  ///      lo.BulgeMagnitude = 5;
  ///      lo.CloseLoft = true;
  ///      lo.RigidSections = true;
  ///      lo.SplineCurveTypes = SplineCurveType.Cubic;
  ///      lo.StartDraftAngle = 0.5;
  ///      lo.StartDraftMagnitude = 2.0;
  ///      lo.StartTangentDirection = true;
  ///      lo.StartTangentMagnitude = 3.0;
  ///      lo.TaperAngle = 2.5;
  ///      lo.Twist = 2.0;
  ///      foreach (Entity curveEntity in new Entity[] { startCrossSection, endCrossSection })
  ///        loft.CrossSections.Add(new ObjectId[] { curveEntity.ObjectId });
  ///      loft.PathCurve = circle.ObjectId;
  ///      loft.LoftOptions = lo;
  ///      loft.Append();
  ///    }
  ///  }
  /// }
  /// </code>
  /// </example>
  /// </para>
  /// </summary>
  [Wrapper("OdDbLoftOptions")]
  public sealed class LoftOptions : DisposableWrapper, ICloneable
  {
    #region OdDbLoftOptions

    /// <summary>
    /// This gives interop helpers direct access to the native object. The pointer stays owned by
    /// this wrapper and must not be freed through it.
    /// </summary>
    internal unsafe OdDbLoftOptions* GetImpObj()
    {
      // This reinterprets the stored address without a null test. It only makes sense while
      // UnmanagedObject holds a live OdDbLoftOptions, so callers must not use it after the native
      // object is freed.
      return (OdDbLoftOptions*)UnmanagedObject.ToPointer();
    }

    #endregion

    #region Constructors and destructor

    #region Constructor

    /// <summary>
    ///   This constructor creates a wrapper class for an existing TD native object.
    ///   <para>It is supposed to be used by the library internally.</para>
    /// </summary>
    /// <param name="unmanagedPointer">
    ///   TD native object.
    /// </param>
    /// <param name="autoDelete">
    ///   Native object will be automatic destroyed by the wrapper class destructor if this flag is true.
    /// </param>
    protected LoftOptions(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe LoftOptions()
      : base((IntPtr)Module1.LoftOptionsCreate(), true)
    {
    }

    public unsafe LoftOptions(LoftOptions source)
      : this()
    {
      Module1.LoftOptionsCopy(GetImpObj(), source.GetImpObj());
    }


    #endregion

    #endregion

    #region Properties

    public unsafe LoftOptionsNormalOption NormalOption
    {
      get { return Module1.LoftOptionsGetNormalOption(GetImpObj()); }
    }

    public unsafe bool AlignDirection
    {
      get { return Module1.LoftOptionsGetAlignDirection(GetImpObj()); }
    }

    public unsafe bool ArcLengthParam
    {
      get { return Module1.LoftOptionsGetArcLengthParam(GetImpObj()); }
    }

    public unsafe bool Closed
    {
      get { return Module1.LoftOptionsGetClosed(GetImpObj()); }
    }

    public unsafe bool NoTwist
    {
      get { return Module1.LoftOptionsGetNoTwist(GetImpObj()); }
    }

    public unsafe bool Ruled
    {
      get { return Module1.LoftOptionsGetRuled(GetImpObj()); }
    }

    public unsafe bool Simplify
    {
      get { return Module1.LoftOptionsGetSimplify(GetImpObj()); }
    }

    public unsafe bool VirtualGuide
    {
      get { return Module1.LoftOptionsGetVirtualGuide(GetImpObj()); }
    }

    [UnitType(UnitType.Angle)]
    public unsafe double DraftEnd
    {
      get { return Module1.LoftOptionsGetDraftEnd(GetImpObj()); }
    }

    [UnitType(UnitType.Angle)]
    public unsafe double DraftStart
    {
      get { return Module1.LoftOptionsGetDraftStart(GetImpObj()); }
    }

    [UnitType(UnitType.Unitless)]
    public unsafe double DraftStartMag
    {
      get { return Module1.LoftOptionsGetDraftStartMag(GetImpObj()); }
    }

    [UnitType(UnitType.Unitless)]
    public unsafe double DraftEndMag
    {
      get { return Module1.LoftOptionsGetDraftEndMag(GetImpObj()); }
    }

    #endregion

    public object Clone()
    {
      return new LoftOptions(this);
    }

    #region Methods

    #region Public

    /// <summary>
    /// This method verifies that the path curve is valid. If it is not valid, an exception is thrown with an explanation.
    /// </summary>
    /// <param name="pathCurve">An entity that represents the path curve.</param>
    /// <param name="displayErrorMessages">A Boolean value that controls whether the user should be informed about an error in the method.</param>
    /// <exception cref="Exception">All exceptions thrown by this method can be caught by NordaRia.Runtime.Exception. Please see NordaRia.Runtime.ErrorStatus for more details.</exception>
    public void CheckPathCurve(Entity pathCurve, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // The result is declared outside the unsafe block so it can be tested, and the exception
      // thrown, in safe code once the native call returns.
      Oda.OdResult rc;
      unsafe
      {
        // A null pathCurve fails here with a NullReferenceException before the native check runs,
        // not with an API error. The flag is passed through, so any message display is left to the
        // native side.
        rc = Module1.CheckLoftPathCurve(GetImpObj(), pathCurve.GetImpObj(), displayErrorMessages);
      }

      // Any native result other than eOk becomes an exception. The cast through int relies on
      // ErrorStatus using the same numeric values as OdResult, so the caller sees the native code
      // unchanged.
      if (rc != Oda.OdResult.eOk)
        throw new NordaRia.Runtime.Exception((ErrorStatus)(int)rc);
    }

    /// <summary>
    /// This method verifies that the cross section curves are valid and calculates whether a Loft can be formed with this information.
    /// <para>The method returns a collection of numbers representing the cross section curves with which no Loft can be formed.</para>
    /// <para> Not that while you can specify an arbitrary set of curves to check, you must check a collection you will use with the append action or 
    /// an InvalidInput exception is thrown.</para>
    /// </summary>
    /// <param name="crossSectionCurves">An entity that represents the list of cross section curves.</param>
    /// <param name="displayErrorMessages">A Boolean value that controls whether the user should be informed about an error in the method.</param>
    /// <exception cref="Exception">All exceptions thrown by this method can be caught by NordaRia.Runtime.Exception. Please see NordaRia.Runtime.ErrorStatus for more details.</exception>
    /// <returns>The method returns a collection of numbers representing the cross section curves with which no Loft can be formed.</returns>
    public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(Entity[] crossSectionCurves,
        [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // This method does no checking of its own. The options object, the curves and the flag are
      // all handed to the result type's constructor, so any validation and any failure happen
      // while that object is built.
      LoftOptionsCheckCurvesOut errIndexes = new LoftOptionsCheckCurvesOut(this, crossSectionCurves, displayErrorMessages);
      return errIndexes;
    }

    /// <summary>
    /// This method verifies that the guide curves are valid and calculates whether a Loft can be formed with this information.
    /// <para>The method returns a new list of valid guide curves that can be formed with cross sections. Not that while you can specify 
    /// an arbitrary set of curves to check, you must check a collection you will use with the append action or an InvalidInput exception is thrown.</para>
    /// </summary>
    /// <param name="crossSectionCurves">An entity that represents the list of cross section curves.</param>
    /// <param name="guideCurves">An entity that represents the list of guide curves.</param>
    /// <param name="pPathCurve">An entity that represents the path curve.</param>
    /// <param name="displayErrorMessages">A Boolean value that controls whether the user should be informed about an error in the method.</param>
    /// <exception cref="Exception">All exceptions thrown by this method can be caught by NordaRia.Runtime.Exception. Please see NordaRia.Runtime.ErrorStatus for more details.</exception>
    /// <returns>The method returns a new list of valid guide curves that can be formed with cross sections.</returns>
    public LoftOptionsCheckCurvesOut CheckLoftCurves(Entity[] crossSectionCurves, Entity[] guideCurves, Entity pPathCurve,
        [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // This works like the cross-section check, but it also passes the guide curves and the path
      // curve, so all three sets are judged together against these options.
      LoftOptionsCheckCurvesOut curvesOut = new LoftOptionsCheckCurvesOut(this, crossSectionCurves, guideCurves, pPathCurve, displayErrorMessages);
      return curvesOut;
    }

    #endregion

    #region Protected

    /// <summary>
    ///   Deletes unmanaged C++ object.
    /// </summary>
    protected override sealed unsafe void DeleteUnmanagedObject()
    {
      // Native deletion is skipped when the wrapper holds no native object, so disposing a wrapper
      // whose pointer is already null frees nothing and does not reach the native delete routine.
      if (GetImpObj() != null)
        Module1.DeleteLoftOptions(GetImpObj(), 1);
    }
    #endregion

    #endregion
  }
}
