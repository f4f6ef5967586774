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

  }

  #endregion
}
