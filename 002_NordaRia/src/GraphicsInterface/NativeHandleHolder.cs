/*
 * Fixed 16-byte opaque native C++ value whose single declared field is private.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeHandleHolder {
        private long nativeData;
    }
}
