/*
 * Holds one light-gauge channel catalogue entry: the Name, Standards and StandardsName from the
 * base class and the four dimensions H, A, B and T, each defaulting to 0.0.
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
    /// 軽量溝形鋼のパラメータ
    /// </summary>
    public class LightGaugeChannelData : StandardContentsData
    {
        /// <summary>
        /// せい
        /// </summary>
        public double H { get; set; } = 0.0;

        /// <summary>
        /// 横寸法
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// 縦寸法
        /// </summary>
        public double B { get; set; } = 0.0;

        /// <summary>
        /// 厚さ
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// Leaves every dimension at 0.0 until it is set.
        /// </summary>
        public LightGaugeChannelData()
        {

        }

        /// <summary>
        /// Copies the arguments in the order h, a, b, t into H, A, B and T, with no range checks.
        /// </summary>
        public LightGaugeChannelData(string name, string standards, string standardsName, double h, double a, double b, double t)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            A = a;
            B = b;
            T = t;
        }
    }
}
