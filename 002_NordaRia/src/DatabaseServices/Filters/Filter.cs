/*
 * Abstract managed wrapper for a native filter database object. It adds only a typed native
 * pointer accessor to DBObject, and ImpFilter is the concrete class that instantiates it.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices.Filters
{
  #region Filter

  [Wrapper("OdDbFilter")]
  public abstract partial class Filter : DBObject
  {
    internal unsafe OdDbFilter* GetImpObj()
    {
      return (OdDbFilter*)this.UnmanagedObject.ToPointer();
    }

    protected internal Filter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { }
  }

  /// <summary>
  /// Adds nothing; it exists because Filter is abstract.
  /// </summary>
  internal class ImpFilter : NordaRia.DatabaseServices.Filters.Filter
  {
    internal ImpFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete):base(unmanagedPointer, autoDelete)
    {
    }
  }
  #endregion //Filter
}
