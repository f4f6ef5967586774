/*
 * Wraps a line entity and adds Length, Delta and Angle. Each is computed in managed code from
 * StartPoint and EndPoint on every read.
 */
using System;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbLine")]             
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Line, TD_Mgd]], TD_Mgd")]
  public partial class Line : Curve
	{
    protected internal Line(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    /// <summary>
    /// Module1.LineCreate makes a new native line from the two points, and the constructor passes
    /// autoDelete as true.
    /// </summary>
    public unsafe Line(Point3d pointer1, Point3d pointer2) : base((System.IntPtr)Module1.LineCreate(pointer1, pointer2), true) { }
    internal unsafe OdDbLine* GetImpObj() { return (OdDbLine*)UnmanagedObject.ToPointer(); }

    [UnitTypeAttribute(UnitType.Distance)]
    public double Length
    {
      [System.ComponentModel.Category("Geometry")]
      get
      {
        return (StartPoint.DistanceTo(EndPoint));
      }
    }

    public Vector3d Delta
    {
      [System.ComponentModel.Category("Geometry")]
      get
      {
        // End minus start, so the vector points from start to end. For example, (1,2,0) to (4,6,0)
        // gives (3,4,0), and Length reads 5.
        return (EndPoint - StartPoint);
      }
    }

    [UnitTypeAttribute(UnitType.Angle)]
    public double Angle
    {
      [System.ComponentModel.Category("Geometry")]
      get
      {
        // Only X and Y are kept, so the angle is taken in the XY plane and Z is ignored. Delta is
        // read twice here, and each read fetches both points again.
        Vector2d v = new Vector2d(Delta.X, Delta.Y);
        return v.Angle;
      }
    }
  }
}
