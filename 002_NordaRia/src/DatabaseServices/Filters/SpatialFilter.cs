using System;
using System.Runtime.InteropServices;

using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices.Filters;

/// <summary>
/// Represents the filter for limitting a database entity traversal
/// to a specified region.
/// </summary>
[Wrapper("OdDbSpatialFilter")]
public class SpatialFilter : Filter
{
    /// <summary>
    /// Returns a pointer to the Implementation object instance.
    /// This should be called by internal methods.
    /// </summary>
    /// <returns>Returns pointer to the implementation object instance</returns>
    internal unsafe OdDbSpatialFilter* GetImpObj()
    {
        // The cast does not check the native type. It relies on this wrapper having been created
        // around a spatial filter object, and the pointer is only as usable as the wrapped object
        // behind it.
        return (OdDbSpatialFilter*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Constructor used internally to create managed wrapper object
    /// from unmanaged pointer to an existing object.
    /// </summary>
    /// <param name="unmanagedPointer">Unmanaged pointer to the implementation Object</param>
    /// <param name="autoDelete">Boolean flag indicating weather to delete implementation object on disposal</param>
    protected internal SpatialFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
}
