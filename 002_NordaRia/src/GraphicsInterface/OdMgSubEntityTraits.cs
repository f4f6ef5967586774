/*
 * Opaque 16-byte native C++ value that exposes only a private 64-bit field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgSubEntityTraits {
        private long nativeData;
    }
}
