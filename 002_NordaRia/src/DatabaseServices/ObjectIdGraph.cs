/*
 * Thin wrapper over a native object-id graph. Beyond recasting its unmanaged pointer, it adds
 * nothing to what Graph provides.
 */
using System;

using NordaRia.Colors;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbObjectIdGraph")]
  public sealed class ObjectIdGraph : Graph
  {
    #region Internal

    internal unsafe OdDbObjectIdGraph* GetImpObj()
    {
      return (OdDbObjectIdGraph*)UnmanagedObject.ToPointer();
    }

    //-----------------------------------------------------------------------

    internal ObjectIdGraph(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    #endregion
  }
}
