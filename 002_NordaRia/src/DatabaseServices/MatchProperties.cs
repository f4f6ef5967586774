/*
 * Thin managed wrapper for a native match-properties object. It only recasts its unmanaged pointer
 * to OdDbMatchProperties and passes construction to RXObject.
 */
using System;

using NordaRia.Runtime;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbMatchProperties")]
  public class MatchProperties : RXObject
  {
    internal unsafe OdDbMatchProperties* GetImpObj()
    {
      return (OdDbMatchProperties*)UnmanagedObject.ToPointer();
    }
    //-----------------------------------------------------------------------

    protected internal MatchProperties(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
