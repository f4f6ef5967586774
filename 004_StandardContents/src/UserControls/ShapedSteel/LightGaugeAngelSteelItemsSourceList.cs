/*
 * Bundles the A, B and T size lists that LightGaugeAngelSteel binds to its three size combo boxes,
 * so one object can carry all three into the panel and back out through GetInputedValues.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// 軽山形鋼に使用するコレクション
    /// </summary>
    public class LightGaugeAngelSteelItemsSourceList
    {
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
        public LightGaugeAngelSteelItemsSourceList(LightGaugeAngelSteelItemsSourceList list = null)
        {
            // A null argument gives three new empty lists. SetInputedValues reaches this case when
            // it is given null, for example when the panel is built without an itemList.
            if (list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
            }
            else
            {
                // The references are shared, not copied, so sizes added through either holder show
                // in both.
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="A">A</param>
        /// <param name="B">B</param>
        /// <param name="T">板厚</param>
        public LightGaugeAngelSteelItemsSourceList(
            ObservableCollection<double> A,
            ObservableCollection<double> B,
            ObservableCollection<double> T)
        {
            // The lists are stored as given; a null argument leaves that list null.
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
        }
    }
}
