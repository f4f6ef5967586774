/*
 * Holds one T-steel catalogue entry: the Name, Standards and StandardsName from the base class and
 * the six dimensions H, B, T1, T2, R1 and R2, each defaulting to 0.0.
 */
using NordaRia.DatabaseServices;
using System;
using NordaRia.Geometry;
using NordaRia.ApplicationServices;
using Document = NordaRia.ApplicationServices.Document;
using ex = NordaRia.Runtime.Exception;
using Exception = System.Exception;

namespace StandardContents.Data.ShapedSteel
{
    /// <summary>
    /// T鋼のパラメータ
    /// </summary>
    public class TSteelData : StandardContentsData
    {
        /// <summary>
        /// せい
        /// </summary>
        public double H { get; set; } = 0.0;

        /// <summary>
        /// フランジ幅
        /// </summary>
        public double B { get; set; } = 0.0;

        /// <summary>
        /// ウエブ厚
        /// </summary>
        public double T1 { get; set; } = 0.0;

        /// <summary>
        /// フランジ厚
        /// </summary>
        public double T2 { get; set; } = 0.0;

        /// <summary>
        /// フィレット内R
        /// </summary>
        public double R1 { get; set; } = 0.0;

        /// <summary>
        /// フィレット外R
        /// </summary>
        public double R2 { get; set; } = 0.0;

        /// <summary>
        /// Leaves all six dimensions at 0.0 for filling in later through the setters.
        /// </summary>
        public TSteelData()
        {

        }

        /// <summary>
        /// Copies the arguments in the order h, b, t1, t2, r1, r2 into the matching properties,
        /// with no validation.
        /// </summary>
        public TSteelData(string name, string standards , string standardsName, double h, double b, double t1, double t2, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R1 = r1;
            R2 = r2;
        }
    }
}
