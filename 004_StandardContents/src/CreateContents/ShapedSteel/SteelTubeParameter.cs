/*
 * Keeps a shaped-steel entry with dimensions d and t plus a center flag, assigned once; protected
 * setters stop outside code from changing them afterwards.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class SteelTubeParameter : ShapedSteelPalameter
    {
        //寸法値
        public double D { get; protected set; }
        public double T { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public SteelTubeParameter(string description, string standardName,
            double d, double t, bool center)
        {
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            D = d;
            T = t;
            IsCenterLine = center;
        }
    }
}
