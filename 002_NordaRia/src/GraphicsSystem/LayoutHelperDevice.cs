/*
 * Wraps a native layout helper as an ImpDevice, adding only an unchecked cast of the stored
 * pointer through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem
{
  public class LayoutHelperDevice : ImpDevice
  {
    internal unsafe OdGsLayoutHelper* GetImpObj()
    {
      return (OdGsLayoutHelper*) UnmanagedObject.ToPointer();
    }

    internal LayoutHelperDevice(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
