/*
 * Wraps a native layer filter and holds no state of its own beyond the pointer kept by its Filter
 * base.
 */
using System;

using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.ApplicationServices;

using NordaRia.DatabaseServices;
using NordaRia.DatabaseServices.Filters;

namespace NordaRia.DatabaseServices.Filters
{
  [Wrapper("OdDbLayerFilter")]
  public class LayerFilter : Filter
  {
    internal unsafe OdDbLayerFilter* GetImpObj()
    { return (OdDbLayerFilter*)UnmanagedObject.ToPointer(); }

    /// <summary>
    /// Passes the pointer and the autoDelete flag unchanged to the Filter base.
    /// </summary>
    protected internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {

    }
  }
}
