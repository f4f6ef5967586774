/*
 * Holds a shaped-steel entry with five dimensions and a center flag. Construction runs the base
 * constructor first for type, material and unit, then this body sets the name strings and the
 * values.
 */
using StandardContents.Data;

namespace StandardContents.CreateContents.ShapedSteel
{
    internal class HBeamsParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double B { get; protected set; }
        public double T1 { get; protected set; }
        public double T2 { get; protected set; }
        public double R { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public HBeamsParameter(string description, string standardName,
            double h, double b, double t1, double t2, double r, bool center)
        {
            // Name is the description, then " - ", then the standard.
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R = r;

            IsCenterLine = center;
        }
    }
}
