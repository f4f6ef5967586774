/*
 * Reserves a fixed 24-byte sequential layout matching the native C++ std::bad_function_call type.
 */
namespace std
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct bad_function_call
    {
        private long __L2_Placeholder;
    }
}
