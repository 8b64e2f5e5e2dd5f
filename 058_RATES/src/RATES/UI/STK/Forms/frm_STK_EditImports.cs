/*
 * Hosts one of two goods-import editors in a maximized, right-to-left form, chosen by the import's
 * kind. Return-goods imports get the returned-from-export editor, and every other kind gets the
 * standard import editor. Both editors report closure to the same handler, which closes the form.
 * The Load handler calls CallOnLoad on whichever editor the constructor created.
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
    public class frm_STK_EditImports : BaseForm
    {
        UC_STK_ImportGoods ucEditor;
        UC_STK_ReturnedImportFromExport ucEditorForReturnType;
        GoodsImport importForEdit;
        private IContainer components = null;

        private frm_STK_EditImports()
        {
            InitializeComponent();
        }

        public frm_STK_EditImports(GoodsImport gi)
            : this()
        {
            // A null import creates neither editor, so both fields stay null and the Load handler
            // does nothing.
            if (gi == null)
                return;

            SuspendLayout();
            this.importForEdit = gi;

            // At most one of ucEditor and ucEditorForReturnType is ever set. For example, an
            // import whose ImportKind is ReturnGoods leaves ucEditor null, and any other kind
            // leaves ucEditorForReturnType null.
            if (gi.ImportKind == ImportKind.ReturnGoods)
            {
                ucEditorForReturnType = new UC_STK_ReturnedImportFromExport(gi);
                this.pnlBase.Controls.Add(ucEditorForReturnType);
                ucEditorForReturnType.EV_ClosedReporter += new ControlClosedHandler(ucEditor_EV_ClosedReporter);
                ucEditorForReturnType.Dock = DockStyle.Fill;
            }
            else
            {
                ucEditor = new UC_STK_ImportGoods(gi);
                this.pnlBase.Controls.Add(ucEditor);
                ucEditor.EV_ClosedReporter += new ControlClosedHandler(ucEditor_EV_ClosedReporter);
                ucEditor.Dock = DockStyle.Fill;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Shared by both editor types; the control argument is not used, and either editor closing
        /// ends the form.
        /// </summary>
        private void ucEditor_EV_ClosedReporter(Control control)
        {
            this.Close();
        }

        private void frm_STK_EditImports_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frm_STK_EditImports_Load(object sender, EventArgs e)
        {
            // These null checks select the editor the constructor chose, because only that field
            // is non-null.
            if (ucEditor != null)
                ucEditor.CallOnLoad();
            else if (ucEditorForReturnType != null)
                ucEditorForReturnType.CallOnLoad();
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
            // frm_STK_EditImports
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
            this.MessageCode = "پنجره ويرايش رسيد";
            this.Name = "frm_STK_EditImports";
            this.ShowIcon = false;
            this.Text = "ويرايش رسيد";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_STK_EditImports_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_STK_EditImports_FormClosing);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
