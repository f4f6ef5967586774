/*
 * Carries a shaped-steel entry with a single dimension d and a center flag, both stored as passed
 * after the base constructor has set type, material and unit.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class RoundBarParameter : ShapedSteelPalameter
    {
        //寸法値
        public double D { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public RoundBarParameter(string description, string standardName,
            double d, bool center)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            D = d;
            IsCenterLine = center;
        }
    }
}
