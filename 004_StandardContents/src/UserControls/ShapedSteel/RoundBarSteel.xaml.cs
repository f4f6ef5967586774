/*
 * Lets the user pick a round-bar standard by name or type a diameter, then turns the choice into a
 * RoundBarParameter. Setup fills ComboBox_Name with the names of the round-bar entries and reuses
 * a diameter list from an earlier instance for ComboBox_D. It then hooks the base-class typing
 * handlers and empties every combo box. Picking a name stores SelectData, writes its D into
 * ComboBox_D and resets the typed-input flags, and typing sets those flags again. GetInputedValues
 * puts a typed diameter into the shared list, and GetSteelParameter labels the bar either by its
 * standard or as 規格外.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// 丸鋼
    /// </summary>
    public partial class RoundBarSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// データリスト
        /// </summary>
        private List<RoundBarData> DataList { get; set; } = null;
        /// <summary>
        /// 選択したデータ
        /// </summary>
        private RoundBarData SelectData { get; set; } = null;
        /// <summary>
        /// ItemSource用リスト
        /// </summary>
        private RoundBarSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoundBarSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();
            SteelMaterialName = "丸鋼";
            ShapedSteelType = ShapedSteelType.RoundBar;

            // The lookup key is the ShapedSteelType assigned just above, so that assignment must
            // come first.
            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            #region リストセット
            DataList = new List<RoundBarData>();
            //データ
            dataList.ForEach(item =>
            {
                // An entry that is not RoundBarData is added as null by the as cast instead of
                // throwing.
                DataList.Add(item as RoundBarData);
            });
            //規格名
            DataList.ForEach(item =>
            {
                ItemSource.Add(item.Name);
            });

            ComboBox_Name.ItemsSource = ItemSource;
            #endregion

            //前回入力された値を入れる
            SetInputedValues(itemList);
            //手入力されたか判定するイベントをセット
            SetIsInputComboBoxEvent();
            //コンボボックスを空にする
            ClearAllComboBoxText();
            //画像セット
            SetImageSource();
        }

        /// <summary>
        /// 画像セット
        /// </summary>
        private void SetImageSource()
        {
            Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/RoundBarCL.jpg", System.UriKind.Relative)) :
                new BitmapImage(new System.Uri("Images/RoundBar.jpg", System.UriKind.Relative));
        }

        /// <summary>
        /// A null argument casts cleanly and yields a fresh empty diameter list. A
        /// RoundBarSteelItemsSourceList argument is wrapped so that its ItemSourceD instance is
        /// shared, not copied. Any other type fails the cast, the exception is swallowed and
        /// ItemSourceList stays null, so GetInputedValues later ends in its catch and returns null.
        /// </summary>
        public override void SetInputedValues(object values)
        {
            try
            {
                ItemSourceList = new RoundBarSteelItemsSourceList((RoundBarSteelItemsSourceList)values);

                ComboBox_D.ItemsSource = ItemSourceList.ItemSourceD;
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// When no standard has been picked SelectData is null, and the typed value is kept.
        /// </summary>
        public override InputedValues GetInputedValues()
        {
            // The NaN fallback equals no parsed number, so only the list and the typed flag
            // decide. With a picked standard of D = 9, typing 12 adds 12 to ItemSourceD, while
            // typing 9 adds nothing.
            try
            {
                //手入力された値をリストに追加
                ComboBoxTextCheckAndAdd(ComboBox_D.IsInputComboBox, ComboBox_D.Text, SelectData?.D ?? double.NaN, ItemSourceList.ItemSourceD);

                InputedValues inputedValue = new InputedValues(ShapedSteelType, ItemSourceList);

                return inputedValue;
            }
            catch
            {
                //何もしない
                return null;
            }
        }

        /// <summary>
        /// When IsInput is false, the last action was a standard pick, so SelectData must be set.
        /// Otherwise the label is built from the typed text, for example 規格外(12). ComboBox_D.Text
        /// must parse as a double or double.Parse throws, and CheckComboBoxValue is the base-class
        /// test for that.
        /// </summary>
        public override StandardContentsParameter GetSteelParameter()
        {
            string type = "";
            if (!IsInput)
            {
                type = SelectData.StandardsName + " - " + SelectData.Name;
            }
            else
            {
                type = "規格外(" + ComboBox_D.Text + ")";
            }

            RoundBarParameter parameter = new RoundBarParameter(SteelMaterialName, type, double.Parse(ComboBox_D.Text), CheckBox_CenterLine.IsChecked.Value);

            return parameter;
        }

        #region イベント等

        private void CheckBox_CenterLine_Click(object sender, RoutedEventArgs e)
        {
            SetImageSource();
        }

        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue is null when the selection is cleared, and there is then nothing to
            // load.
            if (ComboBox_Name.SelectedValue == null) return;

            // Setting StandardName raises SteelStandardChanged, which retitles the header set up
            // by Binding.
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            //手入力判定を全部false
            ClearAllComboBoxIsInputComboBox();
            //選択したアイテムデータ
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            //コンボボックスに値をセット
            ComboBox_D.Text = string.Format("{0}", SelectData.D);
        }
        #endregion
    }

    /// <summary>
    /// ComboBox用リストクラス
    /// </summary>
    public class RoundBarSteelItemsSourceList
    {
        /// <summary>
        /// Dのリスト
        /// </summary>
        public ObservableCollection<double> ItemSourceD { get; set; } = null;
        /// <summary>
        /// Passing an earlier list shares its collection, so values added here also appear in that
        /// earlier list.
        /// </summary>
        public RoundBarSteelItemsSourceList(RoundBarSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceD = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceD = list.ItemSourceD;
            }
        }

        /// <summary>
        /// Uses the given collection as it is, keeping the same reference.
        /// </summary>
        public RoundBarSteelItemsSourceList(ObservableCollection<double> D)
        {
            this.ItemSourceD = D;
        }
    }
}
