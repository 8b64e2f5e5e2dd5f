// A screen the code did not hold, written for the main form's item "نمايش کدينگ" (nv_SYS_iShowCoding) over its BL:
// CodeDetails.LoadCoding, the coding (CodingMetadata) of the working year as CodeDetails.SetMid finds it.
using System;
using System.Collections.Generic;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// نمايش کدينگ: the codes of the working year's coding, level by level (code, name, level, formula); it can be
    /// printed.
    /// </summary>
    public class UC_ACC_CodingList : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_ACC_CodingList()
        {
            InitializeComponent();
            LableText = "نمايش کدينگ";
        }

        void LoadCoding()
        {
            // A null result becomes an empty list, so the sort and the grid binding below never
            // see null.
            List<CodeDetails> codes = CodeDetails.LoadCoding(CodeDetails.SetMid(BELDEVAN.Client.CurrenClientYear), false) ?? new List<CodeDetails>();
            // The list is ordered by level first and then by Code's own CompareTo. Every level 1
            // code therefore comes before every level 2 code, even when the level 2 code compares
            // lower.
            codes.Sort((a, b) => a.CodeLevel != b.CodeLevel ? a.CodeLevel.CompareTo(b.CodeLevel) : a.Code.CompareTo(b.Code));
            grvList.GridControl.DataSource = codes;
            grvList.GridControl.RefreshDataSource();
        }

        private void UC_ACC_CodingList_Load(object sender, EventArgs e)
        {
            // While BELDEVAN.RUNTIME is false, Load returns without calling the BL.
            if (!BELDEVAN.RUNTIME) return;
            // The first load goes through the same DoOnButtonControlClick path, with the same
            // button, as a click on refresh.
            DoOnButtonControlClick(btnRefresh, LoadCoding);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, LoadCoding);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The printed output is the grid control itself, so it follows whatever order and
            // filter the grid currently shows.
            PrintDevIprintableControl(grvList.GridControl, true, false);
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
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: reload, print
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.btnRefresh.Location = new System.Drawing.Point(10, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 23);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnPrint.Location = new System.Drawing.Point(104, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 23);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnRefresh, this.btnPrint });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Code", "كد", "Name", "نام", "CodeLevel", "سطح", "Formula", "فرمول");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.MessageCode = "UC_ACC_CodingList";
            this.Name = "UC_ACC_CodingList";
            this.Size = new System.Drawing.Size(620, 420);
            this.Load += new System.EventHandler(this.UC_ACC_CodingList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
