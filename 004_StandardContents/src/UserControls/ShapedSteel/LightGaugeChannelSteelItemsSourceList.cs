/*
 * Carries the H, A, B and T lists that LightGaugeChannelSteel binds to its four size combo boxes.
 * Keeping them in one object lets SetInputedValues receive them together and GetInputedValues hand
 * them back together.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// 軽溝形鋼に使用するコレクション
    /// </summary>
    public class LightGaugeChannelSteelItemsSourceList
    {
        /// <summary>
        /// H
        /// </summary>
        public ObservableCollection<double> ItemSourceH { get; set; } = null;
        /// <summary>
        /// A
        /// </summary>
        public ObservableCollection<double> ItemSourceA { get; set; } = null;

        /// <summary>
        /// B
        /// </summary>
        public ObservableCollection<double> ItemSourceB { get; set; } = null;

        /// <summary>
        /// T
        /// </summary>
        public ObservableCollection<double> ItemSourceT { get; set; } = null;

        /// <summary>
        /// 初期化（空）
        /// </summary>
        /// <param name="list">リスト</param>
        public LightGaugeChannelSteelItemsSourceList(LightGaugeChannelSteelItemsSourceList list = null)
        {
            // A null or omitted argument gives four new empty lists. This is the path used when
            // the panel is created without saved lists, and it ensures every property has a list.
            if (list == null)
            {
                ItemSourceH = new ObservableCollection<double>();
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
            }
            else
            {
                // Only the references are copied, so this holder and the source share the same
                // four lists, and additions through either are visible through both.
                ItemSourceH = list.ItemSourceH;
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="H">H</param>
        /// <param name="A">A</param>
        /// <param name="B">B</param>
        /// <param name="T">板厚</param>
        public LightGaugeChannelSteelItemsSourceList(
            ObservableCollection<double> H,
            ObservableCollection<double> A,
            ObservableCollection<double> B,
            ObservableCollection<double> T)
        {
            // The arguments are kept exactly as passed, with no copying or null check, so a null
            // argument leaves that list null.
            ItemSourceH = H;
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
        }
    }
}
