/*
 * Groups the six ObservableCollection<double> lists behind the H, B, T1, T2, R1 and R2 combo boxes
 * of the I-beam control. IBeamsSteel builds one with the copy constructor from whatever its caller
 * passed, so values it adds end up in the caller's collections as well. The six-argument
 * constructor stores the given collections without copying or checking them.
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
  /// I形鋼(熱間圧延)コントロール
  /// </summary>
  public class IBeamsSteelItemsSourceList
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
    /// R1用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceR1 { get; set; } = null;

    /// <summary>
    /// R2用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceR2 { get; set; } = null;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public IBeamsSteelItemsSourceList( IBeamsSteelItemsSourceList list = null)
    {
      // Null, which is also the default, gives a standalone object with six empty lists that
      // nothing else shares yet.
      if (list == null)
      {
        ItemSourceH = new ObservableCollection<double>();
        ItemSourceB = new ObservableCollection<double>();
        ItemSourceT1 = new ObservableCollection<double>();
        ItemSourceT2 = new ObservableCollection<double>();
        ItemSourceR1 = new ObservableCollection<double>();
        ItemSourceR2 = new ObservableCollection<double>();
      }
      else
      {
        // Each property takes the other instance's reference, so adding to one object's list adds
        // to the other's. Replacing a property later does not carry over to the other object.
        ItemSourceH = list.ItemSourceH;
        ItemSourceB = list.ItemSourceB;
        ItemSourceT1 = list.ItemSourceT1;
        ItemSourceT2 = list.ItemSourceT2;
        ItemSourceR1 = list.ItemSourceR1;
        ItemSourceR2 = list.ItemSourceR2;
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public IBeamsSteelItemsSourceList(ObservableCollection<double> H,
                                       ObservableCollection<double> B, 
                                       ObservableCollection<double> T1, 
                                       ObservableCollection<double> T2, 
                                       ObservableCollection<double> R1,
                                       ObservableCollection<double> R2)
    {
      // A null argument leaves the matching property null, and the copy constructor would then
      // pass that null on.
      ItemSourceH = H;
      ItemSourceB = B;
      ItemSourceT1 = T1;
      ItemSourceT2 = T2;
      ItemSourceR1 = R1;
      ItemSourceR2 = R2;
    }

  }
}
