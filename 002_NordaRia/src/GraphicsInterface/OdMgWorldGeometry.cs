/*
 * Native C++ value fixed at 16 bytes that exposes one private 64-bit field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgWorldGeometry {
        private long nativeData;
    }
}
