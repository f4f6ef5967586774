/*
 * Lets the user pick a hot-rolled H-beam standard or type H, B, T1, T2 and R, and builds an
 * HBeamsParameter from the combo texts. Entries carry an IsExternal flag, and CheckBox_Outside
 * decides which names ComboBox_Name lists while DataList keeps every entry. The checkbox starts
 * from the constructor's external argument and the user can toggle it. Picking a name fills the
 * five dimension texts from SelectData. GetInputedValues adds typed values to the five collections
 * shared through ItemSourceList, and GetSteelParameter parses the texts.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace StandardContents.UserControls.ShapedSteel
{
  /// <summary>
  /// H形鋼（熱間圧延）
  /// </summary>
  public partial class HBeamsSteel : ShapedSteelUserControl
  {
    #region プロパティ

    /// <summary>
    /// リストデータ
    /// </summary>
    private List<HBeamsData> DataList { get; set; } = null;
    
    /// <summary>
    /// 選択リストデータ
    /// </summary>
    private HBeamsData SelectData { get; set; } = null;


    /// <summary>
    /// ItemsSource(ComboBox)の保持
    /// </summary>
    private HBeamsSteelItemsSourceList ItemSourceList { get; set; } = null;

    #endregion プロパティ

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// クラス変数などの初期化
    /// </summary>
    public HBeamsSteel(ShapedSteelDataList dataList, object itemList = null, bool external = false)
    {
      InitializeComponent();
      SteelMaterialName = "H形鋼";
      ShapedSteelType = ShapedSteelType.HBeams;
      // ShapedSteelType is set first because it is the key into dataList.DataList.
      Init(dataList.DataList[ShapedSteelType], itemList, external);

    }

    #endregion コンストラクタ

    #region 初期化

    /// <summary>
    /// 初期化
    /// </summary>
    private void Init(List<StandardContentsData> dataList, object itemList, bool external = false)
    {
      // The checkbox is set before the name list is filtered, so the two agree from the start.
      CheckBox_Outside.IsChecked = external;
      DataList = new List<HBeamsData>();
      dataList.ForEach(item => DataList.Add(item as HBeamsData));

      SetComboBoxNameItemSource(external);
      ComboBox_Name.ItemsSource = ItemSource;
      SetInputedValues(itemList);
      SetIsInputComboBoxEvent();

      ClearAllComboBoxText();
      SetImageSource();

    }

    /// <summary>
    /// Refills the same ItemSource instance in place with only the names whose IsExternal equals
    /// external. ComboBox_Name is bound to this instance once in Init and is not rebound here.
    /// SelectData is not reset, so it keeps the last pick.
    /// </summary>
    private void SetComboBoxNameItemSource(bool external)
    {
      ItemSource.Clear();
      List<HBeamsData> list = DataList.Where(item => item.IsExternal.Equals(external)).ToList();
      list.ForEach(item => ItemSource.Add(item.Name));
    }

    /// <summary>
    /// 画像のソース設定
    /// </summary>
    private void SetImageSource()
    {
      Image_SteelHBeams.Source = (CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/HBeamsCL.jpg", System.UriKind.Relative)) : new BitmapImage(new System.Uri("Images/HBeams.jpg", System.UriKind.Relative)));
    }



    /// <summary>
    /// 入力値のセット
    /// </summary>
    override public void SetInputedValues(object values)
    {
      try
      {
        // Shares the collections of values, or starts empty ones when values is null. A value of
        // another type makes the cast throw; the catch hides this and ItemSourceList stays null.
        ItemSourceList = new HBeamsSteelItemsSourceList((HBeamsSteelItemsSourceList)values);
        ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
        ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
        ComboBox_T1.ItemsSource = ItemSourceList.ItemSourceT1;
        ComboBox_T2.ItemsSource = ItemSourceList.ItemSourceT2;
        ComboBox_R.ItemsSource = ItemSourceList.ItemSourceR;
      }
      catch { }
    }

    #endregion 初期化

    #region セット関係
    
    /// <summary>
    /// 入力値のゲット
    /// </summary>
    /// <returns></returns>
    override public InputedValues GetInputedValues()
    {
      try
      {
        // SelectData stays null until a name is chosen; until then every typed value is kept.
        ComboBoxTextCheckAndAdd(ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH);
        ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
        ComboBoxTextCheckAndAdd(ComboBox_T1.IsInputComboBox, ComboBox_T1.Text, SelectData?.T1 ?? double.NaN, ItemSourceList.ItemSourceT1);
        ComboBoxTextCheckAndAdd(ComboBox_T2.IsInputComboBox, ComboBox_T2.Text, SelectData?.T2 ?? double.NaN, ItemSourceList.ItemSourceT2);
        ComboBoxTextCheckAndAdd(ComboBox_R.IsInputComboBox, ComboBox_R.Text, SelectData?.R ?? double.NaN, ItemSourceList.ItemSourceR);

        // Returns a wrapper around the same collections. Any exception above, such as a null
        // ItemSourceList, yields null instead.
        InputedValues values = new InputedValues(ShapedSteelType, ItemSourceList);
        return values;
      }
      catch { return null; }
    }

    /// <summary>
    /// Parameterのゲット
    /// </summary>
    /// <returns></returns>
    override public StandardContentsParameter GetSteelParameter()
    {

      string name = "";
      // With IsInput false the texts come from SelectData, which must be set. Otherwise the label
      // is the five texts joined by x: 200, 100, 5.5, 8 and 8 give 規格外(200x100x5.5x8x8).
      if (!IsInput)
      {
        name = SelectData.StandardsName + " - " + SelectData.Name;
      }
      else
      {
        name = "規格外(" + ComboBox_H.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T1.Text + "x" + ComboBox_T2.Text + "x" + ComboBox_R.Text + ")";
      }

      // All five texts must parse as doubles in the current culture; a FormatException is not
      // caught here.
      HBeamsParameter p = new HBeamsParameter(SteelMaterialName, name,
                                              double.Parse(ComboBox_H.Text), double.Parse(ComboBox_B.Text), 
                                              double.Parse(ComboBox_T1.Text), double.Parse(ComboBox_T2.Text), 
                                              double.Parse(ComboBox_R.Text),
                                              CheckBox_CenterLine.IsChecked.Value);

      return p;

    }
    #endregion セット関係

    #region イベント

    /// <summary>
    /// 中心線にチェックを入れる処理時
    /// </summary>
    private void CheckBox_CenterLine_Click(object sender, System.Windows.RoutedEventArgs e)
    {
      SetImageSource();
    }

    /// <summary>
    /// 外法指定クリック時
    /// </summary>
    private void CheckBox_Outside_Click(object sender, System.Windows.RoutedEventArgs e)
    {
      // Only the name list changes; the dimension texts and SelectData stay as they were until a
      // new name is picked.
      SetComboBoxNameItemSource(CheckBox_Outside.IsChecked.Value);
    }


    /// <summary>
    /// コンボボックスの選択項目が更新された時
    /// </summary>
    private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {

      // Nothing is looked up while no name is selected.
      if (ComboBox_Name.SelectedValue == null) return;

      StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

      //すべて規格に合わせた値のコンボボックスにする
      ClearAllComboBoxIsInputComboBox();

      // DataList is searched without the IsExternal filter, so if a name exists under both flags,
      // the first entry in DataList wins.
      SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
      // string.Format writes the values in the current culture, the same culture double.Parse
      // reads them in within GetSteelParameter.
      ComboBox_H.Text = string.Format("{0}", SelectData.H);
      ComboBox_B.Text = string.Format("{0}", SelectData.B);
      ComboBox_T1.Text = string.Format("{0}", SelectData.T1);
      ComboBox_T2.Text = string.Format("{0}", SelectData.T2);
      ComboBox_R.Text = string.Format("{0}", SelectData.R);
    }

    #endregion イベント

  }

}
