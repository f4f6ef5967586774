/*
 * Groups the five ObservableCollection<double> lists behind the H, B, T1, T2 and R combo boxes of
 * the H-beam control. The copy constructor reuses another instance's collections by reference,
 * which is how values added in HBeamsSteel reach the object its caller passed in. With no argument
 * it creates empty collections. The five-argument constructor keeps the collections exactly as
 * passed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
  /// <summary>
  /// H形鋼(熱間圧延)コントロール
  /// </summary>
  public class HBeamsSteelItemsSourceList
  {

    /// <summary>
    /// H用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceH { get; set; } = null;

    /// <summary>
    /// B用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceB { get; set; } = null;

    /// <summary>
    /// T1用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceT1 { get; set; } = null;

    /// <summary>
    /// T2用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceT2 { get; set; } = null;

    /// <summary>
    /// R用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceR { get; set; } = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public HBeamsSteelItemsSourceList(HBeamsSteelItemsSourceList list = null)
    {
      // Null, which is also the default, means there are no earlier lists to reuse.
      if (list == null)
      {
        // Each dimension gets its own empty collection, so none of the five properties is null on
        // this path.
        ItemSourceH = new ObservableCollection<double>();
        ItemSourceB = new ObservableCollection<double>();
        ItemSourceT1 = new ObservableCollection<double>();
        ItemSourceT2 = new ObservableCollection<double>();
        ItemSourceR = new ObservableCollection<double>();
      }
      else
      {
        // These are reference copies, so both instances add to and read from the same collections.
        ItemSourceH  = list.ItemSourceH;
        ItemSourceB  = list.ItemSourceB;
        ItemSourceT1 = list.ItemSourceT1;
        ItemSourceT2 = list.ItemSourceT2;
        ItemSourceR  = list.ItemSourceR;
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public HBeamsSteelItemsSourceList(ObservableCollection<double> H, 
                                      ObservableCollection<double> B, 
                                      ObservableCollection<double> T1, 
                                      ObservableCollection<double> T2, 
                                      ObservableCollection<double> R)
    {
      // There are no checks here, so nulls are stored as given.
      ItemSourceH = H;
      ItemSourceB = B;
      ItemSourceT1 = T1;
      ItemSourceT2 = T2;
      ItemSourceR = R;
    }


  }
}
