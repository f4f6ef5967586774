/*
 * Enumerates a DynamicBlockReferencePropertyCollection by index, starting before the first element
 * at -1. MoveNext increments first and then compares with Count.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a simple enumerator to iterate (in a read-only manner) over a collection of DynamicBlockReferenceProperty objects.
  /// </summary>
  public sealed partial class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator
  {
    private int m_i;

    private DynamicBlockReferencePropertyCollection m_col;

    internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      return ++this.m_i < this.m_col.Count;
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public object Current
    {
      get
      {
        // Count is read again on every call, so Current throws InvalidOperationException before
        // the first MoveNext, after the last one, and when the collection has shrunk.
        if (this.m_i < 0 || this.m_i >= this.m_col.Count)
          throw new InvalidOperationException();
        // Each read builds a new wrapper, so two reads at one position give distinct objects that
        // refer to the same collection slot.
        return (object) new DynamicBlockReferenceProperty(this.m_col, this.m_i);
      }
    }
  }
}
