/*
 * Managed wrapper for a native block table. Lookups, Add and enumeration all come from
 * SymbolTable, which receives its pointer unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("AcDbBlockTable")]
  [DefaultMember("Item")]
  public sealed class BlockTable : SymbolTable, IEnumerable
  {
    internal BlockTable( IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
