/*
 * Declares two enums, one for the scale choice and one for the content kind; ShapedSteelPalameter
 * selects ShapedSteel.
 */
namespace StandardContents.Data
{
    public enum ScaleType
    {
        PlotScale,      //印刷尺度
        DesignatedScale,//指定尺度
    }

    public enum StandardContentsType
    {
        ShapedSteel,    //形鋼
        Bolt,           //ボルト
    }
}
