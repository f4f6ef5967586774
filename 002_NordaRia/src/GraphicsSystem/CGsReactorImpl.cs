/*
 * Opaque 24-byte native C++ value with one private long declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsSystem {
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct CGsReactorImpl {
        private long nativeData;
    }
}
