/*
 * Opaque native C++ value of 24 bytes whose only declared field is a private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsSystem {
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct OdMgDevice {
        private long nativeData;
    }
}
