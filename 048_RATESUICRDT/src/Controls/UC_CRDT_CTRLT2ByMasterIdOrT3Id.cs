/*
 * A report page built around one grid. Picking a unit in t3Selector1 fills the grid with that
 * unit's credit codes, and the button replaces them with every credit code that shares the focused
 * row's T2MasterId. Both paths run through Show, which calls the given loader under the wait
 * cursor and binds a fresh copy of the result.
 */
using System;
using System.Collections.Generic;
using RATES.BL.CRDT;
using RATES.UI.ORG.Controls.T3;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// The credit-codes report of the head office (گزارش از کدهای اعتباری): the credit codes of the unit picked, or of
    /// every unit that shares the head-office code (master id) of the focused credit code.
    /// </summary>
    public class UC_CRDT_CTRLT2ByMasterIdOrT3Id : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_CRDT_CTRLT2ByMasterIdOrT3Id()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The loader runs inside the try block. A failed load leaves the previous rows in the
        /// grid, reports only the error's message, and still stops the wait cursor.
        /// </summary>
        void Show(Func<List<T2>> load)
        {
            StartWaitCu();
            try
            {
                grvT2s.GridControl.DataSource = new List<T2>(load());
            }
            catch (Exception err)
            {
                CallSendError(err.Message);
            }
            finally
            {
                StopWaitCu();
            }
        }

        private void t3Selector1_SelectedItemChanged(T3Selector control, RATES.BL.ORG.T3 item)
        {
            // Clearing the unit (a null item) keeps the current rows.
            if (item != null)
                Show(() => T2.GetAll(item.Id, false));
        }

        private void btnByMaster_Click(object sender, EventArgs e)
        {
            T2 t2 = grvT2s.GetFocusedRow() as T2;
            // With no focused row, as in an empty grid, the button does nothing.
            if (t2 != null)
                Show(() => T2.GetListByMatserId(t2.T2MasterId, false));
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
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.btnByMaster = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 70;
            this.pnlTop.Name = "pnlTop";
            this.t3Selector1.LableText = "واحد";
            this.t3Selector1.Location = new System.Drawing.Point(400, 2);
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.Size = new System.Drawing.Size(300, 65);
            this.t3Selector1.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.t3Selector1_SelectedItemChanged);
            this.btnByMaster.Location = new System.Drawing.Point(10, 22);
            this.btnByMaster.Name = "btnByMaster";
            this.btnByMaster.Size = new System.Drawing.Size(180, 25);
            this.btnByMaster.Text = "كدهای هم‌ستاد كد انتخاب شده";
            this.btnByMaster.Click += new System.EventHandler(this.btnByMaster_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.t3Selector1, this.btnByMaster });
            this.grvT2s = CrdtGrid.Create(this.pnlBase, "grdT2s", System.Windows.Forms.DockStyle.Fill, new[] { "TAFValue", "ApprovedCredit" },
                "Id", "شناسه", "T3Code", "كد واحد", "T3Name", "نام واحد", "Code", "كد اعتبار", "ShortName", "شرح", "T2MasterId", "كد ستاد",
                "Active", "فعال", "TAFValue", "تفاهم‌نامه", "ApprovedCredit", "مصوب");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(720, 480);
            this.LableText = "گزارش از کدهای اعتباری";
            this.MessageCode = "UC_CRDT_CTRLT2ByMasterIdOrT3Id";
            this.Name = "UC_CRDT_CTRLT2ByMasterIdOrT3Id";
            this.Size = new System.Drawing.Size(720, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraEditors.SimpleButton btnByMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView grvT2s;
    }
}
