/*
 * Wraps a native view object and funnels three ZoomExtents overloads into one native call, with
 * the shorter overloads filling in defaults. GetImpObj reinterprets the stored unmanaged pointer
 * as the typed native pointer that each call needs.
 */
namespace NordaRia.DatabaseServices
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdAbstractViewPE")]
  public partial class AbstractViewPE : RXObject
  {
    internal AbstractViewPE(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdAbstractViewPE* GetImpObj()
    {
      OdAbstractViewPE* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdAbstractViewPE*)ptr.ToPointer();
      return rVal;
    }
    
    public static unsafe RXClass GetClass()
    {
      // Each call builds a new RXClass around the native descriptor, passing false for autoDelete.
      RXClass item = new RXClass(new IntPtr(OdAbstractViewPE.desc()), false);
      return item;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool ZoomExtents(Geometry.BoundBlock3d pExtents, double factor)
    {
      // A null pExtents is passed on as a null native pointer rather than being dereferenced. For
      // example, ZoomExtents() calls ZoomExtents(null), which reaches this line as (null, 1.02).
      return Module1.AbstractViewZoomExtents(GetImpObj(), pExtents == null ? null : pExtents.GetImpObj(), factor);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents(Geometry.BoundBlock3d pExtents)
    { 
      bool bVal = this.ZoomExtents(pExtents, 1.02);
      return bVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ZoomExtents()
    {
      return this.ZoomExtents(null);
    }
 
    internal RXObject m_pViewport = null;   
  }
}
