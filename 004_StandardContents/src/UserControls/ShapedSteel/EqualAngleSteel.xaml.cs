/*
 * Input control for equal-leg angle steel. A picked catalogue name fills the AB, T, R1 and R2
 * boxes from its EqualAngelData entry, and GetSteelParameter parses those texts into an
 * EqualAngleParameter. An EqualAngleSteelItemsSourceList holds the remembered values:
 * SetInputedValues builds and binds it, and GetInputedValues passes each box's text to
 * ComboBoxTextCheckAndAdd and returns it inside an InputedValues. The flow follows the channel
 * control, with four boxes instead of six.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// 等辺山形鋼入力コントロール
    /// </summary>
    public partial class EqualAngleSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// 規格データ一覧
        /// </summary>
        private List<EqualAngelData> DataList { get; set; } = null;

        /// <summary>
        /// 選択中の規格データ
        /// </summary>
        private EqualAngelData SelectData { get; set; } = null;

        /// <summary>
        /// 入力値リスト
        /// </summary>
        private EqualAngleSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EqualAngleSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();
            this.SteelMaterialName = "等辺山形鋼";
            this.ShapedSteelType = ShapedSteelType.EqualAngel;
            // The type must be set before this line, because the data is looked up by it.
            Init(dataList.DataList[this.ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            this.DataList = new List<EqualAngelData>();
            // The 'as' cast leaves a null entry for any element that is not EqualAngelData.
            dataList.ForEach(item => this.DataList.Add(item as EqualAngelData));
            // Every catalogue name is added, with no filtering, in DataList order.
            this.DataList.ForEach(item => this.ItemSource.Add(item.Name));
            this.ComboBox_Name.ItemsSource = this.ItemSource;
            SetInputedValues(itemList);
            SetIsInputComboBoxEvent();
            ClearAllComboBoxText();
        }

        /// <summary>
        /// 入力済みの値を設定する
        /// </summary>
        public override void SetInputedValues(object values)
        {
            try
            {
                // A null value yields four empty collections. A value of another type throws
                // InvalidCastException, which is swallowed, and ItemSourceList stays null on the
                // first call.
                this.ItemSourceList = new EqualAngleSteelItemsSourceList((EqualAngleSteelItemsSourceList)values);
                this.ComboBox_AB.ItemsSource = this.ItemSourceList.ItemSourceAB;
                this.ComboBox_T.ItemsSource = this.ItemSourceList.ItemSourceT;
                this.ComboBox_R1.ItemsSource = this.ItemSourceList.ItemSourceR1;
                this.ComboBox_R2.ItemsSource = this.ItemSourceList.ItemSourceR2;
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
            // Any exception, for example from an unbound ItemSourceList, makes the method return
            // null.
            try
            {
                // A single value is used for both legs (A×B). If no size has been picked,
                // SelectData is null and every typed value is kept.
                ComboBoxTextCheckAndAdd(this.ComboBox_AB.IsInputComboBox, this.ComboBox_AB.Text, this.SelectData?.AB ?? double.NaN, this.ItemSourceList.ItemSourceAB);
                ComboBoxTextCheckAndAdd(this.ComboBox_T.IsInputComboBox, this.ComboBox_T.Text, this.SelectData?.T ?? double.NaN, this.ItemSourceList.ItemSourceT);
                ComboBoxTextCheckAndAdd(this.ComboBox_R1.IsInputComboBox, this.ComboBox_R1.Text, this.SelectData?.R1 ?? double.NaN, this.ItemSourceList.ItemSourceR1);
                ComboBoxTextCheckAndAdd(this.ComboBox_R2.IsInputComboBox, this.ComboBox_R2.Text, this.SelectData?.R2 ?? double.NaN, this.ItemSourceList.ItemSourceR2);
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
            // The catalogue name needs a picked size. When IsInput is false and nothing was
            // picked, SelectData is null and this throws.
            if (!this.IsInput)
            {
                name = this.SelectData.StandardsName + " - " + this.SelectData.Name;
            }
            else
            {
                // For example, texts 50, 6, 6.5 and 4.5 give "規格外(50x6x6.5x4.5)".
                name = "規格外(" + string.Join("x", this.ComboBox_AB.Text, this.ComboBox_T.Text, this.ComboBox_R1.Text, this.ComboBox_R2.Text) + ")";
            }

            // The AB value is passed once, and the parameter receives four numbers. double.Parse
            // throws on empty or non-numeric text, and nothing here catches it.
            return new EqualAngleParameter(this.SteelMaterialName, name,
                double.Parse(this.ComboBox_AB.Text),
                double.Parse(this.ComboBox_T.Text),
                double.Parse(this.ComboBox_R1.Text),
                double.Parse(this.ComboBox_R2.Text));
        }

        /// <summary>
        /// 規格名選択変更
        /// </summary>
        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection returns early, so the boxes keep their current texts.
            if (this.ComboBox_Name.SelectedValue == null)
            {
                return;
            }

            this.StandardName = string.Format("{0}", this.ComboBox_Name.SelectedValue);
            ClearAllComboBoxIsInputComboBox();
            // The selected value is the name string, and string.Equals(object) finds the entry
            // with the same text.
            this.SelectData = this.DataList.FirstOrDefault(item => item.Name.Equals(this.ComboBox_Name.SelectedValue));
            this.ComboBox_AB.Text = string.Format("{0}", this.SelectData.AB);
            this.ComboBox_T.Text = string.Format("{0}", this.SelectData.T);
            this.ComboBox_R1.Text = string.Format("{0}", this.SelectData.R1);
            this.ComboBox_R2.Text = string.Format("{0}", this.SelectData.R2);
        }
    }

    /// <summary>
    /// 等辺山形鋼値を取得するリスト
    /// </summary>
    public class EqualAngleSteelItemsSourceList
    {
        /// <summary>
        /// AB
        /// </summary>
        public ObservableCollection<double> ItemSourceAB { get; set; } = null;

        /// <summary>
        /// T
        /// </summary>
        public ObservableCollection<double> ItemSourceT { get; set; } = null;

        /// <summary>
        /// R1
        /// </summary>
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;

        /// <summary>
        /// R2
        /// </summary>
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// Null gives four new empty collections. Otherwise the four references from list are
        /// reused, so the two objects share them.
        /// </summary>
        public EqualAngleSteelItemsSourceList(EqualAngleSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                this.ItemSourceAB = new ObservableCollection<double>();
                this.ItemSourceT = new ObservableCollection<double>();
                this.ItemSourceR1 = new ObservableCollection<double>();
                this.ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                this.ItemSourceAB = list.ItemSourceAB;
                this.ItemSourceT = list.ItemSourceT;
                this.ItemSourceR1 = list.ItemSourceR1;
                this.ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// The collections are stored as given, with no null check and no copy.
        /// </summary>
        public EqualAngleSteelItemsSourceList(ObservableCollection<double> AB, ObservableCollection<double> T, ObservableCollection<double> R1, ObservableCollection<double> R2)
        {
            ItemSourceAB = AB;
            ItemSourceT = T;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }
}
