namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_AUD_RPT_Remind
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_AUD_RPT_Remind));
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedbesval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAXResponseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(836, 398);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit1.png");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.png");
            this.imgListBase.Images.SetKeyName(4, "Save4.png");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.png");
            this.imgListBase.Images.SetKeyName(7, "Chap Tartibi.png");
            this.imgListBase.Images.SetKeyName(8, "Data.png");
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 35);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grd.Size = new System.Drawing.Size(836, 363);
            this.grd.TabIndex = 1;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemind,
            this.colTranactionType,
            this.colBedbesval,
            this.colLastErrorMessage,
            this.colMAXResponseTime,
            this.colT1Name,
            this.colT1Code,
            this.colAccountNumber,
            this.colT3Name,
            this.colT3Code,
            this.colRowNumber});
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRowNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRemind
            // 
            this.colRemind.AppearanceCell.Options.UseTextOptions = true;
            this.colRemind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemind.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemind.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemind.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemind.Caption = "مانده موجودی";
            this.colRemind.DisplayFormat.FormatString = "###,###";
            this.colRemind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemind.FieldName = "Remind";
            this.colRemind.Name = "colRemind";
            this.colRemind.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemind.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemind.ToolTip = "مانده موجودی";
            this.colRemind.Visible = true;
            this.colRemind.VisibleIndex = 0;
            this.colRemind.Width = 111;
            // 
            // colTranactionType
            // 
            this.colTranactionType.AppearanceCell.Options.UseTextOptions = true;
            this.colTranactionType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTranactionType.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTranactionType.AppearanceHeader.Options.UseTextOptions = true;
            this.colTranactionType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTranactionType.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTranactionType.Caption = "نوع تراکنش";
            this.colTranactionType.FieldName = "TranactionType";
            this.colTranactionType.Name = "colTranactionType";
            this.colTranactionType.ToolTip = "نوع آخرين تراکنش";
            this.colTranactionType.Visible = true;
            this.colTranactionType.VisibleIndex = 1;
            this.colTranactionType.Width = 55;
            // 
            // colBedbesval
            // 
            this.colBedbesval.AppearanceCell.Options.UseTextOptions = true;
            this.colBedbesval.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedbesval.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedbesval.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedbesval.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedbesval.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedbesval.Caption = "آخرين گردش";
            this.colBedbesval.DisplayFormat.FormatString = "###,###";
            this.colBedbesval.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedbesval.FieldName = "Bedbesval";
            this.colBedbesval.Name = "colBedbesval";
            this.colBedbesval.ToolTip = "مبلغ آخرین تراکنش";
            this.colBedbesval.Visible = true;
            this.colBedbesval.VisibleIndex = 2;
            this.colBedbesval.Width = 90;
            // 
            // colLastErrorMessage
            // 
            this.colLastErrorMessage.AppearanceCell.Options.UseTextOptions = true;
            this.colLastErrorMessage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLastErrorMessage.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLastErrorMessage.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastErrorMessage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastErrorMessage.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLastErrorMessage.Caption = "وضعیت خطا";
            this.colLastErrorMessage.FieldName = "LastErrorMessage";
            this.colLastErrorMessage.Name = "colLastErrorMessage";
            this.colLastErrorMessage.ToolTip = "متن خطا در صورت وجود";
            this.colLastErrorMessage.Visible = true;
            this.colLastErrorMessage.VisibleIndex = 3;
            this.colLastErrorMessage.Width = 58;
            // 
            // colMAXResponseTime
            // 
            this.colMAXResponseTime.AppearanceCell.Options.UseTextOptions = true;
            this.colMAXResponseTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMAXResponseTime.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colMAXResponseTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colMAXResponseTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMAXResponseTime.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMAXResponseTime.Caption = "آخرین بررسي";
            this.colMAXResponseTime.FieldName = "MAXResponseTime";
            this.colMAXResponseTime.Name = "colMAXResponseTime";
            this.colMAXResponseTime.ToolTip = "آخرين زمان دريافت اطلاعات از بانک";
            this.colMAXResponseTime.Visible = true;
            this.colMAXResponseTime.VisibleIndex = 4;
            this.colMAXResponseTime.Width = 79;
            // 
            // colT1Name
            // 
            this.colT1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT1Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT1Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Name.Caption = "نام تفصیل یک";
            this.colT1Name.FieldName = "T1Name";
            this.colT1Name.Name = "colT1Name";
            this.colT1Name.ToolTip = "نام تفصیل یک";
            this.colT1Name.Visible = true;
            this.colT1Name.VisibleIndex = 5;
            this.colT1Name.Width = 139;
            // 
            // colT1Code
            // 
            this.colT1Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Code.Caption = "کد تفصیل یک";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            this.colT1Code.ToolTip = "کد تفصیل یک";
            this.colT1Code.Visible = true;
            this.colT1Code.VisibleIndex = 6;
            this.colT1Code.Width = 88;
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colAccountNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccountNumber.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colAccountNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccountNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccountNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccountNumber.Caption = "شماره حساب";
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.ToolTip = "شماره حساب";
            this.colAccountNumber.Visible = true;
            this.colAccountNumber.VisibleIndex = 7;
            this.colAccountNumber.Width = 125;
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.ToolTip = "نام مرکز";
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 8;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد مرکز";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 9;
            this.colT3Code.Width = 67;
            // 
            // colRowNumber
            // 
            this.colRowNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRowNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNumber.Caption = "ردیف";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            this.colRowNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNumber.SummaryItem.FieldName = "Code";
            this.colRowNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNumber.ToolTip = "ردیف";
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 10;
            this.colRowNumber.Width = 87;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btLoad);
            this.panel1.Controls.Add(this.btPrint);
            this.panel1.Controls.Add(this.btCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(836, 35);
            this.panel1.TabIndex = 0;
            // 
            // btLoad
            // 
            this.btLoad.ImageIndex = 8;
            this.btLoad.ImageList = this.imgListBase;
            this.btLoad.Location = new System.Drawing.Point(165, 3);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(116, 23);
            this.btLoad.TabIndex = 0;
            this.btLoad.Text = "دريافت اطلاعات";
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // btPrint
            // 
            this.btPrint.ImageIndex = 7;
            this.btPrint.ImageList = this.imgListBase;
            this.btPrint.Location = new System.Drawing.Point(84, 3);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(75, 23);
            this.btPrint.TabIndex = 1;
            this.btPrint.Text = "چاپ";
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btCancel
            // 
            this.btCancel.ImageIndex = 6;
            this.btCancel.ImageList = this.imgListBase;
            this.btCancel.Location = new System.Drawing.Point(3, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "ببند";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // UC_ACC_AUD_RPT_Remind
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "موجودي حساب\u200Fها در بانک";
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MessageCode = "پنجره نمايش موجودي حساب\u200Fها در بانک";
            this.Name = "UC_ACC_AUD_RPT_Remind";
            this.Size = new System.Drawing.Size(836, 398);
            this.Load += new System.EventHandler(this.UC_ACC_AUD_RPT_Remind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Name;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemind;
        private DevExpress.XtraGrid.Columns.GridColumn colBedbesval;
        private DevExpress.XtraGrid.Columns.GridColumn colTranactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colMAXResponseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLastErrorMessage;
        private DevExpress.XtraEditors.SimpleButton btLoad;
        private DevExpress.XtraEditors.SimpleButton btPrint;
        private DevExpress.XtraEditors.SimpleButton btCancel;

    }
}
