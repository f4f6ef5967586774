/*
 * Code-behind for a hat-section steel form, with a name combo listing every catalogue entry and
 * four numeric combos for H, A, B and t. Picking a name copies that record's four values into the
 * combo texts. GetSteelParameter parses those texts into a LightGaugeHatParameter, labelled with
 * the catalogue name or, when IsInput is true, with a 規格外 label built from the texts. The four
 * drop-down lists live in a LightGaugeHatSteelItemsSourceList that a caller can pass in at
 * construction and receive back from GetInputedValues.
 */
using StandardContents.Utility.Math;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using StandardContents.Data.ShapedSteel;
using StandardContents.CreateContents.ShapedSteel;


namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// LightGaugeHatSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class LightGaugeHatSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// Catalogue records for this section, filled once in Init in the same order as the names
        /// bound to ComboBox_Name.
        /// </summary>
        private List< LightGaugeHatData > DataList { get; set; } = null;
        /// <summary>
        /// Record for the last non-null name pick; it stays null until one is made, which
        /// GetInputedValues tolerates through NaN but GetSteelParameter does not while IsInput is
        /// false.
        /// </summary>
        private LightGaugeHatData SelectData { get; set; } = null;
        /// <summary>
        /// Lists bound to ComboBox_H/A/B/T; it stays null if SetInputedValues fails.
        /// </summary>
        private LightGaugeHatSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>コンストラクタ</summary>
        public LightGaugeHatSteel( ShapedSteelDataList dataList, object itemList = null )
        {
            InitializeComponent();

            SteelMaterialName = "ハット形鋼";
            ShapedSteelType = ShapedSteelType.LightGaugeHat;

            // ShapedSteelType must be set on the line above, because it selects which list is read
            // here.
            Init( dataList.DataList[ ShapedSteelType ], itemList );
        }

        /// <summary>初期化メソッド</summary>
        /// <param name="dataList">ハット形鋼の規格データのリスト</param>
        private void Init( List< Data.StandardContentsData > dataList, object itemList )
        {
            DataList = new List< LightGaugeHatData >();
            // Each element must be a LightGaugeHatData, since the as cast turns any other type
            // into a null entry and the next line then throws on item.Name.
            dataList.ForEach( item => DataList.Add( item as LightGaugeHatData ) );
            DataList.ForEach( item => ItemSource.Add( item.Name ) );
            ComboBox_Name.ItemsSource = ItemSource;
            // With the constructor's default null, the copy constructor creates four new empty
            // collections.
            SetInputedValues( itemList );
            SetIsInputComboBoxEvent( );
            ClearAllComboBoxText( );
        }

        public override void SetInputedValues( object values )
        {
            try
            {
                // A null values casts without error and gives empty collections. A value of
                // another type throws InvalidCastException, which the empty catch swallows,
                // leaving ItemSourceList and the bindings unchanged. A passed list's collections
                // are shared, not copied.
                ItemSourceList = new LightGaugeHatSteelItemsSourceList( ( LightGaugeHatSteelItemsSourceList )values );
                ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_B.ItemsSource = ItemSourceList.ItemSourceB;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;

            } catch
            { }
        }

        public override InputedValues GetInputedValues()
        {
            try
            {
                // With no catalogue pick the reference value is NaN. If ItemSourceList is null
                // this line throws and the catch returns null.
                ComboBoxTextCheckAndAdd( ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH );
                ComboBoxTextCheckAndAdd( ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA );
                ComboBoxTextCheckAndAdd( ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB );
                ComboBoxTextCheckAndAdd( ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT );

                // Wraps the same list object, tagged with this control's type, in the form the
                // constructor's itemList can take back.
                InputedValues data = new InputedValues( this.ShapedSteelType, ItemSourceList );

                return data;

            } catch
            {
                return null;
            }
        }

        public override CreateContents.StandardContentsParameter GetSteelParameter()
        {
            string standardName = "";
            if( IsInput == false )
            {
                // Requires a prior name pick, because SelectData is dereferenced without a check.
                standardName = SelectData.StandardsName + " - " + SelectData.Name;
            } else
            {
                // For example, texts 100, 50, 20 and 2.3 give 規格外(100x50x20x2.3); += on the empty
                // string acts as =.
                standardName += "規格外" + "(" + ComboBox_H.Text + "x" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")";
            }

            // double.Parse uses the current culture, as string.Format does when the texts are
            // filled; empty or non-numeric text throws FormatException, which is not caught here.
            LightGaugeHatParameter parameter = new LightGaugeHatParameter( this.SteelMaterialName, standardName, double.Parse( ComboBox_H.Text ), double.Parse( ComboBox_A.Text ), double.Parse( ComboBox_B.Text ), double.Parse( ComboBox_T.Text ) );

            return parameter;
        }

        private void ComboBox_Name_SelectionChanged( object sender, System.Windows.Controls.SelectionChangedEventArgs e )
        {
            // A cleared selection leaves every field and SelectData as they were.
            if ( ComboBox_Name.SelectedValue == null ) { return; }

            StandardName = string.Format( "{0}", ComboBox_Name.SelectedValue );

            ClearAllComboBoxIsInputComboBox();

            // Equals(object) matches only a string equal to Name; with duplicate names the first
            // record wins.
            SelectData = DataList.FirstOrDefault( item => item.Name.Equals( ComboBox_Name.SelectedValue ) );
        
            // If no record matched, SelectData is null and this throws NullReferenceException.
            ComboBox_H.Text = string.Format( "{0}", SelectData.H );
            ComboBox_A.Text = string.Format( "{0}", SelectData.A );
            ComboBox_B.Text = string.Format( "{0}", SelectData.B );
            ComboBox_T.Text = string.Format( "{0}", SelectData.T );
        }
    }
    /// <summary>
    /// ハット形鋼 ItemsSource List
    /// </summary>
    public class LightGaugeHatSteelItemsSourceList
    {
        /// <summary>
        /// One list per dimension, each bound by reference to its combo.
        /// </summary>
        public ObservableCollection< double > ItemSourceH { get; set; } = null;
        public ObservableCollection< double > ItemSourceA { get; set; } = null;
        public ObservableCollection< double > ItemSourceB { get; set; } = null;
        public ObservableCollection< double > ItemSourceT { get; set; } = null;

        public LightGaugeHatSteelItemsSourceList( LightGaugeHatSteelItemsSourceList list = null )
        {
            // The null default creates four empty collections; otherwise the four references are
            // taken over, so both objects share them.
            if ( list == null )
            {
                ItemSourceH = new ObservableCollection< double >();
                ItemSourceA = new ObservableCollection< double >();
                ItemSourceB = new ObservableCollection< double >();
                ItemSourceT = new ObservableCollection< double >();
            } else
            {
                ItemSourceH = list.ItemSourceH;
                ItemSourceA = list.ItemSourceA;
                ItemSourceB = list.ItemSourceB;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// Stores the given collections as they are, null included.
        /// </summary>
        public LightGaugeHatSteelItemsSourceList( ObservableCollection<double> H, ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T )
        {
            ItemSourceH = H;
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
        }
    }
}
