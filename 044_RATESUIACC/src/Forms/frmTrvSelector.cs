// A tree picker form for the ACC pickers' F4 buttons (frmSelectAccCode, frmSelectProject), written from their
// callers and built like 051's frmSelectT3 over the project's TreeViewObject<T>.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI.Controls;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// Shows the tree of T from its first level (or from the first-level list the caller gives), opened on the item
    /// to show; OK takes the focused item when it may be chosen, and SelectedFromRoot is its path from the root.
    /// </summary>
    public class frmTrvSelector<T> : TELVEVIO.UI.Forms.BaseForm where T : class, ITrvBrowsabale<T>
    {
        /// <summary>
        /// It is created in the constructor before InitializeComponent, because InitializeComponent
        /// adds it to pnlBase and wires its events.
        /// </summary>
        protected TreeViewObject<T> myTrv;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOk;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCancel;
        private System.Windows.Forms.Panel pnlButtons;
        /// <summary>
        /// When this is null, any non-null focused item can be chosen.
        /// </summary>
        private readonly Predicate<T> canSelect;

        public frmTrvSelector(T mustSelect, TreeViewObject<T>.FirstLevelDataRefresher firstLevel, Predicate<T> canSelect, string title)
        {
            this.canSelect = canSelect;
            myTrv = new TreeViewObject<T>(mustSelect, firstLevel);
            InitializeComponent();
            Text = title;
        }

        /// <summary>
        /// OK sets this; cancelling leaves it unchanged.
        /// </summary>
        public List<T> SelectedFromRoot { get; private set; }

        /// <summary>
        /// The path from the root to the chosen item, or null when the dialog is cancelled.
        /// </summary>
        public List<T> SelectFromRoot(IWin32Window owner)
        {
            // Cancel, or closing the dialog any way other than OK, returns null.
            return ShowDialog(owner) == DialogResult.OK ? SelectedFromRoot : null;
        }

        public override void DoDefaultSelection()
        {
            // Focuses the tree before its default selection.
            myTrv.Select();
            myTrv.DoDefaultSelection();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            T selected = myTrv.SelectedItem();
            // Returning here keeps the dialog open with no result.
            if (selected == null || (canSelect != null && !canSelect(selected))) return;
            SelectedFromRoot = new List<T>();
            // Each element of the tree's root-to-item path is cast back to T, keeping its order.
            foreach (ITrvBrowsabale<T> item in myTrv.SelectedObjectFromRoot)
                SelectedFromRoot.Add((T)item);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void myTrv_DoubleClickOnTrv(object sender)
        {
            // A double-click goes through the same checks as OK.
            btnOk_Click(sender, EventArgs.Empty);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOk = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnCancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.myTrv);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(420, 480);
            // 
            // myTrv
            // 
            this.myTrv.CanBeFreeAtFirstLevel = false;
            this.myTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTrv.Name = "myTrv";
            this.myTrv.TabIndex = 0;
            this.myTrv.DoubleClickOnTrv += new TreeViewObject<T>.DoubleClickOnTrvHandler(this.myTrv_DoubleClickOnTrv);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(420, 34);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 34);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "انتخاب";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmTrvSelector
            // 
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Name = "frmTrvSelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
