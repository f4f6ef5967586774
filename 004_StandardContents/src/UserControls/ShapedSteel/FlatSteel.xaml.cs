/*
 * Lets the user pick a flat steel standard by name or type the A and B dimensions, and turns the
 * result into a FlatSteelParameter. The constructor loads the FlatSteel entries and lists their
 * names in ComboBox_Name. It binds ComboBox_A and ComboBox_B to collections in ItemSourceList,
 * which may be shared with the caller. Choosing a name stores the match in SelectData and writes
 * its A and B into the combo texts. GetInputedValues adds typed values to the shared collections,
 * and GetSteelParameter parses the current texts.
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
  /// 平鋼コントロール
  /// </summary>
  public partial class FlatSteel : ShapedSteelUserControl
  {
    #region プロパティ

    /// <summary>
    /// リストデータ
    /// </summary>
    private List<FlatSteelData> DataList { get; set; } = null;

    /// <summary>
    /// 選択リストデータ
    /// </summary>
    private FlatSteelData SelectData { get; set; } = null;


    /// <summary>
    /// ItemsSource(ComboBox)の保持
    /// </summary>
    private FlatSteelItemsSourceList ItemSourceList { get; set; } = null;

    #endregion プロパティ

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// クラス変数などの初期化
    /// </summary>
    public FlatSteel(ShapedSteelDataList dataList, object itemList = null)
    {
      InitializeComponent();
      SteelMaterialName = "平鋼";
      ShapedSteelType = ShapedSteelType.FlatSteel;
      // The entries are picked from the dictionary by ShapedSteelType, so the type has to be set
      // on the line before.
      Init(dataList.DataList[ShapedSteelType], itemList);

    }

    #endregion コンストラクタ

    #region 初期化

    /// <summary>
    /// 初期化
    /// </summary>
    private void Init(List<StandardContentsData> dataList, object itemList)
    {
      DataList = new List<FlatSteelData>();
      dataList.ForEach(item => DataList.Add(item as FlatSteelData));
      DataList.ForEach(item => ItemSource.Add(item.Name));
      ComboBox_Name.ItemsSource = ItemSource;

      SetInputedValues(itemList);
      SetIsInputComboBoxEvent();

      ClearAllComboBoxText();
      // Picks the starting image from the checkbox's initial state; after this only the
      // center-line click handler changes it.
      SetImageSource();

    }

    /// <summary>
    /// 画像のソース設定
    /// </summary>
    private void SetImageSource()
    {
      Image_Steel.Source = (CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/FlatSteelCL.jpg", System.UriKind.Relative)) : new BitmapImage(new System.Uri("Images/FlatSteel.jpg", System.UriKind.Relative)));
    }

    /// <summary>
    /// 入力値のセット
    /// </summary>
    override public void SetInputedValues(object values)
    {
      try
      {
        // The copy constructor shares collections with values, so anything added later is also
        // seen through the caller's list, and null gives empty lists. If values is some other
        // type, the cast throws, the catch swallows it and ItemSourceList stays null.
        ItemSourceList = new FlatSteelItemsSourceList((FlatSteelItemsSourceList)values);
        ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
        ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
      }
      catch { }
    }


    #endregion 初期化

    #region 出力関係

    /// <summary>
    /// 入力値のゲット
    /// </summary>
    /// <returns></returns>
    override public InputedValues GetInputedValues()
    {
      try
      {
        // SelectData is null until a standard has been picked; until then every typed value is kept.
        ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
        // The last argument is the shared collection, so a kept value lands in the list handed in
        // through SetInputedValues.
        ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);

        // Wraps the same ItemSourceList, not a copy. Any exception in this block, such as a null
        // ItemSourceList, makes the method return null.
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
      // IsInput false means the texts came from a standard, so SelectData must be set. Otherwise
      // the name is built from the typed texts: A "9" and B "50" give 規格外(9x50).
      if (!IsInput)
      {
        name = SelectData.StandardsName + " - " + SelectData.Name;
      }
      else
      {
        name = "規格外(" + ComboBox_A.Text + "x" + ComboBox_B.Text + ")";
      }

      // double.Parse uses the current culture and its exceptions are not caught here, so both
      // texts must hold numbers.
      FlatSteelParameter p = new FlatSteelParameter(SteelMaterialName, name,
                                                     double.Parse(ComboBox_A.Text), double.Parse(ComboBox_B.Text),
                                                     CheckBox_CenterLine.IsChecked.Value);

      return p;
    }

    #endregion 出力関係

    #region イベント
    
    /// <summary>
    /// 中心線にチェックを入れる処理時
    /// </summary>
    private void CheckBox_CenterLine_Click(object sender, System.Windows.RoutedEventArgs e)
    {
      SetImageSource();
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

      // If names repeat, FirstOrDefault takes the first entry. string.Format then writes A and B
      // in the current culture, the same culture double.Parse reads them back in.
      SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
      ComboBox_A.Text = string.Format("{0}", SelectData.A);
      ComboBox_B.Text = string.Format("{0}", SelectData.B);

    }

    #endregion イベント

  }

}
