/*
 * Stores a shaped-steel entry with six dimension values and a center flag, taken in constructor
 * argument order; the protected setters keep every value fixed for callers once the object is
 * built.
 */
namespace StandardContents.CreateContents.ShapedSteel
{
    internal class IBeamsParameter : ShapedSteelPalameter
    {
        //寸法値
        public double H { get; protected set; }
        public double B { get; protected set; }
        public double T1 { get; protected set; }
        public double T2 { get; protected set; }
        public double R1 { get; protected set; }
        public double R2 { get; protected set; }
        public bool IsCenterLine { get; protected set; }

        public IBeamsParameter(string description, string standardName,
            double h, double b, double t1, double t2, double r1, double r2, bool center)
        {
            // For example "D1" and "S1" give Name "D1 - S1", while Description and Standard keep
            // the two parts separately.
            Name = description + " - " + standardName;
            Description = description;
            Standard = standardName;

            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;

            IsCenterLine = center;
        }
    }
}
