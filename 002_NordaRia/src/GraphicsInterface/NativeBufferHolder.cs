/*
 * Opaque native C++ value fixed at 16 bytes, with one private long declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBufferHolder {
        private long nativeData;
    }
}
