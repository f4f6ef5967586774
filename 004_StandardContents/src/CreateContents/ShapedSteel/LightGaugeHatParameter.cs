/*
 * Keeps a shaped-steel entry with four dimension values h, a, b and t, assigned once; Name is the
 * description and the standard joined by " - ", such as "D1 - S1".
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeHatParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeHatParameter(string description, string standardName,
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
