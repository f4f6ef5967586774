/*
 * Records a shaped-steel entry with two dimensions and a center flag, set once by the constructor
 * after the base constructor has already filled type, material and unit.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class FlatSteelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public double B { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public FlatSteelParameter(string description, string standardName,
            double a, double b, bool center)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            B = b;
            IsCenterLine = center;
        }
    }
}
