/*
 * Builds and previews a one-page printed letter from a single data row. The static entry point
 * fills that row, wraps it in a one-item list as the report's data source, and opens a ribbon
 * preview. The layout is generated from the Lines table: each pair becomes a table row whose value
 * cell is bound by field name. The table, the two sign labels and the band height all grow by 20
 * for every entry in Lines.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.RP;

namespace RATES.UI.RP.RPTDesign
{
    /// <summary>
    /// The cheque confirmation letter (تائيديه چک) sent to the bank for an issued cheque: the bank, branch and account
    /// of the cheque's book, its number, date, amount and payee, and the two signers, from one
    /// RATES.BL.RP.RPT.CHKConfirmANDSendForm row.
    /// </summary>
    public class CHKConfirmANDSendForm : XtraReport
    {
        /// <summary>Caption and field of each line of the letter, in print order.</summary>
        static readonly string[,] Lines =
        {
            { "بانک", "BankName" }, { "شعبه", "BranchName" }, { "شماره حساب", "BancAcNo" }, { "شماره چک", "CheckNo" },
            { "تاريخ", "Date" }, { "", "DateStr" }, { "مبلغ", "Value" }, { "", "ValueStr" }, { "در وجه", "ForWho" },
        };

        /// <summary>
        /// Shows the letter of a cheque in the preview. With defaultSigns the letter carries the usual signers (the
        /// unit's own finance manager and support deputy); otherwise the sign titles are left blank.
        /// </summary>
        public static void CreateCHKConfirmANDSendForm(BaseForm owner, Check check, bool defaultSigns)
        {
            // This default-built row is read only for its default LeftSign and RightSign values.
            RATES.BL.RP.RPT.CHKConfirmANDSendForm blank = new RATES.BL.RP.RPT.CHKConfirmANDSendForm();
            RATES.BL.RP.RPT.CHKConfirmANDSendForm letter = new RATES.BL.RP.RPT.CHKConfirmANDSendForm(0, check,
                defaultSigns ? blank.LeftSign : "", defaultSigns ? blank.RightSign : "");
            CHKConfirmANDSendForm r = new CHKConfirmANDSendForm(letter);
            // Without an owner, the preview opens with the default look and feel.
            if (owner != null)
                r.ShowRibbonPreviewDialog(owner.LookAndFeel.ActiveLookAndFeel);
            else
                r.ShowRibbonPreviewDialog();
        }

        public CHKConfirmANDSendForm(RATES.BL.RP.RPT.CHKConfirmANDSendForm letter)
        {
            InitializeComponent();
            // A one-element list makes the Detail band print exactly once.
            this.DataSource = new List<RATES.BL.RP.RPT.CHKConfirmANDSendForm> { letter };
        }

        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRTable tblLines;
        private XRLabel lblRightSign;
        private XRLabel lblLeftSign;

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.tblLines = new XRTable();
            this.lblRightSign = new XRLabel();
            this.lblLeftSign = new XRLabel();
            // 
            // lblTitle
            // 
            this.lblTitle.DataBindings.Add(new XRBinding("Text", null, "TypeName"));
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(650, 30);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblLines
            // 
            this.tblLines.Location = new Point(0, 40);
            this.tblLines.Name = "tblLines";
            this.tblLines.Size = new Size(650, 20 * Lines.GetLength(0));
            for (int i = 0; i < Lines.GetLength(0); i++)
            {
                XRTableRow row = new XRTableRow();
                XRTableCell caption = new XRTableCell { Name = "cellCaption" + i, Text = Lines[i, 0] };
                XRTableCell value = new XRTableCell { Name = "cellValue" + i };
                value.DataBindings.Add(new XRBinding("Text", null, Lines[i, 1]));
                row.Cells.AddRange(new XRTableCell[] { value, caption });
                this.tblLines.Rows.Add(row);
            }
            this.tblLines.Font = new Font("RAFont3TAH", 9F);
            this.tblLines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // lblRightSign
            // 
            this.lblRightSign.DataBindings.Add(new XRBinding("Text", null, "RightSign"));
            this.lblRightSign.Location = new Point(425, 60 + 20 * Lines.GetLength(0));
            this.lblRightSign.Name = "lblRightSign";
            this.lblRightSign.Size = new Size(225, 25);
            this.lblRightSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLeftSign
            // 
            this.lblLeftSign.DataBindings.Add(new XRBinding("Text", null, "LeftSign"));
            this.lblLeftSign.Location = new Point(0, 60 + 20 * Lines.GetLength(0));
            this.lblLeftSign.Name = "lblLeftSign";
            this.lblLeftSign.Size = new Size(225, 25);
            this.lblLeftSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.lblTitle, this.tblLines, this.lblRightSign, this.lblLeftSign });
            this.Detail.Height = 100 + 20 * Lines.GetLength(0);
            this.Detail.Name = "Detail";
            // 
            // CHKConfirmANDSendForm
            // 
            this.Bands.AddRange(new Band[] { this.Detail });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
