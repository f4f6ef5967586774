// The native engine's library name, and the one bridge entry point that Geometry/Plane.cs calls; helper
// m1 declares both as well, so this file goes when its declarations are merged.
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    internal const string NativeLibrary = "NordaRiaNative";
}

internal static unsafe class NativeMethods
{
    [DllImport(Module1.NativeLibrary, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void PlaneSet(OdGePlane* p0, double p1, double p2, double p3, double p4);
}
