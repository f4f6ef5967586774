/*
 * Holds a shaped-steel entry with five dimensions a, b, t, r1, r2; the constructor fills the
 * inherited Name, Description and Standard, then stores each value as passed.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class UnequalAngleParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }

        public UnequalAngleParameter(string description, string standardName,
            double a, double b, double t, double r1, double r2)
        {
            // For instance "D1" and "S1" make Name "D1 - S1".
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            B = b;
            T = t;
            R1 = r1;
            R2 = r2;
        }
    }
}
