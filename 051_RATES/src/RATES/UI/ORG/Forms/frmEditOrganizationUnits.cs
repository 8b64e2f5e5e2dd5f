/*
 * Lets the user pick one organisation unit from an ORGUnitEditor that fills the whole dialog. The
 * editor's SelectByUserReporter event is the only path that closes the form with OK, and it stores
 * the chosen unit in the form first. ShowFormAndSelect reads that stored unit after ShowDialog
 * returns.
 */
using System;
using System.Windows.Forms;
using RATES.BL.ORG;
using RATES.UI.ORG.Controls;

namespace RATES.UI.ORG.Forms
{
    /// <summary>
    /// Shows the organisation chart (ORGUnitEditor in its select mode) and returns the unit the user selects.
    /// </summary>
    public class frmEditOrganizationUnits : TELVEVIO.UI.Forms.BaseForm
    {
        private ORGUnitEditor editor;
        /// <summary>
        /// Set only by the editor's event, just before the form closes with OK.
        /// </summary>
        private OrganizationUnit selected;

        public frmEditOrganizationUnits() : this(false) { }

        public frmEditOrganizationUnits(bool forceToCC)
        {
            // The flag is needed while the controls are built, because the editor is constructed
            // with it.
            InitializeComponent(forceToCC);
        }

        /// <summary>
        /// The unit chosen with the editor's Select, or null when the form is closed without one. With forceToCC a
        /// unit without a cost centre cannot be chosen.
        /// </summary>
        public static OrganizationUnit ShowFormAndSelect(IWin32Window owner, bool forceToCC)
        {
            frmEditOrganizationUnits frm = new frmEditOrganizationUnits(forceToCC);
            // Closing the window any other way leaves the result as Cancel, so null is returned.
            if (frm.ShowDialog(owner) == DialogResult.OK)
                return frm.selected;
            return null;
        }

        private void editor_SelectByUserReporter(object sender, OrganizationUnit selected)
        {
            // The unit is stored before DialogResult and Close, so it is already in place when
            // ShowDialog returns in ShowFormAndSelect.
            this.selected = selected;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(bool forceToCC)
        {
            this.editor = new ORGUnitEditor(true, forceToCC);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.editor);
            this.pnlBase.Size = new System.Drawing.Size(700, 480);
            // 
            // editor
            // 
            this.editor.Dock = DockStyle.Fill;
            this.editor.Name = "editor";
            this.editor.TabIndex = 0;
            this.editor.SelectByUserReporter += new ORGUnitEditor.SelectByUserReportHandeler(this.editor_SelectByUserReporter);
            // 
            // frmEditOrganizationUnits
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.MessageCode = "frmEditOrganizationUnits";
            this.Name = "frmEditOrganizationUnits";
            this.ShowIcon = false;
            this.Text = "انتخاب واحد سازماني";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
