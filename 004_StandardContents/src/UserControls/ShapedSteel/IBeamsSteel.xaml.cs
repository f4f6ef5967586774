/*
 * Lets the user pick a hot-rolled I-beam standard or type its six dimensions H, B, T1, T2, R1 and
 * R2, and builds an IBeamsParameter from the combo texts. Init casts the IBeams entries of the
 * shared data list, lists every name in ComboBox_Name and binds the six dimension combo boxes to
 * collections held in ItemSourceList. Picking a name sets SelectData and copies its six values
 * into the texts. GetInputedValues adds typed values to the shared collections, and
 * GetSteelParameter parses the texts into the parameter.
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
  /// I形鋼(熱間圧延)コントロール
  /// </summary>
  public partial class IBeamsSteel : ShapedSteelUserControl
  {
    #region プロパティ

    /// <summary>
    /// リストデータ
    /// </summary>
    private List<IBeamsData> DataList { get; set; } = null;

    /// <summary>
    /// 選択リストデータ
    /// </summary>
    private IBeamsData SelectData { get; set; } = null;


    /// <summary>
    /// ItemsSource(ComboBox)の保持
    /// </summary>
    private IBeamsSteelItemsSourceList ItemSourceList { get; set; } = null;
    #endregion プロパティ

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// クラス変数などの初期化
    /// </summary>
    public IBeamsSteel(ShapedSteelDataList dataList, object itemList = null)
    {
      InitializeComponent();
      SteelMaterialName = "I形鋼";
      ShapedSteelType = ShapedSteelType.IBeams;
      // Init is keyed by ShapedSteelType, so the type is set on the line before.
      Init(dataList.DataList[ShapedSteelType], itemList);

    }

    #endregion コンストラクタ

    #region 初期化

    /// <summary>
    /// 初期化
    /// </summary>
    private void Init(List<StandardContentsData> dataList, object itemList)
    {      
      DataList = new List<IBeamsData>();
      dataList.ForEach(item => DataList.Add(item as IBeamsData));
      // Unlike the H-beam control there is no filter here, so every entry's name is listed.
      DataList.ForEach(item => ItemSource.Add(item.Name));
      ComboBox_Name.ItemsSource = ItemSource;

      SetInputedValues(itemList);
      SetIsInputComboBoxEvent();

      ClearAllComboBoxText();
      // Picks the starting image from the checkbox's initial state; later changes come only from
      // the center-line click handler.
      SetImageSource();

    }

    /// <summary>
    /// 画像のソース設定
    /// </summary>
    private void SetImageSource()
    {
      Image_SteelIBeams.Source = (CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new System.Uri("Images/IBeamsCL.jpg", System.UriKind.Relative)) : new BitmapImage(new System.Uri("Images/IBeams.jpg", System.UriKind.Relative)));
    }

    
    /// <summary>
    /// 入力値のセット
    /// </summary>
    override public void SetInputedValues(object values)
    {
      try
      {
        // Reuses the collections of values by reference, or starts six empty ones when values is
        // null. A value of any other type fails the cast; the catch swallows it and ItemSourceList
        // stays null.
        ItemSourceList = new IBeamsSteelItemsSourceList((IBeamsSteelItemsSourceList)values);
        ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
        ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
        ComboBox_T1.ItemsSource = ItemSourceList.ItemSourceT1;
        ComboBox_T2.ItemsSource = ItemSourceList.ItemSourceT2;
        ComboBox_R1.ItemsSource = ItemSourceList.ItemSourceR1;
        ComboBox_R2.ItemsSource = ItemSourceList.ItemSourceR2;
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
      // Any exception in this block, such as the null ItemSourceList left by a failed
      // SetInputedValues, makes the method return null.
      try
      {
        // All six checks use SelectData when a standard is picked; before that there is no
        // standard value, so each typed value is kept.
        ComboBoxTextCheckAndAdd(ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH);
        ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
        ComboBoxTextCheckAndAdd(ComboBox_T1.IsInputComboBox, ComboBox_T1.Text, SelectData?.T1 ?? double.NaN, ItemSourceList.ItemSourceT1);
        ComboBoxTextCheckAndAdd(ComboBox_T2.IsInputComboBox, ComboBox_T2.Text, SelectData?.T2 ?? double.NaN, ItemSourceList.ItemSourceT2);
        ComboBoxTextCheckAndAdd(ComboBox_R1.IsInputComboBox, ComboBox_R1.Text, SelectData?.R1 ?? double.NaN, ItemSourceList.ItemSourceR1);
        ComboBoxTextCheckAndAdd(ComboBox_R2.IsInputComboBox, ComboBox_R2.Text, SelectData?.R2 ?? double.NaN, ItemSourceList.ItemSourceR2);

        // The returned object wraps the same ItemSourceList, so the collections just updated
        // travel with it.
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
      // IsInput false means the texts were filled from SelectData, which must then be set.
      // Otherwise the six texts are joined by x: 100, 75, 5, 8, 7 and 3.5 give
      // 規格外(100x75x5x8x7x3.5).
      if (!IsInput)
      {
        name = SelectData.StandardsName + " - " + SelectData.Name;
      }
      else
      {
        name = "規格外(" + ComboBox_H.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T1.Text + "x" + ComboBox_T2.Text + "x" + ComboBox_R1.Text + "x"  + ComboBox_R2.Text + ")";
      }

      // All six texts must parse as doubles in the current culture; a FormatException goes to the
      // caller.
      IBeamsParameter p = new IBeamsParameter(SteelMaterialName, name,
                                              double.Parse(ComboBox_H.Text), double.Parse(ComboBox_B.Text), 
                                              double.Parse(ComboBox_T1.Text), double.Parse(ComboBox_T2.Text), 
                                              double.Parse(ComboBox_R1.Text), double.Parse(ComboBox_R2.Text),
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

      // If names repeat, the first entry in DataList is used. The six values are written with
      // string.Format in the current culture, which double.Parse reads back in GetSteelParameter.
      SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));
      ComboBox_H.Text = string.Format("{0}", SelectData.H);
      ComboBox_B.Text = string.Format("{0}", SelectData.B);
      ComboBox_T1.Text = string.Format("{0}", SelectData.T1);
      ComboBox_T2.Text = string.Format("{0}", SelectData.T2);
      ComboBox_R1.Text = string.Format("{0}", SelectData.R1);
      ComboBox_R2.Text = string.Format("{0}", SelectData.R2);
    }
    #endregion イベント

  }

}
