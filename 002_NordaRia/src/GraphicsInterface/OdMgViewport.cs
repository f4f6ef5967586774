/*
 * Native C++ value of 16 bytes; its sole declared field is a private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgViewport {
        private long nativeData;
    }
}
