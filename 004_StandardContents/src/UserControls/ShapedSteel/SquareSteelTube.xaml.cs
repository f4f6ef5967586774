/*
 * Edits a square or rectangular steel tube either by standard name or by typed A, B and T, and
 * produces a SquareSteelTubeParameter. Init loads the tube entries, narrows ComboBox_Name to
 * entries whose IsSquare matches the requested shape and reuses saved A, B and T lists. It then
 * hooks the base typing handlers and clears the boxes. The square and rectangle radio buttons swap
 * the picture and refilter the names. Picking a name copies that entry's A, B and T into their
 * boxes and resets the typed flags. GetInputedValues stores typed dimensions in the shared lists,
 * and GetSteelParameter labels the tube by standard or as 規格外.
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
    /// 角形鋼管
    /// </summary>
    public partial class SquareSteelTube : ShapedSteelUserControl
    {
        /// <summary>
        /// データリスト
        /// </summary>
        private List<SquareSteelTubeData> DataList { get; set; } = null;
        /// <summary>
        /// 選択したデータ
        /// </summary>
        private SquareSteelTubeData SelectData { get; set; } = null;
        /// <summary>
        /// ItemSource用リスト
        /// </summary>
        private SquareSteelTubeItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SquareSteelTube(ShapedSteelDataList dataList, object itemList = null, bool square = true)
        {
            InitializeComponent();
            SteelMaterialName = "角形鋼管";
            ShapedSteelType = ShapedSteelType.SquareSteelTube;

            // square only chooses the first name filter, which Init applies through
            // SetComboBoxNameItemSource.
            Init(dataList.DataList[ShapedSteelType], itemList, square);
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList, bool square = true)
        {
            #region リストセット
            DataList = new List<SquareSteelTubeData>();
            //データ
            dataList.ForEach(item =>
            {
                // Entries that are not SquareSteelTubeData are added as null by the as cast.
                DataList.Add(item as SquareSteelTubeData);
            });
            //ComboBox_Name用のアイテムソースセット
            DataList.ForEach(item =>
            {
                ItemSource.Add(item.Name);
            });
            // Clears ItemSource and refills it with only the entries whose IsSquare equals square,
            // so ComboBox_Name shows that filtered set.
            SetComboBoxNameItemSource(square);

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

            // If the button was not already checked, this raises RadioButton_Square_Checked, which
            // redraws the picture and reloads the square names.
            RadioButton_Square.IsChecked = true;
        }

        /// <summary>
        /// ComboBox_Name用のアイテムソースセット
        /// </summary>
        private void SetComboBoxNameItemSource(bool square)
        {
            // ItemSource is the collection bound to ComboBox_Name, so clearing it drops the
            // current selection. SelectionChanged then sees a null SelectedValue and returns
            // early. For example, square false keeps only the entries with IsSquare false.
            ItemSource.Clear();
            List<SquareSteelTubeData> selectDatas = DataList.Where(item => item.IsSquare == square).ToList();
            //ComboBox_Name用のアイテムソースセット
            selectDatas.ForEach(item =>
            {
                ItemSource.Add(item.Name);
            });
        }

        /// <summary>
        /// 画像セット
        /// </summary>
        private void SetImageSource()
        {
            // The two checks are independent, so with neither button checked the picture is left
            // unchanged.
            if (RadioButton_Square.IsChecked.Value)
            {
                Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/SquareSteelTubeCL.jpg", System.UriKind.Relative)) :
                new BitmapImage(new System.Uri("Images/SquareSteelTube.jpg", System.UriKind.Relative));
            }
            if (RadioButton_Rectangel.IsChecked.Value)
            {
                Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/SquareSteelTubeRectCL.jpg", System.UriKind.Relative)) :
                    new BitmapImage(new System.Uri("Images/SquareSteelTubeRect.jpg", System.UriKind.Relative));
            }
        }

        public override void SetInputedValues(object values)
        {
            try
            {
                // null gives three new empty lists, while an earlier
                // SquareSteelTubeItemsSourceList shares all three collections. Any other type
                // fails the cast, is ignored and leaves ItemSourceList null.
                ItemSourceList = new SquareSteelTubeItemsSourceList((SquareSteelTubeItemsSourceList)values);

                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
            }
            catch
            {
                //何もしない
            }
        }

        public override InputedValues GetInputedValues()
        {
            // Each box is checked against its own field of SelectData, so a typed B equal to the
            // standard's B is not stored even when A differs.
            try
            {
                //手入力された値をリストに追加
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);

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
        /// The typed label joins the three boxes, for example 規格外(100x50x3.2). All three texts must
        /// parse as doubles or double.Parse throws.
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
                type = "規格外(" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")";
            }

            SquareSteelTubeParameter parameter = new SquareSteelTubeParameter(SteelMaterialName, type, double.Parse(ComboBox_A.Text),
                double.Parse(ComboBox_B.Text), double.Parse(ComboBox_T.Text), CheckBox_CenterLine.IsChecked.Value);

            return parameter;
        }

        #region イベント等

        private void CheckBox_CenterLine_Click(object sender, RoutedEventArgs e)
        {
            SetImageSource();
        }

        /// <summary>
        /// Reloads the name list with square entries only. Clearing the list also clears the
        /// current name selection.
        /// </summary>
        private void RadioButton_Square_Checked(object sender, RoutedEventArgs e)
        {
            SetImageSource();
            SetComboBoxNameItemSource(true);
        }
        /// <summary>
        /// Same as the square handler, but keeps the entries whose IsSquare is false.
        /// </summary>
        private void RadioButton_Rectangel_Checked(object sender, RoutedEventArgs e)
        {
            SetImageSource();
            SetComboBoxNameItemSource(false);
        }

        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The null case occurs after SetComboBoxNameItemSource clears the list.
            if (ComboBox_Name.SelectedValue == null) return;

            // Raises SteelStandardChanged so the header shows the new standard.
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            //手入力判定を全部false
            ClearAllComboBoxIsInputComboBox();
            //選択したアイテムデータ
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            //コンボボックスに値をセット
            ComboBox_A.Text = string.Format("{0}", SelectData.A);
            ComboBox_B.Text = string.Format("{0}", SelectData.B);
            ComboBox_T.Text = string.Format("{0}", SelectData.T);
        }
        #endregion
    }

    /// <summary>
    /// ComboBox用リストクラス
    /// </summary>
    public class SquareSteelTubeItemsSourceList
    {
        /// <summary>
        /// A、B、Tのリスト
        /// </summary>
        public ObservableCollection<double> ItemSourceA { get; set; } = null;
        public ObservableCollection<double> ItemSourceB { get; set; } = null;
        public ObservableCollection<double> ItemSourceT { get; set; } = null;
        /// <summary>
        /// A given list's three collections are shared by reference, not copied.
        /// </summary>
        public SquareSteelTubeItemsSourceList(SquareSteelTubeItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// Takes the three collections directly as given.
        /// </summary>
        public SquareSteelTubeItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T)
        {
            this.ItemSourceA = A;
            this.ItemSourceB = B;
            this.ItemSourceT = T;
        }
    }
}
