/*
 * Runs the standard drawing contents insertion: the GMSTEEL command marks the shaped-steel type,
 * shows a modal selection window and inserts the chosen block inside a database transaction.
 * Initialize creates the window settings once and keeps them in a static property, so every window
 * this command opens starts from that same settings object. The content type is held statically
 * only for the length of one command call.
 */
using NordaRia.Runtime;
using NordaRia.EditorInput;
using System.Windows;
using NordaRia.Colors;
using System.Windows.Interop;
using StandardContents.Data;
using StandardContents.CreateContents;

using NordaRia.DatabaseServices;
using NordaRia.Geometry;

using StandardContents.Data.ShapedSteel;

namespace StandardContents
{
	/// <summary>
	/// 汎用図面挿入のコマンドクラス
	/// </summary>
	class Commands : IExtensionApplication
	{
		//ウィンドウの設定を保存しておくフィールド
		static WindowSettings Settings
		{ get; set; } = null;

		static StandardContentsType? Type { get; set; } = null;

		#region IExtensionApplication メンバー
		public void Initialize()
		{
			Settings = new WindowSettings();
		}

		public void Terminate()
		{

		}
		#endregion

		/// <summary>
		/// 汎用図面ボタンプッシュ時実行
		/// </summary>
		public void StandardContents()
		{
			//トランザクション用情報収集
			//ドキュメント取得
			NordaRia.ApplicationServices.Document document = NordaRia.ApplicationServices.Application.DocumentManager.MdiActiveDocument;

			StandardContentsWindow window = new StandardContentsWindow();
			window.WindowSetting(Settings);
			window.TabItems_Visibility(Type);

			// Each pass shows the same window again. Only an insert result of Cancel loops back so
			// the user can choose again; success, any other result, a failed block creation or a
			// cancelled window all leave the loop.
			while (true)
			{
				//ウィンドウの処理完了待ち
				NordaRia.ApplicationServices.Application.ShowModalWindow(
					NordaRia.ApplicationServices.Application.MainWindow.Handle,
					 window,
					true);

				//ウィンドウがキャンセルで終わっていたらループ脱出
				if (!window.Result)
					break;

				// A fresh transaction is started on each pass, so an aborted attempt leaves
				// nothing in the database before the window is shown again.
				using (Transaction transaction = document.TransactionManager.StartTransaction())
				{
					using (CreateStandardContentsBlock block = new CreateStandardContentsBlock(
						document, transaction, window.Parameter))
					{
						//ブロックをデータベースに登録
						if (!block.CreateBlockReference())
						{
							transaction.Abort();
							break;
						}

						CreateStandardContentsBlock.InsertResult result = block.InsertBlockReference();

						if (result == CreateStandardContentsBlock.InsertResult.Success)
						{
							transaction.Commit();
							break;
						}
						else if (result == CreateStandardContentsBlock.InsertResult.Cancel)
						{
							transaction.Abort();
						}
						else
						{
							transaction.Abort();
							break;
						}
					}
				}
			}

			window.Close();
		}
		/// <summary>
		/// 汎用図面形鋼形状図挿入開始コマンド
		/// </summary>
		[CommandMethod("GMSTEEL")]
		public void ShapedSteel()
		{
			// This is set before the shared routine runs because it decides which tabs the window
			// shows, and it is cleared afterwards.
			Type = StandardContentsType.ShapedSteel;

			StandardContents();

			Type = null;
		}
	}
}
