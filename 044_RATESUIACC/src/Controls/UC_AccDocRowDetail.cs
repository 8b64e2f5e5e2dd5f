// The missing RATES.UI.ACC.Controls.UC_AccDocRowDetail, written from its caller (the voucher editor shows the current
// row in it).
using System.ComponentModel;
using System.Text;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// جزئيات رديف: the full names of the current voucher row's account, detailed accounts, cost centre and project
    /// (DocRow), or of a supplementary-data row (DocRowExtra).
    /// </summary>
    public class UC_AccDocRowDetail : TELVEVIO.UI.Controls.BaseControl
    {
        private System.Windows.Forms.Label lblDetail;
        AccDocRow docRow;

        public UC_AccDocRowDetail()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccDocRow DocRow
        {
            get { return docRow; }
            set
            {
                docRow = value;
                StringBuilder text = new StringBuilder();
                if (value != null)
                    foreach (string part in new[] { value.CodeFullName, value.T1FullName, value.T2FullName, value.T3FullName, value.CCFullName, value.ProjectFullName })
                        if (!string.IsNullOrEmpty(part)) text.AppendLine(part);
                lblDetail.Text = text.ToString();
            }
        }

        /// <summary>
        /// A row of the supplementary-data screen: its account, detailed accounts, project and description.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SegmentedDocRow DocRowExtra
        {
            set
            {
                docRow = null;
                StringBuilder text = new StringBuilder();
                if (value != null)
                    foreach (object part in new object[] { value.ACCCode == null ? null : value.ACCCode.CodeFullName, value.T1, value.T2, value.T3, value.Project, value.Detail })
                        if (part != null && part.ToString() != "") text.AppendLine(part.ToString());
                lblDetail.Text = text.ToString();
            }
        }

        private void InitializeComponent()
        {
            this.lblDetail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.lblDetail);
            this.pnlBase.Size = new System.Drawing.Size(300, 90);
            // 
            // lblDetail
            // 
            this.lblDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetail.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.TabIndex = 0;
            // 
            // UC_AccDocRowDetail
            // 
            this.Name = "UC_AccDocRowDetail";
            this.Size = new System.Drawing.Size(300, 90);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
