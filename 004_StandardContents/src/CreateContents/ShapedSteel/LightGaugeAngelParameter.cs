/*
 * Carries a shaped-steel entry with three dimension values and no radius or center flag; the
 * constructor sets the name strings and stores a, b and t unchanged.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class LightGaugeAngelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }

        public LightGaugeAngelParameter(string description, string standardName,
            double a, double b, double t)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            B = b;
            T = t;
        }
    }
}
