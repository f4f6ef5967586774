/*
 * Holds one round-bar catalogue entry: the Name, Standards and StandardsName from the base class
 * and the single dimension D.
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
    /// 棒鋼のパラメータ
    /// </summary>
    public class RoundBarData : StandardContentsData
    {
        /// <summary>
        /// 直径
        /// </summary>
        public double D { get; set; } = 0.0;

        /// <summary>
        /// Leaves D at 0.0 until it is set.
        /// </summary>
        public RoundBarData()
        {

        }

        /// <summary>
        /// Stores the name fields and d as given, with no check that d is positive.
        /// </summary>
        public RoundBarData(string name, string standards, string standardsName, double d)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            D = d;
        }
    }
}
