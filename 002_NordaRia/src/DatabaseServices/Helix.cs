/*
 * Wraps a native helix as a Spline subclass, adding only typed access to the native pointer
 * through GetImpObj.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("AcDbHelix")]
  [System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Helix, TD_Mgd]], TD_Mgd")]
  public class Helix : Spline
  {
    protected internal Helix(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Unchecked pointer cast of the stored handle.
    /// </summary>
    internal unsafe OdDbHelix* GetImpObj()
    {
      return (OdDbHelix*)UnmanagedObject.ToPointer();
    }
  }
}
