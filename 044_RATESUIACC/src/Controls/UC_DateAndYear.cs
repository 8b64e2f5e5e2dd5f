// The missing RATES.UI.ACC.Controls.UC_DateAndYear, written from its callers (the analysis reports) and
// the year and date fields UC_ACC_RPT_ANALYSIS_ET keeps inline.
using System;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// سال مالی، از تاریخ، تا تاریخ: the fiscal year and date range of an analysis report.
    /// </summary>
    public class UC_DateAndYear : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_DateAndYear()
        {
            InitializeComponent();
            // When BELDEVAN.RUNTIME is false the year list stays empty.
            if (!BELDEVAN.RUNTIME) return;
            // The years run from the current fiscal year down to 1388.
            int year = BELDEVAN.Client.CurrenClientYear4Char;
            cmbYears.Items.Add(year.ToString());
            // Pre-decrement adds the next lower year. A current year of 1393 gives 1393, 1392 …
            // 1388, six items. A year of 1388 or less gives only itself.
            while (year > 1388)
                cmbYears.Items.Add((--year).ToString());
            // In a DropDownList combo, setting Text selects the matching item, here the current
            // year.
            cmbYears.Text = BELDEVAN.Client.CurrenClientYear4Char.ToString();
        }

        /// <summary>
        /// The selected year's last two digits ("1393" gives 93), as the report loads take it.
        /// </summary>
        public byte SelectedYY
        {
            // Falls back to the combo text when no item is selected. Substring(2) drops the first
            // two characters, so it expects a four-digit year.
            get { return byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem ?? cmbYears.Text).Substring(2)); }
        }

        public HSDate FDateHS { get { return new HSDate(ab_DateFrom.ValidatedDate); } }

        /// <summary>
        /// The end date at 23:00 of its day, so the entries of the last day fall inside the range.
        /// </summary>
        public HSDate TDateHS { get { return new HSDate(ab_ToDate.ValidatedDate.AddHours(23)); } }

        /// <summary>
        /// Both dates must start with the selected four-digit year and must not be reversed; if not,
        /// the three fields turn red.
        /// </summary>
        public bool ValidateDateFromUI()
        {
            string year = cmbYears.GetItemText(cmbYears.SelectedItem ?? cmbYears.Text);
            // The order check compares the texts as strings. It holds only while both dates share
            // one fixed-width, year-first form, e.g. "1393/01/05" before "1393/02/01".
            bool valid = String.Compare(ab_DateFrom.Text, ab_ToDate.Text) <= 0
                && ab_DateFrom.Text.StartsWith(year) && ab_ToDate.Text.StartsWith(year);
            System.Drawing.Color color = valid ? System.Drawing.Color.White : System.Drawing.Color.Red;
            // A valid result sets White, which clears the red left by an earlier failed check.
            cmbYears.BackColor = ab_DateFrom.BackColor = ab_ToDate.BackColor = color;
            return valid;
        }

        public void ShowMess()
        {
            // The message shows the two-digit SelectedYY, not the four-digit year.
            MessageBox.Show("تاریخ با سال مالی " + SelectedYY + "هم خوانی ندارد به بخش از تاریخ تا تاریخ دقت نمایید ");
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_ToDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_DateFrom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbYears;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ab_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ab_DateFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(779, 46);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ab_ToDate);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تا تاریخ";
            // 
            // ab_ToDate
            // 
            this.ab_ToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_ToDate.EnterMoveNextControl = true;
            this.ab_ToDate.Name = "ab_ToDate";
            this.ab_ToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_ToDate.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ab_DateFrom);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "از تاریخ";
            // 
            // ab_DateFrom
            // 
            this.ab_DateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_DateFrom.EnterMoveNextControl = true;
            this.ab_DateFrom.Name = "ab_DateFrom";
            this.ab_DateFrom.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_DateFrom.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbYears);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سال مالی";
            // 
            // cmbYears
            // 
            this.cmbYears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.TabIndex = 0;
            // 
            // UC_DateAndYear
            // 
            this.Name = "UC_DateAndYear";
            this.Size = new System.Drawing.Size(779, 46);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
