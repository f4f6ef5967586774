/*
 * Groups six observable collections of doubles into one object that can be passed around as a
 * unit, one collection each for H, B, T1, T2, R1 and R2. Both constructors fill all six
 * properties. The one with the optional argument either builds empty collections or shares those
 * of an existing instance. The other takes six collections directly. Neither copies items, so
 * every holder built from the same source works on the same lists.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// IBeam形鋼に使用するコレクション
    /// </summary>
    public class IBeamsSteelItemsSourceList
    {
        /// <summary>
        /// H
        /// </summary>
        public ObservableCollection<double> ItemSourceH { get; set; } = null;

        /// <summary>
        /// B
        /// </summary>
        public ObservableCollection<double> ItemSourceB { get; set; } = null;

        /// <summary>
        /// T1
        /// </summary>
        public ObservableCollection<double> ItemSourceT1 { get; set; } = null;

        /// <summary>
        /// T2
        /// </summary>
        public ObservableCollection<double> ItemSourceT2 { get; set; } = null;

        /// <summary>
        /// R1
        /// </summary>
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;

        /// <summary>
        /// R2
        /// </summary>
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// 初期化（空）
        /// </summary>
        /// <param name="list">リスト</param>
        public IBeamsSteelItemsSourceList(IBeamsSteelItemsSourceList list = null)
        {
            // A null argument gives six new empty collections, so no property is left null on this
            // path; leaving the argument out passes null.
            if (list == null)
            {
                ItemSourceH = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT1 = new ObservableCollection<double>();
                ItemSourceT2 = new ObservableCollection<double>();
                ItemSourceR1 = new ObservableCollection<double>();
                ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                // Only the references are taken, so values later added through this instance
                // appear in the source instance too. A null property in the source stays null
                // here.
                ItemSourceH = list.ItemSourceH;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT1 = list.ItemSourceT1;
                ItemSourceT2 = list.ItemSourceT2;
                ItemSourceR1 = list.ItemSourceR1;
                ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="H">H</param>
        /// <param name="B">B</param>
        /// <param name="T1">板厚1</param>
        /// <param name="T2">板厚2</param>
        /// <param name="R1">外R</param>
        /// <param name="R2">内R</param>
        public IBeamsSteelItemsSourceList(
            ObservableCollection<double> H,
            ObservableCollection<double> B,
            ObservableCollection<double> T1,
            ObservableCollection<double> T2,
            ObservableCollection<double> R1,
            ObservableCollection<double> R2
            )
        {
            // The arguments are stored as given, with no null check, so a null argument leaves
            // that property null.
            ItemSourceH = H;
            ItemSourceB = B;
            ItemSourceT1 = T1;
            ItemSourceT2 = T2;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }
}
