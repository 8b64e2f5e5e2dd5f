// The missing RATES.UI.ACC.Controls.UC_ACC_RowValueANDBedBes, written from its callers (the voucher editor) over the
// amount editor UC_ACC_RowValue beside it.
using System;
using System.ComponentModel;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// The amount of a voucher row (currency, rate and value of UC_ACC_RowValue), its side (بدهكار / بستانكار) and
    /// whether it is cash (نقدي); the editor puts the value in Bed, Bes, NBed or NBes by ISBed and IS_N.
    /// </summary>
    public class UC_ACC_RowValueANDBedBes : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Wraps a UC_ACC_RowValue amount editor together with a two-item side selector and a cash
        /// check box, and passes the inner editor's value, currency and rate straight through.
        /// ISBed reads the selector's index: 0 is بدهكار and 1 is بستانكار. Any other index, such
        /// as -1 with nothing selected, also reads as بدهكار. Each index change raises
        /// SelectedBedBesTypeChanged with the side read after the change. ArzVal converts between
        /// the selected value and the currency amount through the selected rate.
        /// </summary>
        public delegate void SelectedBedBesTypeChangedHandeler(UC_ACC_RowValueANDBedBes control, bool IsBed);
        public event SelectedBedBesTypeChangedHandeler SelectedBedBesTypeChanged;

        private UC_ACC_RowValue rowValue;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbBedBes;
        private DevExpress.XtraEditors.CheckEdit chkIsN;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        public UC_ACC_RowValueANDBedBes()
        {
            InitializeComponent();
            // A new control shows بدهكار instead of an empty side.
            cmbBedBes.SelectedIndex = 0;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ISBed
        {
            get { return cmbBedBes.SelectedIndex != 1; }
            // true selects index 0 and false selects index 1.
            set { cmbBedBes.SelectedIndex = value ? 0 : 1; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IS_N
        {
            get { return chkIsN.Checked; }
            set { chkIsN.Checked = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Value
        {
            get { return rowValue.Value; }
            set { rowValue.Value = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SelectedValue
        {
            get { return rowValue.SelectedValue; }
            set { rowValue.SelectedValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MoneyType SelectedMoneyType
        {
            get { return rowValue.SelectedMoneyType; }
            set { rowValue.SelectedMoneyType = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SelectedMonyRate
        {
            get { return rowValue.SelectedMonyRate; }
            set { rowValue.SelectedMonyRate = value; }
        }

        /// <summary>
        /// The amount in the selected currency: the value is the rate times it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ArzVal
        {
            // Divides by the rate: a selected value of 500000 at rate 50000 gives 10.
            get { return rowValue.SelectedValue / rowValue.SelectedMonyRate; }
            // Changes the value and leaves the rate alone: 10 at rate 50000 stores 500000.
            set { rowValue.SelectedValue = value * rowValue.SelectedMonyRate; }
        }

        public override void DoDefaultSelection()
        {
            // Default selection goes to the inner editor's SelectValueControl.
            rowValue.SelectValueControl();
        }

        private void cmbBedBes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when nothing is subscribed; subscribers receive ISBed as it reads after the
            // change.
            if (SelectedBedBesTypeChanged != null) SelectedBedBesTypeChanged(this, ISBed);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rowValue = new UC_ACC_RowValue();
            this.cmbBedBes = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.chkIsN = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(405, 85);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.cmbBedBes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkIsN, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rowValue, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.rowValue, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cmbBedBes
            // 
            this.cmbBedBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBedBes.Name = "cmbBedBes";
            this.cmbBedBes.Properties.Items.AddRange(new object[] { "بدهكار", "بستانكار" });
            this.cmbBedBes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBedBes.TabIndex = 0;
            this.cmbBedBes.SelectedIndexChanged += new System.EventHandler(this.cmbBedBes_SelectedIndexChanged);
            // 
            // chkIsN
            // 
            this.chkIsN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsN.Name = "chkIsN";
            this.chkIsN.Properties.Caption = "نقدي";
            this.chkIsN.TabIndex = 1;
            // 
            // rowValue
            // 
            this.rowValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowValue.Name = "rowValue";
            this.rowValue.TabIndex = 2;
            // 
            // UC_ACC_RowValueANDBedBes
            // 
            this.LableText = "مبلغ رديف";
            this.Name = "UC_ACC_RowValueANDBedBes";
            this.Size = new System.Drawing.Size(405, 85);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsN.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
