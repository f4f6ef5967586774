using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
  #region OrdinateDimension

#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.OrdinateDimension, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbOrdinateDimension")]
  public class OrdinateDimension : Dimension
  {
    internal unsafe OdDbOrdinateDimension* GetImpObj()
    {
      unsafe
      {
        return (OdDbOrdinateDimension*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal OrdinateDimension(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe OrdinateDimension() : base(new IntPtr(Module1.OrdinateDimensionCreate()), true)
    {
    }

    public unsafe Point3d DefiningPoint
    {
      get { return Module1.OrdinateDimensionGetDefiningPoint(GetImpObj()); }
      set { Module1.OrdinateDimensionSetDefiningPoint(GetImpObj(), value); }
    }

    public unsafe Point3d LeaderEndPoint
    {
      get { return Module1.OrdinateDimensionGetLeaderEndPoint(GetImpObj()); }
      set { Module1.OrdinateDimensionSetLeaderEndPoint(GetImpObj(), value); }
    }

    public unsafe Point3d Origin
    {
      get { return Module1.OrdinateDimensionGetOrigin(GetImpObj()); }
      set { Module1.OrdinateDimensionSetOrigin(GetImpObj(), value); }
    }

    public unsafe bool UsingXAxis
    {
      get { return Module1.OrdinateDimensionGetUsingXAxis(GetImpObj()); }
      set { Module1.OrdinateDimensionSetUsingXAxis(GetImpObj(), value); }
    }

  }

  #endregion
}
