/*
 * Holds one bulb-flat catalogue entry: the Name, Standards and StandardsName set from the base
 * class plus five dimensions A, T, D, R1 and R2, each 0.0 until it is assigned.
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
    /// バルブプレートのパラメータ
    /// </summary>
    public class BulbFlatsData : StandardContentsData
    {
        /// <summary>
        /// 外法
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// フランジ厚
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// フィレット径1
        /// </summary>
        public double D { get; set; } = 0.0;

        /// <summary>
        /// フィレット内R
        /// </summary>
        public double R1 { get; set; } = 0.0;

        /// <summary>
        /// フィレット外R
        /// </summary>
        public double R2 { get; set; } = 0.0;

        /// <summary>
        /// Leaves every dimension at 0.0 so the values can be filled in later through the setters.
        /// </summary>
        public BulbFlatsData()
        {

        }

        /// <summary>
        /// Copies each argument into the matching property in the order given, with no check on
        /// sign or range.
        /// </summary>
        public BulbFlatsData(string name, string standards, string standardsName, double a, double t, double d, double r1, double r2)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            T = t;
            D = d;
            R1 = r1;
            R2 = r2;
        }
    }
}
