/*
 * Thin managed wrapper for a native swept surface. It recasts its unmanaged pointer to
 * OdDbSweptSurface and passes construction to Surface, adding no members of its own.
 */
using System;
using System.ComponentModel;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbSweptSurface")]
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.SweptSurface, TD_Mgd]], TD_Mgd")]
  public class SweptSurface : Surface
  {
    internal unsafe OdDbSweptSurface* GetImpObj()
    {
      return (OdDbSweptSurface*)UnmanagedObject.ToPointer();
    }

    protected internal SweptSurface(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    //-----------------------------------------------------------------------
  }
}
