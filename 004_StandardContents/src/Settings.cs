/*
 * Holds window state that outlives a single window: earlier combo box choices, tree view expansion
 * for each content type, and the window size, which defaults to 720 by 480.
 */
using System.Collections.Generic;
using StandardContents.Data;

namespace StandardContents
{
	/// <summary>
	/// ウィンドウ設定を保管するデータ構造
	/// </summary>
	public class WindowSettings
	{
		#region プロパティ
		/// <summary>
		/// コンボボックスの一個前の選択状態を保存するディクショナリ
		/// </summary>
		public Dictionary<object, object> ComboBoxPreviousValues { get; set; }

		/// <summary>
		/// StandardContentsWindowのツリービュー展開状態を記憶しておくためのリスト
		/// </summary>
		public Dictionary<StandardContentsType, List<TreeViewExpand>> TreeViewExpandsList { get; set; }

		/// <summary>
		/// ウィンドウの高さ
		/// </summary>
		public double WindowHeight { get; set; }

		/// <summary>
		/// ウィンドウの幅
		/// </summary>
		public double WindowWidth { get; set; }
		#endregion
		public WindowSettings()
		{
			// Both dictionaries start out empty rather than null, so windows can read them and add
			// entries without checking for null.
			ComboBoxPreviousValues = new Dictionary<object, object>();
			
			TreeViewExpandsList = new Dictionary<StandardContentsType, List<TreeViewExpand>>();

			WindowHeight = 480;
			WindowWidth = 720;
		}
	}

	//ツリービューの展開状態を記憶しておくためのクラス
	//TreeViewアイテムはウィンドウごとに生成するため、Tag等に保存しておくことができない
	public class TreeViewExpand
	{
		/// <summary>
		/// TreeViewのどこをさしているかのヘッダー
		/// </summary>
		public string Header { get; set; } = string.Empty;
		/// <summary>
		/// このヘッダーの展開状態
		/// </summary>
		public bool IsExpend { get; set; } = false;

		public TreeViewExpand(string header, bool expend)
		{
			Header = header;
			IsExpend = expend;
		}
	}

}
