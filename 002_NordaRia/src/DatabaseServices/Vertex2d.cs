using System;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{

  #region Vertex2d
  /// <summary>
  /// Represents a 2D Vertex object.
  /// </summary>
#if !TD_PUBLIC
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Vertex2d, TD_Mgd]], TD_Mgd")]
#endif
  [Wrapper("AcDb2dVertex")]
  public class Vertex2d : Vertex
  {
    internal unsafe OdDb2dVertex* GetImpObj()
    {
      unsafe
      {
        return (OdDb2dVertex*)UnmanagedObject.ToPointer();
      }
    }
    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected internal Vertex2d(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
  #endregion
}
