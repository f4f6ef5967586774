/*
 * Public struct reserving an 8-byte sequential layout for a native C++ structure carried by value.
 */
namespace DWF_IMPORT
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    public struct GcDwfImport
    {
        private long __L2_Placeholder;
    }
}
