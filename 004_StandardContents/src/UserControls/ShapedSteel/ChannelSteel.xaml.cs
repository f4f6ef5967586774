/*
 * Input control for channel steel. Catalogue sizes fill the name combo box, a picked size fills
 * six dimension boxes (H, B, t1, t2, R1, R2), and GetSteelParameter builds a ChannelParameter from
 * the box texts. The remembered values for those boxes are held in a ChannelSteelItemsSourceList:
 * SetInputedValues creates and binds it, and GetInputedValues feeds each box's text into it and
 * returns it wrapped in an InputedValues. Unlike the CT control, there is no outside filter here,
 * so every catalogue entry is listed.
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
    /// 溝形鋼(チャンネル)入力コントロール
    /// </summary>
    public partial class ChannelSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// 規格データ一覧
        /// </summary>
        private List<ChannelsData> DataList { get; set; } = null;

        /// <summary>
        /// 選択中の規格データ
        /// </summary>
        private ChannelsData SelectData { get; set; } = null;

        /// <summary>
        /// 入力値リスト
        /// </summary>
        private ChannelSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChannelSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            // The XAML controls are created first, because Init binds and clears them.
            InitializeComponent();
            this.SteelMaterialName = "溝形鋼";
            this.ShapedSteelType = ShapedSteelType.Channel;
            // The data is looked up by ShapedSteelType, so the type must be set before this call.
            Init(dataList.DataList[this.ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            this.DataList = new List<ChannelsData>();
            // The 'as' cast turns any element that is not ChannelsData into a null entry instead
            // of throwing.
            dataList.ForEach(item => this.DataList.Add(item as ChannelsData));
            // Names are appended to ItemSource in DataList order. The combo box is bound to that
            // list on the next line.
            this.DataList.ForEach(item => this.ItemSource.Add(item.Name));
            this.ComboBox_Name.ItemsSource = this.ItemSource;
            // A null itemList gives empty remembered lists. A value of another type leaves the
            // boxes unbound (see SetInputedValues).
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
                // The cast of null yields null, and the constructor then makes empty collections.
                // A wrong type throws InvalidCastException, which is swallowed, and ItemSourceList
                // stays at its previous value.
                this.ItemSourceList = new ChannelSteelItemsSourceList((ChannelSteelItemsSourceList)values);
                this.ComboBox_H.ItemsSource = this.ItemSourceList.ItemSourceH;
                this.ComboBox_B.ItemsSource = this.ItemSourceList.ItemSourceB;
                this.ComboBox_T1.ItemsSource = this.ItemSourceList.ItemSourceT1;
                this.ComboBox_T2.ItemsSource = this.ItemSourceList.ItemSourceT2;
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
            // If anything throws, for example because ItemSourceList is still null, the caller
            // receives null.
            try
            {
                // Each typed dimension is passed with its catalogue value and its remembered list,
                // so a newly typed number can be kept for later. If no size was ever picked,
                // SelectData is null and every typed number is kept.
                ComboBoxTextCheckAndAdd(this.ComboBox_H.IsInputComboBox, this.ComboBox_H.Text, this.SelectData?.H ?? double.NaN, this.ItemSourceList.ItemSourceH);
                ComboBoxTextCheckAndAdd(this.ComboBox_B.IsInputComboBox, this.ComboBox_B.Text, this.SelectData?.B ?? double.NaN, this.ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(this.ComboBox_T1.IsInputComboBox, this.ComboBox_T1.Text, this.SelectData?.T1 ?? double.NaN, this.ItemSourceList.ItemSourceT1);
                ComboBoxTextCheckAndAdd(this.ComboBox_T2.IsInputComboBox, this.ComboBox_T2.Text, this.SelectData?.T2 ?? double.NaN, this.ItemSourceList.ItemSourceT2);
                ComboBoxTextCheckAndAdd(this.ComboBox_R1.IsInputComboBox, this.ComboBox_R1.Text, this.SelectData?.R1 ?? double.NaN, this.ItemSourceList.ItemSourceR1);
                ComboBoxTextCheckAndAdd(this.ComboBox_R2.IsInputComboBox, this.ComboBox_R2.Text, this.SelectData?.R2 ?? double.NaN, this.ItemSourceList.ItemSourceR2);
                // The returned lists are the ones bound to the boxes, so reusing them in another
                // control shares the same collections.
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
            // The catalogue name is used only when IsInput is false. That path needs SelectData,
            // which is set only by the selection handler.
            if (!this.IsInput)
            {
                name = this.SelectData.StandardsName + " - " + this.SelectData.Name;
            }
            else
            {
                // Free input is named from the six raw texts joined by "x", for example
                // "規格外(150x75x6.5x10x10x5)" for texts 150, 75, 6.5, 10, 10 and 5.
                name = "規格外(" + string.Join("x", this.ComboBox_H.Text, this.ComboBox_B.Text, this.ComboBox_T1.Text, this.ComboBox_T2.Text, this.ComboBox_R1.Text, this.ComboBox_R2.Text) + ")";
            }

            // double.Parse uses the current culture and throws on empty or non-numeric text.
            // Nothing here catches that exception.
            return new ChannelParameter(this.SteelMaterialName, name,
                double.Parse(this.ComboBox_H.Text),
                double.Parse(this.ComboBox_B.Text),
                double.Parse(this.ComboBox_T1.Text),
                double.Parse(this.ComboBox_T2.Text),
                double.Parse(this.ComboBox_R1.Text),
                double.Parse(this.ComboBox_R2.Text));
        }

        /// <summary>
        /// 規格名選択変更
        /// </summary>
        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The method returns early while the selection is null, for example while the name
            // list is emptied, so the boxes are not reset then.
            if (this.ComboBox_Name.SelectedValue == null)
            {
                return;
            }

            this.StandardName = string.Format("{0}", this.ComboBox_Name.SelectedValue);
            ClearAllComboBoxIsInputComboBox();
            // SelectedValue is the name string itself, and string.Equals(object) matches it by
            // content against the catalogue names.
            this.SelectData = this.DataList.FirstOrDefault(item => item.Name.Equals(this.ComboBox_Name.SelectedValue));
            // Each value is written as text in the current culture, so GetSteelParameter parses it
            // back to the same number.
            this.ComboBox_H.Text = string.Format("{0}", this.SelectData.H);
            this.ComboBox_B.Text = string.Format("{0}", this.SelectData.B);
            this.ComboBox_T1.Text = string.Format("{0}", this.SelectData.T1);
            this.ComboBox_T2.Text = string.Format("{0}", this.SelectData.T2);
            this.ComboBox_R1.Text = string.Format("{0}", this.SelectData.R1);
            this.ComboBox_R2.Text = string.Format("{0}", this.SelectData.R2);
        }
    }

    /// <summary>
    /// 溝形鋼(チャンネル)値を取得するリスト
    /// </summary>
    public class ChannelSteelItemsSourceList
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
        /// R1
        /// </summary>
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;

        /// <summary>
        /// R2
        /// </summary>
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// Null gives six empty collections. Otherwise the six references from list are reused, so
        /// both objects work on the same collections.
        /// </summary>
        public ChannelSteelItemsSourceList(ChannelSteelItemsSourceList list = null)
        {
            if (list == null)
            {
                this.ItemSourceH = new ObservableCollection<double>();
                this.ItemSourceB = new ObservableCollection<double>();
                this.ItemSourceT1 = new ObservableCollection<double>();
                this.ItemSourceT2 = new ObservableCollection<double>();
                this.ItemSourceR1 = new ObservableCollection<double>();
                this.ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                this.ItemSourceH = list.ItemSourceH;
                this.ItemSourceB = list.ItemSourceB;
                this.ItemSourceT1 = list.ItemSourceT1;
                this.ItemSourceT2 = list.ItemSourceT2;
                this.ItemSourceR1 = list.ItemSourceR1;
                this.ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// All six collections are stored as passed, with no null check.
        /// </summary>
        public ChannelSteelItemsSourceList(ObservableCollection<double> H, ObservableCollection<double> B, ObservableCollection<double> T1, ObservableCollection<double> T2, ObservableCollection<double> R1, ObservableCollection<double> R2)
        {
            ItemSourceH = H;
            ItemSourceB = B;
            ItemSourceT1 = T1;
            ItemSourceT2 = T2;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }
}
