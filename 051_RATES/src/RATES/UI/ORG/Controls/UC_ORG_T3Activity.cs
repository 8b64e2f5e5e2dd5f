// A screen the code did not hold, written for the main form's item "ويرايش وضعيت مراکز" (ni_ORG_T3ActivityEditor) over its
// BL: T3.LOADAll_ActiveAndNoneActive and T3.Save_ActiveAndIndepState.
using System;
using System.Collections.Generic;
using RATES.BL.Helper;

namespace RATES.UI.ORG.Controls
{
    /// <summary>
    /// ويرايش وضعيت مراکز: the units under the logged-in user's unit, active or not; the units ticked get the state given
    /// (active, independent unless "keep independence" is ticked, national id and postal code) when saved.
    /// </summary>
    public class UC_ORG_T3Activity : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>A unit of the list, with the tick that picks it.</summary>
        public class UnitRow
        {
            public UnitRow(RATES.BL.ORG.T3 unit)
            {
                Unit = unit;
            }

            public RATES.BL.ORG.T3 Unit { get; private set; }
            /// <summary>
            /// This is the only column the grid lets the user edit. Save collects the units whose
            /// row has it set.
            /// </summary>
            public bool Selected { get; set; }
            /// <summary>
            /// Read from the wrapped unit each time the grid asks for it.
            /// </summary>
            public string Code { get { return Unit.Code; } }
            public string Name { get { return Unit.Name; } }
            public string ActiveName { get { return Unit.ActiveName; } }
            public bool Independent { get { return Unit.Independent; } }
        }

        /// <summary>
        /// Replaced by LoadUnits when the control loads and after every successful save, which also
        /// clears all ticks.
        /// </summary>
        List<UnitRow> rows = new List<UnitRow>();

        public UC_ORG_T3Activity()
        {
            InitializeComponent();
            LableText = "ويرايش وضعيت مراکز";
        }

        void LoadUnits()
        {
            rows = new List<UnitRow>();
            // Passes the logged-in user's unit id with -1 as the second argument. Active and
            // inactive units are both listed.
            foreach (RATES.BL.ORG.T3 unit in RATES.BL.ORG.T3.LOADAll_ActiveAndNoneActive(BELDEVAN.Client.LogedUserT3Id, -1))
                rows.Add(new UnitRow(unit));
            grvList.GridControl.DataSource = rows;
            // A new list is bound each time, and RefreshDataSource makes the grid show it.
            grvList.GridControl.RefreshDataSource();
        }

        void Save()
        {
            // Commits a tick still open in the grid editor, so the last checkbox clicked is
            // counted.
            grvList.CloseEditor();
            List<RATES.BL.ORG.T3> units = new List<RATES.BL.ORG.T3>();
            foreach (UnitRow row in rows)
                if (row.Selected)
                    units.Add(row.Unit);
            // The three ticks and the trimmed texts are applied to every unit ticked. A false
            // result is reported as no unit being ticked, and the inputs stay as they were
            // entered.
            if (!RATES.BL.ORG.T3.Save_ActiveAndIndepState(BELDEVAN.Client.IDofLogedUser, chkKeepIndep.Checked, chkActive.Checked, chkIndep.Checked,
                units, txtNationalId.Text.Trim(), txtPostalCode.Text.Trim()))
            {
                CallSendAlert("مرکزي براي تغيير وضعيت انتخاب نشده است");
                return;
            }
            CallObjectSaved();
            CallSendMessage("وضعيت مراکز انتخاب شده ذخيره شد");
            // Reloading shows the saved state and clears every tick.
            LoadUnits();
        }

        private void UC_ORG_T3Activity_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            // Loading goes through the same DoOnButtonControlClick call as Save, with btnSave
            // passed as its button.
            DoOnButtonControlClick(btnSave, LoadUnits);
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
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkIndep = new DevExpress.XtraEditors.CheckEdit();
            this.chkKeepIndep = new DevExpress.XtraEditors.CheckEdit();
            this.txtNationalId = new DevExpress.XtraEditors.TextEdit();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the state given to the units ticked, Save
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 64;
            this.pnlTop.Name = "pnlTop";
            this.chkActive.Location = new System.Drawing.Point(480, 6);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "فعال";
            this.chkActive.Size = new System.Drawing.Size(120, 22);
            this.chkIndep.Location = new System.Drawing.Point(350, 6);
            this.chkIndep.Name = "chkIndep";
            this.chkIndep.Properties.Caption = "مستقل";
            this.chkIndep.Size = new System.Drawing.Size(120, 22);
            this.chkKeepIndep.Location = new System.Drawing.Point(180, 6);
            this.chkKeepIndep.Name = "chkKeepIndep";
            this.chkKeepIndep.Properties.Caption = "استقلال تغيير نكند";
            this.chkKeepIndep.Size = new System.Drawing.Size(160, 22);
            this.txtNationalId.Location = new System.Drawing.Point(430, 34);
            this.txtNationalId.Name = "txtNationalId";
            this.txtNationalId.Size = new System.Drawing.Size(170, 21);
            this.txtNationalId.ToolTip = "شناسه ملي";
            this.txtPostalCode.Location = new System.Drawing.Point(250, 34);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(170, 21);
            this.txtPostalCode.ToolTip = "كد پستي";
            this.btnSave.Location = new System.Drawing.Point(10, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chkActive, this.chkIndep, this.chkKeepIndep, this.txtNationalId, this.txtPostalCode, this.btnSave });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Selected", "انتخاب", "Code", "كد", "Name", "مرکز", "ActiveName", "وضعيت", "Independent", "مستقل");
            this.grvList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grvList.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Selected";
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.MessageCode = "UC_ORG_T3Activity";
            this.Name = "UC_ORG_T3Activity";
            this.Size = new System.Drawing.Size(620, 420);
            this.Load += new System.EventHandler(this.UC_ORG_T3Activity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.CheckEdit chkIndep;
        private DevExpress.XtraEditors.CheckEdit chkKeepIndep;
        private DevExpress.XtraEditors.TextEdit txtNationalId;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Created by CrdtGrid.Create in InitializeComponent. Only the Selected column is left
        /// editable.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
