/*
 * Holds one light-gauge C-channel catalogue entry: the Name, Standards and StandardsName from the
 * base class and the four dimensions H, A, C and T, each defaulting to 0.0.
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
    /// 軽量C形鋼のパラメータ
    /// </summary>
    public class LightGaugeCChannelData : StandardContentsData
    {
        /// <summary>
        /// 高さ
        /// </summary>
        public double H { get; set; } = 0.0;

        /// <summary>
        /// フランジ幅
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// 溝
        /// </summary>
        public double C { get; set; } = 0.0;

        /// <summary>
        /// 板厚
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// Leaves every dimension at 0.0 until it is set.
        /// </summary>
        public LightGaugeCChannelData()
        {

        }

        /// <summary>
        /// Copies the arguments in the order h, a, c, t into H, A, C and T, with no range checks.
        /// </summary>
        public LightGaugeCChannelData(string name, string standards, string standardsName, double h, double a, double c, double t)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            A = a;
            C = c;
            T = t;
        }
    }
}
