/*
 * A WPF dialog for choosing a standard steel section from a tree and turning the user's choice
 * into a parameter object. WindowSetting must run before the window is used: it stores the
 * WindowSettings the handlers read and write, wires the scale controls and loads data for each
 * content type. Choosing a tab sets CurrentType and restores the saved tree expansion. Choosing a
 * tree node builds the detail control that matches the node's Uid. OK validates the input, saves
 * the previous combo values and the expansion state into Settings, fills Parameter and hides the
 * window; Cancel and the close button also only hide it, so one instance can be shown again.
 */
using StandardContents.CreateContents;
using StandardContents.CreateContents.ShapedSteel;
using StandardContents.Data;
using StandardContents.Data.ShapedSteel;
using StandardContents.UserControls;
using StandardContents.UserControls.ShapedSteel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace StandardContents
{
	public partial class StandardContentsWindow : Window
	{
		// Property
		public StandardContentsType CurrentType { get; private set; }
		/// <summary>
		/// Handlers here read and write its window size, tree expansion and previous combo values,
		/// so it must be assigned through WindowSetting before the window is activated or a tab is
		/// selected.
		/// </summary>
		public WindowSettings Settings { get; private set; } = null;
		/// <summary>
		/// Driven by the DesignatedScale radio button; OK_Click uses it to choose between setting
		/// Parameter.Scale and setting Parameter.IsPlotScale.
		/// </summary>
		public ScaleType BlockScaleType { get; private set; } = ScaleType.DesignatedScale;
		/// <summary>
		/// Holds the last text that parsed; the text box handler puts this value back when new text
		/// does not parse.
		/// </summary>
		public double ScaleValue { get; private set; } = 1;
		public CreateContents.StandardContentsParameter Parameter { get; set; } = null;
		/// <summary>
		/// Set to true only by OK_Click after Parameter is filled; Cancel and the close button set
		/// it to false.
		/// </summary>
		public bool Result { get; private set; } = false;

		// Field
		private List<StandardContentsDataList> ContentsDataList { get; set; } = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StandardContentsWindow()
			=> InitializeComponent();

		/// <summary>
		/// ウィンドウ設定
		/// </summary>
		/// <param name="settings">ウィンドウ設定</param>
		public bool WindowSetting(WindowSettings settings)
		{
			try
			{
				Settings = settings;
				// Assigned after Settings because a tab selection change runs a handler that reads
				// Settings.
				TabCtrl_StandardContens.SelectedIndex = 0;
				RadioBtn_DesignatedScale.Checked += (sender, e) =>
				{
					TextBox_DesignatedScaleValue.IsEnabled = true;
					BlockScaleType = ScaleType.DesignatedScale;
				};
				// Unchecking the designated-scale button means plot scale is used, and the scale
				// text box is disabled.
				RadioBtn_DesignatedScale.Unchecked += (sender, e) =>
				{
					TextBox_DesignatedScaleValue.IsEnabled = false;
					BlockScaleType = ScaleType.PlotScale;
				};
				// Example: typing "1.5" stores 1.5; typing "1.5a" or clearing the box fails to
				// parse, so the text goes back to "1.5", which raises this handler again and now
				// parses.
				TextBox_DesignatedScaleValue.TextChanged += (sender, e) =>
				{
					if (double.TryParse((sender as TextBox).Text, out double value))
					{
						ScaleValue = value;
					}
					else
					{
						(sender as TextBox).Text = $"{ScaleValue}";
						e.Handled = true;
					}
				};
				// Rebuilt on every call, with one entry for each enum value that LoadData handles.
				ContentsDataList = new List<StandardContentsDataList>();
				foreach (StandardContentsType item in Enum.GetValues(typeof(StandardContentsType)).OfType<StandardContentsType>())
				{
					LoadData(item);
				}
				return true;
			}
			catch (Exception)
			{
				// Any failure, such as an error while loading the database, is returned as false
				// instead of being thrown.
				return false;
			}
		}

		/// <summary>
		/// データ読み込み
		/// </summary>
		/// <param name="type">鋼材規格種別</param>
		private void LoadData(StandardContentsType type)
		{
			// Only ShapedSteel loads data; other types such as Bolt add no entry to
			// ContentsDataList.
			switch (type)
			{
				case StandardContentsType.ShapedSteel:
					var shapedSteelDataList = new ShapedSteelDataList();
					shapedSteelDataList.LoadDatabase();
					ContentsDataList.Add(shapedSteelDataList);
					break;
			}
		}

		/// <summary>
		/// 展開状態読み込み
		/// </summary>
		/// <param name="treeview">読み込みデータのTreeView</param>
		private bool LoadExpands(TreeView treeview)
		{
			List<TreeViewExpand> treeViewExpand;
			try
			{
				// Saved entries are matched to nodes by header text, not by position in the tree.
				if (Settings.TreeViewExpandsList.ContainsKey(CurrentType))
				{
					treeViewExpand = Settings.TreeViewExpandsList[CurrentType];
					if (treeview.HasItems)
					{
						foreach (object item in treeview.Items)
						{
							if (item is TreeViewItem tvitem)
							{
								// Headers are compared as strings, so when several entries share a
								// header, the first one saved decides for every node with that
								// header.
								var itemValue = treeViewExpand.FirstOrDefault(value => value.Header == $"{tvitem.Header}");
								if (itemValue != null)
								{
									tvitem.IsExpanded = itemValue.IsExpend;
								}

								if (tvitem.HasItems)
								{
									Recursion_LoadExpands(treeViewExpand, tvitem);
								}
							}
						}
					}
				}
				return true;
			}
			catch (Exception)
			{
				// The caller in this window ignores the result, so a failure only leaves nodes in
				// their current expansion state.
				return false;
			}
		}

		/// <summary>
		/// 展開状態読み込み再帰
		/// </summary>
		/// <param name="treeViewExpands">読み込みデータ</param>
		/// <param name="tvitem">対象のTreeViewItem</param>
		private void Recursion_LoadExpands(List<TreeViewExpand> treeViewExpands, TreeViewItem tvitem)
		{
			// Walks the tree depth-first with the same header matching; only children that are
			// TreeViewItem objects are visited.
			foreach (object item in tvitem.Items)
			{
				if (item is TreeViewItem nesttvitem)
				{
					var itemValue = treeViewExpands.FirstOrDefault(value => value.Header == $"{nesttvitem.Header}");
					if (itemValue != null)
					{
						nesttvitem.IsExpanded = itemValue.IsExpend;
					}

					if (nesttvitem.HasItems)
					{
						Recursion_LoadExpands(treeViewExpands, nesttvitem);
					}
				}
			}
		}

		/// <summary>
		/// 展開状態を保存
		/// </summary>
		/// <param name="treeview">保存データのTreeViewItem</param>
		private bool SaveExpands(TreeView treeview)
		{
			List<TreeViewExpand> treeViewExpands = null;
			try
			{
				// An existing list for CurrentType is reused and appended to; otherwise a new one
				// is created and registered in Settings.
				if (Settings.TreeViewExpandsList.ContainsKey(CurrentType))
				{
					treeViewExpands = Settings.TreeViewExpandsList[CurrentType];
				}
				else
				{
					treeViewExpands = new List<TreeViewExpand>();
					Settings.TreeViewExpandsList.Add(CurrentType, treeViewExpands);
				}

				if (treeview.HasItems)
				{
					foreach (object item in treeview.Items)
					{
						if (item is TreeViewItem tvitem)
						{
							// A parent is recorded before its children, so the list is in
							// pre-order; LoadExpands uses the first entry for each header.
							treeViewExpands.Add(new TreeViewExpand($"{tvitem.Header}", tvitem.IsExpanded));
							if (tvitem.HasItems)
							{
								Recursion_SaveExpands(treeViewExpands, tvitem);
							}
						}
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 展開状態保存再帰
		/// </summary>
		/// <param name="treeViewExpands">保存データ</param>
		/// <param name="tvitem">対象のTreeViewItem</param>
		private void Recursion_SaveExpands(List<TreeViewExpand> treeViewExpands, TreeViewItem tvitem)
		{
			foreach (object item in tvitem.Items)
			{
				if (item is TreeViewItem nesttvitem)
				{
					treeViewExpands.Add(new TreeViewExpand($"{nesttvitem.Header}", nesttvitem.IsExpanded));
					if (nesttvitem.HasItems)
					{
						Recursion_SaveExpands(treeViewExpands, nesttvitem);
					}
				}
			}
		}

		/// <summary>
		/// 形鋼帳票数量計算書UserControl表示
		/// </summary>
		/// <param name="item">対象のTreeViewItem</param>
		/// <param name="dataList">読み込んだデータリスト</param>
		private void ShowShapedSteelUserControl(TreeViewItem item, ShapedSteelDataList dataList)
		{
			ShapedSteelUserControl control = null;

			// Uid must hold an enum member name (for example "BulbFlats"). Any other node, such as
			// a category heading, leaves control null.
			if (Enum.IsDefined(typeof(ShapedSteelType), item.Uid))
			{
				ShapedSteelType type = (ShapedSteelType)Enum.Parse(typeof(ShapedSteelType), item.Uid);
				// Looked up under the same ShapedSteelType key that OK_Click uses to store
				// GetInputedValues().Type.
				var values = GetComboBoxPreviousValues(type);    // 前回の値

				switch (type)
				{
					// 等辺山形鋼
					case ShapedSteelType.EqualAngel:
						control = new EqualAngleSteel(dataList, values);
						break;
					// 不等辺山形鋼
					case ShapedSteelType.UnequalAngel:
						control = new UnequalAngelSteel(dataList, values);
						break;
					// 不等辺山形鋼(平行部板厚)
					case ShapedSteelType.UnequalAngelThickness:
						control = new UnequalAngelThicknessSteel(dataList, values);
						break;
					// 溝形鋼
					case ShapedSteelType.Channel:
						control = new ChannelSteel(dataList, values);
						break;
					// Ｈ形鋼
					case ShapedSteelType.HBeams:
						// HBeams and HBeams_External build the same control and differ only in the
						// third argument; CTSteel does the same.
						control = new HBeamsSteel(dataList, values, false);
						break;
					// Ｈ形鋼(外径)
					case ShapedSteelType.HBeams_External:
						control = new HBeamsSteel(dataList, values, true);
						break;
					// Ｉ形鋼
					case ShapedSteelType.IBeams:
						control = new IBeamsSteel(dataList, values);
						break;
					// ＣＴ形鋼
					case ShapedSteelType.CTSteel:
						control = new CTSteel(dataList, values, false);
						break;
					// ＣＴ形鋼(外径)
					case ShapedSteelType.CTSteel_External:
						control = new CTSteel(dataList, values, true);
						break;
					// 球平形鋼
					case ShapedSteelType.BulbFlats:
						control = new BulbFlatsSteel(dataList, values);
						break;
					// Ｔ形鋼
					case ShapedSteelType.TSteel:
						control = new TSteel(dataList, values);
						break;
					// 軽量形鋼 等辺山形鋼
					case ShapedSteelType.LightGaugeAngel:
						control = new LightGaugeAngelSteel(dataList, values);
						break;
					// 軽量形鋼 溝形鋼
					case ShapedSteelType.LightGaugeChannel:
						control = new LightGaugeChannelSteel(dataList, values);
						break;
					// 軽量形鋼 リップ溝形鋼
					case ShapedSteelType.LightGaugeCChannel:
						control = new LightGaugeCChannelSteel(dataList, values);
						break;
					// 軽量形鋼 Z形鋼
					case ShapedSteelType.LightGaugeZ:
						control = new LightGaugeZSteel(dataList, values);
						break;
					// 軽量形鋼 リップZ形鋼
					case ShapedSteelType.LightGaugeZChannel:
						control = new LightGaugeZChannelSteel(dataList, values);
						break;
					// 軽量形鋼 ハット形鋼
					case ShapedSteelType.LightGaugeHat:
						control = new LightGaugeHatSteel(dataList, values);
						break;
					// 平鋼
					case ShapedSteelType.FlatSteel:
						control = new FlatSteel(dataList, values);
						break;
					// 丸鋼
					case ShapedSteelType.RoundBar:
						control = new RoundBarSteel(dataList, values);
						break;
					// 角鋼
					case ShapedSteelType.SquareBar:
						control = new SquareBarSteel(dataList, values);
						break;
					//鋼管
					case ShapedSteelType.SteelTube:
						control = new SteelTube(dataList, values);
						break;
					//角形鋼管
					case ShapedSteelType.SquareSteelTube:
						control = new SquareSteelTube(dataList, values, true);
						break;
				}
			}

			// A node with no detail control clears the pane, so OK_Click sees null content and
			// does nothing.
			if (control == null)
			{
				UnbineUserControl();
				return;
			}
			// OK_Click later casts GroupBox_Details.Content back to ShapedSteelUserControl.
			control.Binding(GroupBox_Details);
		}

		/// <summary>
		/// 前回のコンボボックスの値を取得
		/// </summary>
		/// <param name="key">取得するコンボボックスのキー</param>
		public object GetComboBoxPreviousValues(object key)
		{
			try
			{
				// A null key, a missing key or any exception (for example Settings not yet set)
				// gives null, which the controls receive as "no previous input".
				if (key == null) return null;
				return Settings.ComboBoxPreviousValues.ContainsKey(key) ? Settings.ComboBoxPreviousValues[key] : null;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// UserControlをGroupBoxからUnbindingする
		/// </summary>
		private void UnbineUserControl()
		{
			GroupBox_Details.Content = null;
			GroupBox_Details.Header = "";
		}

		/// <summary>
		/// TabItemの表示
		/// </summary>
		public void TabItems_Visibility(StandardContentsType? type)
		{
			ItemCollection items = TabCtrl_StandardContens.Items;
			// A null type makes every tab visible.
			if (type != null)
			{
				string name = string.Empty;
				switch (type)
				{
					case StandardContentsType.ShapedSteel:
						name = "TabShapedSteel";
						break;
					case StandardContentsType.Bolt:
						name = "TabBolt";
						break;
				}
				foreach (object item in items)
				{
					if (item is TabItem tabItem)
					{
						// This is a substring test on name. For ShapedSteel, a tab with Uid
						// "TabShapedSteel" or "ShapedSteel" stays visible and "TabBolt" is hidden;
						// Hidden tabs keep their layout space.
						if (name.Contains(tabItem.Uid)) { tabItem.Visibility = Visibility.Visible; }
						else { tabItem.Visibility = Visibility.Hidden; }
					}
				}
			}
			else
			{
				foreach (object item in items)
				{
					if (item is TabItem tabItem)
					{
						tabItem.Visibility = Visibility.Visible;
					}
				}
			}
		}

		/// <summary>
		/// TabCtrl_StandardContens.SelectionChangedイベント
		/// 鋼材規格リストの選択が変わった時のイベント
		/// </summary>
		/// <remarks>
		/// ・鋼材種別変更
		/// </remarks>
		private void TabCtrl_StandardContens_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The tab index is cast straight to the enum, so tab order must match the
			// StandardContentsType value order.
			CurrentType = (StandardContentsType)TabCtrl_StandardContens.SelectedIndex;

			// 展開状態を読み込み
			if (Settings.TreeViewExpandsList.ContainsKey(CurrentType))
			{
				LoadExpands(TreeView_ShapedSteel);
				Settings.TreeViewExpandsList.Remove(CurrentType);
			}
		}

		/// <summary>
		/// TreeView.SelectedItemChangedイベント
		/// 鋼材リストのSelectedItemが変わった時のイベント
		/// </summary>
		/// <remarks>
		/// ・UserControlのBinding
		/// </remarks>
		private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			switch (CurrentType)
			{
				// 形鋼のとき
				case StandardContentsType.ShapedSteel:
					// Null if WindowSetting added no ShapedSteel entry.
					ShapedSteelDataList data = ContentsDataList.FirstOrDefault(list => list.Type == StandardContentsType.ShapedSteel) as ShapedSteelDataList;
					ShowShapedSteelUserControl(e.NewValue as TreeViewItem, data);
					break;
			}
		}

		/// <summary>
		/// ボタンOKクリックイベント
		/// </summary>
		/// <remarks>
		/// 入力された値を取得してウィンドウを閉じる
		/// </remarks>
		private void OK_Click(object sender, RoutedEventArgs e)
		{
			// With nothing selected, OK does nothing and the window stays open.
			if (GroupBox_Details.Content == null) return;

			double scale = 1;
			if (BlockScaleType == ScaleType.DesignatedScale)
			{
				// The text is parsed again here instead of using ScaleValue; in plot-scale mode
				// the default of 1 is never used.
				if (!double.TryParse(TextBox_DesignatedScaleValue.Text, out scale))
				{
					_ = MessageBox.Show("指定尺度の値が不正です", "エラー", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
			}
			switch (CurrentType)
			{
				// 形鋼のとき
				case StandardContentsType.ShapedSteel:
					// Content is non-null here, and for this type ShowShapedSteelUserControl only
					// places ShapedSteelUserControl instances in it.
					var control = (ShapedSteelUserControl)GroupBox_Details.Content;

					// 入力値チェック
					if (!control.CheckComboBoxValue()) return;

					// 前回の値を保存
					var inputedValues = control.GetInputedValues();
					// A null result (the control returns null on an exception) skips saving
					// previous values, but OK still goes on.
					if (inputedValues != null)
					{
						if (Settings.ComboBoxPreviousValues.ContainsKey(inputedValues.Type))
						{
							Settings.ComboBoxPreviousValues[inputedValues.Type] = inputedValues.InputedList;
						}
						else
						{
							Settings.ComboBoxPreviousValues.Add(inputedValues.Type, inputedValues.InputedList);
						}
					}
					// Parameter is replaced on each OK; either Scale or IsPlotScale is set,
					// depending on BlockScaleType.
					Parameter = ((ShapedSteelUserControl)GroupBox_Details.Content).GetSteelParameter();
					Parameter.IsExplode = CheckBox_Explode.IsChecked.Value;
					if (BlockScaleType == ScaleType.DesignatedScale)
					{
						Parameter.Scale = scale;
					}
					else
					{
						Parameter.IsPlotScale = true;
					}

					// 展開状態を保存
					SaveExpands(TreeView_ShapedSteel);
					break;
			}

			// Stored so that Window_Activated restores this size the next time the window is
			// shown.
			Settings.WindowHeight = Height;
			Settings.WindowWidth = Width;
			Result = true;
			// The window is hidden, not closed, so the instance and its controls stay alive; the
			// caller reads Result and Parameter afterwards.
			Hide();
		}

		/// <summary>
		/// ボタンCancelクリックイベント
		/// </summary>
		/// <remarks>
		/// ウィンドウを閉じる
		/// </remarks>
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			Result = false;
			Hide();
		}

		/// <summary>
		/// Window.Closingイベント
		/// </summary>
		/// <remarks>
		/// ウィンドウを閉じる場合は非表示表示にする
		/// </remarks>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close keeps the window alive for reuse; closing it is treated the
			// same as Cancel.
			e.Cancel = true;
			Result = false;
			Hide();
		}

		/// <summary>
		/// Window.Activatedイベント
		/// </summary>
		/// <remarks>前回起動時のウィンドウの大きさにする</remarks>
		private void Window_Activated(object sender, EventArgs e)
		{
			// Runs on every activation. Window_Deactivated records the size first, so switching
			// focus keeps the size the user set.
			Height = Settings.WindowHeight;
			Width = Settings.WindowWidth;
		}

		/// <summary>
		/// Window.Deactivatedイベント
		/// </summary>
		/// <remarks>ウィンドウの大きさを記録する</remarks>
		private void Window_Deactivated(object sender, EventArgs e)
		{
			Settings.WindowHeight = Height;
			Settings.WindowWidth = Width;
		}
	}
}
