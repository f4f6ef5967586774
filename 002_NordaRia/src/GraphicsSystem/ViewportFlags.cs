/*
 * Internal flags: DependentViewport is bit 1 and DependentGeometry is bit 2, so together they make
 * 3.
 */
using System;

namespace NordaRia.GraphicsSystem {
    [Flags]
    internal enum ViewportFlags {
        DependentViewport = 1,
        DependentGeometry = 2
    }
}
