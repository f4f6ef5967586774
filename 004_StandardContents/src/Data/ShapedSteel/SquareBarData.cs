/*
 * Holds one square-bar catalogue entry: the Name, Standards and StandardsName from the base class
 * and the single dimension A.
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
    /// 角鋼（丸角）のパラメータ
    /// </summary>
    public class SquareBarData : StandardContentsData
    {
        /// <summary>
        /// 直径
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// Leaves A at 0.0 until it is set.
        /// </summary>
        public SquareBarData()
        {

        }

        /// <summary>
        /// Stores the name fields and a as given, with no check that a is positive.
        /// </summary>
        public SquareBarData(string name, string standards, string standardsName, double a)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
        }
    }
}
