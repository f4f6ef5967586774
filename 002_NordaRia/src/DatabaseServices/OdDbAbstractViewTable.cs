/*
 * Abstract symbol-table wrapper for native view tables. Lookups, Add and enumeration come from
 * SymbolTable, and ImpAbstractViewTable is the sealed concrete class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// DefaultMember names Item, the compiled name of the inherited string indexer.
  /// </summary>
  [Wrapper("OdDbAbstractViewTable")]
  [DefaultMember("Item")]
  public abstract class AbstractViewTable : SymbolTable, IEnumerable
  {
    protected internal AbstractViewTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {}
  }

  internal sealed class ImpAbstractViewTable : AbstractViewTable
  {
    protected internal ImpAbstractViewTable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      :
      base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
