/*
 * Fixed 24-byte opaque native C++ value that exposes one private 64-bit field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsSystem {
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct OdMgGsReactor {
        private long nativeData;
    }
}
