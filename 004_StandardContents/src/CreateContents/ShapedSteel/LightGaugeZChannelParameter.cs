/*
 * Records a shaped-steel entry with four dimensions h, a, c, t, fixed to callers after
 * construction. Concatenation treats a null description or standard as empty, so Name is still
 * built.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeZChannelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double A { get; protected set; }
        public double C { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeZChannelParameter(string description, string standardName,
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
