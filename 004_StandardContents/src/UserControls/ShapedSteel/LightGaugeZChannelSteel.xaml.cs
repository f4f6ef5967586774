/*
 * Code-behind for a lipped Z-section form, with a name combo for catalogue entries and four
 * numeric combos for H, A, C and t. Selecting a name fills the four texts from the matching
 * LightGaugeZChannelData. GetSteelParameter parses the texts into a LightGaugeZChannelParameter,
 * named after the catalogue entry or, if IsInput is true, with a 規格外 label listing the typed
 * sizes. Drop-down lists for the four dimensions travel in a
 * LightGaugeZChannelSteelItemsSourceList that enters through the constructor's itemList and leaves
 * through GetInputedValues.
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
    /// LightGaugeZChannelSteel.xaml の相互作用ロジック
    /// </summary>
    public partial class LightGaugeZChannelSteel : ShapedSteelUserControl
    {
        /// <summary>
        /// Typed copy of the catalogue list, kept in the same order as the names in ItemSource.
        /// </summary>
        private List< LightGaugeZChannelData > DataList { get; set; } = null;
        /// <summary>
        /// Set only by a name selection and null before one; GetSteelParameter dereferences it
        /// whenever IsInput is false.
        /// </summary>
        private LightGaugeZChannelData SelectData { get; set; } = null;
        private LightGaugeZChannelSteelItemsSourceList ItemSourceList { get; set; } = null; // アイテムソースに追加した要素を保持

        /// <summary>コンストラクタ</summary>
        public LightGaugeZChannelSteel( ShapedSteelDataList dataList, object itemList = null )
        {
            InitializeComponent();

            SteelMaterialName = "リップZ形鋼";
            ShapedSteelType = ShapedSteelType.LightGaugeZChannel;

            // Reads the list keyed by ShapedSteelType, so that property has to be assigned first.
            Init( dataList.DataList[ ShapedSteelType ], itemList );
        }

        /// <summary>初期化メソッド</summary>
        /// <param name="dataList">リップZ形鋼の規格データのリスト</param>
        private void Init( List< Data.StandardContentsData > dataList, object itemList )
        {
            DataList = new List< LightGaugeZChannelData >();
            // Elements of another type become null through the as cast, and item.Name on the next
            // line then throws, so every entry must be a LightGaugeZChannelData.
            dataList.ForEach( item => DataList.Add( item as LightGaugeZChannelData ) );
            DataList.ForEach( item => ItemSource.Add( item.Name ) );
            ComboBox_Name.ItemsSource = ItemSource;
            // A null itemList, the default, produces four fresh empty collections.
            SetInputedValues( itemList );
            SetIsInputComboBoxEvent( );
            ClearAllComboBoxText( );
        }

        public override void SetInputedValues( object values )
        {
            try
            {
                // Casting null succeeds and yields new empty collections. A wrong type raises
                // InvalidCastException, swallowed by the empty catch, so the previous
                // ItemSourceList and bindings remain. A given list is not copied: its collections
                // are shared with the caller.
                ItemSourceList = new LightGaugeZChannelSteelItemsSourceList( ( LightGaugeZChannelSteelItemsSourceList )values );
                ComboBox_H.ItemsSource = ItemSourceList.ItemSourceH;
                ComboBox_A.ItemsSource = ItemSourceList.ItemSourceA;
                ComboBox_C.ItemsSource = ItemSourceList.ItemSourceC;
                ComboBox_T.ItemsSource = ItemSourceList.ItemSourceT;

            } catch
            { }
        }

        public override InputedValues GetInputedValues()
        {
            try
            {
                // Without a selection SelectData?.H falls back to NaN. A null ItemSourceList makes
                // this throw, and the catch then returns null.
                ComboBoxTextCheckAndAdd( ComboBox_H.IsInputComboBox, ComboBox_H.Text, SelectData?.H ?? double.NaN, ItemSourceList.ItemSourceH );
                ComboBoxTextCheckAndAdd( ComboBox_A.IsInputComboBox, ComboBox_A.Text, SelectData?.A ?? double.NaN, ItemSourceList.ItemSourceA );
                ComboBoxTextCheckAndAdd( ComboBox_C.IsInputComboBox, ComboBox_C.Text, SelectData?.C ?? double.NaN, ItemSourceList.ItemSourceC );
                ComboBoxTextCheckAndAdd( ComboBox_T.IsInputComboBox, ComboBox_T.Text, SelectData?.T ?? double.NaN, ItemSourceList.ItemSourceT );

                // The live list object, not a copy, is returned together with the section type.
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
                // A name must have been chosen first; otherwise SelectData is null and this
                // throws.
                standardName = SelectData.StandardsName + " - " + SelectData.Name;
            } else
            {
                // For example, texts 150, 50, 20 and 3.2 give 規格外(150x50x20x3.2).
                standardName += "規格外" + "(" + ComboBox_H.Text + "x" + ComboBox_A.Text + "x" + ComboBox_C.Text + "x" + ComboBox_T.Text + ")";

            }

            // The Z-with-lip section is handed over as LightGaugeZChannelParameter, taking H, A, C
            // and t.
            LightGaugeZChannelParameter parameter = new LightGaugeZChannelParameter( this.SteelMaterialName, standardName, double.Parse( ComboBox_H.Text ), double.Parse( ComboBox_A.Text ), double.Parse( ComboBox_C.Text ), double.Parse( ComboBox_T.Text ) );

            return parameter;
        }

        private void ComboBox_Name_SelectionChanged( object sender, System.Windows.Controls.SelectionChangedEventArgs e )
        {
            // Nothing changes when the selection becomes null.
            if ( ComboBox_Name.SelectedValue == null ) { return; }

            StandardName = string.Format( "{0}", ComboBox_Name.SelectedValue );

            ClearAllComboBoxIsInputComboBox();

            // Matches only when SelectedValue is a string equal to Name; among duplicate names the
            // earliest record is taken.
            SelectData = DataList.FirstOrDefault( item => item.Name.Equals( ComboBox_Name.SelectedValue ) );

            // A failed match leaves SelectData null, and this line then throws
            // NullReferenceException.
            ComboBox_H.Text = string.Format( "{0}", SelectData.H );
            ComboBox_A.Text = string.Format( "{0}", SelectData.A );
            ComboBox_C.Text = string.Format( "{0}", SelectData.C );
            ComboBox_T.Text = string.Format( "{0}", SelectData.T );
        }
    }

    /// <summary>
    /// リップZ形鋼 ItemsSource List
    /// </summary>
    public class LightGaugeZChannelSteelItemsSourceList
    {
        /// <summary>
        /// Lists for H, A, C and t, each bound by reference to the combo of the same letter.
        /// </summary>
        public ObservableCollection< double > ItemSourceH { get; set; } = null;
        public ObservableCollection< double > ItemSourceA { get; set; } = null;
        public ObservableCollection< double > ItemSourceC { get; set; } = null;
        public ObservableCollection< double > ItemSourceT { get; set; } = null;

        public LightGaugeZChannelSteelItemsSourceList( LightGaugeZChannelSteelItemsSourceList list = null )
        {
            // Without a source, four empty collections; with one, its four references are reused,
            // so edits through either object appear in both.
            if ( list == null )
            {
                ItemSourceH = new ObservableCollection< double >();
                ItemSourceA = new ObservableCollection< double >();
                ItemSourceC = new ObservableCollection< double >();
                ItemSourceT = new ObservableCollection< double >();
            } else
            {
                ItemSourceH = list.ItemSourceH;
                ItemSourceA = list.ItemSourceA;
                ItemSourceC = list.ItemSourceC;
                ItemSourceT = list.ItemSourceT;
            }
        }

        /// <summary>
        /// Keeps the four references unchanged; a null argument leaves that list null.
        /// </summary>
        public LightGaugeZChannelSteelItemsSourceList( ObservableCollection<double> H, ObservableCollection<double> A, ObservableCollection<double> C, ObservableCollection<double> T )
        {
            ItemSourceH = H;
            ItemSourceA = A;
            ItemSourceC = C;
            ItemSourceT = T;
        }
    }
}
