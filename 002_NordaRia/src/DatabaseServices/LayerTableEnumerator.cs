/*
 * Layer-table enumerator that keeps skip-hidden and skip-reconciled flags beside the skip-deleted
 * flag handled by the base class.
 */
using System;

namespace NordaRia.DatabaseServices
{
  internal class LayerTableEnumerator : SymbolTableEnumerator
  {
    private bool m_skipHidden = false;
    private bool m_skipReconciled = false;

    public LayerTableEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted, bool skipHidden, bool skipRecondciled)
      : base(unmanagedPointer, autoDelete, skipDeleted)
    {
      bool flag = false;
      try
      {
        this.m_skipHidden = skipHidden;
        this.m_skipReconciled = skipRecondciled;
        flag = true;
      }
      finally
      {
        // If assigning the fields throws, flag stays false and the base object is disposed before
        // the exception propagates.
        if (!flag)
          base.Dispose(true);
      }
    }
  }
}
