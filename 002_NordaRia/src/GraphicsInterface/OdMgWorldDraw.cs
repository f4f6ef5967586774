/*
 * Opaque native C++ value of 16 bytes with one declared private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgWorldDraw {
        private long nativeData;
    }
}
