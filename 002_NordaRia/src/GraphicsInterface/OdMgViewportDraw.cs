/*
 * Opaque 16-byte native C++ value with one private long field declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgViewportDraw {
        private long nativeData;
    }
}
