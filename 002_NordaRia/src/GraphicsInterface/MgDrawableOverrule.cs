/*
 * Opaque 48-byte native C++ value in which one private long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface {
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct MgDrawableOverrule {
        private long nativeData;
    }
}
