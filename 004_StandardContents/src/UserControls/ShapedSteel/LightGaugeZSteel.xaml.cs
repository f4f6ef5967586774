/*
 * Code-behind for a light-gauge Z-section form: a name combo lists the catalogue, and four numeric
 * combos carry H, A, B and t. Choosing a name writes the chosen LightGaugeZData's four values into
 * the combo texts. GetSteelParameter parses those texts into a LightGaugeZParameter, labelled with
 * the catalogue name or, when IsInput is true, with a 規格外 label built from them. The drop-down
 * lists sit in a LightGaugeZSteelItemsSourceList that can arrive as itemList and is returned by
 * GetInputedValues.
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
    /// LightGaugeZSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class LightGaugeZSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// Catalogue entries in the same order as the names bound to ComboBox_Name.
        /// </summary>
        private List< LightGaugeZData > DataList { get; set; } = null;
        /// <summary>
        /// Null until a name is selected; GetSteelParameter depends on it whenever IsInput is
        /// false.
        /// </summary>
        private LightGaugeZData SelectData { get; set; } = null;
        /// <summary>
        /// Holds the lists shown by ComboBox_H/A/B/T; it stays null if SetInputedValues fails on
        /// the first call.
        /// </summary>
        private LightGaugeZSteelItemsSourceList ItemSourceList { get; set; } = null;

        /// <summary>コンストラクタ</summary>
        public LightGaugeZSteel( ShapedSteelDataList dataList, object itemList = null )
        {
            InitializeComponent();

            SteelMaterialName = "軽Z形鋼";
            ShapedSteelType = ShapedSteelType.LightGaugeZ;

            // Uses ShapedSteelType, set just above, to pick this section's list.
            Init( dataList.DataList[ ShapedSteelType ], itemList );
        }

        /// <summary>初期化メソッド</summary>
        /// <param name="dataList">軽Z形鋼の規格データのリスト</param>
        private void Init( List< Data.StandardContentsData > dataList, object itemList )
        {
            DataList = new List< LightGaugeZData >();
            // A non-LightGaugeZData element would become null here and make the next line throw on
            // item.Name.
            dataList.ForEach( item => DataList.Add( item as LightGaugeZData ) );
            DataList.ForEach( item => ItemSource.Add( item.Name ) );
            ComboBox_Name.ItemsSource = ItemSource;
            // Passing null gives four new empty lists through the copy constructor.
            SetInputedValues( itemList );
            SetIsInputComboBoxEvent();
            ClearAllComboBoxText( );
        }

        public override void SetInputedValues( object values )
        {
            try
            {
                // Null casts without error and gives empty collections; any other wrong type
                // throws InvalidCastException, which is silently caught, keeping the old state. A
                // supplied list's collections are shared with this control, not cloned.
                ItemSourceList = new LightGaugeZSteelItemsSourceList( ( LightGaugeZSteelItemsSourceList )values );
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
                // NaN stands in for the catalogue value when nothing is selected. A null
                // ItemSourceList throws, and the method then returns null.
                ComboBoxTextCheckAndAdd( ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH );
                ComboBoxTextCheckAndAdd( ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA );
                ComboBoxTextCheckAndAdd( ComboBox_B.IsInputComboBox, ComboBox_B.Text, SelectData?.B ?? double.NaN, ItemSourceList.ItemSourceB );
                ComboBoxTextCheckAndAdd( ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT );

                // Returns the same list object, tagged with the section type, ready to be passed
                // back as itemList.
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
                // SelectData must be non-null here, which requires an earlier name pick.
                standardName = SelectData.StandardsName + " - " + SelectData.Name;
            } else
            {
                // For example, 100, 40, 20 and 2.3 give 規格外(100x40x20x2.3).
                standardName += "規格外" + "(" + ComboBox_H.Text + "x" + ComboBox_A.Text + "x" + ComboBox_B.Text + "x" + ComboBox_T.Text + ")";
            }

            // Culture-dependent parse matching string.Format in the selection handler; blank or
            // non-numeric text throws FormatException out of this method.
            LightGaugeZParameter parameter = new LightGaugeZParameter( this.SteelMaterialName, standardName, double.Parse( ComboBox_H.Text ), double.Parse( ComboBox_A.Text ), double.Parse( ComboBox_B.Text ), double.Parse( ComboBox_T.Text ) );

            return parameter;
        }

        private void ComboBox_Name_SelectionChanged( object sender, System.Windows.Controls.SelectionChangedEventArgs e )
        {
            // A null selection returns before anything is touched.
            if ( ComboBox_Name.SelectedValue == null ) { return; }

            StandardName = string.Format( "{0}", ComboBox_Name.SelectedValue );

            ClearAllComboBoxIsInputComboBox();

            // Only a string SelectedValue equal to Name matches, and with duplicate names the
            // first record wins.
            SelectData = DataList.FirstOrDefault( item => item.Name.Equals( ComboBox_Name.SelectedValue ) );
        
            // A null SelectData from a failed match throws NullReferenceException here.
            ComboBox_H.Text = string.Format( "{0}", SelectData.H );
            ComboBox_A.Text = string.Format( "{0}", SelectData.A );
            ComboBox_B.Text = string.Format( "{0}", SelectData.B );
            ComboBox_T.Text = string.Format( "{0}", SelectData.T );
        }
    }

    /// <summary>
    /// 軽Z形鋼 ItemsSource List
    /// </summary>
    public class LightGaugeZSteelItemsSourceList
    {
        /// <summary>
        /// One list per dimension, bound by reference to its combo.
        /// </summary>
        public ObservableCollection< double > ItemSourceH { get; set; } = null;
        public ObservableCollection< double > ItemSourceA { get; set; } = null;
        public ObservableCollection< double > ItemSourceB { get; set; } = null;
        public ObservableCollection< double > ItemSourceT { get; set; } = null;

        public LightGaugeZSteelItemsSourceList( LightGaugeZSteelItemsSourceList list = null )
        {
            // The null default creates empty collections; otherwise the source's references are
            // reused, so both objects share the same lists.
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
        /// Assigns the four collections directly, so null arguments stay null.
        /// </summary>
        public LightGaugeZSteelItemsSourceList( ObservableCollection<double> H, ObservableCollection<double> A, ObservableCollection<double> B, ObservableCollection<double> T )
        {
            ItemSourceH = H;
            ItemSourceA = A;
            ItemSourceB = B;
            ItemSourceT = T;
        }
    }
}
