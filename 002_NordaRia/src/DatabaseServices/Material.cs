/*
 * Wraps a native material database object as a DBObject and exposes its pointer through an
 * unchecked cast in GetImpObj.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbMaterial")]
  public class Material : DBObject
  {
    protected internal Material(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbMaterial* GetImpObj()
    {
      return (OdDbMaterial*)UnmanagedObject.ToPointer();
    }
  }
}
