/*
 * Drives the input panel for an unequal-leg angle, described by A, B, T, R1 and R2. Choosing a
 * catalogue name copies the matching entry's five sizes into the boxes. Their drop-down values are
 * held in an UnequalAngleSteelItemsSourceList that the caller can pass in and get back. Unlike the
 * tube and T-section panels, this one sets no preview image and reads no centre-line check box.
 * GetSteelParameter therefore builds its UnequalAngleParameter from the name and the five sizes
 * alone. SelectData links the pick handler to both getters and is null until a size is picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using StandardContents.Data;
using StandardContents.Data.ShapedSteel;

using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// Five collections of drop-down values, one per angle size, shared by reference when built
    /// from another instance.
    /// </summary>
    public class UnequalAngleSteelItemsSourceList
    {
        public ObservableCollection<double> ItemSourceA { get; set; } = null;
        public ObservableCollection<double> ItemSourceB { get; set; } = null;
        public ObservableCollection<double> ItemSourceT { get; set; } = null;
        public ObservableCollection<double> ItemSourceR1 { get; set; } = null;
        public ObservableCollection<double> ItemSourceR2 { get; set; } = null;

        /// <summary>
        /// Null gives five empty collections; otherwise the other instance's five collections are
        /// reused, so additions show through both.
        /// </summary>
        public UnequalAngleSteelItemsSourceList(UnequalAngleSteelItemsSourceList list = null)
        { 
            if(list == null)
            {
                ItemSourceA = new ObservableCollection<double>();
                ItemSourceB = new ObservableCollection<double>();
                ItemSourceT = new ObservableCollection<double>();
                ItemSourceR1 = new ObservableCollection<double>();
                ItemSourceR2 = new ObservableCollection<double>();
            }
            else
            {
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
                ItemSourceR1 = list.ItemSourceR1;
                ItemSourceR2 = list.ItemSourceR2;
            }
        }

        /// <summary>
        /// Stores the five given collections unchanged, null included.
        /// </summary>
        public UnequalAngleSteelItemsSourceList(ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T,
                                                                                ObservableCollection<double> R1, ObservableCollection<double> R2)
        {
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
            ItemSourceR1 = R1;
            ItemSourceR2 = R2;
        }
    }

    /// <summary>
    /// UnequalAngelSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class UnequalAngelSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// Catalogue entries as UnequalAngelData, searched by Name on each pick.
        /// </summary>
        List<UnequalAngelData> DataList { get; set; } = null;
        /// <summary>
        /// Entry currently chosen, or null before the first pick.
        /// </summary>
        UnequalAngelData SelectData { get; set; } = null;

        UnequalAngleSteelItemsSourceList ItemSourceList { get; set; } = null;

        public UnequalAngelSteel(ShapedSteelDataList dataList, object itemList = null)
        {
            InitializeComponent();

            SteelMaterialName = "不等辺山形鋼";
            ShapedSteelType = ShapedSteelType.UnequalAngel;

            Init(dataList.DataList[ShapedSteelType], itemList);
        }

        private void Init(List<StandardContentsData> dataList, object itemList)
        {
            DataList = new List<UnequalAngelData>();
            // Any entry that is not an UnequalAngelData becomes null here, and the following
            // ForEach throws on item.Name.
            dataList.ForEach(item => DataList.Add(item as UnequalAngelData));
            DataList.ForEach(item => ItemSource.Add(item.Name));

            ComboBox_Name.ItemsSource = ItemSource;
            // Lists are attached before the input events are wired and the texts cleared.
            SetInputedValues(itemList);

            SetIsInputComboBoxEvent();

            ClearAllComboBoxText();
        }

        public override void SetInputedValues(object values)
        {
            try
            {
                // A null argument yields new empty lists. A wrong type throws
                // InvalidCastException, which the empty catch swallows, leaving ItemSourceList
                // unchanged; on the first call that means null.
                ItemSourceList = new UnequalAngleSteelItemsSourceList((UnequalAngleSteelItemsSourceList)values);

                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;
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
                // Before any pick, NaN stands in as each catalogue value; NaN equals no double,
                // itself included.
                ComboBoxTextCheckAndAdd(ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA);
                ComboBoxTextCheckAndAdd(ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB);
                ComboBoxTextCheckAndAdd(ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT);
                ComboBoxTextCheckAndAdd(ComboBox_R1.IsInputComboBox, ComboBox_R1.Text, SelectData?.R1 ?? double.NaN, ItemSourceList.ItemSourceR1);
                ComboBoxTextCheckAndAdd(ComboBox_R2.IsInputComboBox, ComboBox_R2.Text, SelectData?.R2 ?? double.NaN, ItemSourceList.ItemSourceR2);

                // Hands back the same list object, including anything just added.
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

            // Catalogue name after a pick; otherwise the typed sizes, so 90, 75, 9, 8.5 and 6 give
            // the literal prefix followed by (90x75x9x8.5x6). The first branch throws if reached
            // while SelectData is null.
            if (!IsInput)
            {
                name = SelectData.StandardsName + " - " + SelectData.Name;
            }
            else { name = "規格外(" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + "x" + ComboBox_R1.Text + "x" + ComboBox_R2.Text +  ")"; }

            // Five parses in order; the first text that is not a number throws out of this method.
            UnequalAngleParameter parameter = new UnequalAngleParameter(
                SteelMaterialName,
                name,
                double.Parse(ComboBox_A.Text),
                double.Parse(ComboBox_B.Text),
                double.Parse(ComboBox_T.Text),              
                double.Parse(ComboBox_R1.Text),
                double.Parse(ComboBox_R2.Text)
                );
            return parameter;
        }

        private void ComboBox_Name_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves nothing to copy into the boxes.
            if (ComboBox_Name.SelectedValue == null) return;

            //選択された規格を入力。
            StandardName = string.Format("{0}", ComboBox_Name.SelectedValue);

            ClearAllComboBoxIsInputComboBox();

            // First entry with the chosen name; if none matches, the null result makes the next
            // line throw.
            SelectData = DataList.FirstOrDefault(item => item.Name.Equals(ComboBox_Name.SelectedValue));

            // Sizes are written with the current culture, matching the culture double.Parse uses
            // later.
            ComboBox_A.Text = string.Format("{0}", SelectData.A);
            ComboBox_B.Text = string.Format("{0}", SelectData.B);
            ComboBox_T.Text = string.Format("{0}", SelectData.T);
            ComboBox_R1.Text = string.Format("{0}", SelectData.R1);
            ComboBox_R2.Text = string.Format("{0}", SelectData.R2);
        }
    }
}
