/*
 * Holds the four ObservableCollection<double> lists that feed the AB, T, R1 and R2 dimension combo
 * boxes of the equal-angle control. The copy constructor takes over another instance's collections
 * by reference, so a value added through either object shows up in both. With no argument it
 * starts four empty collections. The four-argument constructor stores whatever collections it is
 * given.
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
  /// L形鋼等辺山形鋼コントロール
  /// </summary>
  public class EqualAngleSteelItemsSourceList
  {

    /// <summary>
    /// AB用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceAB { get; set; } = null;

    /// <summary>
    /// T用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceT { get; set; } = null;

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
    public EqualAngleSteelItemsSourceList( EqualAngleSteelItemsSourceList list = null)
    {
      // A null argument, which is also the default, gives a fresh set of empty lists instead of
      // sharing another instance's lists.
      if (list == null)
      {
        ItemSourceAB = new ObservableCollection<double>();
        ItemSourceT = new ObservableCollection<double>();
        ItemSourceR1 = new ObservableCollection<double>();
        ItemSourceR2 = new ObservableCollection<double>();
      }
      else
      {
        // Only the references are copied, so this object and list point at the same four
        // collections.
        ItemSourceAB = list.ItemSourceAB;
        ItemSourceT = list.ItemSourceT;
        ItemSourceR1 = list.ItemSourceR1;
        ItemSourceR2 = list.ItemSourceR2;
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public EqualAngleSteelItemsSourceList(ObservableCollection<double> AB,
                                       ObservableCollection<double> T, 
                                       ObservableCollection<double> R1,
                                       ObservableCollection<double> R2)
    {
      // There is no null check here, so a null argument leaves that property null.
      ItemSourceAB = AB;
      ItemSourceT = T;
      ItemSourceR1 = R1;
      ItemSourceR2 = R2;
    }

  }
}
