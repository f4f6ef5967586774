/*
 * Holds one square or rectangular tube catalogue entry: the Name, Standards and StandardsName from
 * the base class, the dimensions A, B and T, and the IsSquare flag.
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
    /// 角鋼管・長方形鋼管のパラメータ
    /// </summary>
    public class SquareSteelTubeData : StandardContentsData
    {
        /// <summary>
        /// 横寸法
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// 横寸法
        /// </summary>
        public double B { get; set; } = 0.0;

        /// <summary>
        /// 厚さ
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// 正方形指定
        /// </summary>
        public bool IsSquare { get; set; } = false;

        /// <summary>
        /// Leaves the dimensions at 0.0 and IsSquare false until they are set.
        /// </summary>
        public SquareSteelTubeData()
        {

        }

        /// <summary>
        /// Stores each argument unchanged; IsSquare is taken from square as passed and is not
        /// compared with A and B.
        /// </summary>
        public SquareSteelTubeData(string name, string standards, string standardsName, double a,double b, double t , bool square)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            B = b;
            T = t;
            IsSquare = square;
        }
    }
}
