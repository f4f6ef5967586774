/*
 * Disposable wrapper for a native underlay file whose Items property exposes the file's items as a
 * collection.
 */
#region Namespaces


using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbUnderlayFile.
  /// </summary>
  [Wrapper("OdDbUnderlayFile")]
  public sealed class UnderlayFile : DisposableWrapper
  {
    internal unsafe OdDbUnderlayFile* GetImpObj()
    {
      return (OdDbUnderlayFile*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Every read returns a new collection bound to this file; the collection copies no items and
    /// queries the native file each time it is used.
    /// </summary>
    public UnderlayItemCollection Items
    {
      get
      {
        UnderlayItemCollection collection = new UnderlayItemCollection(this);
        return collection;
      }
    }
  }
}
