/*
 * Drives the input panel for a round steel tube, defined by the two sizes D and T. Picking a
 * catalogue name copies that entry's D and T into the boxes. The boxes' drop-down values live in a
 * SteelTubeItemsSourceList, which can be shared with the caller through SetInputedValues and
 * GetInputedValues. GetSteelParameter turns the current texts, the catalogue or typed name, and
 * the centre-line check box into a SteelTubeParameter. SelectData links the pick handler to both
 * getters and is null until the first pick.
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
    /// Drop-down values for the D and T boxes; an instance built from another shares that
    /// instance's collections.
    /// </summary>
    public class SteelTubeItemsSourceList
    {
        public ObservableCollection<double> ItemSourceD { get; set; } = null;
        public ObservableCollection<double> ItemSourceT { get; set; } = null;

        /// <summary>
        /// With null it creates two empty collections; otherwise it reuses the other instance's
        /// references, so additions show in both.
        /// </summary>
        public SteelTubeItemsSourceList(SteelTubeItemsSourceList list = null)
        {
            if (list == null)
            {
                ItemSourceD = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceD = list.ItemSourceD;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// Keeps the given references unchanged, including null.
        /// </summary>
        public SteelTubeItemsSourceList(ObservableCollection<double> D, ObservableCollection<double> T)
        {
            ItemSourceD = D;
            ItemSourceT = T;
        }
    }
    /// <summary>
    /// SteelTube.xaml の相互作用ロジック
    /// </summary>
    public partial class SteelTube : ShapedSteelUserControl
    {
        /// <summary>
        /// Catalogue entries cast to SteelTubeData, in the order the name box lists them.
        /// </summary>
        List<SteelTubeData> DataList { get; set; } = null;
        /// <summary>
        /// Entry chosen in ComboBox_Name, or null before any pick.
        /// </summary>
        SteelTubeData SelectData { get; set; } = null;

        SteelTubeItemsSourceList ItemSourceList { get; set; } = null;

        public SteelTube(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();

            SteelMaterialName = "鋼管";
            ShapedSteelType = ShapedSteelType.SteelTube;

            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            DataList = new List<SteelTubeData>();
            // Entries of any other type become null here, and the next ForEach then throws on
            // item.Name.
            dataList.ForEach(item => DataList.Add(item as SteelTubeData));
            DataList.ForEach(item => ItemSource.Add(item.Name));

            ComboBox_Name.ItemsSource = ItemSource;
            // Lists are attached before the input events are wired and the texts cleared, and the
            // preview is set last.
            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();
            ClearAllComboBoxText();

            SetImageSource();
        }

        void SetImageSource()
        {
            // The centre-line picture is shown when checked; IsChecked.Value throws if the box is
            // in its null state.
            Image_Steel.Source = CheckBox_CenterLine.IsChecked.Value ? new BitmapImage(new Uri("Images/SteelTubeCL.jpg", UriKind.Relative))
                                                                     : new BitmapImage(new Uri("Images/SteelTube.jpg", UriKind.Relative));
        }

        public override void SetInputedValues(object values)
        {
            try
            {
                // A null argument gives new empty lists. A wrong type throws InvalidCastException,
                // the empty catch swallows it, and ItemSourceList keeps its old value.
                ItemSourceList = new SteelTubeItemsSourceList((SteelTubeItemsSourceList)values);

                ComboBox_D.ItemsSource = ItemSourceList.ItemSourceD;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Any typed D or T value is added to its list, and the shared lists are returned, also
        /// when no size has been selected yet.
        /// </summary>
        public override InputedValues GetInputedValues()
        {
            try
            {
                // With no pick, NaN is passed as the catalogue value; NaN compares unequal to
                // every double, itself included.
                ComboBoxTextCheckAndAdd(ComboBox_D.IsInputComboBox, ComboBox_D.Text, SelectData?.D ?? double.NaN, ItemSourceList.ItemSourceD);
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);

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

            // Catalogue name after a pick, otherwise the typed sizes, so D 48.6 and T 2.3 give the
            // literal prefix followed by (48.6x2.3). Reaching the first branch with no pick
            // throws, because SelectData is null.
            if (!IsInput)
            {
                name = SelectData.StandardsName + " - " + SelectData.Name;
            }
            else { name = "規格外(" + ComboBox_D.Text + "x" + ComboBox_T.Text + ")"; }
            
            // Either text failing double.Parse throws out of this method.
            SteelTubeParameter parameter = new SteelTubeParameter(
                SteelMaterialName,
                name,
                double.Parse(ComboBox_D.Text),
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
            // A cleared selection leaves nothing to load.
            if (ComboBox_Name.SelectedValue == null) return;

            //選択された規格を入力。
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            ClearAllComboBoxIsInputComboBox();

            // First entry with the chosen name; if none matches, SelectData becomes null and the
            // next line throws.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));

            ComboBox_D.Text = string.Format("{0}", SelectData.D);
            ComboBox_T.Text = string.Format("{0}", SelectData.T);
        }
    }
}
