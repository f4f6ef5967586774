/*
 * WPF control for one UnequalAngelThickness section. A name combo box lists the catalogue rows,
 * and six value combo boxes hold A, B, T1, T2, R1 and R2. Construction copies the type's rows out
 * of ShapedSteelDataList, restores saved value lists through SetInputedValues, then clears all box
 * texts. Picking a name fills the six boxes from that row. GetInputedValues passes each box to
 * ComboBoxTextCheckAndAdd with its list and packages the shared lists. GetSteelParameter parses
 * the six texts into the parameter object.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// UnequalAngelThicknessSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class UnequalAngelThicknessSteel : ShapedSteelUserControl
    {
        #region プロパティ

        /// <summary>
        /// Rows of this type only, cast from the ShapedSteelDataList entry in Init.
        /// </summary>
        private List<UnequalAngelThicknessData> DataList { get; set; } = null;
        /// <summary>
        /// Null until a name is picked. The name change handler sets it to the first row with that
        /// name.
        /// </summary>
        private UnequalAngelThicknessData SelectData { get; set; } = null;
        /// <summary>
        /// The six value lists behind the combo boxes. SetInputedValues sets it, and
        /// GetInputedValues reads it.
        /// </summary>
        private UnequalAngelThicknessSteelItemsSourceList ItemSourceList { get; set; } = null;

        #endregion プロパティ


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataList">鋼材の型番リスト</param>
        public UnequalAngelThicknessSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();

            SteelMaterialName = "不等辺厚山形鋼";
            ShapedSteelType = ShapedSteelType.UnequalAngelThickness;

            // The indexer throws KeyNotFoundException if this type was never loaded into the data
            // list.
            Init(dataList.DataList[ShapedSteelType], itemList);
        }
        #endregion コンストラクタ


        #region メソッド

        #region Init

        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            DataList = new List<UnequalAngelThicknessData>();
            // Rows are cast with as. AddShapedSteelData builds UnequalAngelThicknessData for this
            // type's table.
            dataList.ForEach(item => DataList.Add(item as UnequalAngelThicknessData));

            // Names are added to ItemSource in table order, and that order is the order of the
            // name combo box.
            DataList.ForEach(item => ItemSource.Add(item.Name));
            ComboBox_Name.ItemsSource = ItemSource;

            // With itemList null the cast below yields null, so the copy constructor creates six
            // empty lists.
            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();

            ClearAllComboBoxText();
        }

        #endregion Init


        #region SetInputedValues

        public override void SetInputedValues(object values)
        {
            try
            {
                // The copy constructor shares the six ObservableCollection instances rather than
                // copying them. Changes made here therefore appear in the saved lists passed in. A
                // values object of any other type makes the cast throw, and the empty catch leaves
                // ItemSourceList and the box sources unchanged.
                ItemSourceList = new UnequalAngelThicknessSteelItemsSourceList((UnequalAngelThicknessSteelItemsSourceList)values);

                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T1.ItemsSource = ItemSourceList.ItemSourceT1;
                ComboBox_T2.ItemsSource = ItemSourceList.ItemSourceT2;
                ComboBox_R1.ItemsSource = ItemSourceList.ItemSourceR1;
                ComboBox_R2.ItemsSource = ItemSourceList.ItemSourceR2;
            }
            catch
            {
                // 処理なし
            }
        }

        #endregion SetInputedValues


        #region GetInputedValues

        /// <summary>
        /// When nothing has been picked yet SelectData is null, and every typed value is kept.
        /// </summary>
        public override InputedValues GetInputedValues()
        {
            try
            {
                // The six boxes are handled in the order of their lists. If ItemSourceList is
                // still null, the first access throws, and the method returns null instead of
                // values.
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T1.IsInputComboBox, ComboBox_T1.Text, SelectData?.T1 ?? double.NaN, ItemSourceList.ItemSourceT1);
                ComboBoxTextCheckAndAdd(ComboBox_T2.IsInputComboBox, ComboBox_T2.Text, SelectData?.T2 ?? double.NaN, ItemSourceList.ItemSourceT2);
                ComboBoxTextCheckAndAdd(ComboBox_R1.IsInputComboBox, ComboBox_R1.Text, SelectData?.R1 ?? double.NaN, ItemSourceList.ItemSourceR1);
                ComboBoxTextCheckAndAdd(ComboBox_R2.IsInputComboBox, ComboBox_R2.Text, SelectData?.R2 ?? double.NaN, ItemSourceList.ItemSourceR2);

                // InputedValues receives the shared ItemSourceList itself, not a copy made here.
                InputedValues values = new InputedValues(ShapedSteelType, ItemSourceList);

                return values;
            }
            catch
            {
                return null;
            }
        }

        #endregion GetInputedValues


        #region GetSteelParameter

        public override StandardContentsParameter GetSteelParameter()
        {
            string name = "";
            // When IsInput is false the name is built from the picked row, so SelectData must
            // already be set.
            if (!IsInput)
            {
                name = $"{SelectData.StandardsName} - {SelectData.Name}";
            }
            else
            {
                // For example, texts 100, 75, 7, 10, 10 and 5 give 規格外(100x75x7x10x10x5).
                name = $"規格外({ComboBox_A.Text}x{ComboBox_B.Text}x{ComboBox_T1.Text}x{ComboBox_T2.Text}x{ComboBox_R1.Text}x{ComboBox_R2.Text})";
            }

            // double.Parse uses the current culture and throws FormatException on empty or
            // non-numeric text. There is no catch here, so the exception reaches the caller.
            UnqualAngleThicknessParameter parameter = new UnqualAngleThicknessParameter(SteelMaterialName, name, double.Parse(ComboBox_A.Text), double.Parse(ComboBox_B.Text), double.Parse(ComboBox_T1.Text), double.Parse(ComboBox_T2.Text), double.Parse(ComboBox_R1.Text), double.Parse(ComboBox_R2.Text));

            return parameter;
        }

        #endregion GetSteelParameter

        #endregion メソッド


        #region イベント
        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection returns before any box or SelectData is changed.
            if (ComboBox_Name.SelectedValue == null) return;

            StandardName = $"{ComboBox_Name.SelectedValue}";
            ClearAllComboBoxIsInputComboBox();
            // Equals compares each row's Name with the selected value. FirstOrDefault takes the
            // first match, so when names repeat, the earlier row always wins.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            // The row's values are written as the default text form of each double.
            // GetSteelParameter parses these texts back with double.Parse.
            ComboBox_A.Text = $"{SelectData.A}";
            ComboBox_B.Text = $"{SelectData.B}";
            ComboBox_T1.Text = $"{SelectData.T1}";
            ComboBox_T2.Text = $"{SelectData.T2}";
            ComboBox_R1.Text = $"{SelectData.R1}";
            ComboBox_R2.Text = $"{SelectData.R2}";
        }
        #endregion イベント
    }

    /// <summary>
    /// Holds the six value lists, one for each combo box, so they can be handed from one control to
    /// the next through InputedValues.
    /// </summary>
    public class UnequalAngelThicknessSteelItemsSourceList
    {
        public ObservableCollection<double> ItemSourceA { get; set; } = null;
        public ObservableCollection<double> ItemSourceB { get; set; } = null;
        public ObservableCollection<double> ItemSourceT1 { get; set; } = null;
        public ObservableCollection<double> ItemSourceT2 { get; set; } = null;
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// Null gives six new empty collections. Otherwise the six collection references are shared
        /// with list, not copied.
        /// </summary>
        public UnequalAngelThicknessSteelItemsSourceList(UnequalAngelThicknessSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT1 = new ObservableCollection<double>();
                ItemSourceT2 = new ObservableCollection<double>();
                ItemSourceR1 = new ObservableCollection<double>();
                ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT1 = list.ItemSourceT1;
                ItemSourceT2 = list.ItemSourceT2;
                ItemSourceR1 = list.ItemSourceR1;
                ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// Stores the given collections as passed, including any null.
        /// </summary>
        public UnequalAngelThicknessSteelItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T1, ObservableCollection<double> T2, ObservableCollection<double> R1, ObservableCollection<double> R2)
        {
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT1 = T1;
            ItemSourceT2 = T2;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }
}
