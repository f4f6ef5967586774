/*
 * Base for every shaped-steel entry in this document. Its protected constructor runs before each
 * derived constructor body and sets type to ShapedSteel, material to SS400 and unit to mm, and
 * each instance reports the ShapedSteel contents name.
 */
using StandardContents.Data;
using System;

namespace StandardContents.CreateContents.ShapedSteel
{
    /// <summary>
    /// 形鋼パラメーターの標準クラス
    /// </summary>
    public class ShapedSteelPalameter : StandardContentsParameter
    {
        //図番やモデル名の先頭を決定
        public const String StandardContentsName = "ShapedSteel";
        private const String MaterialName = "SS400";
        private const String UnitName = "mm";

        /// <summary>
        /// 標準品名
        /// </summary>
        public String StandardContentsTypeName { get; } = StandardContentsName;

        //濫用を防ぐためにProtected修飾子を付与
        protected ShapedSteelPalameter() 
        {
            Type = StandardContentsType.ShapedSteel;
            Material = MaterialName;
            Unit = UnitName;
        }
    }
}
