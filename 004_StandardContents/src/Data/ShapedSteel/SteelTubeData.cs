/*
 * Holds one steel-tube catalogue entry: the Name, Standards and StandardsName from the base class
 * and the two dimensions D and T.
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
    /// 鋼管のパラメータ
    /// </summary>
    public class SteelTubeData : StandardContentsData
    {
        /// <summary>
        /// 外径
        /// </summary>
        public double D { get; set; } = 0.0;

        /// <summary>
        /// 厚さ
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// Leaves D and T at 0.0 until they are set.
        /// </summary>
        public SteelTubeData()
        {

        }

        /// <summary>
        /// Stores d and t as given, with no check that t is smaller than d.
        /// </summary>
        public SteelTubeData(string name, string standards, string standardsName, double d, double t)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            D = d;
            T = t;
        }
    }
}
