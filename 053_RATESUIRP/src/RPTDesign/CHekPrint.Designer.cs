namespace RATES.UI.RP.RPTDesign
{
    partial class CHekPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblscPrfrazh = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscHach = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscWho = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscValueChar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscDateChar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblscDate = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblscPrfrazh,
            this.lblscValue,
            this.lblscHach,
            this.lblscWho,
            this.lblscValueChar,
            this.lblscDateChar,
            this.lblscDate});
            this.Detail.Dpi = 254F;
            this.Detail.Height = 2101;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblscPrfrazh
            // 
            this.lblscPrfrazh.CanShrink = true;
            this.lblscPrfrazh.Dpi = 254F;
            this.lblscPrfrazh.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.lblscPrfrazh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblscPrfrazh.Location = new System.Drawing.Point(211, 528);
            this.lblscPrfrazh.Name = "lblscPrfrazh";
            this.lblscPrfrazh.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscPrfrazh.ParentStyleUsing.UseBackColor = false;
            this.lblscPrfrazh.ParentStyleUsing.UseFont = false;
            this.lblscPrfrazh.ParentStyleUsing.UseForeColor = false;
            this.lblscPrfrazh.Size = new System.Drawing.Size(254, 61);
            this.lblscPrfrazh.Text = "lblscPrfrazh";
            this.lblscPrfrazh.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblscValue
            // 
            this.lblscValue.CanShrink = true;
            this.lblscValue.Dpi = 254F;
            this.lblscValue.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.lblscValue.Location = new System.Drawing.Point(211, 444);
            this.lblscValue.Name = "lblscValue";
            this.lblscValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscValue.ParentStyleUsing.UseBackColor = false;
            this.lblscValue.ParentStyleUsing.UseFont = false;
            this.lblscValue.Size = new System.Drawing.Size(254, 61);
            this.lblscValue.Text = "xrLabel1";
            this.lblscValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblscHach
            // 
            this.lblscHach.CanShrink = true;
            this.lblscHach.Dpi = 254F;
            this.lblscHach.Font = new System.Drawing.Font("RAFont3TAH", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblscHach.Location = new System.Drawing.Point(20, 274);
            this.lblscHach.Name = "lblscHach";
            this.lblscHach.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscHach.ParentStyleUsing.UseBackColor = false;
            this.lblscHach.ParentStyleUsing.UseFont = false;
            this.lblscHach.Size = new System.Drawing.Size(170, 64);
            this.lblscHach.Text = "//////";
            this.lblscHach.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblscHach.WordWrap = false;
            // 
            // lblscWho
            // 
            this.lblscWho.CanShrink = true;
            this.lblscWho.Dpi = 254F;
            this.lblscWho.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.lblscWho.Location = new System.Drawing.Point(204, 302);
            this.lblscWho.Name = "lblscWho";
            this.lblscWho.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscWho.ParentStyleUsing.UseBackColor = false;
            this.lblscWho.ParentStyleUsing.UseFont = false;
            this.lblscWho.Size = new System.Drawing.Size(254, 64);
            this.lblscWho.Text = "xrLabel1";
            this.lblscWho.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblscValueChar
            // 
            this.lblscValueChar.CanShrink = true;
            this.lblscValueChar.Dpi = 254F;
            this.lblscValueChar.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.lblscValueChar.Location = new System.Drawing.Point(211, 198);
            this.lblscValueChar.Name = "lblscValueChar";
            this.lblscValueChar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscValueChar.ParentStyleUsing.UseBackColor = false;
            this.lblscValueChar.ParentStyleUsing.UseFont = false;
            this.lblscValueChar.Size = new System.Drawing.Size(254, 61);
            this.lblscValueChar.Text = "xrLabel1";
            this.lblscValueChar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblscDateChar
            // 
            this.lblscDateChar.CanShrink = true;
            this.lblscDateChar.Dpi = 254F;
            this.lblscDateChar.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.lblscDateChar.Location = new System.Drawing.Point(211, 127);
            this.lblscDateChar.Name = "lblscDateChar";
            this.lblscDateChar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscDateChar.ParentStyleUsing.UseBackColor = false;
            this.lblscDateChar.ParentStyleUsing.UseFont = false;
            this.lblscDateChar.Size = new System.Drawing.Size(254, 63);
            this.lblscDateChar.Text = "xrLabel1";
            this.lblscDateChar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblscDate
            // 
            this.lblscDate.CanShrink = true;
            this.lblscDate.Dpi = 254F;
            this.lblscDate.Font = new System.Drawing.Font("RAFont3TAH", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblscDate.Location = new System.Drawing.Point(211, 20);
            this.lblscDate.Name = "lblscDate";
            this.lblscDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblscDate.ParentStyleUsing.UseBackColor = false;
            this.lblscDate.ParentStyleUsing.UseFont = false;
            this.lblscDate.Size = new System.Drawing.Size(254, 64);
            this.lblscDate.Text = "lblscDate";
            this.lblscDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CHekPrint
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblscValue;
        private DevExpress.XtraReports.UI.XRLabel lblscHach;
        private DevExpress.XtraReports.UI.XRLabel lblscWho;
        private DevExpress.XtraReports.UI.XRLabel lblscValueChar;
        private DevExpress.XtraReports.UI.XRLabel lblscDateChar;
        private DevExpress.XtraReports.UI.XRLabel lblscDate;
        private DevExpress.XtraReports.UI.XRLabel lblscPrfrazh;
    }
}
