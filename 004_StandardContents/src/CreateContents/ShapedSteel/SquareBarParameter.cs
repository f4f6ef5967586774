/*
 * Stores a shaped-steel entry with one dimension a and a center flag; Name is built as the
 * description plus " - " plus the standard, for example "D1 - S1".
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class SquareBarParameter : ShapedSteelPalameter
    {
        //寸法値
        public double A { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public SquareBarParameter(string description, string standardName,
            double a, bool center)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            A = a;
            IsCenterLine = center;
        }
    }
}
