/*
 * Reserves a fixed 8-byte sequential layout so a native C++ structure can be carried by value.
 */
namespace GcDbSymbolUtilities
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct Services
    {
        private long __L2_Placeholder;
    }
}
