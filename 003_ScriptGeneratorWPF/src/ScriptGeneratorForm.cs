/*
 * Hosts a WPF script generator control inside a Windows Forms window and keeps the window alive
 * between uses. The constructor builds the layout, then subscribes to the control's events: a
 * template name change updates the title, a hide request hides the form, and a quit request sets a
 * flag and closes it. A close without that flag becomes a hide.
 */
using NordaRia.Runtime;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using NordaRia.ApplicationServices;

namespace ScriptGeneratorWPF
{
    // スクリプトジェネレータ(WPF)をホストするフォーム
    public class ScriptGeneratorForm : Form
    {
        const string _FormText = "スクリプトジェネレータ";

        /// <summary>
        /// Static, so each newly constructed form overwrites it with its own hosted control.
        /// </summary>
        private static ScriptGenerator ScriptGenerator;
        /// <summary>
        /// Set only by the quit event, which lets FormClosing allow the close.
        /// </summary>
        private bool Quited;

        private IContainer components = null;
        private ElementHost elementHost_ScriptGenerator;
        private ScriptGenerator ScriptGenerator1;

        public ScriptGeneratorForm()
        {
            InitializeComponent();

            // The child is the control created in InitializeComponent, and the cast exposes its
            // events.
            ScriptGenerator = elementHost_ScriptGenerator.Child as ScriptGenerator;

            // イベント
            ScriptGenerator.TemplateNameChanged += (sender, e) => this.Text = _FormText + $" - [{Path.GetFileNameWithoutExtension(ScriptGenerator.TemplateName)}]";
            ScriptGenerator.ScriptGeneratorHided += (sender, e) => this.Hide();
            ScriptGenerator.ScriptGeneratorQuited += (sender, e) => { Quited = true; this.Close(); };

            // 初期表示
            Text = _FormText + $" - [{Path.GetFileNameWithoutExtension(ScriptGenerator.TemplateName)}]";
        }


        private void ScriptGeneratorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 終了を許可してない限りクローズを阻止する
            if (!Quited)
            {
                Hide();
                // Cancelling keeps the form undisposed, so the command can show it again.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHost_ScriptGenerator = new ElementHost();
            this.ScriptGenerator1 = new ScriptGenerator();
            this.SuspendLayout();
            // 
            // elementHost_ScriptGenerator
            // 
            this.elementHost_ScriptGenerator.Dock = DockStyle.Fill;
            this.elementHost_ScriptGenerator.Location = new Point(0, 0);
            this.elementHost_ScriptGenerator.Name = "elementHost_ScriptGenerator";
            this.elementHost_ScriptGenerator.Size = new Size(624, 441);
            this.elementHost_ScriptGenerator.TabIndex = 0;
            this.elementHost_ScriptGenerator.Child = this.ScriptGenerator1;
            // 
            // ScriptGeneratorForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 441);
            this.Controls.Add(this.elementHost_ScriptGenerator);
            this.MinimumSize = new Size(640, 480);
            this.Name = "ScriptGeneratorForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ScriptGeneratorForm";
            this.FormClosing += new FormClosingEventHandler(this.ScriptGeneratorForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
