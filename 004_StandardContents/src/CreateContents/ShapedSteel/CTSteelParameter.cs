/*
 * Holds one shaped-steel entry with five dimensions and a center flag, all set once in the
 * constructor; protected setters keep outside code from changing them after construction.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class CTSteelParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double B { get; protected set; }
        public double T1 { get; protected set; }
        public double T2 { get; protected set; }
        public double R { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public CTSteelParameter(string description, string standardName,
            double h, double b, double t1, double t2, double r, bool center)
        {
            // String concatenation treats a null description or standard as empty, so a null
            // description gives Name " - S1".
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R = r;

            IsCenterLine = center;
        }
    }
}
