/*
 * Holds one CT-steel catalogue entry: the Name, Standards and StandardsName from the base class,
 * five dimensions H, B, T1, T2 and R, and the IsExternal flag.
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
    /// CT鋼のパラメータ
    /// </summary>
    public class CTSteelData : StandardContentsData
    {
        /// <summary>
        /// 外法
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
        /// 内々アール
        /// </summary>
        public double R { get; set; } = 0.0;

        /// <summary>
        /// 外側有効幅寸法
        /// </summary>
        public bool IsExternal { get; set; } = false;

        /// <summary>
        /// Leaves the dimensions at 0.0 and IsExternal false, for filling in later through the
        /// setters.
        /// </summary>
        public CTSteelData()
        {

        }

        /// <summary>
        /// Copies each argument into its property unchanged; the last argument, external, sets
        /// IsExternal, and no value is checked.
        /// </summary>
        public CTSteelData(string name,string standards, string standardsName, double h, double b, double t1, double t2, double r, bool external)
        {
            Name = name;
            Standards = standards;
            StandardsName = standardsName;
            H = h;
            B = b;
            T1 = t1;
            T2 = t2;
            R = r;
            IsExternal = external;
        }
    }
}
