/*
 * Wraps a DGN item of an underlay file as an UnderlayItem subclass that exposes only a typed
 * native pointer and forwards its pointer and autoDelete flag to the base constructor.
 */
#region Namespaces

using System;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbDgnUnderlayItem.
  /// </summary>
  [Wrapper("OdDbDgnUnderlayItem")]
  public class DgnUnderlayItem : UnderlayItem
  {
    internal unsafe OdDbDgnUnderlayItem* GetImpObj()
    {
      return (OdDbDgnUnderlayItem*)UnmanagedObject.ToPointer();
    }

    internal DgnUnderlayItem(IntPtr pImpObj, bool autoDelete) : base(pImpObj, autoDelete)
    {
    }
  }
}
