/*
 * Wrapper for a DWF underlay definition that adds only a constructor, which hands the native
 * pointer and autoDelete flag to UnderlayDefinition.
 */
#region Namespaces

using System;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbDwfDefinition.
  /// </summary>
  [Wrapper("OdDbDwfDefinition")]
  public class DwfDefinition : UnderlayDefinition
  {
    protected internal DwfDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
