/*
 * Wraps a native curve list reached through the inherited unmanaged pointer. Count asks the native
 * side for the length on every read instead of caching it.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{
    /// <summary>
    /// Class representing a collection of Curve3d objects.
    /// </summary>
    public sealed partial class Curve3dCollection : DisposableWrapper
    {
        public unsafe int Count => Module1.GetCurve3dLength(GetImpObj());

        internal unsafe ImageTile* GetImpObj()
        {
            return (ImageTile*)UnmanagedObject.ToPointer();
        }
        internal Curve3dCollection(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
