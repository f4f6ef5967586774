/*
 * Holds the two ObservableCollection<double> lists behind the A and B combo boxes of the flat
 * steel control. FlatSteel builds one with the copy constructor, so the caller's collections are
 * reused by reference.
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
  /// 平鋼コントロール
  /// </summary>
  public class FlatSteelItemsSourceList
  {

    /// <summary>
    /// A用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceA { get; set; } = null;
    
    /// <summary>
    /// B用データ
    /// </summary>
    public ObservableCollection<double> ItemSourceB { get; set; } = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FlatSteelItemsSourceList(FlatSteelItemsSourceList list = null)
    {
      // A null argument gives two new empty collections.
      if(list == null)
      {
        ItemSourceA = new ObservableCollection<double>();
        ItemSourceB = new ObservableCollection<double>();
      }
      else
      {
        // Only the references are copied, so both objects share these collections.
        ItemSourceA = list.ItemSourceA;
        ItemSourceB = list.ItemSourceB;
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FlatSteelItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> B)
    {
      // Both collections are stored as given, null included.
      ItemSourceA = A;
      ItemSourceB = B;
    }
    
  }
}
