namespace RATES.UI.ORG.Forms
{
    partial class frmMultiSelectT3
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

        private void InitializeComponent()
        {
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.trvORGUnit = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.trvORGUnit.BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(507, 440);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.trvORGUnit, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 1);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.63636F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.36364F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(507, 440);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // trvORGUnit
            // 
            this.trvORGUnit.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.trvORGUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvORGUnit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.trvORGUnit.KeyFieldName = "IntCode";
            this.trvORGUnit.Location = new System.Drawing.Point(3, 3);
            this.trvORGUnit.Name = "trvORGUnit";
            this.trvORGUnit.OptionsSelection.MultiSelect = true;
            this.trvORGUnit.ParentFieldName = "ParentCode";
            this.trvORGUnit.Size = new System.Drawing.Size(501, 383);
            this.trvORGUnit.TabIndex = 2;
            this.trvORGUnit.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trvORGUnit_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "نام";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 35;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 3;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.01933F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.98068F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.raTableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btnOk, 1, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 392);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(501, 45);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(3, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOk.Location = new System.Drawing.Point(94, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 27);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "کد";
            this.treeListColumn2.FieldName = "Code";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // frmMultiSelectT3
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 440);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frmMultiSelectT3";
            this.Name = "frmMultiSelectT3";
            this.ShowIcon = false;
            this.Text = "انتخاب مرکز";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMultiSelectT3_FormClosed);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.trvORGUnit.EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private DevExpress.XtraTreeList.TreeList trvORGUnit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    }
}
