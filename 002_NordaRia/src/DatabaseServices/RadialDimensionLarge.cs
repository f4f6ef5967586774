using NordaRia.Runtime;
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
  #region RadialDimensionLarge

#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.RadialDimensionLarge, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbRadialDimensionLarge")]
  public class RadialDimensionLarge : Dimension
  {
    internal unsafe OdDbRadialDimensionLarge* GetImpObj()
    {
      unsafe
      {
        return (OdDbRadialDimensionLarge*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal RadialDimensionLarge(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

  }

  #endregion
}
