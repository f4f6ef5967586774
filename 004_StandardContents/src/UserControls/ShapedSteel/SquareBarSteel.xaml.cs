/*
 * Lets the user pick a square-bar standard by name or type a side length A, then produces a
 * SquareBarParameter. Setup fills ComboBox_Name from the square-bar entries and reuses an earlier
 * A list for ComboBox_A. It then attaches the base-class typing handlers and empties every combo
 * box. Choosing a name records SelectData, copies its A into ComboBox_A and clears the typed
 * flags, and typing raises those flags again. GetInputedValues keeps a typed A in the shared list,
 * and GetSteelParameter names the bar by standard or as 規格外.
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
    /// 角鋼
    /// </summary>
    public partial class SquareBarSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// データリスト
        /// </summary>
        private List<SquareBarData> DataList { get; set; } = null;
        /// <summary>
        /// 選択したデータ
        /// </summary>
        private SquareBarData SelectData { get; set; } = null;
        /// <summary>
        /// ItemSource用リスト
        /// </summary>
        private SquareBarSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SquareBarSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();
            SteelMaterialName = "角鋼";
            ShapedSteelType = ShapedSteelType.SquareBar;

            // The key is the ShapedSteelType assigned just above, so that assignment has to come
            // first.
            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            #region リストセット
            DataList = new List<SquareBarData>();
            //データ
            dataList.ForEach(item =>
            {
                // The as cast adds null for any entry that is not SquareBarData rather than
                // throwing.
                DataList.Add(item as SquareBarData);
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
            Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/SquareBarCL.jpg", System.UriKind.Relative)) :
                new BitmapImage(new System.Uri("Images/SquareBar.jpg", System.UriKind.Relative));
        }

        /// <summary>
        /// A null argument casts cleanly and gives a new empty list. A
        /// SquareBarSteelItemsSourceList argument is wrapped so ItemSourceA is the same instance.
        /// With any other type the cast throws, the catch ignores it and ItemSourceList remains
        /// null, which makes GetInputedValues return null.
        /// </summary>
        public override void SetInputedValues(object values)
        {
            try
            {
                ItemSourceList = new SquareBarSteelItemsSourceList((SquareBarSteelItemsSourceList)values);

                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
            }
            catch
            {
                //何もしない
            }
        }

        /// <summary>
        /// When no standard has been selected SelectData is null, and the typed value is kept.
        /// </summary>
        public override InputedValues GetInputedValues()
        {
            // With no standard picked, the NaN fallback matches no number, so only the flag and
            // the list decide. With a picked standard of A = 16, a typed 19 is added to
            // ItemSourceA, while a typed 16 is not.
            try
            {
                //手入力された値をリストに追加
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);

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
        /// IsInput false means a standard was the last thing chosen, and SelectData must not be
        /// null. Otherwise the label uses the typed text, such as 規格外(19). ComboBox_A.Text must
        /// parse or double.Parse throws, and CheckComboBoxValue checks that.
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
                type = "規格外(" + ComboBox_A.Text + ")";
            }

            SquareBarParameter parameter = new SquareBarParameter(SteelMaterialName, type, double.Parse(ComboBox_A.Text), CheckBox_CenterLine.IsChecked.Value);

            return parameter;
        }

        #region イベント等

        private void CheckBox_CenterLine_Click(object sender, RoutedEventArgs e)
        {
            SetImageSource();
        }

        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedValue is null once the selection is cleared, leaving nothing to load.
            if (ComboBox_Name.SelectedValue == null) return;

            // Raises SteelStandardChanged, which updates the header that Binding attached.
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            //手入力判定を全部false
            ClearAllComboBoxIsInputComboBox();
            //選択したアイテムデータ
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            //コンボボックスに値をセット
            ComboBox_A.Text = string.Format("{0}", SelectData.A);
        }
        #endregion
    }

    /// <summary>
    /// ComboBox用リストクラス
    /// </summary>
    public class SquareBarSteelItemsSourceList
    {
        /// <summary>
        /// Aのリスト
        /// </summary>
        public ObservableCollection<double> ItemSourceA { get; set; } = null;
        /// <summary>
        /// An earlier list's collection is shared, so additions made here show up in it too.
        /// </summary>
        public SquareBarSteelItemsSourceList(SquareBarSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceA = list.ItemSourceA;
            }
        }

        /// <summary>
        /// Keeps the given collection reference as it is.
        /// </summary>
        public SquareBarSteelItemsSourceList(ObservableCollection<double> A)
        {
            this.ItemSourceA = A;
        }
    }
}
