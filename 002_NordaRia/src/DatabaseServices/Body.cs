/*
 * Wraps a body entity and adds only a typed pointer accessor and a constructor that passes its
 * arguments to Entity.
 */
using System;

namespace NordaRia.DatabaseServices
{ 
  [NordaRia.Runtime.Wrapper("AcDbBody")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Body, TD_Mgd]], TD_Mgd")]
  public class Body : Entity
  {
    internal unsafe OdDbBody* GetImpObj() { return (OdDbBody*)UnmanagedObject.ToPointer(); }
    protected internal Body(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  } 
}
