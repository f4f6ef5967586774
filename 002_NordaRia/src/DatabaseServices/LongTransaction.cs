/*
 * Declares two internal, sealed wrappers over native long-transaction objects: a work-set iterator
 * built on RXObject and the transaction itself built on DBObject. Each one only turns its stored
 * address into a typed native pointer and passes the pointer and autoDelete flag to its base
 * constructor.
 */
#region Namespaces

using System;

using NordaRia.Geometry;
using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  #region LongTransWorkSetIterator
  /// <summary>
  /// Summary description for LongTransWorkSetIterator.
  /// </summary>
  [Wrapper("OdDbLongTransWorkSetIterator")]
  internal sealed class LongTransWorkSetIterator : RXObject
  {
    /// <summary>
    /// Casts without any type check, so the result is only as valid as the address the wrapper
    /// holds.
    /// </summary>
    internal unsafe OdDbLongTransWorkSetIterator* GetImpObj()
    {
      return (OdDbLongTransWorkSetIterator*)UnmanagedObject.ToPointer();
    }

    internal LongTransWorkSetIterator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion

  #region LongTransaction
  /// <summary>
  /// Summary description for LongTransaction.
  /// </summary>
  [Wrapper("OdDbLongTransaction")]
  internal sealed class LongTransaction : DBObject
  {
    internal unsafe OdDbLongTransaction* GetImpObj()
    {
      return (OdDbLongTransaction*)UnmanagedObject.ToPointer();
    }

    internal LongTransaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion
}
