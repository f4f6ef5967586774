/*
 * Runs the input panel for light-gauge channel steel: a name combo box lists catalogue entries,
 * and four editable boxes hold the H, A, B and T sizes. The constructor selects this type's
 * entries from the shared data list. Init shows their names, binds the size boxes to a
 * LightGaugeChannelSteelItemsSourceList, and calls SetIsInputComboBoxEvent and
 * ClearAllComboBoxText. Selecting a name stores SelectData and writes that entry's sizes into the
 * boxes. GetInputedValues passes each box's text, flag and catalogue value to
 * ComboBoxTextCheckAndAdd, and GetSteelParameter parses the texts into a
 * LightGaugeChannelParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// LightGaugeChannelSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class LightGaugeChannelSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// データリスト
        /// </summary>
        private List<LightGaugeChannelData> DataList { get; set; } = null;

        /// <summary>
        /// 選択データ
        /// </summary>
        private LightGaugeChannelData SelectData { get; set; } = null;

        /// <summary>
        /// アイテムソース
        /// </summary>
        private LightGaugeChannelSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="dataList">リスト</param>
        public LightGaugeChannelSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            // The named combo boxes exist only after this call, so it precedes Init.
            // ShapedSteelType is likewise set before Init, since it indexes the shared data list.
            this.InitializeComponent();

            // 鋼材名
            SteelMaterialName = "軽溝形鋼";

            // 形鋼タイプ
            ShapedSteelType = ShapedSteelType.LightGaugeChannel;

            // 初期化
            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Init(List<StandardContents.Data.StandardContentsData> dataList, object itemList)
        {
            // The as cast keeps each entry's position, so the names fed to ItemSource and then
            // ComboBox_Name follow the source list's order.
            DataList = new List<LightGaugeChannelData>();
            dataList.ForEach(item => DataList.Add(item as LightGaugeChannelData));

            DataList.ForEach(item => ItemSource.Add(item.Name));
            ComboBox_Name.ItemsSource = ItemSource;

            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();

            ClearAllComboBoxText();
        }

        /// <summary>
        /// アイテムセット
        /// </summary>
        /// <param name="values">値</param>
        public override void SetInputedValues(object values)
        {
            try
            {
                // null gives four empty lists, and a LightGaugeChannelSteelItemsSourceList has its
                // lists shared. Any other type throws at the cast and is swallowed, leaving
                // ItemSourceList and the ItemsSource bindings unchanged.
                ItemSourceList = new LightGaugeChannelSteelItemsSourceList((LightGaugeChannelSteelItemsSourceList)values);

                ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
            }
            catch { }
        }

        /// <summary>
        /// 入力値を取得する
        /// </summary>
        /// <returns>入力値</returns>
        public override InputedValues GetInputedValues()
        {
            // An exception anywhere in this block is caught and turned into a null result.
            try
            {
                // With no catalogue selection SelectData is null and every typed size is remembered.
                ComboBoxTextCheckAndAdd(ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH);
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);

                // The same ItemSourceList object the boxes are bound to is wrapped, not a copy of
                // it.
                InputedValues items = new InputedValues(ShapedSteelType, ItemSourceList);
                return items;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 設定鋼材情報取得処理
        /// </summary>
        /// <returns>鋼材情報</returns>
        public override StandardContentsParameter GetSteelParameter()
        {
            string name = "";
            // With IsInput false, the chosen entry's standard name and name form the label, so
            // SelectData must already be set. With IsInput true, the texts 60, 30, 30 and 1.6
            // would give 規格外(60x30x30x1.6).
            if (!IsInput) name = SelectData.StandardsName + " - " + SelectData.Name;
            else name = "規格外(" + ComboBox_H.Text + "x" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")";

            // Values always come from the four texts through double.Parse under the current
            // culture, and a blank or non-numeric text throws from here uncaught.
            LightGaugeChannelParameter param = new LightGaugeChannelParameter(
                SteelMaterialName, name,
                (double.Parse(ComboBox_H.Text)),
                (double.Parse(ComboBox_A.Text)),
                (double.Parse(ComboBox_B.Text)),
                (double.Parse(ComboBox_T.Text))
                );

            return param;
        }

        /// <summary>
        /// 名称用コンボボックスの選択が変更された時の処理
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selected value returns at once, leaving the base StandardName and the texts
            // as they were.
            if ((sender as ComboBox).SelectedValue == null) return;
            base.StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            ClearAllComboBoxIsInputComboBox();

            // Matching uses string equality on Name, and if names repeat, the first entry in
            // DataList is used.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            // The texts are formatted with the current culture, the same culture GetSteelParameter
            // parses them with.
            ComboBox_H.Text = string.Format("{0}", SelectData.H);
            ComboBox_A.Text = string.Format("{0}", SelectData.A);
            ComboBox_B.Text = string.Format("{0}", SelectData.B);
            ComboBox_T.Text = string.Format("{0}", SelectData.T);
        }
    }
}
