/*
 * Wraps the native viewport-data object as a subclass of AbstractViewPE and reuses its unmanaged
 * pointer handling.
 */
namespace NordaRia.DatabaseServices
{
  using System;
  using NordaRia.Runtime;
  
  [Wrapper("OdDbAbstractViewportData")]
  public partial class AbstractViewportData : AbstractViewPE
  {
    internal AbstractViewportData(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// This hides AbstractViewPE.GetImpObj rather than overriding it. The inherited ZoomExtents
    /// still calls the base version, which casts the same pointer to OdAbstractViewPE*.
    /// </summary>
    internal unsafe OdDbAbstractViewportData* GetImpObj()
    {
      OdDbAbstractViewportData* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdDbAbstractViewportData*)ptr.ToPointer();
      return rVal;
    }
    
    /// <summary>
    /// Because new hides the base GetClass, the descriptor returned depends on the static type the
    /// call is written against.
    /// </summary>
    new public static unsafe RXClass GetClass()
    {
      RXClass item = new RXClass(new IntPtr(OdDbAbstractViewportData.desc()), false);
      return item;
    }
  }
}
