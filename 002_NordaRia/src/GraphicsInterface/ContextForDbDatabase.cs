/*
 * Wraps the native database graphics context and answers two Context queries itself:
 * IsPostScriptOut and IsBoundaryClipping return false on every call without consulting the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  public class ContextForDbDatabase : Context
  {
    internal unsafe OdGiContextForDbDatabase* GetImpObj()
    {
      return (OdGiContextForDbDatabase*)UnmanagedObject.ToPointer();
    }

    internal ContextForDbDatabase(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public override bool IsPostScriptOut
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public override bool IsBoundaryClipping
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
  }
}
