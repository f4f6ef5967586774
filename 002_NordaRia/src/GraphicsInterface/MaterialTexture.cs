/*
 * Wraps a native material texture, exposing only the constructor and an unchecked cast of the
 * stored pointer through GetImpObj.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  [Wrapper("OdGiMaterialTexture")]
  public class MaterialTexture : RXObject
  {
    internal unsafe OdGiMaterialTexture* GetImpObj()
    {
      return (OdGiMaterialTexture*)UnmanagedObject.ToPointer();
    }

    protected internal MaterialTexture(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
