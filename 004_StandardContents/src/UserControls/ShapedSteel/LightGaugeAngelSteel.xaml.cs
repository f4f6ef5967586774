/*
 * Runs the input panel for light-gauge angle steel: a name combo box lists catalogue entries, and
 * three editable combo boxes hold the A, B and T sizes. The constructor takes this type's entries
 * from the shared data list. Init then lists their names, binds the size boxes to a
 * LightGaugeAngelSteelItemsSourceList, and calls SetIsInputComboBoxEvent and ClearAllComboBoxText.
 * Choosing a name sets SelectData and copies that entry's sizes into the boxes. GetInputedValues
 * passes each box to ComboBoxTextCheckAndAdd with its bound list, and GetSteelParameter builds a
 * LightGaugeAngelParameter from the current texts.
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
    /// LightGaugeAngelSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class LightGaugeAngelSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// データリスト
        /// </summary>
        private List<LightGaugeAngelData> DataList { get; set; } = null;

        /// <summary>
        /// 選択データ
        /// </summary>
        private LightGaugeAngelData SelectData { get; set; } = null;

        /// <summary>
        /// アイテムソース
        /// </summary>
        private LightGaugeAngelSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="dataList">リスト</param>
        public LightGaugeAngelSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            // This must run first so that the named combo boxes exist before Init uses them; Init
            // also reads the entry list keyed by ShapedSteelType, so that property is set before
            // the call.
            this.InitializeComponent();

            // 鋼材名
            SteelMaterialName = "軽山形鋼";

            // 形鋼タイプ
            ShapedSteelType = ShapedSteelType.LightGaugeAngel;

            // 初期化
            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Init(List<StandardContents.Data.StandardContentsData> dataList, object itemList)
        {
            // Each entry is cast with as, so the typed list keeps the source order, and that is
            // also the order of the names shown in ComboBox_Name.
            DataList = new List<LightGaugeAngelData>();
            dataList.ForEach(item => DataList.Add(item as LightGaugeAngelData));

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
                // A null values casts to a null argument, so the holder builds three empty lists.
                // A LightGaugeAngelSteelItemsSourceList passed in has its lists shared, not
                // copied. A value of any other type throws at the cast, and the empty catch then
                // leaves ItemSourceList and the three ItemsSource bindings as they were.
                ItemSourceList = new LightGaugeAngelSteelItemsSourceList((LightGaugeAngelSteelItemsSourceList)values);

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
            try
            {
                // If no catalogue name was picked yet, SelectData is null and every typed size is
                // kept.
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);

                // The result wraps the same ItemSourceList instance that the size boxes are bound
                // to, not a copy, and any exception above makes the method return null instead.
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
            // IsInput picks the label. Without it, the chosen entry's standard name and name are
            // joined by " - ", which needs a name to have been selected first. With it, the three
            // texts are joined by x, so texts 40, 40 and 3 give 規格外(40x40x3).
            string name = "";
            if (!IsInput) name = SelectData.StandardsName + " - " + SelectData.Name;
            else name = "規格外(" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")";

            // The sizes come from the box texts in both branches and are parsed with the current
            // culture. Empty or non-numeric text makes double.Parse throw, and nothing in this
            // method catches it.
            LightGaugeAngelParameter param = new LightGaugeAngelParameter(
                SteelMaterialName, name,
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
            // A null selected value ends the handler before StandardName or any text changes.
            if ((sender as ComboBox).SelectedValue == null) return;
            base.StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            ClearAllComboBoxIsInputComboBox();

            // Names are compared with string equality, and when two entries share a name the first
            // in DataList wins.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
            // Each size is written in the current culture's default number format, so 2.3 shows as
            // 2.3 in an invariant-style culture, and GetSteelParameter later parses the same text
            // back.
            ComboBox_A.Text = string.Format("{0}", SelectData.A);
            ComboBox_B.Text = string.Format("{0}", SelectData.B);
            ComboBox_T.Text = string.Format("{0}", SelectData.T);
        }
    }
}
