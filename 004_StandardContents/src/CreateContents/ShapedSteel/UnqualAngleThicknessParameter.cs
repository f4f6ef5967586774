/*
 * Stores a shaped-steel entry with six dimensions, including two values t1 and t2 where
 * UnequalAngleParameter has a single T. The values are set once and protected setters keep them
 * fixed to callers.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class UnqualAngleThicknessParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T1 { get; protected set; }
        public double T2 { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }

        public UnqualAngleThicknessParameter(string description, string standardName,
            double a, double b, double t1, double t2, double r1, double r2)
        {
            // Name joins the description and the standard with " - ".
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
    }
}
