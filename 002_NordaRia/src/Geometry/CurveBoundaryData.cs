/*
 * Holds the arguments for a curve boundary: parallel arrays of 3D entities and 2D curves, an
 * element count and two orientation flags. CurveBoundary.Contour hands these to CurveBoundary.Set.
 * Equality compares the flags and the array references, not the curves inside the arrays.
 */
namespace NordaRia.Geometry
{
  using System.Runtime.InteropServices;
  using System.Collections;
  using ICurve2d = System.Collections.Generic.IEnumerable<NordaRia.Geometry.Curve2d>;
  using ICurve3d = System.Collections.Generic.IEnumerable<NordaRia.Geometry.Curve3d>;

	[StructLayout(LayoutKind.Sequential)]
  public struct CurveBoundaryData
  {
    /// <summary>
    /// These fields have no public setters, so only code inside the assembly can fill them.
    /// </summary>
    internal Curve2d[]        curve2ds;
    internal Entity3d[] curve3ds;
    internal int                 numElements;
    internal bool                orientation2d;
    internal bool                orientation3d;

    /// <summary>
    /// Any object that is not a CurveBoundaryData, including null, gives false.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj is CurveBoundaryData)
        return IsEqualTo((CurveBoundaryData)obj);

      return false;
    }
    public Curve2d[]       GetCurve2ds() { return (Curve2d[])curve2ds; }
    public Entity3d[] GetCurve3ds() { return (Entity3d[])curve3ds; }
    /// <summary>
    /// The arrays compare by reference, so two values that hold separate arrays with the same
    /// curves are unequal; numElements is not compared.
    /// </summary>
    public bool IsEqualTo(CurveBoundaryData a) { return ((orientation3d == a.orientation3d) &&
                                                             (orientation2d == a.orientation2d) &&
                                                             (curve3ds == a.curve3ds) &&
                                                             (curve2ds == a.curve2ds)); }

    public static bool operator ==(CurveBoundaryData a, CurveBoundaryData b) { return a.IsEqualTo(b); }

    public static bool operator !=(CurveBoundaryData a, CurveBoundaryData b) { return (!(a.IsEqualTo(b))); }

	public bool Orientation2d {get{return orientation2d;}}
	public bool Orientation3d {get{return orientation3d;}}
  }
}
