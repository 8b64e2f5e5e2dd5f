/*
 * An editor for one quantity of a good, shown in up to three of the good's measures. The only
 * stored number is value, the quantity in the first measure. The second and third boxes are
 * computed from it with Measure and the good's coefficients, and typing in either of them is
 * converted back to the first measure. Setting Item relabels the rows and shows or hides them,
 * then rewrites the boxes from the kept value. Setting Value or typing in a box updates the other
 * boxes and raises ValueChanged. The showing flag keeps the boxes' own change events, raised while
 * the code writes them, from feeding back into value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The quantity of a good, entered in its measure or, where the good has them, in its second and third measures
    /// (Coefficien2 and Coefficien3 of the first in each); Value is the quantity in the first measure, and ValueChanged
    /// tells it after each entry.
    /// </summary>
    public class UC_STK_GoodsQuanByMeasure : TELVEVIO.UI.Controls.BaseControl
    {
        public delegate void valueChangeEventHandeler(double newValue);

        /// <summary>After the quantity (in the first measure) changed.</summary>
        public event valueChangeEventHandeler ValueChanged;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tbl;
        private Label lblMeasure1;
        private Label lblMeasure2;
        private Label lblMeasure3;
        private DevExpress.XtraEditors.TextEdit txtQuan1;
        private DevExpress.XtraEditors.TextEdit txtQuan2;
        private DevExpress.XtraEditors.TextEdit txtQuan3;
        private Articles item;
        /// <summary>
        /// The one stored quantity, in the first measure; all three boxes are views of it.
        /// </summary>
        private double value;
        /// <summary>
        /// True only while ShowValue writes the boxes, so txtQuan_EditValueChanged ignores those
        /// writes.
        /// </summary>
        private bool showing;

        public UC_STK_GoodsQuanByMeasure()
        {
            InitializeComponent();
            // With no item yet, this labels the first row "تعداد", hides rows two and three and
            // writes 0 into the first box.
            ShowItem();
        }

        /// <summary>The good whose measures are shown; the quantity is kept.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Articles Item
        {
            get { return item; }
            set
            {
                item = value;
                ShowItem();
            }
        }

        /// <summary>The quantity in the good's first measure.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Value
        {
            get { return value; }
            set
            {
                // Setting the current value again neither rewrites the boxes nor raises
                // ValueChanged.
                if (this.value == value) return;
                this.value = value;
                ShowValue(null);
                if (ValueChanged != null)
                    ValueChanged(value);
            }
        }

        /// <summary>Kept for the designers that set it.</summary>
        public bool IsSimpleControl { get; set; }

        public override void DoDefaultSelection()
        {
            txtQuan1.Select();
            txtQuan1.Focus();
        }

        /// <summary>
        /// A measure counts only when its id is above zero, so a good with MeasureId2 of 0 shows a
        /// single box.
        /// </summary>
        private bool HasMeasure2 { get { return item != null && item.MeasureId2 > 0; } }
        private bool HasMeasure3 { get { return item != null && item.MeasureId3 > 0; } }

        private void ShowItem()
        {
            lblMeasure1.Text = item == null || item.Measure == null ? "تعداد" : item.Measure.Name;
            lblMeasure2.Text = HasMeasure2 && item.Measure2 != null ? item.Measure2.Name : "";
            lblMeasure3.Text = HasMeasure3 && item.Measure3 != null ? item.Measure3.Name : "";
            // The chained assignment shows or hides the label and its box together.
            lblMeasure2.Visible = txtQuan2.Visible = HasMeasure2;
            lblMeasure3.Visible = txtQuan3.Visible = HasMeasure3;
            ShowValue(null);
        }

        /// <summary>Writes the quantity into the boxes, all but the one being typed in.</summary>
        private void ShowValue(Control typing)
        {
            showing = true;
            try
            {
                // The box being typed in is left alone so its text stays as typed, e.g. "1." is
                // not rewritten to "1" mid-entry.
                if (typing != txtQuan1) txtQuan1.Text = value.ToString();
                if (typing != txtQuan2) txtQuan2.Text = HasMeasure2 ? Measure.GetM2ByM1(item.Coefficien2, value).ToString() : "";
                if (typing != txtQuan3) txtQuan3.Text = HasMeasure3 ? Measure.GetM3ByM1(item.Coefficien3, value).ToString() : "";
            }
            finally
            {
                // The flag is cleared even if a conversion throws; a flag left true would make all
                // later typing ignored.
                showing = false;
            }
        }

        private void txtQuan_EditValueChanged(object sender, EventArgs e)
        {
            if (showing) return;
            double typed;
            // Text that does not parse, empty text included, counts as 0, so clearing a box sets
            // the quantity to 0.
            if (!double.TryParse(((Control)sender).Text, out typed)) typed = 0;
            double quan1 = typed;
            // Boxes two and three are visible only when HasMeasure2 or HasMeasure3 holds, and both
            // need a non-null item.
            if (sender == txtQuan2) quan1 = Measure.GetM1ByM2(item.Coefficien2, typed);
            else if (sender == txtQuan3) quan1 = Measure.GetM1ByM3(item.Coefficien3, typed);
            if (value == quan1) return;
            value = quan1;
            // Passing the sender recomputes only the other boxes.
            ShowValue((Control)sender);
            if (ValueChanged != null)
                ValueChanged(value);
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
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lblMeasure1 = new System.Windows.Forms.Label();
            this.lblMeasure2 = new System.Windows.Forms.Label();
            this.lblMeasure3 = new System.Windows.Forms.Label();
            this.txtQuan1 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuan2 = new DevExpress.XtraEditors.TextEdit();
            this.txtQuan3 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tbl);
            this.pnlBase.Size = new System.Drawing.Size(230, 137);
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tbl.Controls.Add(this.txtQuan1, 0, 0);
            this.tbl.Controls.Add(this.lblMeasure1, 1, 0);
            this.tbl.Controls.Add(this.txtQuan2, 0, 1);
            this.tbl.Controls.Add(this.lblMeasure2, 1, 1);
            this.tbl.Controls.Add(this.txtQuan3, 0, 2);
            this.tbl.Controls.Add(this.lblMeasure3, 1, 2);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 3;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tbl.Size = new System.Drawing.Size(230, 137);
            this.tbl.TabIndex = 0;
            // 
            // lblMeasure1, lblMeasure2, lblMeasure3
            // 
            this.lblMeasure1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMeasure1.Name = "lblMeasure1";
            this.lblMeasure1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeasure2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMeasure2.Name = "lblMeasure2";
            this.lblMeasure2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeasure3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMeasure3.Name = "lblMeasure3";
            this.lblMeasure3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQuan1
            // 
            this.txtQuan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuan1.EnterMoveNextControl = true;
            this.txtQuan1.Name = "txtQuan1";
            this.txtQuan1.TabIndex = 0;
            this.txtQuan1.EditValueChanged += new System.EventHandler(this.txtQuan_EditValueChanged);
            // 
            // txtQuan2
            // 
            this.txtQuan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuan2.EnterMoveNextControl = true;
            this.txtQuan2.Name = "txtQuan2";
            this.txtQuan2.TabIndex = 1;
            this.txtQuan2.EditValueChanged += new System.EventHandler(this.txtQuan_EditValueChanged);
            // 
            // txtQuan3
            // 
            this.txtQuan3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuan3.EnterMoveNextControl = true;
            this.txtQuan3.Name = "txtQuan3";
            this.txtQuan3.TabIndex = 2;
            this.txtQuan3.EditValueChanged += new System.EventHandler(this.txtQuan_EditValueChanged);
            // 
            // UC_STK_GoodsQuanByMeasure
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MessageCode = "UC_GoodsQuanByMeasure";
            this.Name = "UC_STK_GoodsQuanByMeasure";
            this.Size = new System.Drawing.Size(230, 137);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tbl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuan3.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
