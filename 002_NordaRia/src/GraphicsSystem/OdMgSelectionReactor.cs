/*
 * Opaque 16-byte native C++ value with a single private long declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsSystem {
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct OdMgSelectionReactor {
        private long nativeData;
    }
}
