namespace StandardContents.Data.ShapedSteel
{
    /// <summary>
    /// 形鋼メニューの種類
    /// </summary>
    public enum ShapedSteelType
    {
        /// <summary>
        /// 等辺山形鋼
        /// </summary>
        EqualAngel,

        /// <summary>
        /// 不等辺山形鋼
        /// </summary>
        UnequalAngel,

        /// <summary>
        /// 不等辺山形鋼(辺厚違)
        /// </summary>
        UnequalAngelThickness,

        /// <summary>
        /// 溝型鋼
        /// </summary>
        Channel,

        /// <summary>
        /// H形鋼
        /// </summary>
        HBeams,

        /// <summary>
        /// I型鋼
        /// </summary>
        IBeams,

        /// <summary>
        /// CT形鋼
        /// </summary>
        CTSteel,

        /// <summary>
        /// バルブルフラット(一般的なデータなし)
        /// </summary>
        BulbFlats,

        /// <summary>
        /// T形鋼
        /// </summary>
        TSteel,

        /// <summary>
        /// 軽量山形(一般的なデータなし)
        /// </summary>
        LightGaugeAngel,

        /// <summary>
        /// 軽量溝(一般的なデータなし)
        /// </summary>
        LightGaugeChannel,

        /// <summary>
        /// 軽量C溝(一般的なデータなし)
        /// </summary>
        LightGaugeCChannel,

        /// <summary>
        /// 軽量Z形(一般的なデータなし)
        /// </summary>
        LightGaugeZ,

        /// <summary>
        /// 軽量Zチャンネル(一般的なデータなし)
        /// </summary>
        LightGaugeZChannel,

        /// <summary>
        /// 軽量ハット形断面(一般的なデータなし)
        /// </summary>
        LightGaugeHat,

        /// <summary>
        /// 平鋼
        /// </summary>
        FlatSteel,

        /// <summary>
        /// 丸棒
        /// </summary>
        RoundBar,

        /// <summary>
        /// 角棒
        /// </summary>
        SquareBar,

        /// <summary>
        /// 鋼管
        /// </summary>
        SteelTube,

        /// <summary>
        /// 角形鋼管
        /// </summary>
        SquareSteelTube,

        //ここから追加メニュー
        HBeams_External = 10001,
        /// <summary>
        /// Added menu entries start at 10001, so they never collide with the implicit values 0 to
        /// 19 above. Any new standard entry must stay below 10001.
        /// </summary>
        CTSteel_External = 10002,
    }
}
