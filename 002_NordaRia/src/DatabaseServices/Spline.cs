using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
  #region FitData
  /// <summary>
  /// FitData For Spline
  /// </summary>
  public struct FitData
  {
    internal int             degree;
    internal Geometry.Vector3d endTangent;
    internal Geometry.Point3dCollection fitPoints;
    internal double          fitTolerance;
    
    internal Geometry.Vector3d startTangent;
    internal bool            tangentsExist;
    internal Geometry.KnotParameterizationEnum knotParam;
    internal void init()
    {
      fitPoints = new Geometry.Point3dCollection();
    }

    /// <summary>
    /// Returns the fit points that define a spline
    /// </summary>
    public Geometry.Point3dCollection GetFitPoints()
    {
      return this.fitPoints;
    }
    /// <summary>
    /// Original hash code algorithm
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// Check whether two FitData objects are considered equal if they are equal within the specified tolerance 
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsEqualTo(FitData other, Geometry.Tolerance tolerance)
    {
      bool isValueEqual = this.degree == other.degree && 
        this.tangentsExist == other.tangentsExist && 
        Math.Abs(this.fitTolerance - other.fitTolerance) < 1e-15 && 
        this.startTangent.IsEqualTo(other.startTangent, tolerance) && 
        this.endTangent.IsEqualTo(other.endTangent ,tolerance) && 
        Geometry.Point3dCollection.IsEqualTo(this.fitPoints, other.fitPoints, new Geometry.Tolerance(fitTolerance, fitTolerance));
      return isValueEqual;
    }
    /// <summary>
    /// Check whether two FitData objects are considered equal if they are equal within the specified tolerance 
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsEqualTo(FitData other)
    {
      bool retValue;
      retValue = this.IsEqualTo(other, Geometry.Tolerance.Global);
      return retValue;
    }
    /// <summary>
    /// equal operator
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(FitData a, FitData b)
    {
      bool retValue = a.IsEqualTo(b, Geometry.Tolerance.Global);
      return retValue;
    }
    /// <summary>
    /// not equal operator
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(FitData a, FitData b)
    {
      bool retValue;
      retValue = !a.IsEqualTo(b, Geometry.Tolerance.Global);
      return retValue;
    }
    /// <summary>
		/// Returns the degree for the FitData
    /// </summary>
    public int Degree { get { return this.degree; } }
    /// <summary>
    /// Returns the end tangent for the FitData
    /// </summary>
    public Geometry.Vector3d EndTangent { get { return this.endTangent; } }
    /// <summary>
    /// Returns the fit tolerance for the FitData
    /// </summary>
    [UnitType(UnitType.Distance)]
    public double FitTolerance { get { return this.fitTolerance; } }
    /// <summary>
    /// Returns the start tangent for the FitData
    /// </summary>
    public Geometry.Vector3d StartTangent { get { return this.startTangent; } }
    /// <summary>
    /// Returns whether this FitData has tangents
    /// </summary>
    public bool TangentsExist { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]get { return this.tangentsExist; } }

    /// <summary>
    /// Returns the knot parameterization method used
    /// </summary>
    public Geometry.KnotParameterizationEnum KnotParam { get { return this.knotParam; } }
  }
  #endregion

  #region NurbsData
  /// <summary>
  /// NurbsData For Spline
  /// </summary>
  public struct NurbsData
  {
    internal bool closed;
    internal Geometry.Point3dCollection controlPoints;
    internal double controlPtTol;
    internal int degree;
    internal Geometry.DoubleCollection knots;
    internal double knotTol;
    internal bool periodic;
    internal bool rational;
    internal Geometry.DoubleCollection weights;
    
    internal void init()
    {
      controlPoints = new Geometry.Point3dCollection();
    }
    /// <summary>
    /// Returns the control points that define a spline
    /// </summary>
    public Geometry.Point3dCollection GetControlPoints()
    {
      return this.controlPoints;
    }
    /// <summary>
    /// Original hash code algorithm
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    /// <summary>
    /// Returns the knots that define a spline
    /// </summary>
    public Geometry.DoubleCollection GetKnots()
    {
      return this.knots;
    }
    /// <summary>
    /// Returns the weights that define a spline
    /// </summary>
    public Geometry.DoubleCollection GetWeights()
    {
      return this.weights;
    }

    /// <summary>
    /// Check whether two NurbsData objects are considered equal if they are equal within the specified tolerance 
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsEqualTo(NurbsData other, Geometry.Tolerance tolerance)
    {
      bool isValueEqual = this.degree == other.degree && this.rational == other.rational && 
        this.closed == other.closed && this.periodic == other.periodic &&
        NurbsData.fuzzyZeroHighPrec(this.controlPtTol - other.controlPtTol) && 
        NurbsData.fuzzyZeroHighPrec(this.knotTol - other.knotTol) &&
        Geometry.Point3dCollection.IsEqualTo(this.controlPoints, other.controlPoints, new Geometry.Tolerance(this.controlPtTol, this.controlPtTol)) && 
        Geometry.DoubleCollection.IsEqualTo(this.knots, other.knots, this.knotTol) &&
        Geometry.DoubleCollection.IsEqualTo(this.weights, other.weights, 1e-15);
      return isValueEqual;
    }
    /// <summary>
    /// Check whether two NurbsData objects are considered equal if they are equal within the specified tolerance 
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool IsEqualTo(NurbsData other)
    {
      bool retValue;
      retValue = this.IsEqualTo(other, Geometry.Tolerance.Global);
      return retValue;
    }
    /// <summary>
    /// equal operator
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(NurbsData a, NurbsData b)
    {
      bool retValue = a.IsEqualTo(b, Geometry.Tolerance.Global);
      return retValue;
    }
    /// <summary>
    /// not equal operator
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(NurbsData a, NurbsData b)
    {
      bool retValue;
      retValue = !a.IsEqualTo(b, Geometry.Tolerance.Global);
      return retValue;
    }
    
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool fuzzyZeroHighPrec(double num)
    {
      return (num < 1e-15 && num > -1e-15);
    }
    /// <summary>
    /// Returns whether this is a closed or open spline
    /// </summary>
    public bool Closed { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return this.closed; } }
    /// <summary>
    /// Returns the control point tolerance for this spline
    /// </summary>
    [UnitType(UnitType.Distance)]
    public double ControlPointTolerance { get { return this.controlPtTol; } }
    /// <summary>
    /// Returns the overall degree of this spline
    /// </summary>
    public int Degree { get { return this.degree; } }
    /// <summary>
    /// Returns the knot tolerance for this spline
    /// </summary>
    [UnitType(UnitType.Distance)]
    public double KnotTolerance { get { return this.knotTol; } }
    /// <summary>
    /// Returns whether this spline has periodic knots
    /// </summary>
    public bool Periodic { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return this.periodic; } }
    /// <summary>
    /// Returns whether this is a rational spline - that is, whether the weights are significantly different
    /// </summary>
    public bool Rational { [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get { return this.rational; } }
  }
  #endregion

  #region Spline
  /// <summary>
  /// Spline Entity - This is the generalized form of any Spline type entity
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Spline, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbSpline")]
  public class Spline : Curve
  {
    internal unsafe OdDbSpline* GetImpObj()
    {
      unsafe
      {
        return (OdDbSpline*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Spline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    public void UpdateFitData()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Call this method to validate whether this Spline object is null. A null spline has no geometry, and is not drawable\
    /// </summary>
    public bool IsNull
    {
      [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        bool retValue = false;
        return retValue;
      }
    }
  }
  #endregion
}
