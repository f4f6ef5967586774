/*
 * Registers a host-application command, "ScriptGenerator", that shows one shared script generator
 * form as a modeless dialog over the main window. A static field keeps that form between command
 * runs, and Initialize clears it. The command creates a new form when none exists yet or when the
 * previous one was disposed. Otherwise it shows the existing form again.
 */
using Colors = System.Drawing.Color;
using System.Windows.Forms;
using NordaRia.ApplicationServices;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;
using Application = NordaRia.ApplicationServices.Application;

namespace ScriptGeneratorWPF
{
    public class ScriptGeneratorCommand : IExtensionApplication
    {
        /// <summary>
        /// Static, so it is shared across command invocations; null until the command first runs.
        /// </summary>
        static ScriptGeneratorForm m_ScriptGeneratorForm = null;

        #region アプリケーション起動/終了処理
        public void Initialize()
        {
            m_ScriptGeneratorForm = null;
        }

        public void Terminate()
        {
        }
        #endregion

        #region ShowScriptGenerator

        /// <summary>スクリプトジェネレータを表示する</summary>
        [CommandMethod("ScriptGenerator")]
        public void ShowScriptGenerator()
        {
            if (m_ScriptGeneratorForm == null)
            {
                m_ScriptGeneratorForm = new ScriptGeneratorForm();
                ShowModelessDialog(m_ScriptGeneratorForm);
            }
            else if (m_ScriptGeneratorForm?.IsDisposed ?? false)
            {
                // A disposed form cannot be shown again, so a fresh one replaces it.
                m_ScriptGeneratorForm = new ScriptGeneratorForm();
                ShowModelessDialog(m_ScriptGeneratorForm);
            }
            else
            {
                // Reuses the same form object that FormClosing only hid, so its contents remain.
                ShowModelessDialog(m_ScriptGeneratorForm);
            }
        }
        #endregion

        #region ShowModelessDialog
        /// <summary>
        /// フォームを表示する
        /// </summary>
        /// <param name="frm"></param>
        public void ShowModelessDialog(System.Windows.Forms.Form frm)
        {
            Application.ShowModelessDialog(Application.MainWindow, frm);
        }
        #endregion
    }
}
