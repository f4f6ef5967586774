/*
 * Holds one flat-steel catalogue entry: the Name, Standards and StandardsName from the base class
 * and the two dimensions A and B.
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
    /// 平鋼のパラメータ
    /// </summary>
    public class FlatSteelData : StandardContentsData
    {
        /// <summary>
        /// 幅
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// 高さ
        /// </summary>
        public double B { get; set; } = 0.0;

        /// <summary>
        /// Leaves A and B at 0.0 until they are set.
        /// </summary>
        public FlatSteelData()
        {

        }

        /// <summary>
        /// Stores the arguments as given, with no check that A or B is positive.
        /// </summary>
        public FlatSteelData(string name, string standards, string standardsName, double a, double b)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            B = b;
        }
    }
}
