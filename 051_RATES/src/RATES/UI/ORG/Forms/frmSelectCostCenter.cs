/*
 * Picks a cost centre from a TreeViewObject built once when the form first loads. The tree is
 * seeded with mustSelect, reloads its first level through RefreshFirstLevelData and asks for a
 * full cache clear through an event. OK (or Enter) accepts only a cost centre with
 * ISSelectableForUse and stores the path from the root to it. SelectCostCenterFromRoot returns
 * that path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELVEVIO.UI.Controls;

using RATES.BL.ORG;
using RATES.BL.Cache;

namespace RATES.UI.ORG.Forms
{
    /// <summary>
    /// Picks a cost centre from the cost-centre tree, as frmSelectT3 picks a unit.
    /// </summary>
    public class frmSelectCostCenter : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Passed to the tree's constructor when the form loads, and may be null when the
        /// parameterless constructor is used.
        /// </summary>
        private CostCenter mustSelect;
        TreeViewObject<CostCenter> myTrv;
        /// <summary>
        /// Stops a second Load from building and adding another tree.
        /// </summary>
        bool loadCalled = false;
        /// <summary>
        /// Filled only when OK succeeds, so it stays null after a cancel.
        /// </summary>
        List<CostCenter> _SelectedFromRoot;

        /// <summary>
        /// The path from the first level to the chosen cost centre; cancel yields an empty list.
        /// </summary>
        public static List<CostCenter> SelectCostCenterFromRoot(System.Windows.Forms.IWin32Window owner, CostCenter lastOneForShow)
        {
            // The result is never null: a cancel or a close gives an empty list.
            List<CostCenter> result = null;
            frmSelectCostCenter frm = new frmSelectCostCenter(lastOneForShow);
            if (frm.ShowDialog(owner) == DialogResult.OK)
            {
                result = frm._SelectedFromRoot;
            }
            return result ?? new List<CostCenter>();
        }

        public frmSelectCostCenter()
        {
            InitializeComponent();
        }

        public frmSelectCostCenter(CostCenter mustSelect)
            : this()
        {
            this.mustSelect = mustSelect;
        }

        private void frmSelectCostCenter_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (loadCalled) return;
            loadCalled = true;
            StartWaitForm();

            this.SuspendLayout();
            myTrv = new TreeViewObject<CostCenter>(mustSelect);
            myTrv.CanBeFreeAtFirstLevel = false;
            myTrv.CleareAllCacheCaller += new TreeViewObject<CostCenter>.CleareAllCacheCallerHandeler(myTrv_CleareAllCacheCaller);
            // The tree calls this method whenever it needs its first-level items reloaded.
            myTrv.RefresherMetode = RefreshFirstLevelData;
            pnlTrv.Controls.Add(myTrv);
            myTrv.Dock = DockStyle.Fill;
            this.ResumeLayout();

            StopWaitForm();
            this.Cursor = Cursors.Default;
            pnlBase.Enabled = true;
            this.Enabled = true;
            myTrv.Focus();
            myTrv.Select();
        }

        /// <summary>
        /// The old list is cleared in place before the reference is replaced, so any other holder
        /// of that list sees it empty rather than stale.
        /// </summary>
        public void RefreshFirstLevelData(ref List<CostCenter> data)
        {
            if (data != null)
                data.Clear();

            data = CostCenter.GetFirstLevelData();
        }

        private void myTrv_CleareAllCacheCaller(object sender)
        {
            // Clears every cached dataset, not only the cost-centre data.
            CacheControl.ClearAllCachedData();
        }

        public override void DoDefaultSelection()
        {
            myTrv.Select();
            myTrv.DoDefaultSelection();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only a cost centre of the last level closes the dialog with OK.
            CostCenter selected = myTrv.SelectedObject as CostCenter;
            // When nothing is selected or the node is not selectable, the click does nothing and
            // the dialog stays open.
            if (selected != null && selected.ISSelectableForUse)
            {
                _SelectedFromRoot = new List<CostCenter>();
                foreach (var item in this.myTrv.SelectedObjectFromRoot)
                {
                    // Each element of the tree's path is cast, so the path must hold only cost
                    // centres.
                    _SelectedFromRoot.Add((CostCenter)item);
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmSelectCostCenter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so Enter pressed anywhere on the form runs the same checks as
            // the OK button.
            if (e.KeyChar == '\r')
            {
                btnOk_Click(sender, e);
            }
        }

        private System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.PanelControl pnlBtns;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.PanelControl pnlTrv;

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
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTrv = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlTrv);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Size = new System.Drawing.Size(566, 426);
            // 
            // pnlBtns
            // 
            this.pnlBtns.Controls.Add(this.btnOk);
            this.pnlBtns.Controls.Add(this.btnCancel);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtns.Location = new System.Drawing.Point(0, 388);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(566, 38);
            this.pnlBtns.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(108, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(14, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTrv
            // 
            this.pnlTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrv.Location = new System.Drawing.Point(0, 0);
            this.pnlTrv.Name = "pnlTrv";
            this.pnlTrv.Size = new System.Drawing.Size(566, 388);
            this.pnlTrv.TabIndex = 1;
            // 
            // frmSelectCostCenter
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 426);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.MessageCode = "frmSelectCostCenter";
            this.Name = "frmSelectCostCenter";
            this.ShowIcon = false;
            this.Text = "انتخاب مركز هزينه";
            this.Load += new System.EventHandler(this.frmSelectCostCenter_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectCostCenter_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
