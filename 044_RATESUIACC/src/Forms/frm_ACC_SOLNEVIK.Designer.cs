// The designer part of RATES.UI.ACC.Forms.frm_ACC_SOLNEVIK, which no file held: InitializeComponent over the fields
// frm_ACC_SOLNEVIK.cs declares, wired to the handlers of its other parts.
using System.Windows.Forms;

namespace RATES.UI.ACC.Forms
{
    partial class frm_ACC_SOLNEVIK
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.endDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.startDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.fiscalYear = new System.Windows.Forms.ComboBox();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.producerRole = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.producerLastName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.producerName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.orgCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.divanOrgCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.orgTitle = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.createExcelFiles = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.provinceName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.t3Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.GroupBox14 = new System.Windows.Forms.GroupBox();
            this.progressInfo = new DevExpress.XtraEditors.MemoEdit();
            this.desc = new DevExpress.XtraEditors.MemoEdit();
            this.createXmlFiles = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divanOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl6);
            this.pnlBase.Controls.Add(this.panelControl3);
            this.pnlBase.Controls.Add(this.panelControl7);
            this.pnlBase.Controls.Add(this.panelControl5);
            this.pnlBase.Controls.Add(this.panelControl4);
            this.pnlBase.Controls.Add(this.panelControl1);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox13, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 0);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.fiscalYear);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.startDate);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.endDate);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tableLayoutPanel3);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox7, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox8, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox9, 2, 0);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.producerName);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.producerLastName);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.producerRole);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.tableLayoutPanel4);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox11, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox12, 2, 0);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.orgTitle);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.divanOrgCode);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.orgCode);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.tableLayoutPanel2);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox6, 1, 0);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.t3Code);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.provinceName);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupBox4);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.browseButton);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.createExcelFiles);
            this.panelControl6.Controls.Add(this.createXmlFiles);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.GroupBox14);
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.progressInfo);
            this.GroupBox14.Controls.Add(this.desc);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "سال مالي و دوره گزارش";
            this.groupBox1.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "تا تاريخ";
            this.groupBox2.TabStop = false;
            // 
            // endDate
            // 
            this.endDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endDate.Name = "endDate";
            this.endDate.EnterMoveNextControl = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "از تاريخ";
            this.groupBox3.TabStop = false;
            // 
            // startDate
            // 
            this.startDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startDate.Name = "startDate";
            this.startDate.EnterMoveNextControl = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Text = "سال مالي";
            this.groupBox13.TabStop = false;
            // 
            // fiscalYear
            // 
            this.fiscalYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fiscalYear.Name = "fiscalYear";
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // groupBox9
            // 
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "سمت تهيه کننده";
            this.groupBox9.TabStop = false;
            // 
            // producerRole
            // 
            this.producerRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.producerRole.Name = "producerRole";
            this.producerRole.EnterMoveNextControl = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "نام خانوادگي تهيه کننده";
            this.groupBox8.TabStop = false;
            // 
            // producerLastName
            // 
            this.producerLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.producerLastName.Name = "producerLastName";
            this.producerLastName.EnterMoveNextControl = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "نام تهيه کننده";
            this.groupBox7.TabStop = false;
            // 
            // producerName
            // 
            this.producerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.producerName.Name = "producerName";
            this.producerName.EnterMoveNextControl = true;
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Name = "panelControl5";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // groupBox12
            // 
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Text = "کد دستگاه";
            this.groupBox12.TabStop = false;
            // 
            // orgCode
            // 
            this.orgCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orgCode.Name = "orgCode";
            this.orgCode.EnterMoveNextControl = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "کد دستگاه در ديوان محاسبات";
            this.groupBox11.TabStop = false;
            // 
            // divanOrgCode
            // 
            this.divanOrgCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divanOrgCode.Name = "divanOrgCode";
            this.divanOrgCode.EnterMoveNextControl = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Text = "عنوان دستگاه";
            this.groupBox10.TabStop = false;
            // 
            // orgTitle
            // 
            this.orgTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orgTitle.Name = "orgTitle";
            this.orgTitle.EnterMoveNextControl = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Name = "panelControl3";
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "محل ذخيره فايل‌ها";
            this.groupBox4.TabStop = false;
            // 
            // panelControl6
            // 
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Name = "panelControl6";
            // 
            // createExcelFiles
            // 
            this.createExcelFiles.Dock = System.Windows.Forms.DockStyle.Right;
            this.createExcelFiles.Name = "createExcelFiles";
            this.createExcelFiles.Text = "ساخت فايل‌های اکسل";
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.Name = "browseButton";
            // 
            // panelControl7
            // 
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Name = "panelControl7";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox6
            // 
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Text = "نام استان";
            this.groupBox6.TabStop = false;
            // 
            // provinceName
            // 
            this.provinceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.provinceName.Name = "provinceName";
            this.provinceName.EnterMoveNextControl = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "کد واحد";
            this.groupBox5.TabStop = false;
            // 
            // t3Code
            // 
            this.t3Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3Code.Name = "t3Code";
            this.t3Code.EnterMoveNextControl = true;
            // 
            // GroupBox14
            // 
            this.GroupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.Text = "گزارش پيشرفت";
            this.GroupBox14.TabStop = false;
            // 
            // progressInfo
            // 
            this.progressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressInfo.Name = "progressInfo";
            // 
            // desc
            // 
            this.desc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.desc.Name = "desc";
            // 
            // createXmlFiles
            // 
            this.createXmlFiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.createXmlFiles.Name = "createXmlFiles";
            this.createXmlFiles.Text = "ساخت فايل‌های XML";
            this.panelControl1.Size = new System.Drawing.Size(640, 60);
            this.panelControl4.Size = new System.Drawing.Size(640, 52);
            this.panelControl5.Size = new System.Drawing.Size(640, 52);
            this.panelControl7.Size = new System.Drawing.Size(640, 52);
            this.panelControl3.Size = new System.Drawing.Size(640, 52);
            this.panelControl6.Size = new System.Drawing.Size(640, 34);
            this.createExcelFiles.Size = new System.Drawing.Size(160, 34);
            this.createXmlFiles.Size = new System.Drawing.Size(160, 34);
            this.fiscalYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.progressInfo.Properties.ReadOnly = true;
            this.desc.Size = new System.Drawing.Size(640, 60);
            this.desc.Properties.ReadOnly = true;
            this.endDate.EditValueChanged += new System.EventHandler(this.endDate_EditValueChanged);
            this.startDate.EditValueChanged += new System.EventHandler(this.startDate_EditValueChanged);
            this.fiscalYear.SelectedIndexChanged += new System.EventHandler(this.cmbYears_SelectedIndexChanged);
            this.createExcelFiles.Click += new System.EventHandler(this.createExcelFiles_Click);
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browse_ButtonPressed);
            this.browseButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.progressInfo.EditValueChanged += new System.EventHandler(this.progressInfo_EditValueChanged);
            this.createXmlFiles.Click += new System.EventHandler(this.createXmlFiles_Click);
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Name = "frm_ACC_SOLNEVIK";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ديوان محاسبات / سنا";
            ((System.ComponentModel.ISupportInitialize)(this.desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divanOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.producerRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
