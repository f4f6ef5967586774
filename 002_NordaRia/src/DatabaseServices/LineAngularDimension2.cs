/*
 * Exposes a two-line angular dimension's defining points as read-only values: the start and end of
 * each of its two lines, and its arc point. Every getter calls Module1 on each access with the
 * typed pointer from GetImpObj.
 */
using System;
using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDb2LineAngularDimension")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.LineAngularDimension2, TD_Mgd]], TD_Mgd")]
  public class LineAngularDimension2 : Dimension
  {
    /// <summary>
    /// This hides Dimension.GetImpObj, so these getters pass Module1 this narrower pointer type.
    /// </summary>
    internal unsafe OdDb2LineAngularDimension* GetImpObj() { return (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer(); }
    protected internal LineAngularDimension2(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    public unsafe Point3d XLine1Start
    {
      get { return Module1.LineAngularDimension2GetXLine1Start(GetImpObj()); }
    }

    public unsafe Point3d XLine1End
    {
      get { return Module1.LineAngularDimension2GetXLine1End(GetImpObj()); }
    }

    public unsafe Point3d XLine2Start
    {
      get { return Module1.LineAngularDimension2GetXLine2Start(GetImpObj()); }
    }

    public unsafe Point3d XLine2End
    {
      get { return Module1.LineAngularDimension2GetXLine2End(GetImpObj()); }
    }

    public unsafe Point3d ArcPoint
    {
      get { return Module1.LineAngularDimension2GetArcPoint(GetImpObj()); }
    }
  }
}
