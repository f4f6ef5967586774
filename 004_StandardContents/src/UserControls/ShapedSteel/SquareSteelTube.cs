/*
 * Drives the input panel for a square steel tube section. Picking a catalogue name fills the A, B
 * and T boxes from the matching data entry. The three boxes draw their drop-down values from a
 * SquareSteelTubeItemsSourceList that can be handed in at construction. Init loads the catalogue
 * names, attaches those lists and sets the preview image. GetInputedValues adds any typed values
 * to the lists and returns them, while GetSteelParameter parses the three texts into a
 * SquareSteelTubeParameter. Both of those read createdData, which stays null until a catalogue
 * entry is picked.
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
    /// Holds the drop-down values for the A, B and T boxes; the copy constructor shares the
    /// collections rather than copying them, so values added through one instance appear in the
    /// other.
    /// </summary>
    public class SquareSteelTubeItemsSourceList
    {
        public ObservableCollection<double> ItemSourceA { get; set; } = null;
        public ObservableCollection<double> ItemSourceB { get; set; } = null;
        public ObservableCollection<double> ItemSourceT { get; set; } = null;

        /// <summary>
        /// With null it starts three empty collections; otherwise it takes the other instance's
        /// references, so both objects point at the same three collections.
        /// </summary>
        public SquareSteelTubeItemsSourceList(SquareSteelTubeItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// Stores the given collection references as they are; nothing here checks them for null.
        /// </summary>
        public SquareSteelTubeItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T)
        {
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
        }
    }

    /// <summary>
    /// SquareSteelTube.xaml の相互作用ロジック
    /// </summary>
    public partial class SquareSteelTube : ShapedSteelUserControl
    {
        /// <summary>
        /// One typed entry per catalogue item in catalogue order, searched by Name when a size is
        /// picked.
        /// </summary>
        List<SquareSteelTubeData> DataList { get; set; } = null;
        /// <summary>
        /// Catalogue entry last picked in ComboBox_Name; null until the first pick, yet
        /// GetInputedValues and GetSteelParameter both dereference it.
        /// </summary>
        SquareSteelTubeData createdData { get; set; } = null;

        SquareSteelTubeItemsSourceList ItemSourceList { get; set; } = null;

        public SquareSteelTube(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();

            SteelMaterialName = "角形鋼管";
            ShapedSteelType = ShapedSteelType.SquareSteelTube;

            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            DataList = new List<SquareSteelTubeData>();
            // Every entry must be a SquareSteelTubeData, because any other type becomes null
            // through as and the next ForEach throws on item.Name.
            dataList.ForEach(item => DataList.Add(item as SquareSteelTubeData));
            DataList.ForEach(item => ItemSource.Add(item.Name));

            ComboBox_Name.ItemsSource = ItemSource;
            // The passed-in lists are attached before the input events are wired and the texts
            // cleared.
            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();            
            ClearAllComboBoxText();

            SetImageSource();
        }

        void SetImageSource()
        {
            // IsChecked.Value throws if the check box holds null; checked selects the centre-line
            // picture.
            Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new Uri("Images/SquareSteelTubeCL.jpg", UriKind.Relative))
                                                                     : new BitmapImage(new Uri("Images/SquareSteelTube.jpg", UriKind.Relative));
        }
        public override void SetInputedValues(object values)
        {
            try
            {
                // A null argument casts to null and yields fresh empty lists. An argument of
                // another type throws InvalidCastException, which the empty catch swallows,
                // leaving ItemSourceList unchanged; on the call from Init that means null.
                ItemSourceList = new SquareSteelTubeItemsSourceList((SquareSteelTubeItemsSourceList)values);

                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
            }
            catch
            {
            }
        }
        public override InputedValues GetInputedValues()
        {
            try
            {
                // createdData is null before any pick, so this line throws and the catch returns
                // null instead of the lists.
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, createdData.A, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, createdData.B, ItemSourceList.ItemSourceB);     
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, createdData.T, ItemSourceList.ItemSourceT);

                // Wraps the same list object, so the caller receives the shared collections
                // including any value just added.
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

            // Catalogue name when the texts came from a pick; otherwise the typed sizes are joined
            // with x, so A 100, B 50, T 3.2 gives the literal prefix followed by (100x50x3.2).
            if (!IsInput)
            {
                name = createdData.StandardsName + " - " + createdData.Name;
            }
            else { name = "規格外(" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")"; }

            // double.Parse throws on text that is not a number, and nothing in this method catches
            // it.
            SquareSteelTubeParameter parameter = new SquareSteelTubeParameter(
                SteelMaterialName,
                name,
                double.Parse(ComboBox_A.Text),
                double.Parse(ComboBox_B.Text),
                double.Parse(ComboBox_T.Text),                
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
            // SelectedValue is null when the selection is cleared, and then there is no entry to
            // load.
            if (ComboBox_Name.SelectedValue == null) return;

            //選択された規格を入力。
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            // Input flags are cleared before the texts below are filled from the catalogue entry.
            ClearAllComboBoxIsInputComboBox();

            // With duplicate names the first entry wins; no match leaves null, and the next line
            // throws.
            createdData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));

            ComboBox_A.Text = string.Format("{0}", createdData.A);
            ComboBox_B.Text = string.Format("{0}", createdData.B);
            ComboBox_T.Text = string.Format("{0}", createdData.T);
        }
    }
}
