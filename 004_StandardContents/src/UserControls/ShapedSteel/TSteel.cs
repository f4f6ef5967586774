/*
 * Drives the input panel for a T-section steel described by six sizes: H, B, T1, T2, R1 and R2.
 * Choosing a catalogue name loads that entry's six sizes into the boxes. Each box's drop-down
 * values come from a TSteelItemsSourceList shared with the caller through SetInputedValues and
 * GetInputedValues. GetSteelParameter parses all six texts and the centre-line state into a
 * TSteelParameter. The pick handler stores the chosen entry in SelectData, which both getters
 * read. Init must run from the constructor before any of these are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;

using StandardContents.Data;
using StandardContents.Data.ShapedSteel;

using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// Six collections of drop-down values, one per T-section size; an instance built from another
    /// shares its collections instead of copying them.
    /// </summary>
    public class TSteelItemsSourceList
    {
        public ObservableCollection<double> ItemSourceH { get; set; } = null;
        public ObservableCollection<double> ItemSourceB { get; set; } = null;
        public ObservableCollection<double> ItemSourceT1 { get; set; } = null;
        public ObservableCollection<double> ItemSourceT2 { get; set; } = null;
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// Null gives six new empty collections; otherwise the six references are taken from the
        /// other instance, so an Add through either object is seen by both.
        /// </summary>
        public TSteelItemsSourceList(TSteelItemsSourceList list = null)
        { 
            if(list == null)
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
                ItemSourceH = list.ItemSourceH;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT1 = list.ItemSourceT1;
                ItemSourceT2 = list.ItemSourceT2;
                ItemSourceR1 = list.ItemSourceR1;
                ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// Takes the six given collections as they are, with no null check.
        /// </summary>
        public TSteelItemsSourceList(ObservableCollection<double> H, ObservableCollection<double> B, ObservableCollection<double> T1,
                                                                      ObservableCollection<double> T2, ObservableCollection<double> R1,
                                                                      ObservableCollection<double> R2) 
        {
            ItemSourceH = H;
            ItemSourceB = B;
            ItemSourceT1 = T1;
            ItemSourceT2 = T2;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }

    /// <summary>
    /// TSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class TSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// Catalogue entries as TSteelData, in the same order as the names in ComboBox_Name.
        /// </summary>
        List<TSteelData> DataList { get; set; } = null;
        /// <summary>
        /// Null until a catalogue size is selected; GetInputedValues then keeps every typed value and
        /// GetSteelParameter throws.
        /// </summary>
        TSteelData SelectData { get; set; } = null;

        /// <summary>
        /// Shared value lists behind the six boxes; this stays null if SetInputedValues met an
        /// argument of the wrong type.
        /// </summary>
        TSteelItemsSourceList ItemSourceList { get; set; } = null;

        public TSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();

            SteelMaterialName = "T形鋼";
            ShapedSteelType = ShapedSteelType.TSteel;

            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            DataList = new List<TSteelData>();
            // Every entry must be a TSteelData, since any other type turns into null through as
            // and the following ForEach throws on item.Name.
            dataList.ForEach(item => DataList.Add(item as TSteelData));
            DataList.ForEach(item => ItemSource.Add(item.Name));

            ComboBox_Name.ItemsSource = ItemSource;
            // The six lists are attached before the input events are wired and the texts are
            // cleared.
            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();
            ClearAllComboBoxText();

            SetImageSource();
        }

        void SetImageSource()
        {
            // IsChecked.Value throws for a null check state; checked shows the centre-line image.
            Image_TSteel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new Uri("Images/TSteelCL.jpg", UriKind.Relative))
                                                                      : new BitmapImage(new Uri("Images/TSteel.jpg", UriKind.Relative));
        }

        public override void SetInputedValues(object values)
        {
            try
            {
                // A null argument casts to null and produces fresh lists. A wrong type raises
                // InvalidCastException inside the try; the empty catch hides it, and the boxes
                // keep their previous sources.
                ItemSourceList = new TSteelItemsSourceList((TSteelItemsSourceList)values);

                ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T1.ItemsSource = ItemSourceList.ItemSourceT1;
                ComboBox_T2.ItemsSource = ItemSourceList.ItemSourceT2;
                ComboBox_R1.ItemsSource = ItemSourceList.ItemSourceR1;
                ComboBox_R2.ItemsSource = ItemSourceList.ItemSourceR2;
            }
            catch
            {
            }
        }
        public override InputedValues GetInputedValues()
        {
            try
            {
                // The six calls run in order, so a failure in a later one leaves the earlier
                // additions in place while the catch returns null.
                ComboBoxTextCheckAndAdd(ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T1.IsInputComboBox, ComboBox_T1.Text, SelectData?.T1 ?? double.NaN, ItemSourceList.ItemSourceT1);
                ComboBoxTextCheckAndAdd(ComboBox_T2.IsInputComboBox, ComboBox_T2.Text, SelectData?.T2 ?? double.NaN, ItemSourceList.ItemSourceT2);
                ComboBoxTextCheckAndAdd(ComboBox_R1.IsInputComboBox, ComboBox_R1.Text, SelectData?.R1 ?? double.NaN, ItemSourceList.ItemSourceR1);
                ComboBoxTextCheckAndAdd(ComboBox_R2.IsInputComboBox, ComboBox_R2.Text, SelectData?.R2 ?? double.NaN, ItemSourceList.ItemSourceR2);

                // Returns the shared list object itself, with any newly typed values included.
                InputedValues values = new InputedValues(ShapedSteelType, ItemSourceList);

                return values;
            }
            catch
            {
                return null;
            }
        }

        public override StandardContentsParameter GetSteelParameter()
        {
            string name = "";

            // The catalogue name applies when the texts came from a pick. Otherwise the six typed
            // texts are joined with x, so 100, 100, 5.5, 8, 8 and 4 give the literal prefix
            // followed by (100x100x5.5x8x8x4).
            if (!IsInput)
            {
                name = SelectData.StandardsName + " - " + SelectData.Name;
            }
            else { name = "規格外(" + ComboBox_H.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T1.Text + "x" + ComboBox_T2.Text + "x" + ComboBox_R1.Text + "x" + ComboBox_R2.Text + ")"; }

            // The six texts are parsed in order, and the first one that is not a number throws out
            // of this method.
            TSteelParameter parameter = new TSteelParameter(
                SteelMaterialName,
                name,
                double.Parse(ComboBox_H.Text),
                double.Parse(ComboBox_B.Text),
                double.Parse(ComboBox_T1.Text),
                double.Parse(ComboBox_T2.Text),
                double.Parse(ComboBox_R1.Text),
                double.Parse(ComboBox_R2.Text),
                CheckBox_CenterLine.IsChecked.Value
                );

            return parameter;
        }
        private void CheckBox_CenterLine_Click(object sender, RoutedEventArgs e)
        {
            SetImageSource();
        }

        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // There is nothing to load once the selection is cleared.
            if (ComboBox_Name.SelectedValue == null) return;

            //選択された規格を入力。
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            // Flags are reset before the texts are refilled below.
            ClearAllComboBoxIsInputComboBox();

            // With duplicate names the first entry is used; no match gives null, and the next line
            // throws.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));

            // Sizes are formatted with the current culture, which double.Parse in
            // GetSteelParameter also uses.
            ComboBox_H.Text = string.Format("{0}", SelectData.H);
            ComboBox_B.Text = string.Format("{0}", SelectData.B);
            ComboBox_T1.Text = string.Format("{0}", SelectData.T1);
            ComboBox_T2.Text = string.Format("{0}", SelectData.T2);
            ComboBox_R1.Text = string.Format("{0}", SelectData.R1);
            ComboBox_R2.Text = string.Format("{0}", SelectData.R2);
        }
    }
}
