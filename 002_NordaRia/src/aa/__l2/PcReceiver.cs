/*
 * Reserves a fixed 32-byte sequential layout for a native C++ structure in namespace aa.__l2.
 */
namespace aa.__l2
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct PcReceiver
    {
        private long __L2_Placeholder;
    }
}
