/*
 * Managed wrapper for a DGN underlay definition that adds to UnderlayDefinition only a typed
 * native-pointer accessor and a constructor passing the pointer and autoDelete flag to the base.
 */
#region Namespaces

using System;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbDgnDefinition.
  /// </summary>
  [Wrapper("OdDbDgnDefinition")]
  public class DgnDefinition : UnderlayDefinition
  {
    internal unsafe OdDbDgnDefinition* GetImpObj()
    {
      return (OdDbDgnDefinition*)UnmanagedObject.ToPointer();
    }

    protected internal DgnDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
