/*
 * Holds what the steel-section input controls share: a standard-name event, a recursive walk over
 * the logical tree, typed-input tracking and numeric checks on each CustomComboBox. Subclasses
 * override SetInputedValues, GetInputedValues and GetSteelParameter. During setup they call
 * SetIsInputComboBoxEvent once and ClearAllComboBoxText. The IsInput flag is set by the handlers
 * that SetIsInputComboBoxEvent adds and cleared by ClearAllComboBoxIsInputComboBox when a standard
 * is picked. Subclasses read it to decide how to label the section. InputedValues carries a
 * subclass list out of the control, and CustomComboBox adds a per-box typed flag and the last
 * valid number.
 */
using StandardContents.CreateContents;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace StandardContents.UserControls.ShapedSteel
{
    /// <summary>
    /// 各使用する型鋼のユーザーコントロール用の基底クラス
    /// </summary>
    public class ShapedSteelUserControl : UserControl
    {
        /// <summary>
        /// イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void StandardChangedEventHandler(object sender, StandardChangedEventArgs e);
        /// <summary>
        /// 規格変更、引き渡しイベント
        /// </summary>
        public event StandardChangedEventHandler SteelStandardChanged = null;
        /// <summary>
        /// イベント引数
        /// </summary>
        public class StandardChangedEventArgs : System.EventArgs
        {
            public string Standard;
        }
        /// <summary>
        /// 型鋼の名前
        /// </summary>
        public string SteelMaterialName { get; protected set; }
        /// <summary>
        /// 型鋼の種類
        /// </summary>
        public StandardContents.Data.ShapedSteel.ShapedSteelType ShapedSteelType { get; protected set; }
        /// <summary>
        /// 規格名
        /// </summary>
        private static string _standardName;
        /// <summary>
        /// 規格名
        /// </summary>
        public string StandardName
        {
            // The backing field _standardName is static, so this value is shared by every control
            // derived from this class. Setting it on one instance changes what all of them return.
            get { return _standardName; }
            protected set
            {
                _standardName = value;
                StandardChangedEventArgs e = new StandardChangedEventArgs();
                e.Standard = _standardName;
                // The event is raised on every set, even when the name has not changed, and only
                // this instance's subscribers are called.
                StandardChanged(e);
            }
        }
        /// <summary>
        /// 規格名ItemSource
        /// </summary>
        protected ObservableCollection<string> ItemSource { get; set; } = new System.Collections.ObjectModel.ObservableCollection<string>();
        /// <summary>
        /// 手入力されたかの判定
        /// </summary>
        protected bool IsInput { get; set; }


        /// <summary>
        /// 値変更処理
        /// </summary>
        /// <param name="e"></param>
        protected virtual void StandardChanged(StandardChangedEventArgs e)
        {
            if (SteelStandardChanged != null)
            {
                SteelStandardChanged(this, e);
            }
        }

        /// <summary>
        /// すべてのコンボボックスを空にする
        /// </summary>
        protected void ClearAllComboBoxText()
        {
            try
            {
                // すべてのコンボボックスのテキストを空にする
                ActionInAllProperty(this, (control) =>
                {
                    // Every ComboBox is emptied, not only the CustomComboBox ones.
                    if (control is ComboBox) (control as ComboBox).Text = string.Empty;
                });
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// すべてのコンボボックスの手入力フラグを外す
        /// </summary>
        protected void ClearAllComboBoxIsInputComboBox()
        {
            // Resets both the control-wide IsInput and the flag on each CustomComboBox. After a
            // standard pick, nothing counts as typed until the user types or selects again.
            try
            {
                //規格選択のため手入力フラグを解除
                IsInput = false;
                // すべてのコンボボックスの手入力フラグを外す
                ActionInAllProperty(this, (control) =>
                {
                    if (control is CustomComboBox) (control as CustomComboBox).IsInputComboBox = false;
                });
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// すべてのコンボボックスの手入力イベント（Count弾く用）をセットする
        /// </summary>
        protected void SetIsInputComboBoxEvent()
        {
            // Each call adds another set of handlers to every box, so this belongs in one-time
            // setup.
            try
            {
                // すべてのコンボボックスにイベントをセットする
                ActionInAllProperty(this, (control) =>
                {
                    if (control is CustomComboBox)
                    {
                        CustomComboBox cbox = control as CustomComboBox;
                        // Typing a character marks both this box and the whole control as typed
                        // input.
                        cbox.PreviewTextInput += (sender, e) =>
                        {
                            IsInput = cbox.IsInputComboBox = true;
                        };
                        // Choosing from the box's own dropdown also counts as typed input. In the
                        // subclasses that dropdown shows the saved list of values, not the picked
                        // standard's value.
                        cbox.SelectionChanged += (sender, e) =>
                        {
                            IsInput = cbox.IsInputComboBox = true;
                        };
                        // Empty text is let through and valid numbers are remembered. Anything
                        // else is replaced: with PreviousValue 12, leaving the box with "abc"
                        // restores "12", and with no earlier valid number PreviousValue is null
                        // and the text becomes empty.
                        cbox.PreviewLostKeyboardFocus += (sender, e) =>
                        {
                            if (string.IsNullOrEmpty(cbox.Text)) return;

                            double value;

                            if (double.TryParse(cbox.Text, out value))
                            {
                                //数字変換出来たら値保管
                                cbox.PreviousValue = value;
                            }
                            else
                            {
                                //出来なかったら前回の値に戻す
                                cbox.Text = string.Format("{0}", cbox.PreviousValue);
                                // The restored text is not treated as typed, so this box's flag is
                                // cleared, while IsInput keeps its current value.
                                cbox.IsInputComboBox = false;
                                // Marking PreviewLostKeyboardFocus handled keeps keyboard focus in
                                // the box.
                                e.Handled = true;
                            }
                        };
                    }
                });
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// 指定したコントロールすべてに指定したアクションを実施する
        /// </summary>
        /// <param name="control"></param>
        /// <param name="action"></param>
        protected static void ActionInAllProperty(DependencyObject control, Action<DependencyObject> action)
        {
            // Visits the node first, then each logical child depth-first, skipping children that
            // are not DependencyObject, such as plain string content. An exception is caught at
            // the level where it arises. That ends the walk of that node's subtree, while the
            // parent goes on with the next sibling.
            try
            {
                action.Invoke(control);
                //1つ下の階層のコンポーネント配列を走査して再帰呼び出し
                foreach (var child in LogicalTreeHelper.GetChildren(control))
                {
                    if (child is DependencyObject) ActionInAllProperty(child as DependencyObject, action);
                }
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// 手入力値確認＆登録処理
        /// </summary>
        /// <param name="isInput"></param>
        /// <param name="value"></param>
        /// <param name="collection"></param>
        protected void ComboBoxTextCheckAndAdd(bool isInput, string value, double selectItemValue, Collection<double> collection)
        {
            double val;
            // Text that does not parse is ignored.
            if (double.TryParse(value, out val))
            {
                // A number is added only if it was typed, is not already listed and differs from
                // the selected standard's value. A NaN standard value never matches.
                if (isInput && !collection.Contains(val) && !(selectItemValue == val))
                {
                    // ObservableCollection has no sort, so the list is sorted on the side. For
                    // example, {10, 13} plus 12 gives {10, 12, 13}.
                    List<double> list = collection.ToList();
                    list.Add(val);
                    list.Sort();

                    // Clearing and refilling keeps the same instance, so a bound ItemsSource and
                    // any InputedValues holding it see the new order.
                    collection.Clear();
                    list.ForEach(_val => collection.Add(_val));
                }
            }
        }

        /// <summary>
        /// 前回の入力値をセットする
        /// </summary>
        public virtual void SetInputedValues(object values)
        {

        }

        /// <summary>
        /// 前回の入力値を取得する
        /// </summary>
        public virtual InputedValues GetInputedValues()
        {
            return null;
        }
        /// <summary>
        /// 部材登録に必要なパラメータを取得
        /// </summary>
        /// <returns></returns>
        public virtual StandardContentsParameter GetSteelParameter()
        {
            return null;
        }

        /// <summary>
        /// コンボボックスの入力値が正常かどうか
        /// </summary>
        /// <returns></returns>
        public bool CheckComboBoxValue()
        {
            // Starts true and turns false if any CustomComboBox text fails to parse, and an empty
            // box also fails. With no CustomComboBox at all, the result stays true.
            bool existValue = true;
            try
            {
                ActionInAllProperty(this, (control) =>
                {
                    if (control is CustomComboBox)
                    {
                        CustomComboBox cbox = control as CustomComboBox;
                        double value;
                        if (!double.TryParse(cbox.Text, out value)) existValue = false;
                    }
                });
            }
            catch (Exception)
            {
                //例外が起きたら強制的にfalse
                existValue = false;
            }

            return existValue;
        }

        /// <summary>
        /// GroupBoxとバインディングする
        /// </summary>
        /// <param name="contorol"></param>
        public void Binding(HeaderedContentControl contorol)
        {
            // Puts this control into the given header control and titles it with the material
            // name, or "" when none is set.
            contorol.Content = this;
            contorol.Header = SteelMaterialName ?? "";

            // Every call adds one more handler, and each retitles the header as "name - standard"
            // when a standard is picked.
            SteelStandardChanged += (sender, e) =>
            {
                contorol.Header = SteelMaterialName + " - " + e.Standard;
            };
        }
    }

    /// <summary>
    /// Pairs a section type with a subclass's item-source list. The subclass's SetInputedValues
    /// casts InputedList back to its own list type.
    /// </summary>
    public class InputedValues
    {
        /// <summary>
        /// 型鋼タイプ
        /// </summary>
        public StandardContents.Data.ShapedSteel.ShapedSteelType Type { get; protected set; }
        /// <summary>
        /// 前回入力されたリスト
        /// </summary>
        public object InputedList { get; protected set; }

        public InputedValues(StandardContents.Data.ShapedSteel.ShapedSteelType type, object list)
        {
            this.Type = type;
            this.InputedList = list;
        }
    }

    /// <summary>
    /// カスタムコンボボックス
    /// </summary>
    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// 手入力したかどうか
        /// </summary>
        public bool IsInputComboBox { get; set; }
        /// <summary>
        /// 前回の値
        /// </summary>
        public double? PreviousValue { get; set; }
    }
}
