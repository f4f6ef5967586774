/*
 * Wraps a native material colour and defines equality as identity of the native pointer, so two
 * wrappers over the same native object are equal.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  [Wrapper("OdGiMaterialColor")]
  public sealed class MaterialColor : RXObject
  {
    internal MaterialColor(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiMaterialColor* GetImpObj()
    {
      return (OdGiMaterialColor*)UnmanagedObject.ToPointer();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override unsafe bool Equals(object other)
    {
      var materialColor = other as MaterialColor;
      if (materialColor == null)
        return false;
      return GetImpObj() == materialColor.GetImpObj();
    }

    public sealed override int GetHashCode()
    {
      // Keeps the low 32 bits of the pointer: 0x100000010 hashes to 16, so wrappers that are equal
      // by pointer always hash alike.
      return unchecked((int)UnmanagedObject.ToInt64());
    }
  }
}
