using System;
using System.ComponentModel;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  #region Shape
  /// <summary>
  /// Shape Entity
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Shape, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDbShape")]
  public class Shape : Entity
  {
    internal unsafe OdDbShape* GetImpObj()
    {
      unsafe
      {
        return (OdDbShape*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Shape(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}
