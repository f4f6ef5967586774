/*
 * Holds a shaped-steel entry with three dimensions a, b, t and a center flag. The base constructor
 * first sets type, material and unit, then this body sets the names and values.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class SquareSteelTubeParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double B { get; protected set; }
        public double T { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public SquareSteelTubeParameter(string description, string standardName,
            double a, double b, double t, bool center)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            B = b;
            T = t;
            IsCenterLine = center;
        }
    }
}
