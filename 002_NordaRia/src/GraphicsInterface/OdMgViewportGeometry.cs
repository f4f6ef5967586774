/*
 * Fixed-size 16-byte native C++ value, opaque apart from one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgViewportGeometry {
        private long nativeData;
    }
}
