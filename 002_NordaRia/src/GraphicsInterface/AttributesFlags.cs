/*
 * Bit values that describe a drawable. Most values are single bits, so they can be combined with
 * bitwise OR, though the enum has no Flags attribute.
 */
namespace NordaRia.GraphicsInterface {
    [NordaRia.Runtime.Wrapper("SetAttributesFlags")]
    public enum AttributesFlags {
        DrawableNone = 0,
        DrawableIsAnEntity = 1,
        DrawableUsesNesting = 2,
        DrawableIsCompoundObject = 4,
        DrawableViewIndependentViewportDraw = 8,
        DrawableIsInvisible = 16,
        DrawableHasAttributes = 32,
        DrawableRegenTypeDependantGeometry = 64,
        DrawableIsDimension = 133,
        DrawableRegenDraw = 256,
        /// <summary>
        /// The next bit above DrawableRegenDraw (256).
        /// </summary>
        LastFlag = 512
    }
}
