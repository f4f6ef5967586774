/*
 * Stores a shaped-steel entry with four dimensions h, a, b, t. The base constructor supplies type,
 * material and unit first, and this constructor then sets Name from the description and standard.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeChannelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeChannelParameter(string description, string standardName,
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
