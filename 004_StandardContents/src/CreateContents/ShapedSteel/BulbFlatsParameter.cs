/*
 * Carries one shaped-steel size entry with five dimension values. The inherited base constructor
 * runs first and fixes type, material and unit, then this constructor fills Name, Description,
 * Standard and the dimensions.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class BulbFlatsParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double T { get; protected set; }
        public double D { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }

        public BulbFlatsParameter(string description, string standardName,
            double a, double t, double d, double r1, double r2)
        {
            // For description "D1" and standard "S1", Name is "D1 - S1".
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            T = t;
            D = d;
            R1 = r1;
            R2 = r2;
        }
    }
}
