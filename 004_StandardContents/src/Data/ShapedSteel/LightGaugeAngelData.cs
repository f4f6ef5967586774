/*
 * Holds one light-gauge angle catalogue entry: the Name, Standards and StandardsName from the base
 * class and the three dimensions A, B and T, each defaulting to 0.0.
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
    /// 軽量山形鋼のパラメータ
    /// </summary>
    public class LightGaugeAngelData : StandardContentsData
    {
        /// <summary>
        /// 横寸法
        /// </summary>
        public double A { get; set; } = 0.0;

        /// <summary>
        /// 縦寸法
        /// </summary>
        public double B{ get; set; } = 0.0;

        /// <summary>
        /// 厚さ
        /// </summary>
        public double T { get; set; } = 0.0;

        /// <summary>
        /// Leaves A, B and T at 0.0 for filling in later.
        /// </summary>
        public LightGaugeAngelData()
        {

        }

        /// <summary>
        /// Copies the arguments in order: a to A, b to B and t to T, with no validation.
        /// </summary>
        public LightGaugeAngelData(string name, string standards, string standardsName, double a, double b, double t)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            A = a;
            B = b;
            T = t;
        }
    }
}
