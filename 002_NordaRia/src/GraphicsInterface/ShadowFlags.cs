/*
 * Shadow flags: CastAndReceive is 0 with no bits set, and ShadowsIgnore, 3, sets both DoesNotCast
 * and DoesNotReceive.
 */
using System;

namespace NordaRia.GraphicsInterface {
    [Flags]
    [NordaRia.Runtime.Wrapper("OdGiSubEntityTraits::ShadowFlags")]
    public enum ShadowFlags {
        ShadowsCastAndReceive = 0,
        ShadowsDoesNotCast = 1,
        ShadowsDoesNotReceive = 2,
        ShadowsIgnore = 3
    }
}
