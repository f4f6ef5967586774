/*
 * Holds a shaped-steel entry with four dimensions taken as h, a, c, t. The values are stored
 * without checks, so zero or negative sizes pass through to whatever reads them.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeCChannelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double A { get; protected set; }
        public double C { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeCChannelParameter(string description, string standardName,
            double h, double a, double c, double t)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            A = a;
            C = c;
            T = t;
        }
    }
}
