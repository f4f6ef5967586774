/*
 * Input control for CT-shaped steel. It lists catalogue sizes by name, fills the H, B, t1, t2 and
 * R boxes when a size is picked, and builds a CTSteelParameter from the box texts. The outside
 * checkbox limits the name list to entries whose IsExternal matches its state. The centre-line
 * checkbox switches the picture and is passed into the parameter. Remembered values live in a
 * CTSteelItemsSourceList: SetInputedValues binds it to the dimension boxes, and GetInputedValues
 * passes it, with each box's text, to ComboBoxTextCheckAndAdd and returns it inside an
 * InputedValues.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// CT形鋼入力コントロール
    /// </summary>
    public partial class CTSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// 規格データ一覧
        /// </summary>
        private List<CTSteelData> DataList { get; set; } = null;

        /// <summary>
        /// 選択中の規格データ
        /// </summary>
        private CTSteelData SelectData { get; set; } = null;

        /// <summary>
        /// 入力値リスト
        /// </summary>
        private CTSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CTSteel(ShapedSteelDataList dataList, object itemList = null, bool external = false)
        {
            // The XAML controls must exist before the properties below are set and before Init
            // touches the checkboxes and combo boxes.
            InitializeComponent();
            this.SteelMaterialName = "CT形鋼";
            this.ShapedSteelType = ShapedSteelType.CTSteel;
            // The catalogue entries for this control are looked up by ShapedSteelType, which is
            // why the type is set before this call.
            Init(dataList.DataList[this.ShapedSteelType], itemList, external);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList, bool external = false)
        {
            // The checkbox starts in the same state as the filter used for the first name list, so
            // a later click toggles from a consistent starting point.
            this.CheckBox_Outside.IsChecked = external;
            this.DataList = new List<CTSteelData>();
            // Each entry is converted with 'as', so an element that is not CTSteelData is stored
            // as null rather than throwing here.
            dataList.ForEach(item => this.DataList.Add(item as CTSteelData));
            // The name list is filled before the combo box is bound to it. The checkbox handler
            // later refills the same list and does not bind it again.
            SetComboBoxNameItemSource(external);
            this.ComboBox_Name.ItemsSource = this.ItemSource;
            // itemList may be null, which gives empty remembered lists. See SetInputedValues.
            SetInputedValues(itemList);
            SetIsInputComboBoxEvent();
            ClearAllComboBoxText();
            SetImageSource();
        }

        /// <summary>
        /// 外法／内法に応じて規格名の一覧を設定する
        /// </summary>
        private void SetComboBoxNameItemSource(bool external)
        {
            // The list is emptied first so that toggling the checkbox replaces the names instead
            // of adding to them. Names are then added in DataList order.
            this.ItemSource.Clear();
            foreach (CTSteelData data in this.DataList.Where(item => item.IsExternal == external).ToList())
            {
                this.ItemSource.Add(data.Name);
            }
        }

        /// <summary>
        /// 中心線の有無に応じて画像を切り替える
        /// </summary>
        private void SetImageSource()
        {
            // IsChecked is a nullable bool, and .Value is read directly. The relative path is
            // resolved against the application's base URI.
            string path = this.CheckBox_CenterLine.IsChecked.Value ? "Images/CTSteelCL.jpg" : "Images/CTSteel.jpg";
            this.Image_CTSteel.Source = new BitmapImage(new Uri(path, UriKind.Relative));
        }

        /// <summary>
        /// 入力済みの値を設定する
        /// </summary>
        public override void SetInputedValues(object values)
        {
            try
            {
                // A null argument casts to null and yields fresh empty lists. An argument of
                // another type throws InvalidCastException, which the empty catch swallows. In
                // that case ItemSourceList keeps its previous value (null on the first call) and
                // the boxes are not rebound.
                this.ItemSourceList = new CTSteelItemsSourceList((CTSteelItemsSourceList)values);
                this.ComboBox_H.ItemsSource = this.ItemSourceList.ItemSourceH;
                this.ComboBox_B.ItemsSource = this.ItemSourceList.ItemSourceB;
                this.ComboBox_T1.ItemsSource = this.ItemSourceList.ItemSourceT1;
                this.ComboBox_T2.ItemsSource = this.ItemSourceList.ItemSourceT2;
                this.ComboBox_R.ItemsSource = this.ItemSourceList.ItemSourceR;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力済みの値を取得する
        /// </summary>
        public override InputedValues GetInputedValues()
        {
            // Any exception, including a null ItemSourceList left by a failed SetInputedValues,
            // makes this method return null instead of a result.
            try
            {
                // Each dimension's text is compared with the catalogue value and added to its
                // remembered list; with a null SelectData every typed value is added.
                ComboBoxTextCheckAndAdd(this.ComboBox_H.IsInputComboBox, this.ComboBox_H.Text, this.SelectData?.H ?? double.NaN, this.ItemSourceList.ItemSourceH);
                // The same call is repeated for each dimension, in the same order as the boxes are
                // declared.
                ComboBoxTextCheckAndAdd(this.ComboBox_B.IsInputComboBox, this.ComboBox_B.Text, this.SelectData?.B ?? double.NaN, this.ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(this.ComboBox_T1.IsInputComboBox, this.ComboBox_T1.Text, this.SelectData?.T1 ?? double.NaN, this.ItemSourceList.ItemSourceT1);
                ComboBoxTextCheckAndAdd(this.ComboBox_T2.IsInputComboBox, this.ComboBox_T2.Text, this.SelectData?.T2 ?? double.NaN, this.ItemSourceList.ItemSourceT2);
                ComboBoxTextCheckAndAdd(this.ComboBox_R.IsInputComboBox, this.ComboBox_R.Text, this.SelectData?.R ?? double.NaN, this.ItemSourceList.ItemSourceR);
                // The returned object holds this control's own lists, not copies. Passing it back
                // into SetInputedValues makes the new control share them.
                return new InputedValues(this.ShapedSteelType, this.ItemSourceList);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 鋼材パラメータを取得する
        /// </summary>
        public override StandardContentsParameter GetSteelParameter()
        {
            string name;
            // When IsInput is false, a size must have been picked, or SelectData is null and this
            // line throws.
            if (!this.IsInput)
            {
                name = this.SelectData.StandardsName + " - " + this.SelectData.Name;
            }
            else
            {
                // Free input gets a name built from the raw box texts. For example, texts 100,
                // 200, 8, 12 and 10 give "規格外(100x200x8x12x10)".
                name = "規格外(" + string.Join("x", this.ComboBox_H.Text, this.ComboBox_B.Text, this.ComboBox_T1.Text, this.ComboBox_T2.Text, this.ComboBox_R.Text) + ")";
            }

            // Each box text is parsed with double.Parse under the current culture. An empty or
            // non-numeric text throws FormatException, which is not caught here.
            return new CTSteelParameter(this.SteelMaterialName, name,
                double.Parse(this.ComboBox_H.Text),
                double.Parse(this.ComboBox_B.Text),
                double.Parse(this.ComboBox_T1.Text),
                double.Parse(this.ComboBox_T2.Text),
                double.Parse(this.ComboBox_R.Text),
                this.CheckBox_CenterLine.IsChecked.Value);
        }

        /// <summary>
        /// 中心線チェック
        /// </summary>
        private void CheckBox_CenterLine_Click(object sender, RoutedEventArgs e)
        {
            SetImageSource();
        }

        /// <summary>
        /// 外法チェック
        /// </summary>
        private void CheckBox_Outside_Click(object sender, RoutedEventArgs e)
        {
            // Refilling the name list can leave the current selection absent from the list. The
            // selection handler returns early while SelectedValue is null.
            SetComboBoxNameItemSource(this.CheckBox_Outside.IsChecked.Value);
        }

        /// <summary>
        /// 規格名選択変更
        /// </summary>
        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection occurs, for example, while the name list is being cleared, so
            // nothing is reset in that case.
            if (this.ComboBox_Name.SelectedValue == null)
            {
                return;
            }

            this.StandardName = string.Format("{0}", this.ComboBox_Name.SelectedValue);
            ClearAllComboBoxIsInputComboBox();
            // SelectedValue is a boxed string, and string.Equals(object) compares the text. The
            // name always comes from DataList, so a match is expected. If there were no match,
            // FirstOrDefault would return null and the next line would throw.
            this.SelectData = this.DataList.FirstOrDefault(item => item.Name.Equals(this.ComboBox_Name.SelectedValue));
            // The numbers are formatted with the current culture, the same culture that
            // double.Parse uses in GetSteelParameter, so a picked value parses back unchanged.
            this.ComboBox_H.Text = string.Format("{0}", this.SelectData.H);
            this.ComboBox_B.Text = string.Format("{0}", this.SelectData.B);
            this.ComboBox_T1.Text = string.Format("{0}", this.SelectData.T1);
            this.ComboBox_T2.Text = string.Format("{0}", this.SelectData.T2);
            this.ComboBox_R.Text = string.Format("{0}", this.SelectData.R);
        }
    }

    /// <summary>
    /// CT形鋼値を取得するリスト
    /// </summary>
    public class CTSteelItemsSourceList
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
        /// t1
        /// </summary>
        public ObservableCollection<double> ItemSourceT1 { get; set; } = null;

        /// <summary>
        /// t2
        /// </summary>
        public ObservableCollection<double> ItemSourceT2 { get; set; } = null;

        /// <summary>
        /// R
        /// </summary>
        public ObservableCollection<double> ItemSourceR { get; set; } = null;

        /// <summary>
        /// A null argument gives five empty collections. Otherwise the references are shared with
        /// list, so values added through either instance show in both.
        /// </summary>
        public CTSteelItemsSourceList(CTSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                this.ItemSourceH = new ObservableCollection<double>();
                this.ItemSourceB = new ObservableCollection<double>();
                this.ItemSourceT1 = new ObservableCollection<double>();
                this.ItemSourceT2 = new ObservableCollection<double>();
                this.ItemSourceR = new ObservableCollection<double>();
            }
            else
            {
                this.ItemSourceH = list.ItemSourceH;
                this.ItemSourceB = list.ItemSourceB;
                this.ItemSourceT1 = list.ItemSourceT1;
                this.ItemSourceT2 = list.ItemSourceT2;
                this.ItemSourceR = list.ItemSourceR;
            }
        }

        /// <summary>
        /// The five collections are stored as given, with no null check.
        /// </summary>
        public CTSteelItemsSourceList(ObservableCollection<double> H, ObservableCollection<double> B, ObservableCollection<double> T1, ObservableCollection<double> T2, ObservableCollection<double> R)
        {
            ItemSourceH = H;
            ItemSourceB = B;
            ItemSourceT1 = T1;
            ItemSourceT2 = T2;
            ItemSourceR = R;
        }
    }
}
