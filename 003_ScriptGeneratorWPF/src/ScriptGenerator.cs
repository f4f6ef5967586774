using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using Microsoft.Win32;

namespace ScriptGeneratorWPF
{
    public partial class ScriptGenerator : UserControl
    {

        #region // Private Method..

        // ファイルダイアログのフィルタ
        private static string FiletrTemplate = "テンプレートファイル(*.tscr) | *.tscr";
        /// <summary>
        /// Filter strings for the Open and Save dialogs, written in the "description|pattern" form
        /// that the Win32 dialog classes expect.
        /// </summary>
        private static string FiletrDWG = "図面ファイル(*.dwg)|*.dwg";
        private static string FiletrScript = "スクリプトファイル(*.scr)|*.scr";

        // ドラッグ開始位置
        private static int? PickIndex = null;
        /// <summary>
        /// Set on the mouse-down that starts an internal list drag and read on the drop; PickIndex
        /// is the source item's index and PickPosition is the pointer position relative to this
        /// control.
        /// </summary>
        private static Point? PickPosition = null;

        // 各エディタの行数
        private static int HeaderLineCount = 1;
        /// <summary>
        /// Last known line count of each editor, used by SetMarkSinceLineCountChanged to work out
        /// how many lines were added or removed. They start at 1, the line count of an empty
        /// document.
        /// </summary>
        private static int ContensLineCount = 1;
        private static int FooterLineCount = 1;
        private static int ScriptLineCount = 1;

        // コマンド
        public static readonly RoutedUICommand New = ApplicationCommands.New;
        /// <summary>
        /// New, Open and Save reuse the built-in application commands, which already carry their
        /// standard Ctrl+N/O/S gestures; the remaining commands are created here and get their
        /// gestures in the static constructor.
        /// </summary>
        public static readonly RoutedUICommand Open = ApplicationCommands.Open;
        public static readonly RoutedUICommand Save = ApplicationCommands.Save;
        public static readonly RoutedUICommand SaveAs = new RoutedUICommand("SaveAs(_A)", "SaveAs", typeof(ScriptGenerator));
        public static readonly RoutedUICommand Close = new RoutedUICommand("Close(_C)", "Close", typeof(ScriptGenerator));
        public static readonly RoutedUICommand Quit = new RoutedUICommand("Quit(_Q)", "Quit", typeof(ScriptGenerator));
        /// <summary>
        /// File-list and script commands are handled by Executed through the bindings that
        /// InitCommandBindings adds to this control.
        /// </summary>
        public static readonly RoutedUICommand AddDWG = new RoutedUICommand("AddDWG", "AddDWG", typeof(ScriptGenerator));
        public static readonly RoutedUICommand Generator = new RoutedUICommand("Generator", "Generator", typeof(ScriptGenerator));
        public static readonly RoutedUICommand Execute = new RoutedUICommand("Execute", "Execute", typeof(ScriptGenerator));
        /// <summary>
        /// Set0..Set9 and Jump0..Jump9 are bound on each editor separately, so sender tells the
        /// handler which editor the command applies to; the digit is the mark slot.
        /// </summary>
        public static readonly RoutedUICommand Set0 = new RoutedUICommand("Set0", "Set0", typeof(TextEditor));
        public static readonly RoutedUICommand Set1 = new RoutedUICommand("Set1", "Set1", typeof(TextEditor));
        public static readonly RoutedUICommand Set2 = new RoutedUICommand("Set2", "Set2", typeof(TextEditor));
        public static readonly RoutedUICommand Set3 = new RoutedUICommand("Set3", "Set3", typeof(TextEditor));
        public static readonly RoutedUICommand Set4 = new RoutedUICommand("Set4", "Set4", typeof(TextEditor));
        public static readonly RoutedUICommand Set5 = new RoutedUICommand("Set5", "Set5", typeof(TextEditor));
        public static readonly RoutedUICommand Set6 = new RoutedUICommand("Set6", "Set6", typeof(TextEditor));
        public static readonly RoutedUICommand Set7 = new RoutedUICommand("Set7", "Set7", typeof(TextEditor));
        public static readonly RoutedUICommand Set8 = new RoutedUICommand("Set8", "Set8", typeof(TextEditor));
        public static readonly RoutedUICommand Set9 = new RoutedUICommand("Set9", "Set9", typeof(TextEditor));
        public static readonly RoutedUICommand Jump0 = new RoutedUICommand("Jump0", "Jump0", typeof(TextEditor));
        public static readonly RoutedUICommand Jump1 = new RoutedUICommand("Jump1", "Jump1", typeof(TextEditor));
        public static readonly RoutedUICommand Jump2 = new RoutedUICommand("Jump2", "Jump2", typeof(TextEditor));
        public static readonly RoutedUICommand Jump3 = new RoutedUICommand("Jump3", "Jump3", typeof(TextEditor));
        public static readonly RoutedUICommand Jump4 = new RoutedUICommand("Jump4", "Jump4", typeof(TextEditor));
        public static readonly RoutedUICommand Jump5 = new RoutedUICommand("Jump5", "Jump5", typeof(TextEditor));
        public static readonly RoutedUICommand Jump6 = new RoutedUICommand("Jump6", "Jump6", typeof(TextEditor));
        public static readonly RoutedUICommand Jump7 = new RoutedUICommand("Jump7", "Jump7", typeof(TextEditor));
        public static readonly RoutedUICommand Jump8 = new RoutedUICommand("Jump8", "Jump8", typeof(TextEditor));
        public static readonly RoutedUICommand Jump9 = new RoutedUICommand("Jump9", "Jump9", typeof(TextEditor));
        public static readonly RoutedUICommand RectSelect = new RoutedUICommand("RectSelect", "RectSelect", typeof(TextEditor));
        /// <summary>
        /// List commands are bound on ListBox_DWG only, so Delete and Ctrl+Up/Down act only while
        /// the list has focus.
        /// </summary>
        public static readonly RoutedUICommand ListRemove = new RoutedUICommand("RemoveDWG", "RemoveDWG", typeof(ListBox));
        public static readonly RoutedUICommand ListMoveUp = new RoutedUICommand("Move Up", "Move Up", typeof(ListBox));
        public static readonly RoutedUICommand ListMoveDown = new RoutedUICommand("Move Down", "Move Down", typeof(ListBox));

        // 置き換え文字列
        private const string FULLPATH = "[FULLPATH]";
        /// <summary>
        /// Placeholders that may appear in the body section; GenerateScriptText replaces each one
        /// with a part of the current drawing path.
        /// </summary>
        private const string DIRECTORY = "[DIRPATH]";
        private const string FILENAME = "[FILENAME]";
        private const string FILENAME2 = "[FILENAME2]";

        // ショートカットキー設定
        static ScriptGenerator()
        {
            // Runs once per AppDomain because the commands are static, so the gestures are
            // registered only once however many controls are created.
            SaveAs.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift));
            Close.InputGestures.Add(new KeyGesture(Key.H, ModifierKeys.Control));
            Quit.InputGestures.Add(new KeyGesture(Key.Q, ModifierKeys.Control));
            AddDWG.InputGestures.Add(new KeyGesture(Key.O, ModifierKeys.Control | ModifierKeys.Shift));
            Generator.InputGestures.Add(new KeyGesture(Key.G, ModifierKeys.Control));
            Execute.InputGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control));

            // Ctrl+Shift+digit stores the caret line in that mark slot; Ctrl+digit (below) scrolls
            // back to it.
            Set0.InputGestures.Add(new KeyGesture(Key.D0, ModifierKeys.Control | ModifierKeys.Shift));
            Set1.InputGestures.Add(new KeyGesture(Key.D1, ModifierKeys.Control | ModifierKeys.Shift));
            Set2.InputGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Control | ModifierKeys.Shift));
            Set3.InputGestures.Add(new KeyGesture(Key.D3, ModifierKeys.Control | ModifierKeys.Shift));
            Set4.InputGestures.Add(new KeyGesture(Key.D4, ModifierKeys.Control | ModifierKeys.Shift));
            Set5.InputGestures.Add(new KeyGesture(Key.D5, ModifierKeys.Control | ModifierKeys.Shift));
            Set6.InputGestures.Add(new KeyGesture(Key.D6, ModifierKeys.Control | ModifierKeys.Shift));
            Set7.InputGestures.Add(new KeyGesture(Key.D7, ModifierKeys.Control | ModifierKeys.Shift));
            Set8.InputGestures.Add(new KeyGesture(Key.D8, ModifierKeys.Control | ModifierKeys.Shift));
            Set9.InputGestures.Add(new KeyGesture(Key.D9, ModifierKeys.Control | ModifierKeys.Shift));

            Jump0.InputGestures.Add(new KeyGesture(Key.D0, ModifierKeys.Control));
            Jump1.InputGestures.Add(new KeyGesture(Key.D1, ModifierKeys.Control));
            Jump2.InputGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Control));
            Jump3.InputGestures.Add(new KeyGesture(Key.D3, ModifierKeys.Control));
            Jump4.InputGestures.Add(new KeyGesture(Key.D4, ModifierKeys.Control));
            Jump5.InputGestures.Add(new KeyGesture(Key.D5, ModifierKeys.Control));
            Jump6.InputGestures.Add(new KeyGesture(Key.D6, ModifierKeys.Control));
            Jump7.InputGestures.Add(new KeyGesture(Key.D7, ModifierKeys.Control));
            Jump8.InputGestures.Add(new KeyGesture(Key.D8, ModifierKeys.Control));
            Jump9.InputGestures.Add(new KeyGesture(Key.D9, ModifierKeys.Control));

            // Ctrl+K switches the focused editor to rectangle selection;
            // TextArea_PreviewMouseLeftButtonUp switches it off again after the next mouse
            // selection.
            RectSelect.InputGestures.Add(new KeyGesture(Key.K, ModifierKeys.Control));
            ListRemove.InputGestures.Add(new KeyGesture(Key.Delete, ModifierKeys.None));
            ListMoveUp.InputGestures.Add(new KeyGesture(Key.Up, ModifierKeys.Control));
            ListMoveDown.InputGestures.Add(new KeyGesture(Key.Down, ModifierKeys.Control));
        }

        /// <summary>
        /// Thin wrappers over the editors' Text, so reading or assigning them always goes through
        /// the live editor content.
        /// </summary>
        private string HeaderText
        {
            get
            { return TextEditor_Header.Text; }
            set
            { TextEditor_Header.Text = value; }
               
        }

        private string ContentsText
        {
            get
            { return TextEditor_Contents.Text; }
            set
            { TextEditor_Contents.Text = value; }
        }

        private string FooterText
        {
            get
            { return TextEditor_Footer.Text; }
            set
            { TextEditor_Footer.Text = value; }
        }

        // ファイルリストコントローラー
        private ObservableCollection<string> _DwgListView;
        /// <summary>
        /// Bound as ListBox_DWG.ItemsSource. Adds check Contains first, so each path appears once,
        /// and the drag-drop code relies on that when it looks items up with IndexOf.
        /// </summary>
        public ObservableCollection<string> DwgListView
        {
            get
            {
                return _DwgListView;
            }
            set
            {
                // Assigning the same instance leaves the field unchanged; anything else replaces
                // it. The ListBox does not follow a new instance until ItemsSource is reassigned,
                // as DwgListSort does.
                _DwgListView = (_DwgListView != value) ? value : _DwgListView;
            }
        }

        // テンプレート名
        private string _TemplateName = "";
        /// <summary>
        /// Holds the path of the open template file, or "" when nothing has been saved or opened;
        /// SaveTamplate uses "" as the signal to ask for a file name.
        /// </summary>
        public string TemplateName
        {
            get
            {
                return _TemplateName;
            }
            set
            {
                // UseSaveDialog assigns every saved path here, including generated .scr scripts;
                // those values are ignored, so saving a script does not replace the template path.
                if (value.Contains(".scr")) return;

                // Each accepted assignment raises TemplateNameChanged, even when the value is
                // unchanged, so a host can update a title or label.
                _TemplateName = value;
                TemplateNameEventArgs e =new TemplateNameEventArgs();
                e.Name = this._TemplateName;
                NameChanged(e);
            }
        }

        // タブのindex
        private enum ScriptGeneratorTab
        {
            /// <summary>
            /// Values are the tab positions inside TabControl_Maintab and are cast to int to select
            /// a tab.
            /// </summary>
            Template = 0, Filelist, Script,
        }

        // エディタの種類
        private enum TextEditorTag
        {
            /// <summary>
            /// Tells GenerateScriptText which section it is building; only the contents section is
            /// repeated per drawing.
            /// </summary>
            haeder = 0, contents, footer,
        }

        // イベントハンドラ
        public delegate void ScriptGeneratorEventHandler(object sender, ScriptGeneratorEventArgs e);
        /// <summary>
        /// Raised so the hosting window can react to the Close and Quit commands; this control does
        /// not hide or close anything itself.
        /// </summary>
        public delegate void TemplateNameEventHandler(object sender, TemplateNameEventArgs e);

        // イベントハンドラ
        public event ScriptGeneratorEventHandler ScriptGeneratorHided;
        protected virtual void Hided(ScriptGeneratorEventArgs e)
        {
            ScriptGeneratorHided?.Invoke(this, e);
        }

        public event ScriptGeneratorEventHandler ScriptGeneratorQuited;
        protected virtual void Quited(ScriptGeneratorEventArgs e)
        {
            ScriptGeneratorQuited?.Invoke(this, e);
        }

        public event TemplateNameEventHandler TemplateNameChanged;
        protected virtual void NameChanged(TemplateNameEventArgs e)
        {
            TemplateNameChanged?.Invoke(this, e);
        }

        // コンストラクタ
        public ScriptGenerator()
        {
            // Must run first, because the named editors, list box and tab control only exist after
            // the XAML is loaded.
            InitializeComponent();

            // The collection is created and its change handler attached before it is bound, so
            // menu enable states follow every later add, remove or clear.
            DwgListView = new ObservableCollection<string>();
            DwgListView.CollectionChanged += DwgListView_CollectionChanged;
            ListBox_DWG.ItemsSource = DwgListView;

            // All four editors get the same display options, the same syntax highlighting, the
            // rectangle-selection reset and line-count tracking.
            var textEditors = new TextEditor[] { TextEditor_Header, TextEditor_Contents, TextEditor_Footer, TextEditor_Script };

            SetTextEditorOptions(textEditors);
            SetScriptSyntax(textEditors);

            SetTextAreaEvents_PreviewMouseLeftButtonUp(textEditors);
            SetDocumentEvents_PropertyChanged(textEditors);

            InitCommandBindings();
        }
        

        // DwgListViewイベントハンドラ
        private void DwgListView_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Remove and Clear need at least one item; Move Up and Move Down need at least two
            // before a reorder means anything.
            int count = DwgListView.Count;

            // Listメニューの活性制御
            Menuitem_RemoveDWG.IsEnabled = count > 0 ? true : false;
            Menuitem_Clear.IsEnabled = count > 0 ? true : false;
            Menuitem_MoveUp.IsEnabled = count > 1 ? true : false;
            Menuitem_MoveDown.IsEnabled = count > 1 ? true : false;

            // リストボックスコンテキストメニューの活性制御
            SetResourceContextMenuItemEnabled("ListBoxMenu", "CMenuItem_RemoveDWG", count>0?true:false);
            SetResourceContextMenuItemEnabled("ListBoxMenu", "CMenuItem_Clear", count > 0 ? true : false);
            SetResourceContextMenuItemEnabled("ListBoxMenu", "CMenuItem_MoveUP", count > 1 ? true : false);
            SetResourceContextMenuItemEnabled("ListBoxMenu", "CMenuItem_MoveDown", count > 1 ? true : false);

        }
        

        // テンプレートメニュー選択時のイベントハンドラ
        private void Menuitem_New_Click(object sender, RoutedEventArgs e) { DwgListView.Clear(); TextEditor_Script.Clear(); NewTemplate(); }
        private void Menuitem_Open_Click(object sender, RoutedEventArgs e) {  OpenTemplate(); }
        /// <summary>
        /// IsModified is reset only after a successful save, so a cancelled dialog or a failed
        /// write still triggers the save prompt later.
        /// </summary>
        private void Menuitem_Save_Click(object sender, RoutedEventArgs e) { if (SaveTamplate(false)) { TextEditor_Header.IsModified = false; TextEditor_Contents.IsModified = false; TextEditor_Footer.IsModified = false; } }
        private void Menuitem_SaveAs_Click(object sender, RoutedEventArgs e) { if (SaveTamplate(true)) { TextEditor_Header.IsModified = false; TextEditor_Contents.IsModified = false; TextEditor_Footer.IsModified = false; } }
        /// <summary>
        /// Close and Quit only raise events, leaving hiding or shutting down to the host.
        /// </summary>
        private void Menuitem_Close_Click(object sender, RoutedEventArgs e) { Hided(new ScriptGeneratorEventArgs()); }
        private void Menuitem_Quit_Click(object sender, RoutedEventArgs e) { Quited(new ScriptGeneratorEventArgs()); }

        // ファイルリストメニュー選択時のイベントハンドラ
        private void Menuitem_AddDWG_Click(object sender, RoutedEventArgs e) { DwgListAddDwg(); }
        private void Menuitem_MoveUp_Click(object sender, RoutedEventArgs e) { DwgListMoveUp(); }
        private void Menuitem_MoveDown_Click(object sender, RoutedEventArgs e) { DwgListMoveDown(); }
        private void Menuitem_RemoveDWG_Click(object sender, RoutedEventArgs e) { DwgListRemoveDwg(); }
        private void Menuitem_Sort_Click(object sender, RoutedEventArgs e) { DwgListSort(); }
        private void Menuitem_Clear_Click(object sender, RoutedEventArgs e) { DwgListClear(); }

        // ツールメニュー選択時のイベントハンドラ
        private void Menuitem_FullPath_Click(object sender, RoutedEventArgs e) { InsertText(TextEditor_Contents, FULLPATH); }
        private void Menuitem_Directory_Click(object sender, RoutedEventArgs e) { InsertText(TextEditor_Contents, DIRECTORY); }
        private void Menuitem_FileName_Click(object sender, RoutedEventArgs e) { InsertText(TextEditor_Contents, FILENAME); }
        private void Menuitem_FileName_NoExt_Click(object sender, RoutedEventArgs e) { InsertText(TextEditor_Contents, FILENAME2); }

        // スクリプトメニュー選択時のイベントハンドラ
        private void Menuitem_Generator_Click(object sender, RoutedEventArgs e) { GenerateScript(); }
        private void Menuitem_Execute_Click(object sender, RoutedEventArgs e) { ExecuteScript(); }
        /// <summary>
        /// The script is written with the editor's own Save. TemplateName then receives the .scr
        /// path, and its setter ignores it.
        /// </summary>
        private void Menuitem_SaveScript_Click(object sender, RoutedEventArgs e) { UseSaveDialog(TextEditor_Script, FiletrScript); }

        // コンテキストメニュー選択時(行ジャンプ)のイベントハンドラ
        private void CMenuItem_JumpMark_Click(object sender, RoutedEventArgs e)
        {
            // sender is the Jump submenu and e.Source is the clicked child item, so the child's
            // position in the submenu is the mark slot (0-9).
            JumpLineNumber(GetTextEditor(e.Source), (sender as MenuItem).Items.IndexOf(e.Source));
        }

        // コンテキストメニュー選択時(行番号設定)のイベントハンドラ
        private void CMenuItem_SetMark_Click(object sender, RoutedEventArgs e)
        {
            // Same lookup as the jump handler: the clicked child's position under the Set submenu
            // gives the slot to toggle.
            SetLineNumber(GetTextEditor(e.Source), (sender as MenuItem).Items.IndexOf(e.Source));
        }

        // コンテキストメニュー選択時(エディタ)のイベントハンドラ
        private enum EditorMenuIndex
        {
            /// <summary>
            /// Values are positions in the EditorMenu context menu's Items collection, so they must
            /// stay in step with that menu's layout; positions not listed here fall through the
            /// switch and do nothing.
            /// </summary>
            Undo = 3,
            Redo = 4,
            Cut = 5,
            Copy = 6,
            Paste = 7,
            Delete = 8,
            SelectAll = 10,
            UseRectangleSelection = 12,
        }

        private void ContextMenu_EditorMenu_Click(object sender, RoutedEventArgs e)
        {
            // IndexOf returns -1 when the clicked item is not a direct child, for example a Set or
            // Jump subitem, and -1 matches no case.
            int selectedIndex = (sender as ContextMenu).Items.IndexOf(e.Source);

            switch ((EditorMenuIndex)selectedIndex)
            {
                case EditorMenuIndex.Undo: GetTextEditor(e.Source)?.Undo(); break;
                case EditorMenuIndex.Redo: GetTextEditor(e.Source)?.Redo(); break;
                case EditorMenuIndex.Cut: GetTextEditor(e.Source)?.Cut(); break;
                case EditorMenuIndex.Copy: GetTextEditor(e.Source)?.Copy(); break;
                case EditorMenuIndex.Paste: GetTextEditor(e.Source)?.Paste(); break;
                case EditorMenuIndex.Delete: GetTextEditor(e.Source)?.Delete(); break;
                case EditorMenuIndex.SelectAll: GetTextEditor(e.Source)?.SelectAll(); break;
                case EditorMenuIndex.UseRectangleSelection: GetTextEditor(e.Source)?.TextArea.UseRectangleSelection(); break;
            }
        }

        // TextEditorコンテキストメニュー開閉時のイベントハンドラ
        private void TextEditor_Header_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // One EditorMenu resource is shared by all four editors, so its enabled states and
            // mark labels are rebuilt for whichever editor is opening it.
            SetEditorMenuEnabled((TextEditor)e.Source);
            SetMarkMenu((TextEditor)e.Source);
        }
        private void TextEditor_Contents_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            SetEditorMenuEnabled((TextEditor)e.Source);
            SetMarkMenu((TextEditor)e.Source);
        }
        private void TextEditor_Footer_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            SetEditorMenuEnabled((TextEditor)e.Source);
            SetMarkMenu((TextEditor)e.Source);
        }
        private void TextEditor_Script_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            SetEditorMenuEnabled((TextEditor)e.Source);
            SetMarkMenu((TextEditor)e.Source);
        }

        // ドラッグ＆ドロップ時のイベントハンドラ
        private void ListBox_DWG_PreviewDragOver(object sender, DragEventArgs e)
        {
            // ドロップ先検証
            if (e.Data.GetDataPresent(DataFormats.FileDrop, true) || e.Data.GetDataPresent(typeof(TextBlock)))
            {
                // Accepts external file drops and internal drags, whose payload is the TextBlock
                // of a list item; other data is not marked handled.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles two cases: files dropped from outside are appended, and an item dragged inside
        /// the list is moved to the index under the pointer.
        /// </summary>
        private void ListBox_DWG_PreviewDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Any dropped path is added, whatever its extension; DwgListAddDwg(string[])
                    // skips only paths already in the list.
                    string[] filelist = e.Data.GetData(DataFormats.FileDrop) as string[];
                    if (filelist.Count() == 0) return;

                    DwgListAddDwg(filelist);
                }
                else if (e.Data.GetDataPresent(typeof(System.Windows.Controls.TextBlock)))
                {
                    // 移動位置がドラッグ開始位置と異なる場合 (必要ないかもしれない)
                    if (PickPosition != e.GetPosition(this))
                    {
                        int? tdropindex = null;

                        // Listbox内アイテム上
                        if (e.OriginalSource is TextBlock)
                        {
                            var textblock = e.OriginalSource as TextBlock;                          // テキストブロック取得
                            tdropindex = DwgListView.IndexOf(textblock.Text);                       // ドロップ先インデックス取得 

                            // Move removes the item and reinserts it at the target index. Example:
                            // dragging index 0 onto the item at index 3 puts it at index 3, after
                            // the items that were at 1 to 3.
                            DwgListView.Move((int)PickIndex, (int)tdropindex);                      // アイテムの移動
                        }
                        // border上
                        else if (e.OriginalSource is Border)
                        {
                            var element = e.OriginalSource as Border;                               // Borderを取得
                            // The Border belongs to an item's template, so its TemplatedParent
                            // leads back to the ListBoxItem and, through DataContext, to the path
                            // string.
                            var listboxitem = element.TemplatedParent as System.Windows.Controls.ListBoxItem;   // Borderの親ListBoxItemを取得
                            if (listboxitem == null) return;

                            // IndexOf returns -1 if the item is no longer in the collection, and
                            // the guard below then skips the move.
                            tdropindex = DwgListView.IndexOf(listboxitem.DataContext as string);    // 一旦挿入予定位置を取得

                            // CheckPositionOnControl adds +1, 0 or -1 depending on the drag
                            // direction and which half of the target item the pointer is over.
                            if (tdropindex >= 0) DwgListView.Move((int)PickIndex, (int)tdropindex + CheckPositionOnControl(element, e));   // アイテムが存在するとき

                        }
                        else
                        {
                            // 空き部分
                            DwgListView.Move((int)PickIndex, DwgListView.Count() - 1);              // 最後尾に挿入
                        }
                    }             
                }
            }
            catch(Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Starts an internal reorder drag when the press lands on an item's TextBlock; presses
        /// elsewhere in the list are left to normal selection.
        /// </summary>
        private void ListBox_DWG_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!(sender is ItemsControl)) return;
                var control = sender as ItemsControl;

                // 図面リスト上で左ボタンクリックの場合
                if (e.OriginalSource is TextBlock)
                {
                    var textBlock = e.OriginalSource as TextBlock;

                    // Paths are unique in the list, so IndexOf finds exactly the pressed item.
                    PickIndex = DwgListView.IndexOf(textBlock.Text);                        // ドラッグ開始位置取得
                    // Recorded in this control's coordinates, so the drop handler and
                    // CheckPositionOnControl can compare positions and tell the drag direction.
                    PickPosition = e.GetPosition(this);

                    // DoDragDrop blocks until the drop finishes, so PickIndex and PickPosition
                    // stay valid for the drop handler.
                    DragDrop.DoDragDrop(sender as ItemsControl, textBlock, DragDropEffects.Move);   // ドラッグ＆ドロップ実行
                }
            }
            catch(Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }

        }


        // TextAreaのPreviewMouseLeftButtonUpイベントハンドラ
        private void TextArea_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Attached to each editor's TextArea, so rectangle mode lasts for a single mouse
            // selection after Ctrl+K or the context menu turns it on.
            if (!(sender is TextArea)) return;
            var textArea = sender as TextArea;

            if (textArea.IsRectangleSelection) textArea.DisuseRectangleSelection();
        }

        // Documentのプロパティ変更イベントハンドラ
        private void HeaderDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 行数が変わったとき
            if (e.PropertyName.Contains("LineCount"))
            {
                // Each document passes its own static counter by ref, so
                // SetMarkSinceLineCountChanged can compare against the previous count and then
                // store the new one.
                SetMarkSinceLineCountChanged(sender as TextDocument, TextEditor_Header, ref HeaderLineCount);
            }
        }

        private void ContentsDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 行数が変わったとき
            if (e.PropertyName.Contains("LineCount"))
            {
                SetMarkSinceLineCountChanged(sender as TextDocument, TextEditor_Contents, ref ContensLineCount);
            }
        }

        private void FooterDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 行数が変わったとき
            if (e.PropertyName.Contains("LineCount"))
            {
                SetMarkSinceLineCountChanged(sender as TextDocument, TextEditor_Footer, ref FooterLineCount);
            }
        }

        private void ScriptDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 行数が変わったとき
            if (e.PropertyName.Contains("LineCount"))
            {
                SetMarkSinceLineCountChanged(sender as TextDocument, TextEditor_Script, ref ScriptLineCount);
            }
        }

        /// <summary>
        /// Makes line ends, spaces and tabs visible, which matters because whitespace and line
        /// breaks in script text are significant.
        /// </summary>
        private void SetTextEditorOptions(params TextEditor[] editores)
        {
            foreach (var editor in editores)
            {
                editor.Options.ShowEndOfLine = true;
                editor.Options.ShowSpaces = true;
                editor.Options.ShowTabs = true;
            }
        }

        // シンタックス定義反映
        private void SetScriptSyntax(params TextEditor[] editores)
        {
            // Loads the embedded .xshd definition once and shares the resulting highlighting
            // object between all the editors passed in. A missing resource surfaces as an error
            // message, and the editors keep no highlighting.
            try
            {
                // ストリームの作成
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ScriptGeneratorWPF.Syntax.Script.xshd");

                // XML Readerの作成
                var reader = XmlReader.Create(stream);

                // シンタックス定義の読み込み
                var highlitedef = HighlightingLoader.Load(reader, ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance);

                editores.ToList().ForEach(ed => ed.SyntaxHighlighting = highlitedef);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }



        // テンプレート初期化
        private void InitTemplate()
        {
            try
            {
                // editorのテキスト・IsModifiedフラグ初期化
                HeaderText = string.Empty;
                // IsModified is cleared after each assignment so the new text counts as unchanged
                // and NewTemplate or OpenTemplate will not ask to save it.
                TextEditor_Header.IsModified = false;

                ContentsText = string.Empty;
                TextEditor_Contents.IsModified = false;

                FooterText = string.Empty;
                TextEditor_Footer.IsModified = false;

            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// Overload for whole-section strings; it follows the same rule of clearing IsModified
        /// after setting each editor.
        /// </summary>
        private void InitTemplate(string header, string contents, string footer)
        {
            try
            {
                // editorのテキスト・IsModifiedフラグ初期化
                HeaderText = header;
                TextEditor_Header.IsModified = false;

                ContentsText = contents;
                TextEditor_Contents.IsModified = false;

                FooterText = footer;
                TextEditor_Footer.IsModified = false;

            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// Takes the section lists built by OpenTemplate, where every piece except the last already
        /// ends with CRLF, so plain concatenation rebuilds the original lines.
        /// </summary>
        private void InitTemplate(List<string> header, List<string> contents, List<string> footer)
        {
            try
            {
                // editorのテキスト・IsModifiedフラグ初期化
                HeaderText = string.Empty;
                foreach (string line in header)
                {
                    HeaderText += line;
                }
                TextEditor_Header.IsModified = false;

                ContentsText = string.Empty;
                foreach (string line in contents)
                {
                    ContentsText += line;
                }
                TextEditor_Contents.IsModified = false;

                FooterText = string.Empty;
                foreach (string line in footer)
                {
                    FooterText += line;
                }
                TextEditor_Footer.IsModified = false;

            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// Enables Undo and Redo from the editor's history; Cut, Copy and Delete need a selection;
        /// Select All needs some text. Paste is left as it is.
        /// </summary>
        private void SetEditorMenuEnabled(TextEditor editor)
        {
            try
            {
                bool isselecting = editor.SelectedText.Count() > 0 ? true:false;

                SetResourceContextMenuItemEnabled("EditorMenu", "CMenuItem_TextUndo", editor.CanUndo);
                SetResourceContextMenuItemEnabled("EditorMenu", "CMenuItem_TextRedo", editor.CanRedo);
                SetResourceContextMenuItemEnabled("EditorMenu", "CMenuItem_TextCut", isselecting);
                SetResourceContextMenuItemEnabled("EditorMenu" ,"CMenuItem_TextCopy", isselecting);
                SetResourceContextMenuItemEnabled("EditorMenu", "CMenuItem_TextDelete", isselecting);
                SetResourceContextMenuItemEnabled("EditorMenu", "CMenuItem_TextAllSelect", editor.Text.Count() > 0 ? true : false);
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // コマンドバインド設定
        private void InitCommandBindings()
        {
            // Top-level commands go to this control so they work from any focused child; Executed
            // picks the action by command name.
            try
            {
                // コマンドバインド
                var commands = new RoutedUICommand[]{
                New, Open, Save, SaveAs, Close, Quit,
                AddDWG, Generator, Execute,
            };

                foreach (var cmd in commands)
                {
                    this.CommandBindings.Add(
                        new CommandBinding(cmd, Executed)
                        );
                }

                var editors = new TextEditor[] { TextEditor_Header, TextEditor_Contents, TextEditor_Footer, TextEditor_Script };
                var setCommands = new RoutedUICommand[] { Set0, Set1, Set2, Set3, Set4, Set5, Set6, Set7, Set8, Set9 };
                var jumpCommands = new RoutedUICommand[] { Jump0, Jump1, Jump2, Jump3, Jump4, Jump5, Jump6, Jump7, Jump8, Jump9 };

                foreach (var editor in editors)
                {
                    // Pairs each Set command with its position, so Set3 becomes slot 3.
                    foreach (var command in setCommands.Select((item, index) => new { item, index }))
                    {
                        var cmd = command.item;
                        // The slot number is copied into a local, so each lambda keeps its own
                        // value.
                        int index = command.index;
                        editor.CommandBindings.Add
                            (
                            new CommandBinding
                            (
                               cmd, (sender, e) =>
                               {
                                   // sender is the editor that owns the binding, which is the
                                   // focused editor when the gesture fires.
                                   SetLineNumber(sender as TextEditor, index);
                               }
                               )
                            );
                    }

                    // Jump commands use the same slot numbering as Set, so Ctrl+3 returns to the
                    // line stored with Ctrl+Shift+3.
                    foreach (var command in jumpCommands.Select((item, index) => new { item, index }))
                    {
                        var cmd = command.item;
                        int index = command.index;
                        editor.CommandBindings.Add
                            (
                            new CommandBinding
                            (
                               cmd, (sender, e) =>
                               {
                                   JumpLineNumber(sender as TextEditor, index);
                               }
                               )
                            );
                    }

                    // Rectangle selection is bound per editor so Ctrl+K affects only the focused
                    // one.
                    editor.CommandBindings.Add
                        (
                        new CommandBinding
                        (
                           RectSelect, (sender, e) =>
                           {
                               (sender as TextEditor)?.TextArea.UseRectangleSelection();
                           }
                        )
                        );

                }

                // ListBox用のコマンドバインド
                ListBox_DWG.CommandBindings.Add
                    (
                    new CommandBinding
                    (
                       ListRemove, (sender, e) =>
                       {
                           DwgListRemoveDwg();
                       }
                    )
                    );

                ListBox_DWG.CommandBindings.Add
                   (
                   new CommandBinding
                   (
                      ListMoveUp, (sender, e) =>
                      {
                          DwgListMoveUp();
                      }
                   )
                   );

                ListBox_DWG.CommandBindings.Add
                   (
                   new CommandBinding
                   (
                      ListMoveDown, (sender, e) =>
                      {
                          DwgListMoveDown();
                      }
                   )
                   );

            }
            catch(Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // TextAreaのマウスアップイベントをセットする
        private void SetTextAreaEvents_PreviewMouseLeftButtonUp(params TextEditor[] editores)
        {
            try
            {
                foreach(var editor in editores)
                {
                    editor.TextArea.PreviewMouseLeftButtonUp += TextArea_PreviewMouseLeftButtonUp;
                }
            }
            catch(Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // Documentのイベントをセットする
        private void SetDocumentEvents_PropertyChanged(params TextEditor[] editores)
        {

            try
            {
                foreach (var editor in editores)
                {
                    // Editors are matched by Name so that each document's PropertyChanged goes to
                    // the handler holding that editor's own line counter.
                    if (editor.Name == TextEditor_Header.Name)
                    {
                        editor.Document.PropertyChanged += HeaderDocument_PropertyChanged;
                    }
                    else if (editor.Name == TextEditor_Contents.Name)
                    {
                        editor.Document.PropertyChanged += ContentsDocument_PropertyChanged;
                    }
                    else if (editor.Name == TextEditor_Footer.Name)
                    {
                        editor.Document.PropertyChanged += FooterDocument_PropertyChanged;
                    }
                    else if (editor.Name == TextEditor_Script.Name)
                    {
                        editor.Document.PropertyChanged += ScriptDocument_PropertyChanged;
                    }
                }
            }
            catch(Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // コマンド実行時のイベントハンドラ
        private void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Matching on Name, not on the command instance, lets the built-in New, Open and
                // Save commands share this handler with the custom ones.
                var cmd = e.Command as RoutedUICommand;
                if (cmd.Name == New.Name) NewTemplate();
                if (cmd.Name == Open.Name) OpenTemplate();
                // The result of the save is discarded here, so saving through the keyboard gesture
                // leaves the editors' IsModified flags unchanged.
                if (cmd.Name == Save.Name) _ = SaveTamplate(false);
                if (cmd.Name == SaveAs.Name) _ = SaveTamplate(true);
                if (cmd.Name == Close.Name) Hided(new ScriptGeneratorEventArgs());
                if (cmd.Name == Quit.Name) Quited(new ScriptGeneratorEventArgs());

                if (cmd.Name == AddDWG.Name) DwgListAddDwg();
                if (cmd.Name == Generator.Name) GenerateScript();
                if (cmd.Name == Execute.Name) ExecuteScript();
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        private void SetMarkMenu(TextEditor editor)
        {
            try
            {
                // Fills in the Set and Jump submenus of the shared EditorMenu for one editor: each
                // slot shows its line number or "Not set", and Set items are checked when the slot
                // is in use.
                var menu = this.Resources["EditorMenu"] as ContextMenu;

                // The first top-level item whose name contains "Set", and then "Jump", is taken as
                // the submenu; their children are assumed to be in slot order.
                var menu1 = menu.Items.Cast<MenuItem>().First(item => item.Name.Contains("Set")).Items.Cast<MenuItem>().ToList();
                var menu2 = menu.Items.Cast<MenuItem>().First(item => item.Name.Contains("Jump")).Items.Cast<MenuItem>().ToList();

                foreach (var mark in editor.TextArea.TextView.LineNumberMark.Select((item, index) => new { item, index }))
                {
                    int num = mark.item;
                    int index = mark.index;

                    // -1 marks an empty slot. The checked state and both headers come from the
                    // same test.
                    bool isMarked = (menu1[index].IsChecked = (num != -1));
                    menu1[index].Header = isMarked ? $"line number : {num}" : "Not set";
                    menu2[index].Header = isMarked ? $"line number : {num}" : "Not set";
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // 行番号マーク設定
        private void SetLineNumber(TextEditor editor, int setindex)
        {
            try
            {
                if (editor == null) return;

                // Line numbers are 1-based, taken from the line that contains the caret.
                int currentLine = editor.Document.GetLineByOffset(editor.CaretOffset).LineNumber;     // 現在の行を取得
                editor.TextArea.TextView.LineNumberMark[setindex]
                    = currentLine == editor.TextArea.TextView.LineNumberMark[setindex] ? -1 : currentLine;     // すでに設定されている場合はマークをリセット
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // 行ジャンプ
        private void JumpLineNumber(TextEditor editor, int? jumpindex)
        {
            try
            {
                if (editor == null || jumpindex==null) return;
                // jumpindex is nullable so the menu path can pass an index straight through; null
                // returns above without doing anything.
                int line = editor.TextArea.TextView.LineNumberMark[(int)jumpindex];
                if (line != -1)
                {
                    // Only the view scrolls; the caret stays where it was.
                    editor.ScrollToLine(line);
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }

        // 行数が変更された時にマーキング
        private void SetMarkSinceLineCountChanged(TextDocument doc, TextEditor editor, ref int count)
        {
            try
            {
                // Keeps marks on the same text after lines are added or removed above them.
                if (doc == null || editor == null) return;

                // The caret is already past the edit, so marks below the caret line are the ones
                // treated as lying after the change.
                int currentLine = doc.GetLineByOffset(editor.CaretOffset).LineNumber; // 現在の行

                // ループ中に元配列が変更されることに対応
                var tmp = editor.TextArea.TextView.LineNumberMark.ToArray().Clone() as int[];

                // マークが設定されているかチェック
                foreach (var mark in tmp.Select((item, index) => new { item, index }))
                {
                    var num = mark.item;
                    var index = mark.index;

                    if (doc.LineCount < num)
                    {
                        // 存在しない行にマークされている場合リセット
                        editor.TextArea.TextView.LineNumberMark[index] = -1;
                    }
                    else if (currentLine < num)
                    {
                        // 現在の行が設定されている行の前だったら+行数変化分
                        editor.TextArea.TextView.LineNumberMark[index] = num + (doc.LineCount - count);
                    }
                }

                // 行数を記憶
                count = doc.LineCount;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }

        }

        // エディタを取得
        private TextEditor GetTextEditor(object source)
        {
            try
            {
                // Returns null for anything but a menu item, and the null-conditional calls in the
                // callers then do nothing.
                if (!(source is MenuItem)) return null;     // エディタのコンテキストメニュー

                var menu = source as MenuItem;

                // 親がContextMenuの場合=>マーキング用のメニュー以外の場合
                if (menu.Parent is ContextMenu)
                {
                    // A context menu's PlacementTarget is the element it was opened on, which here
                    // is the editor.
                    return (menu.Parent as ContextMenu).PlacementTarget as TextEditor;
                }
                // もう一つ上手のマーキングメニューのとき
                else if (menu.Parent is MenuItem)
                {
                    // Set and Jump subitems sit one level below a top-level item, so the search
                    // climbs until it reaches the ContextMenu.
                    return GetTextEditor(menu.Parent);
                }
            }
            catch
            { }
            return null;

        }

        // ファイルリスト操作・AddDWG
        private void DwgListAddDwg()
        {
            try
            {
                // Multiple selection is allowed; paths already in the list are skipped, and the
                // view switches to the file-list tab only when a file was chosen.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = FiletrDWG;
                openFileDialog.Multiselect = true;      // 複数選択可能

                // ダイアログを表示
                if (openFileDialog.ShowDialog() == true && openFileDialog.FileNames.Count() > 0)
                {
                    foreach (var filename in openFileDialog.FileNames)
                    {
                        // ファイルが束縛されていないことを確認
                        if (!DwgListView.Contains(filename)) DwgListView.Add(filename);
                    }

                    // ファイルリストに切り替える
                    this.Focus();
                    TabControl_Maintab.SelectedIndex = (int)ScriptGeneratorTab.Filelist;
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// Used for drag-dropped files; unlike the dialog version it leaves the current tab
        /// unchanged.
        /// </summary>
        private void DwgListAddDwg(string[] filenames)
        {
            try
            {
                foreach (var filename in filenames)
                {
                    if (!DwgListView.Contains(filename)) DwgListView.Add(filename);

                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイルリスト操作・MoveUP
        private void DwgListMoveUp()
        {
            try
            {
                // The list helpers act only while the file-list tab is selected, so list shortcuts
                // do nothing when another tab is showing.
                if (TabControl_Maintab.SelectedIndex != (int)ScriptGeneratorTab.Filelist) return;
                // Index 0 cannot move up, and -1 (no selection) is rejected by the same test.
                if (ListBox_DWG.SelectedIndex < 1) return;

                DwgListView.Move(ListBox_DWG.SelectedIndex, ListBox_DWG.SelectedIndex - 1);
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイルリスト操作・MoveDown
        private void DwgListMoveDown()
        {
            try
            {
                if (TabControl_Maintab.SelectedIndex != (int)ScriptGeneratorTab.Filelist) return;
                // The last item cannot move down, and nothing is done without a selection.
                if (ListBox_DWG.SelectedIndex == -1 || ListBox_DWG.SelectedIndex == (ListBox_DWG.Items.Count - 1)) return;

                DwgListView.Move(ListBox_DWG.SelectedIndex, ListBox_DWG.SelectedIndex + 1);
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイルリスト操作・RemoveDWG
        private void DwgListRemoveDwg()
        {
            try
            {
                if (TabControl_Maintab.SelectedIndex != (int)ScriptGeneratorTab.Filelist) return;
                if (ListBox_DWG.SelectedIndex == -1) return;

                int removing = ListBox_DWG.SelectedIndex;
                DwgListView.RemoveAt(ListBox_DWG.SelectedIndex);
                // Selection moves to the previous item so repeated Delete presses keep removing:
                // removing index 3 selects 2, and removing index 0 selects 0.
                ListBox_DWG.SelectedIndex = (removing > 0) ? removing - 1 : 0;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイルリスト操作・Sort
        private void DwgListSort()
        {
            try
            {
                if (TabControl_Maintab.SelectedIndex != (int)ScriptGeneratorTab.Filelist) return;
                // A fresh collection is built in ascending order using the default string
                // comparer, so the handler and the ItemsSource binding have to be attached to it
                // again.
                DwgListView = new System.Collections.ObjectModel.ObservableCollection<string>(
                    DwgListView.OrderBy(s => s));
                DwgListView.CollectionChanged += DwgListView_CollectionChanged;

                ListBox_DWG.ItemsSource = DwgListView;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }
        // ファイルリスト操作・Clear
        private void DwgListClear()
        {
            try
            {
                // Clearing raises CollectionChanged, which disables Remove, Clear and the move
                // items.
                if (TabControl_Maintab.SelectedIndex != (int)ScriptGeneratorTab.Filelist) return;

                DwgListView.Clear();
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイル操作・新規作成
        private void NewTemplate()
        {
            try
            {
                // 編集中のテンプレートがある場合、保存を促す
                if (TextEditor_Header.IsModified || TextEditor_Contents.IsModified || TextEditor_Footer.IsModified)
                {
                    // The prompt appears only when one of the three template editors has unsaved
                    // changes; Cancel, or a failed save, aborts the whole operation.
                    if (CheckSaveTamplate() == MessageBoxResult.Cancel) return;     //キャンセルしたとき、終了
                }

                // editorのテキスト・IsModifiedフラグ初期化
                InitTemplate();

                // テンプレートファイルの初期化
                TemplateName = "";

                // 設定画面を開く
                TabControl_Maintab.SelectedIndex = (int)ScriptGeneratorTab.Template;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイル操作・ファイルを開く
        private void OpenTemplate()
        {
            try
            {
                // 編集中のテンプレートがある場合、保存を促す
                if (TextEditor_Header.IsModified || TextEditor_Contents.IsModified || TextEditor_Footer.IsModified)
                {
                    if (CheckSaveTamplate() == MessageBoxResult.Cancel) return;     //キャンセルしたとき、終了
                }
                // DialogClass
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = FiletrTemplate;
                openFileDialog.Multiselect = false;

                // ダイアログを表示
                if (openFileDialog.ShowDialog() == true && openFileDialog.FileNames.Count() > 0)
                {
                    // Read as shift_jis to match the encoding SaveTamplate writes with.
                    var sr = new StreamReader(openFileDialog.FileName,Encoding.GetEncoding("shift_jis"));
                    var lines = new List<string>();
                    while (sr.Peek() > -1) lines.Add(sr.ReadLine());
                    sr.Close();

                    // ファイルの分割数、行数確認
                    var separator = lines.First().Split(',');
                    // The first line must hold three comma-separated integers, for example
                    // "2,1,0". Anything else throws, and the error is shown through the catch
                    // below.
                    int headerline = Convert.ToInt32(separator[0]);
                    int contensline = Convert.ToInt32(separator[1]);
                    int footerline = Convert.ToInt32(separator[2]);
                    // Section lines start at index 1, just after the count line, and are consumed
                    // in header, contents and footer order.
                    int lineCont = lines.Count;

                    // ファイル行数のカウント用
                    int currentReadLine = 1;

                    // 行を読んで分割
                    string buff = string.Empty;
                    List<string> header = new List<string>();
                    for (int i = 0; i < headerline; i++)
                    {
                        // If the file holds fewer lines than the counts claim, the later sections
                        // simply come out shorter or empty.
                        if (currentReadLine >= lineCont) break;
                        // The last line of each section gets no CRLF, which undoes the separators
                        // SaveTamplate adds between sections. Example: "2,1,0", "A", "B", "C"
                        // gives header "A\r\nB", contents "C" and an empty footer.
                        buff = i == headerline - 1 ? lines[currentReadLine] : lines[currentReadLine] + "\r\n";      // 最終行を削除する
                        header.Add(buff);
                        currentReadLine++;
                    }

                    List<string> contents = new List<string>();
                    for (int i = 0; i < contensline; i++)
                    {
                        if (currentReadLine >= lineCont) break;
                        buff = i == contensline - 1 ? lines[currentReadLine] : lines[currentReadLine] + "\r\n";
                        contents.Add(buff);
                        currentReadLine++;
                    }

                    List<string> footer = new List<string>();
                    for (int i = 0; i < footerline; i++)
                    {
                        if (currentReadLine >= lineCont) break;
                        buff = i == footerline - 1 ? lines[currentReadLine] : lines[currentReadLine] + "\r\n";
                        footer.Add(buff);
                        currentReadLine++;
                    }

                    // Setting the editors also changes their line counts, so the line-mark
                    // adjustment runs during loading.
                    InitTemplate(header, contents, footer);

                    // ファイル名を記憶
                    TemplateName = openFileDialog.FileName;
                }

                // 設定画面を開く
                TabControl_Maintab.SelectedIndex = (int)ScriptGeneratorTab.Template;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // テンプレート未保存チェック
        private MessageBoxResult CheckSaveTamplate()
        {
            try
            {
                // Yes saves (with a dialog when no template path is known), No lets the caller
                // discard the edits, and Cancel stops the caller.
                MessageBoxResult message = MessageBox.Show("編集中のテンプレートを保存しますか？", "スクリプトジェネレータ", MessageBoxButton.YesNoCancel);

                if (message == MessageBoxResult.Yes)
                {
                    bool saveas = (TemplateName == string.Empty) ? true : false;

                    // A cancelled dialog or a failed save is reported back as Cancel so the caller
                    // does not discard the unsaved text.
                    if (SaveTamplate(saveas)) return message;
                    else return MessageBoxResult.Cancel;
                }
                else return message;
            }
            catch
            {
                return MessageBoxResult.Cancel;
            }

        }

        // ファイル操作/保存
        private bool SaveTamplate(bool saveas)
        {
            try
            {
                // Switches to the Template tab so the user sees what is being saved.
                TabControl_Maintab.SelectedIndex = (int)ScriptGeneratorTab.Template;

                // ファイル出力用のAvalonEdit生成
                TextEditor saveFile = new TextEditor()
                {
                    Encoding = Encoding.GetEncoding("shift_jis"),
                    Text = $"{TextEditor_Header.LineCount},{TextEditor_Contents.LineCount},{GetFooterLineCont()}" + "\r\n",
                };

                // ファイル出力用の文字列を生成
                saveFile.Text += HeaderText + "\r\n" + ContentsText + "\r\n" + FooterText;

                if (saveas || TemplateName == "")
                {
                    // Returns false when the dialog is cancelled, so callers leave IsModified set.
                    return UseSaveDialog(saveFile, FiletrTemplate);
                }
                else
                {
                    // ファイルに保存
                    saveFile.Save(TemplateName);
                    return true;
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
                return false;
            }
        }

        // エディタのテキストの行数を取得
        private int GetFooterLineCont()
        {
            // An empty footer counts as zero lines, so its count in the file matches the empty
            // text that follows the last separator.
            if (FooterText != "" && FooterText != null)
            {
                return TextEditor_Footer.LineCount;
            }
            else return 0;
        }

        // 文字挿入
        private void InsertText(TextEditor editor ,string insert)
        {
            try
            {
                // Placeholders are inserted only while the Template tab is active, at the caret of
                // the editor passed in.
                if (TabControl_Maintab.SelectedIndex == (int)ScriptGeneratorTab.Template)
                {
                    editor.Document.Insert(editor.CaretOffset, insert);
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // スクリプト出力
        private void GenerateScript()
        {
            try
            {
                // エディタテキストを初期化
                TextEditor_Script.Clear();

                // FullPathなどの制御文字列チェック
                if (ListBox_DWG.Items.Count == 0)
                {
                    // Without drawings the placeholders would be left unreplaced, so generation
                    // stops with a notice; a template that uses none of them still produces a
                    // script.
                    if (ContentsText.Contains(FULLPATH) || ContentsText.Contains(DIRECTORY) || ContentsText.Contains(FILENAME) || ContentsText.Contains(FILENAME2))
                    {
                        MessageBox.Show("ファイルリストに図面が存在しません。");
                        return;
                    }
                }

                // Sections are appended in order to TextEditor_Script, which was cleared above, so
                // the output reads header, body, footer.
                GenerateScriptText(TextEditor_Header, TextEditorTag.haeder);
                GenerateScriptText(TextEditor_Contents, TextEditorTag.contents);
                GenerateScriptText(TextEditor_Footer, TextEditorTag.footer);

                // スクリプトエディタを開く
                this.Focus();
                // Switching to the Script tab shows the result; the text is not saved or run here.
                TabControl_Maintab.SelectedIndex = (int)ScriptGeneratorTab.Script;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        private void ExecuteScript()
        {
            try
            {
                // A random file name with its extension replaced by .scr, created in the user's
                // temp folder.
                string path = Path.Combine(System.IO.Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName())) + ".scr";
                StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("shift_jis"));
                // The file's first two lines set FILEDIA back to 1 as soon as the script starts;
                // the command sent below sets it to 0 first, so the script command can take the
                // path typed after it.
                sw.Write("FILEDIA\n" + "1\n" + TextEditor_Script.Text);
                sw.Close();

                // Cadにフォーカス
                NordaRia.ApplicationServices.Application.MainWindow.Focus();

                // スクリプト実行
                string cmdLine = "FILEDIA\n" + "0\n" + "script\n" + path + "\n";
                // The command goes to the active document of the host CAD application as one
                // string, with "\n" ending each entry.
                NordaRia.ApplicationServices.Application.DocumentManager.MdiActiveDocument.SendStringToExecute(cmdLine, false, false, false);

            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
        }
        


        // スクリプトの生成
        private void GenerateScriptText(TextEditor source, TextEditorTag tag)
        {
            try
            {
                // Collects the expanded body for every drawing before it is added to the script.
                string generated = string.Empty;            // Tag1つ分
                switch (tag)
                {
                    // Header and footer are copied once, behind a marker line; CRLF is added only
                    // if the text does not already end with one, and an empty section adds
                    // nothing.
                    case TextEditorTag.haeder:
                        //ヘッダ出力
                        String buff = ";=== ヘッダ ===\r\n" + source.Text;
                        
                        // ソースが空でないとき
                        TextEditor_Script.Text += source.Text.Count() != 0 ? (source.Text.EndsWith("\r\n") ? buff : buff+"\r\n" ) : "";
                        break;

                    case TextEditorTag.contents:
                        // [FullPath]コマンド処理
                        string dwgcontents = string.Empty;
                        // Reading line by line and appending CRLF gives every body line, the last
                        // one included, a CRLF ending.
                        StringReader contentsReader = new StringReader(source.Text);
                        while (contentsReader.Peek() > -1)
                        {
                            string currentline = contentsReader.ReadLine();
                            dwgcontents += currentline + "\r\n";
                        }
                        contentsReader.Close();

                        // 置き換え本体
                        if (DwgListView.Count > 0)
                        {
                            // Paths are used in list order, so the list order is the order of the
                            // per-drawing blocks in the script.
                            foreach (String filelist in DwgListView)
                            {
                                // Each drawing's block starts with a ";[path]" line. Replacements
                                // run over all of generated each time, but earlier blocks no
                                // longer contain placeholders.
                                generated += ";["+filelist + "]\r\n" + dwgcontents;
                                generated = generated.Replace(FULLPATH, filelist ?? "");
                                // Example for C:\a\x.dwg: [FULLPATH] becomes C:\a\x.dwg, [DIRPATH]
                                // becomes C:\a\, [FILENAME] becomes x.dwg, and [FILENAME2] becomes
                                // x. The closing bracket stops [FILENAME] from matching inside
                                // [FILENAME2].
                                generated = generated.Replace(DIRECTORY, System.IO.Path.GetDirectoryName(filelist)+"\\");
                                generated = generated.Replace(FILENAME, System.IO.Path.GetFileName(filelist) ?? "");
                                generated = generated.Replace(FILENAME2, System.IO.Path.GetFileNameWithoutExtension(filelist) ?? "");
                            }
                        }
                        else
                        {
                            // With no drawings the body is copied once as written; GenerateScript
                            // has already stopped if it contained placeholders.
                            generated = dwgcontents;
                        }

                        generated = ";=== 本体 ===\r\n" + generated;

                        // ソースが空でないとき
                        if (source.Text.Count() != 0)
                        {
                            // An empty contents editor adds nothing, not even the marker line.
                            TextEditor_Script.Text += generated;
                        }
                        else
                        {
                            TextEditor_Script.Text = TextEditor_Script.Text ?? "";
                        }
                        break;
                    case TextEditorTag.footer:

                        //フッタ出力
                        buff = ";=== フッタ ===\r\n" + source.Text;

                        // ソースが空でないとき
                        TextEditor_Script.Text += source.Text.Count() != 0 ? (source.Text.EndsWith("\r\n") ? buff : buff + "\r\n") : "";
                        break;
                }
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }
        
        // EditorMenu・ListBoxMenuのコンテキストメニューのEnabledを変更する
        private void SetResourceContextMenuItemEnabled(string key, string name, bool enabled)
        {
            try
            {
                // Items are found by a substring of their Name; separators and other non-MenuItem
                // entries are skipped, and if no item matches, the exception is shown as an error
                // message.
                var contextmenu = this.Resources[key] as ContextMenu;
                var itemMenu = contextmenu?.Items.Cast<object>().Where(obj => obj is MenuItem).Cast<MenuItem>().First(item => item.Name.Contains(name));
                itemMenu.IsEnabled = enabled;
            }
            catch(Exception e)
            {
                ShowErrorMessage(e.Message);
            }
        }

        // ファイル保存
        private bool UseSaveDialog(TextEditor editor, string filter)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = filter;
                // The dialog asks before overwriting; once confirmed, the old file is deleted and
                // then written again through the editor's Save.
                saveFileDialog.OverwritePrompt = true;

                bool? result = saveFileDialog.ShowDialog();

                if (result == true)
                {
                    if (File.Exists(saveFileDialog.FileName)) File.Delete(saveFileDialog.FileName);
                    editor.Save(saveFileDialog.FileName);

                    // Called for both template and script saves; the TemplateName setter ignores
                    // .scr paths.
                    TemplateName = saveFileDialog.FileName;

                    return true;
                }
                else return false;
            }
            catch (Exception e)
            {
                ShowErrorMessage(e.Message);
                return false;
            }
        }
     

        // コントロールの上下位置判定
        private int CheckPositionOnControl(Border element, DragEventArgs e)
        {
            try
            {
                // コントロール内の位置を取得
                var controlpos = e.GetPosition(element);
                // Returns a correction for the drop index: +1 drops after the target item, -1
                // before it, 0 on the target's own index.
                double? itemheight = (element.TemplatedParent as System.Windows.Controls.ListBoxItem)?.ActualHeight;

                // ドラッグ方向
                var dragdir = e.GetPosition(this) - PickPosition;
                
                // Dragging up (negative Y) onto the lower half of an item places the dragged one
                // after it. Example with 20-pixel items: from index 4 onto index 1 at y=15 gives
                // +1, so Move(4, 2).
                if (dragdir.Value.Y < 0)
                {
                    // 上に移動する場合、要素の下半分で下
                    return (itemheight / 2 < controlpos.Y) ? +1 : 0;
                }
                else
                {
                    // Dragging down onto the upper half places the item before the target: from
                    // index 0 onto index 3 at y=5 gives -1, so Move(0, 2). A missing item height
                    // makes both tests false and gives 0.
                    return (itemheight / 2 > controlpos.Y) ? -1 : 0;
                }
            }
            catch (Exception e1)
            {
                ShowErrorMessage(e1.Message);
            }

            return 0;
        }

        // エラーメッセージ表示
        private void ShowErrorMessage(string msg)
        {
            // Every helper's catch block reports through this warning box, so errors are shown to
            // the user and the control carries on.
            MessageBox.Show("エラー内容" + "\n" + msg , "エラー",MessageBoxButton.OK, MessageBoxImage.Warning);
        }
        #endregion

        // イベント渡し用クラス
        public class ScriptGeneratorEventArgs : EventArgs
        {
            /// <summary>
            /// Carries no data; it only marks Close and Quit events.
            /// </summary>
            public ScriptGeneratorEventArgs()
            {
            }
        }

        public class TemplateNameEventArgs : EventArgs
        {
            /// <summary>
            /// The template path as it was just accepted by the TemplateName setter.
            /// </summary>
            public string Name;
        }

    }
}
