/*
 * Holds a shaped-steel entry with four dimensions h, a, b, t and no center flag; the constructor
 * writes the inherited name strings and the four values once, with no validation.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeZParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeZParameter(string description, string standardName,
            double h, double a, double b, double t)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            A = a;
            B = b;
            T = t;
        }
    }
}
