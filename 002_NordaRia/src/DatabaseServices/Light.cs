/*
 * Thin managed wrapper for a native light entity. It only recasts its unmanaged pointer to
 * OdDbLight and passes construction to Entity, adding no light-specific members.
 */
using System;
using System.ComponentModel;

using NordaRia.Runtime;
using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbLight")]
  [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Light, TD_Mgd]], TD_Mgd")]
  public class Light : Entity
  {
    #region Constructors
    internal unsafe OdDbLight* GetImpObj()
    {
      return (OdDbLight*)UnmanagedObject.ToPointer();
    }

    //-----------------------------------------------------------------------

    protected internal Light(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
}
