/*
 * Hosts a single export-article editor control inside a maximized, right-to-left form. The public
 * constructor builds the editor around the given ExportArticle and docks it to fill the base
 * panel. The form's Load handler then runs the editor's own load step. When the editor reports
 * that it has closed, the form closes too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.UI.STK.Controls;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using DevExpress.XtraReports.UI;
using RATES.BL.STK;

namespace RATES.UI.STK.Forms
{
    public class frm_STK_EditExport : BaseForm
    {
        UC_STK_ExportArticle ucEditor;
        ExportArticle exportForEdit;
        private IContainer components = null;

        private frm_STK_EditExport()
        {
            InitializeComponent();
        }

        public frm_STK_EditExport(ExportArticle gi)
            : this()
        {
            // A null article leaves the panel empty and ucEditor null, so the Load handler skips
            // CallOnLoad.
            if (gi == null)
                return;

            SuspendLayout();
            this.exportForEdit = gi;
            ucEditor = new UC_STK_ExportArticle(exportForEdit);

            this.pnlBase.Controls.Add(ucEditor);
            // Links the editor's lifetime to the form: when the editor reports closure, the whole
            // window closes.
            ucEditor.EV_ClosedReporter += new ControlClosedHandler(ucEditor_EV_ClosedReporter);
            ucEditor.Dock = DockStyle.Fill;
            ResumeLayout();
        }

        private void ucEditor_EV_ClosedReporter(Control control)
        {
            this.Close();
        }

        private void frm_STK_EditExport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frm_STK_EditExport_Load(object sender, EventArgs e)
        {
            // Runs the editor's load step only after the constructor has placed it in the panel.
            if (ucEditor != null)
                ucEditor.CallOnLoad();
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
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Size = new Size(1028, 572);
            // 
            // frm_STK_EditExport
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 572);
            this.Cursor = Cursors.Default;
            this.MessageCode = "پنجره ويرايش حواله";
            this.Name = "frm_STK_EditExport";
            this.ShowIcon = false;
            this.Text = "ويرايش حواله";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_STK_EditExport_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_STK_EditExport_FormClosing);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
