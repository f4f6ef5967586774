/*
 * Wraps an arc dimension and adds only a typed pointer accessor and a constructor that passes the
 * pointer and autoDelete flag to Dimension.
 */
using System;

namespace NordaRia.DatabaseServices
{
  [NordaRia.Runtime.Wrapper("AcDbArcDimension")]           
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.ArcDimension, TD_Mgd]], TD_Mgd")]
  public class ArcDimension : Dimension
  {
    internal unsafe OdDbArcDimension* GetImpObj() { return (OdDbArcDimension*)UnmanagedObject.ToPointer(); }
    protected internal ArcDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
	}
}
