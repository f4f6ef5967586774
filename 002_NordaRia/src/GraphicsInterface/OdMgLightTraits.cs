/*
 * Fixed 16-byte opaque native C++ value that holds one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgLightTraits {
        private long nativeData;
    }
}
