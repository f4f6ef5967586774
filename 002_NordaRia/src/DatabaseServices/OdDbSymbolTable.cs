using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbSymbolTable")]
  public abstract partial class SymbolTable : DBObject, IEnumerable
  {
    /// <summary>
    /// The try/finally disposes the base wrapper if setup throws, so a half-built table does not
    /// keep the native object.
    /// </summary>
    private protected SymbolTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      bool generated = false;
      try
      {
        // Enumeration skips erased records by default.
        m_skipDeleted = true;
        generated = true;
      }
      finally
      {
        if (!generated)
          base.Dispose(true);
      }
    }

    internal unsafe OdDbSymbolTable* GetImpObj()
    {
      return (OdDbSymbolTable*)this.UnmanagedObject.ToPointer();
    }

    #region Manually added

    /// <summary>
    /// Whether a record of that name (case-insensitive) is in the table and not erased.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Has(string key)
    {
      return Module1.SymbolTableHas(GetImpObj(), key);
    }

    /// <summary>
    /// The id of the record of that name; KeyNotFound when there is none.
    /// </summary>
    public unsafe ObjectId this[string key]
    {
      get { return new ObjectId((IntPtr)Module1.SymbolTableGetAt(GetImpObj(), key)); }
    }

    /// <summary>
    /// Adds a record that is not in a database yet; a name already in the table is
    /// DuplicateRecordName.
    /// </summary>
    public unsafe ObjectId Add(SymbolTableRecord value)
    {
      return new ObjectId((IntPtr)Module1.SymbolTableAdd(GetImpObj(), value.GetImpObj()));
    }

    public unsafe SymbolTableEnumerator GetEnumerator()
    {
      return new SymbolTableEnumerator(new IntPtr(Module1.SymbolTableNewIterator(GetImpObj(), true, m_skipDeleted)), true, m_skipDeleted);
    }

    /// <summary>
    /// A second wrapper of the same native table, filtering erased records as this one does.
    /// </summary>
    private protected virtual SymbolTable Copy()
    {
      SymbolTable table = (SymbolTable)RXObject.Create(this.UnmanagedObject, false);
      table.m_skipDeleted = this.m_skipDeleted;
      return table;
    }

    private bool m_skipDeleted;

    #region IEnumerable Members

    /// <summary>
    /// Explicit interface members cannot be virtual, so this forwards to an overridable hook.
    /// </summary>
    System.Collections.IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }
    #endregion

    /// <summary>
    /// Read by enumerators to decide whether erased records are returned.
    /// </summary>
    private protected bool SkipDeleted
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_skipDeleted;
      }
    }

    /// <summary>
    /// This method is private protected virtual to allow inheriting classes
    /// to replace the IEnumerable.GetEnumerator implementation.
    /// </summary>
    /// <remarks>
    /// We can't avoid the explicit implementation of the method
    /// because it's an explicit interface implementation.
    /// </remarks>
    private protected virtual System.Collections.IEnumerator
      IEnumerable_GetEnumerator()
    {
      return this.GetEnumerator();
    }

    #endregion
  }

  /// <summary>
  /// Concrete wrapper for native symbol tables with no more specific managed type.
  /// </summary>
  internal sealed class ImpSymbolTable : SymbolTable
  {
    protected internal ImpSymbolTable(IntPtr unmanagedObjPtr,
                                      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
                                        :
                                        base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
