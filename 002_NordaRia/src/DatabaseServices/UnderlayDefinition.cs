/*
 * Abstract base shared by the DGN and DWF underlay definitions; it reads the definition's source
 * file name from native code.
 */
#region Namespaces

using System;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbUnderlayDefinition.
  /// </summary>
  [Wrapper("OdDbUnderlayDefinition")]
  public abstract class UnderlayDefinition : DBObject
  {
    internal unsafe OdDbUnderlayDefinition* GetImpObj()
    {
      return (OdDbUnderlayDefinition*)UnmanagedObject.ToPointer();
    }

    protected internal UnderlayDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Each read calls into native code and builds a new managed string from the returned
    /// characters, so the value is never cached.
    /// </summary>
    public unsafe string SourceFileName
    {
      get { return new string(Module1.GetStringChars(Module1.UnderlayDefinitionGetSourceFileName(GetImpObj()))); }
    }
  }
}
