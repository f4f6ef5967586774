/*
 * Disposable wrapper for one item of an underlay file; the collection indexer creates instances,
 * and DgnUnderlayItem derives from it.
 */
#region Namespaces


using System;
using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbUnderlayItem.
  /// </summary>
  [Wrapper("OdDbUnderlayItem")]
  public class UnderlayItem : DisposableWrapper
  {
    /// <summary>
    /// Internal, so only code in this assembly can create instances.
    /// </summary>
    internal UnderlayItem(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbUnderlayItem* GetImpObj()
    {
      return (OdDbUnderlayItem*)UnmanagedObject.ToPointer();
    }
  }
}
