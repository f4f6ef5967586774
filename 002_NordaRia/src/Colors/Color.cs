using System;
using NordaRia.Runtime;

namespace NordaRia.Colors
{
    /// <summary>
    /// A colour as an entity or layer carries it, kept as one packed word: the method in the top
    /// byte and, for ByAci, the colour index in the low 16 bits. A new Color is ByLayer.
    /// </summary>
    [Wrapper("OdCmColor")]
    public sealed class Color
    {
        internal EntityColor m_color;

        public Color()
        {
            m_color.m_RGBM = (uint)ColorMethod.ByLayer << 24;
        }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
        {
            Color color = new Color();
            color.m_color.m_RGBM = (uint)colorMethod << 24 | (ushort)colorIndex;
            return color;
        }

        /// <summary>
        /// The native colour of the same value, for the engine calls that take one.
        /// </summary>
        internal unsafe OdCmColor* GetImpObj()
        {
            return Module1.CmColorFromEntityColor(m_color.m_RGBM);
        }

        /// <summary>
        /// ByBlock, whether set as such or as colour index 0.
        /// </summary>
        public bool IsByBlock
        {
            get
            {
                var method = (ColorMethod)(m_color.m_RGBM >> 24);
                return method == ColorMethod.ByBlock || method == ColorMethod.ByAci && (m_color.m_RGBM & 0xFFFF) == 0;
            }
        }

        public string ToString(IFormatProvider provider)
        {
            if ((ColorMethod)(m_color.m_RGBM >> 24) == ColorMethod.ByLayer)
                return "BYLAYER";
            return ((short)(m_color.m_RGBM & 0xFFFF)).ToString(provider);
        }

        public override string ToString()
        {
            return ToString(null);
        }
    }
}
