/*
 * Dialog that lets the user pick one part of a content type, choose a scale mode and build a
 * StandardContentsParameter for insertion. InitContent sets the title and, for shaped steel, loads
 * the catalogue for the chosen steel kind and binds its user control into the details group box.
 * OK then reads that control back into Parameter. The radio button and text box handlers keep
 * BlockScaleType and ScaleValue in step with the inputs as they change. OK, Cancel and closing all
 * hide the window instead of closing it, and leave Result for the caller to read.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using StandardContents.UserControls.ShapedSteel;

namespace StandardContents
{
	/// <summary>
	/// IndividualContentsWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class IndividualContentsWindow : Window
	{
		public StandardContentsType CurrentType { get; private set; }

		public ScaleType BlockScaleType { get; private set; } = ScaleType.DesignatedScale;

		/// <summary>
		/// スケール
		/// </summary>
		public double ScaleValue { get; private set; } = 1;

		/// <summary>
		/// 選択された部材から作成した図面ブロックのパラメータ
		/// </summary>
		public CreateContents.StandardContentsParameter Parameter { get; set; } = null;

		/// <summary>
		/// ウィンドウの操作結果(OK/Cancel)
		/// </summary>
		public bool Result { get; private set; } = false;

		public IndividualContentsWindow()
		{
			InitializeComponent();

			// 指定尺度のラジオボタンの状態が変わったら、テキストボックスの有効状態も変更する
			RadioBtn_DesignatedScale.Checked += (sender, e) =>
			{
				TextBox_DesignatedScaleValue.IsEnabled = true;
				BlockScaleType = ScaleType.DesignatedScale;
			};

			RadioBtn_DesignatedScale.Unchecked += (sender, e) =>
			{
				TextBox_DesignatedScaleValue.IsEnabled = false;
				BlockScaleType = ScaleType.PlotScale;
			};

			// 指定縮尺のテキストボックスの値が変わったら、フィールドに値を設定する
			TextBox_DesignatedScaleValue.TextChanged += (sender, e) =>
			{
				double scale = 0;
				if (double.TryParse((sender as TextBox).Text, out scale))
				{
					ScaleValue = scale;
				}
				else
				{
					//数値が不正な場合は前の値に戻す
					(sender as TextBox).Text = string.Format("{0}",
						ScaleValue);
					e.Handled = true;
				}
			};
		}

		public void InitContent(StandardContentsType contentsType, object partsType)
		{
			CurrentType = contentsType;

			switch (CurrentType)
			{
				case StandardContentsType.ShapedSteel:
					Title = "形鋼";
					InitShapedSteel((ShapedSteelType)partsType);
					break;
				case StandardContentsType.Bolt:
					Title = "ボルト";
					InitBolt();
					break;
			}
		}
		#region 各ContentsInitメソッド群
		private void InitShapedSteel(ShapedSteelType type)
		{
			ShapedSteelUserControl control = null;
			ShapedSteelDataList list = new ShapedSteelDataList();
			switch (type)
			{
				case ShapedSteelType.EqualAngel:
					list.LoadDatabase(ShapedSteelType.EqualAngel);
					control = new EqualAngleSteel(list, null);
					break;
				case ShapedSteelType.UnequalAngel:
					list.LoadDatabase(ShapedSteelType.UnequalAngel);
					control = new UnequalAngelSteel(list, null);
					break;
				case ShapedSteelType.UnequalAngelThickness:
					list.LoadDatabase(ShapedSteelType.UnequalAngelThickness);
					control = new UnequalAngelThicknessSteel(list, null);
					break;
				// Any other steel kind returns without touching the details group, so a control
				// bound by an earlier call stays in place.
				default:
					return;
			}

			if (control == null)
			{
				UnbineUserControl();
				return;
			}

			//ウィンドウのグループボックスにバインド
			control.Binding(GroupBox_Details);
		}
		#endregion

		/// <summary>
		/// There is no bolt catalogue or control, so the details group is left empty.
		/// </summary>
		private void InitBolt()
		{
			UnbineUserControl();
		}

		private void UnbineUserControl()
		{
			GroupBox_Details.Content = null;
			GroupBox_Details.Header = "";
		}

		#region ウィンドウイベント
		private void OK_Click(object sender, RoutedEventArgs e)
		{
			// With no bound control there is nothing to read, so OK does nothing and the window
			// stays open.
			if (GroupBox_Details.Content == null)
				return;

			double userScaleValue = 1;
			//指定尺度の場合はジオメトリを変換するので、任意のスケールを読み取る
			//図面縮尺に合わせる場合は何もしない
			if (BlockScaleType == ScaleType.DesignatedScale)
			{
				// The value is parsed again from the text box, so the scale used is exactly what
				// is shown when OK is clicked.
				if (!double.TryParse(TextBox_DesignatedScaleValue.Text, out userScaleValue))
				{
					MessageBox.Show("指定尺度の値が不正です", "エラー", MessageBoxButton.OK, MessageBoxImage.Hand);
					return;
				}
			}

			//StandardContentsParameterを書き換えるためのインスタンスを取得
			switch (CurrentType)
			{
				case StandardContentsType.ShapedSteel:
					ShapedSteelUserControl control = (ShapedSteelUserControl)GroupBox_Details.Content;
					// An invalid combo selection keeps the window open and leaves Result unset.
					if (!control.CheckComboBoxValue())
						return;

					Parameter = ((ShapedSteelUserControl)GroupBox_Details.Content).GetSteelParameter();

					Parameter.IsExplode = CheckBox_Explode.IsChecked.Value;

					// Designated scale writes the typed factor. Plot-scale mode leaves Scale as
					// the control produced it and only sets IsPlotScale.
					if (BlockScaleType == ScaleType.DesignatedScale)
					{
						Parameter.Scale = userScaleValue;
					}
					else
					{
						Parameter.IsPlotScale = true;
					}
					break;
				default:
					break;
			}
			Result = true;
			Hide();
		}

		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			Result = false;
			Hide();
		}
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close keeps this instance alive so it can be shown again. Closing
			// from the title bar is treated the same as Cancel.
			e.Cancel = true;
			Result = false;
			Hide();
		}
		#endregion
	}
}
