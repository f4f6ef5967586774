/*
 * Opaque 16-byte native C++ value whose only declared member is a private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgContext {
        private long nativeData;
    }
}
