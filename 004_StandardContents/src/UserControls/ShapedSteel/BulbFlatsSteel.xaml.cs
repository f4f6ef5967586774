/*
 * A detail control for bulb flat sections. It fills a name combo from this type's loaded data, and
 * five dimension combos (A, T, D, R1, R2) whose dropdown lists come from previously entered
 * values. Picking a name copies that entry's dimensions into the combos. GetInputedValues adds
 * typed values to those lists so the window can store them. GetSteelParameter parses the five
 * texts into a BulbFlatsParameter, named by standard or as a size string.
 */
using StandardContents.CreateContents;
using StandardContents.Data;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data.ShapedSteel;
using StandardContents.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace StandardContents.UserControls.ShapedSteel
{
	public partial class BulbFlatsSteel : ShapedSteelUserControl
	{
		// Property
		private List<BulbFlatsData> DataList { get; set; } = null;
		/// <summary>
		/// Null until a name is picked in ComboBox_Name_SelectionChanged.
		/// </summary>
		private BulbFlatsData SelectData { get; set; } = null;
		/// <summary>
		/// Holds the dropdown histories that are handed to the window through InputedValues.
		/// </summary>
		private BulbFlatsSteelItemsSourceList ItemSourceList { get; set; } = null;

		// Constractor
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataList">選択した鋼材規格の形鋼リスト</param>
		/// <param name="itemList">前回の入力値</param>
		public BulbFlatsSteel(ShapedSteelDataList dataList, object itemList = null)
		{
			InitializeComponent();
			SteelMaterialName = "球平形鋼";
			ShapedSteelType = ShapedSteelType.BulbFlats;

			Init(dataList.DataList[ShapedSteelType], itemList);
		}

		/// <summary>
		/// データ初期化
		/// </summary>
		/// <param name="dataList">形鋼のデータリスト</param>
		/// <param name="itemList">前回の入力値</param>
		private void Init(List<StandardContentsData> dataList, object itemList)
		{
			var data = new List<BulbFlatsData>();
			// Each entry is cast with as, so the list keeps the same order as the source data.
			dataList.ForEach(item => data.Add(item as BulbFlatsData));
			DataList = data;
			DataList.ForEach(item => ItemSource.Add(item.Name));
			ComboBox_Name.ItemsSource = ItemSource;

			// The dimension combos get their item sources before input events are wired and the
			// texts are cleared.
			SetInputedValues(itemList);
			SetIsInputComboBoxEvent();
			ClearAllComboBoxText();
		}

		/// <summary>
		/// 前回の入力値のセット
		/// </summary>
		/// <param name="values">前回の入力値</param>
		public override void SetInputedValues(object values)
		{
			try
			{
				// The catch is empty, so a failed cast or constructor call leaves ItemSourceList
				// and the combo sources as they were, which is null on the first call.
				ItemSourceList = new BulbFlatsSteelItemsSourceList((BulbFlatsSteelItemsSourceList)values);
				ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
				ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
				ComboBox_D.ItemsSource = ItemSourceList.ItemSourceD;
				ComboBox_R1.ItemsSource = ItemSourceList.ItemSourceR1;
				ComboBox_R2.ItemsSource = ItemSourceList.ItemSourceR2;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 入力値の取得
		/// </summary>
		public override InputedValues GetInputedValues()
		{
			// Each dimension's text is checked against the selected standard value and may be
			// added to its history list; the lists are then packed with the section type.
			try
			{
				// While no size is picked, SelectData is null and every typed size is kept.
				ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
				ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);
				ComboBoxTextCheckAndAdd(ComboBox_D.IsInputComboBox, ComboBox_D.Text, SelectData?.D ?? double.NaN, ItemSourceList.ItemSourceD);
				ComboBoxTextCheckAndAdd(ComboBox_R1.IsInputComboBox, ComboBox_R1.Text, SelectData?.R1 ?? double.NaN, ItemSourceList.ItemSourceR1);
				ComboBoxTextCheckAndAdd(ComboBox_R2.IsInputComboBox, ComboBox_R2.Text, SelectData?.R2 ?? double.NaN, ItemSourceList.ItemSourceR2);

				var result = new InputedValues(ShapedSteelType, ItemSourceList);
				return result;
			}
			catch
			{
				// OK_Click treats null as "nothing to save" and continues.
				return null;
			}
		}

		/// <summary>
		/// パラメータの取得
		/// </summary>
		public override StandardContentsParameter GetSteelParameter()
		{
			string name = "";
			if (!IsInput)
			{
				name = SelectData.StandardsName + " - " + SelectData.Name;
			}
			else
			{
				// Example: texts 100, 6, 4, 8 and 3 give "規格外(100x6x4x8x3)".
				name = "規格外(" + ComboBox_A.Text + "x"
							   + ComboBox_T.Text + "x"
							   + ComboBox_D.Text + "x"
							   + ComboBox_R1.Text + "x"
							   + ComboBox_R2.Text + ")";
			}
			// double.Parse throws on non-numeric text, so this depends on the CheckComboBoxValue
			// call that OK_Click makes first.
			var parameter = new BulbFlatsParameter(SteelMaterialName,
												   name,
												   double.Parse(ComboBox_A.Text),
												   double.Parse(ComboBox_T.Text),
												   double.Parse(ComboBox_D.Text),
												   double.Parse(ComboBox_R1.Text),
												   double.Parse(ComboBox_R2.Text));
			return parameter;
		}

		/// <summary>
		/// ComboBox_Name.SelectionChangedイベント
		/// </summary>
		/// <remarks>選択した形鋼の情報をセットする</remarks>
		private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// A deselection leaves the current dimension texts unchanged.
			if (ComboBox_Name.SelectedValue == null) return;
			StandardName = $"{ComboBox_Name.SelectedValue}";
			ClearAllComboBoxIsInputComboBox();

			// Matches the name string chosen in the combo, which was built from these same Names;
			// with duplicate names, the first entry wins.
			SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
			ComboBox_A.Text = $"{SelectData.A}";
			ComboBox_T.Text = $"{SelectData.T}";
			ComboBox_D.Text = $"{SelectData.D}";
			ComboBox_R1.Text = $"{SelectData.R1}";
			ComboBox_R2.Text = $"{SelectData.R2}";
		}
	}
}
