/*
 * Keeps one shaped-steel entry with four dimensions, storing the argument ab as AB. After
 * construction these values and the name strings can only be changed through subclasses.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class EqualAngleParameter : ShapedSteelPalameter
    {
        //寸法値
        public double AB { get; protected set; }
        public double T { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }

        public EqualAngleParameter(string description, string standardName,
            double ab, double t, double r1, double r2)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            AB = ab;
            T = t;
            R1 = r1;
            R2 = r2;
        }
    }
}
