/*
 * Reserves a fixed 16-byte sequential layout so a native C++ structure can be carried by value.
 */
namespace NordaRia.DatabaseServices
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct GcMgGripAppData
    {
        private long __L2_Placeholder;
    }
}
