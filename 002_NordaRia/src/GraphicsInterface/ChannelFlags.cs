/*
 * Flags enum of material channels; UseAll, 0x7f, is the OR of the seven channel bits 0x1 through
 * 0x40.
 */
using System;

namespace NordaRia.GraphicsInterface {
    [Flags]
    public enum ChannelFlags {
        None = 0x0,
        UseDiffuse = 0x1,
        UseSpecular = 0x2,
        UseReflection = 0x4,
        UseOpacity = 0x8,
        UseBump = 0x10,
        UseRefraction = 0x20,
        UseNormalMap = 0x40,
        UseAll = 0x7f
    }
}
