// A screen the code did not hold, written for the main form's item "واحد اندازه گيري كالا" (ni_GPRS_GoodsMeasurementUnit)
// over its BL: Measure.GetFullList and Measure.Save.
using System;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>واحد اندازه گيري كالا: the goods' units of measure; a name typed is saved as a new unit, or as the new name of the unit focused when "ويرايش" is ticked.</summary>
    public class UC_STK_Measures : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Set on the first run-time Load, so a repeated Load event does not fetch the list again;
        /// it stays false in the designer.
        /// </summary>
        bool loaded;

        public UC_STK_Measures()
        {
            InitializeComponent();
        }

        void LoadMeasures()
        {
            // The grid is reached through the view because only the view, built by
            // CrdtGrid.Create, is kept as a field.
            grvList.GridControl.DataSource = Measure.GetFullList();
            grvList.GridControl.RefreshDataSource();
        }

        void Save()
        {
            // The name is trimmed, so a name made only of spaces counts as blank and is rejected
            // before anything is saved.
            string name = txtName.Text.Trim();
            if (name == "")
                throw new Exception("نام واحد اندازه گيري وارد نشده است");
            Measure focused = grvList.GetFocusedRow() as Measure;
            // The focused unit is renamed only when "ويرايش" is ticked and a row is focused;
            // ticked with no focused row falls through and creates a new unit instead.
            if (chkEdit.Checked && focused != null)
            {
                focused.Name = name;
                Measure.Save(focused);
            }
            else if (Measure.Save(name) == null)
                throw new Exception("واحد اندازه گيري ذخيره نشد");
            // The box is cleared only after a save gets through, then listeners are told and the
            // list is reloaded to show the new or renamed unit.
            txtName.Text = "";
            CallObjectSaved();
            LoadMeasures();
        }

        private void UC_STK_Measures_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME || loaded) return;
            loaded = true;
            // The first load runs through btnSave's wrapper, the same one Save uses.
            DoOnButtonControlClick(btnSave, LoadMeasures);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the unit's name, Save
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Name = "pnlTop";
            this.txtName.Location = new System.Drawing.Point(300, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.ToolTip = "نام واحد اندازه گيري";
            this.chkEdit.Location = new System.Drawing.Point(110, 6);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Properties.Caption = "ويرايش";
            this.chkEdit.Size = new System.Drawing.Size(180, 22);
            this.btnSave.Location = new System.Drawing.Point(10, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtName, this.chkEdit, this.btnSave });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Id", "كد", "Name", "واحد اندازه گيري");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(520, 420);
            this.LableText = "واحد اندازه گيري كالا";
            this.MessageCode = "UC_STK_Measures";
            this.Name = "UC_STK_Measures";
            this.Size = new System.Drawing.Size(520, 420);
            this.Load += new System.EventHandler(this.UC_STK_Measures_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
