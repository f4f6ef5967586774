/*
 * Holds the remembered values for the five bulb flat dimension boxes (A, T, D, R1, R2), one
 * observable collection of doubles each. Both constructors set all five properties: one makes
 * empty collections or reuses those of another instance, and the other takes five collections as
 * given.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System.Collections.ObjectModel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// バルブ平鋼(ビームフランジ)値を取得するリスト
    /// </summary>
    public class BulbFlatsSteelItemsSourceList
    {
        /// <summary>
        /// A
        /// </summary>
        public ObservableCollection<double> ItemSourceA { get; set; } = null;

        /// <summary>
        /// T
        /// </summary>
        public ObservableCollection<double> ItemSourceT { get; set; } = null;

        /// <summary>
        /// D
        /// </summary>
        public ObservableCollection<double> ItemSourceD { get; set; } = null;

        /// <summary>
        /// R1
        /// </summary>
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;

        /// <summary>
        /// R2
        /// </summary>
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BulbFlatsSteelItemsSourceList(BulbFlatsSteelItemsSourceList list = null)
        {
            // A null argument gives five new empty collections. Otherwise the five references are
            // taken from list, so both instances share the same collections and a value added
            // through one shows in the other. If a property of list is null, it stays null here.
            if (list == null)
            {
                this.ItemSourceA = new ObservableCollection<double>();
                this.ItemSourceT = new ObservableCollection<double>();
                this.ItemSourceD = new ObservableCollection<double>();
                this.ItemSourceR1 = new ObservableCollection<double>();
                this.ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                this.ItemSourceA = list.ItemSourceA;
                this.ItemSourceT = list.ItemSourceT;
                this.ItemSourceD = list.ItemSourceD;
                this.ItemSourceR1 = list.ItemSourceR1;
                this.ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BulbFlatsSteelItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> T, ObservableCollection<double> D, ObservableCollection<double> R1, ObservableCollection<double> R2)
        {
            // The collections are stored as passed, with no null check and no copy, so the
            // caller's collections become this instance's lists.
            ItemSourceA = A;
            ItemSourceT = T;
            ItemSourceD = D;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }
}
