/*
 * Holds a native module pointer for the object's lifetime: the constructor starts services through
 * Module1, and Dispose stops them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace NordaRia.Runtime
{
  public partial class Services : IDisposable
  {
    #region IDisposable Members

    public Services() { Init(); }

    unsafe OdRxModule* m_m;

    private unsafe void Init()
    {
      m_m = Module1.ServicesInit();
    }

    private unsafe void UnInit()
    {
      // The null check plus clearing m_m make a second Dispose a no-op instead of a second native
      // shutdown.
      if (m_m != null)
      {
        Module1.ServicesUnInit(m_m);
        m_m = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.UnInit();
      else
      {
        UnInit();
      }
    }
    public void Dispose()
    {
      // Finalization is suppressed only after Dispose(true) has released the native module.
      this.Dispose(true);

      // take this object off the finalization(Queue) 
      // and prevent finalization code for this object
      // from executing a second time.
      GC.SuppressFinalize(this);
    }

    #endregion
  }
}
