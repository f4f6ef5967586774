/*
 * Native C++ value of 16 bytes, opaque apart from one private 64-bit field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgDrawableTraits {
        private long nativeData;
    }
}
