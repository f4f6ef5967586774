/*
 * Stores a shaped-steel entry with six dimension values taken in constructor order h, b, t1, t2,
 * r1, r2; type, material and unit come from the base constructor, which runs before this body.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class ChannelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double B { get; protected set; }
        public double T1 { get; protected set; }
        public double T2 { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }

        public ChannelParameter(string description, string standardName,
            double h, double b, double t1, double t2, double r1, double r2)
        {
            // Name joins the two strings with " - ", so "D1" and "S1" give "D1 - S1".
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
    }
}
