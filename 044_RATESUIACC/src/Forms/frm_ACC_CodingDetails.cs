/*
 * A modal dialog that builds a CodeDetails record from a name, an integer code and a filter
 * string. Each click of Add or OK checks the three required fields, then calls AddFormula.
 * AddFormula puts a new parenthesised condition clause in front of the earlier ones, joined by "
 * or ", and clears the condition inputs. ShowForm opens the dialog and returns the record only
 * when a formula was built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RATES.UI.ACC.Forms
{
    public class frm_ACC_CodingDetails : TELVEVIO.UI.Forms.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textName;
        private GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N textCode;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.RadioGroup BedBes;
        private GroupBox grpCC;
        private GroupBox grpT2MId;
        private GroupBox grpDocType;
        private GroupBox grpAccCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N textT2MId;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ textAccCode;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textDocType;
        private TableLayoutPanel tableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ textT2DCode;

        public RATES.BL.Acc.CodeDetails CodeD
        {
            get { return codeD; }
            set { codeD = value; }
        }


        RATES.BL.Acc.CodeDetails codeD = new RATES.BL.Acc.CodeDetails();

        public frm_ACC_CodingDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks until the dialog closes; codeD is read before the using block disposes the form.
        /// </summary>
        public static RATES.BL.Acc.CodeDetails ShowForm(IWin32Window owner)
        {
            using (frm_ACC_CodingDetails frm = new frm_ACC_CodingDetails())
            {
                frm.ShowDialog(owner);
                // Closed without adding (no formula added), the dialog returns nothing.
                return frm.codeD.Formula == null ? null : frm.codeD;
            }
        }

        /// <summary>
        /// Adds a clause but leaves the dialog open, so further clauses can be OR-ed onto the same
        /// record.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            if (textCode.Text == "")
            {
                MessageBox.Show("لطفاً کد را وارد نماييد");
                return;
            }
            if (textName.Text == "")
            {
                MessageBox.Show("لطفاً نام کد را وارد نماييد");
                return;
            }
            if (textAccCode.Text == "")
            {
                MessageBox.Show("لطفاً کد حساب را وارد نماييد");
                return;
            }
            AddFormula();
        }

        /// <summary>
        /// Runs the same checks as btnAdd, then adds a final clause and closes; a failed check adds
        /// nothing and keeps the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (textCode.Text == "")
            {
                MessageBox.Show("لطفاً کد را وارد نماييد");
                return;
            }
            if (textName.Text == "")
            {
                MessageBox.Show("لطفاً نام کد را وارد نماييد");
                return;
            }
            if (textAccCode.Text == "")
            {
                MessageBox.Show("لطفاً کد حساب را وارد نماييد");
                return;
            }
            
            AddFormula();
            Close();
            
        }

        private void AddFormula()
        {
            // The new clause is placed in front, so two adds with account codes 10 then 20 give
            // "(mc.Code in (20)) or (mc.Code in (10))".
            if (codeD.Formula != null)
            {
                codeD.Formula = " or " + codeD.Formula;
            }
            // Name and Code are overwritten on every call, so the last values entered are the ones
            // returned.
            codeD.Name = textName.Text;
            // The mask allows digits only, but a number above Int32.MaxValue still makes
            // Convert.ToInt32 throw OverflowException.
            codeD.Code = Convert.ToInt32(textCode.Text);
            // The account text goes into the in-list exactly as typed, so "101,102" becomes
            // mc.Code in (101,102).
            string formula = "mc.Code in (" + textAccCode.Text + ")";
            if (textDocType.Text != "")
            {
                // The position of the selected combo item sets the doctype: item 0 gives 3, item 1
                // gives 4, and any other item gives 0.
                if (textDocType.SelectedIndex == 0)
                    formula = formula + " and D.Doctype=3";
                else if (textDocType.SelectedIndex == 1)
                    formula = formula + " and D.Doctype=4";
                else
                    formula = formula + " and D.Doctype=0";
            }
            if (textT2DCode.Text != "")
            {
                // Item 0 requires T2DCode to equal the document year; the other item requires an
                // earlier year.
                if (textT2DCode.SelectedIndex == 0)
                {
                    formula = formula + " and T2.T2DCode=D.year";
                }
                else
                    formula = formula + " and T2.T2DCode<D.year";
            }
            if (textT2MId.Text != "")
                formula = formula + " and T2.T2MId=" + textT2MId.Text;
            // Item 0 requires a positive Bed or nbed, item 1 a positive Bes or nbes; the third
            // item, or no selection, adds no condition.
            if (BedBes.SelectedIndex == 0)
            {
                formula = formula + " and (dr.Bed>0 or dr.nbed>0)";
            }
            else if (BedBes.SelectedIndex == 1)
            {
                formula = formula + " and (dr.Bes>0 or dr.nbes>0)";
            }
            formula = "(" + formula + ")";
            codeD.Formula = formula + codeD.Formula;
            // Name, code and the BedBes choice are not cleared, so the next clause reuses them.
            textAccCode.Text = "";
            textDocType.Text = "";
            textT2MId.Text = "";
            textT2DCode.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the combo and radio items here sets the indexes that AddFormula maps to
        /// conditions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ACC_CodingDetails));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BedBes = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpAccCode = new System.Windows.Forms.GroupBox();
            this.textAccCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.grpDocType = new System.Windows.Forms.GroupBox();
            this.textDocType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.grpT2MId = new System.Windows.Forms.GroupBox();
            this.textT2MId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.grpCC = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.textT2DCode = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BedBes.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpAccCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAccCode.Properties)).BeginInit();
            this.grpDocType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDocType.Properties)).BeginInit();
            this.grpT2MId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textT2MId.Properties)).BeginInit();
            this.grpCC.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textT2DCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(341, 320);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 320);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نام";
            // 
            // textName
            // 
            this.textName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName.EnterMoveNextControl = true;
            this.textName.Location = new System.Drawing.Point(3, 18);
            this.textName.Name = "textName";
            this.textName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textName.Size = new System.Drawing.Size(329, 20);
            this.textName.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textCode);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 44);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "کد";
            // 
            // textCode
            // 
            this.textCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCode.EditValue = "";
            this.textCode.EnterMoveNextControl = true;
            this.textCode.Location = new System.Drawing.Point(3, 18);
            this.textCode.Name = "textCode";
            this.textCode.Properties.Mask.EditMask = "\\d+";
            this.textCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCode.Size = new System.Drawing.Size(329, 20);
            this.textCode.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BedBes);
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 184);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "شرایط";
            // 
            // BedBes
            // 
            this.BedBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BedBes.Location = new System.Drawing.Point(3, 118);
            this.BedBes.Name = "BedBes";
            this.BedBes.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.BedBes.Properties.Appearance.Options.UseBackColor = true;
            this.BedBes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بدهکار"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بستانکار"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هردو")});
            this.BedBes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BedBes.Size = new System.Drawing.Size(329, 63);
            this.BedBes.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.grpAccCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpDocType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.grpT2MId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grpCC, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(329, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // grpAccCode
            // 
            this.grpAccCode.Controls.Add(this.textAccCode);
            this.grpAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccCode.Location = new System.Drawing.Point(168, 3);
            this.grpAccCode.Name = "grpAccCode";
            this.grpAccCode.Size = new System.Drawing.Size(158, 44);
            this.grpAccCode.TabIndex = 3;
            this.grpAccCode.TabStop = false;
            this.grpAccCode.Text = "کد حساب";
            // 
            // textAccCode
            // 
            this.textAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textAccCode.EnterMoveNextControl = true;
            this.textAccCode.Location = new System.Drawing.Point(3, 18);
            this.textAccCode.Name = "textAccCode";
            this.textAccCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textAccCode.Size = new System.Drawing.Size(152, 20);
            this.textAccCode.TabIndex = 2;
            // 
            // grpDocType
            // 
            this.grpDocType.Controls.Add(this.textDocType);
            this.grpDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDocType.Location = new System.Drawing.Point(3, 3);
            this.grpDocType.Name = "grpDocType";
            this.grpDocType.Size = new System.Drawing.Size(159, 44);
            this.grpDocType.TabIndex = 8;
            this.grpDocType.TabStop = false;
            this.grpDocType.Text = "نوع سند";
            // 
            // textDocType
            // 
            this.textDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textDocType.EnterMoveNextControl = true;
            this.textDocType.Location = new System.Drawing.Point(3, 18);
            this.textDocType.Name = "textDocType";
            this.textDocType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDocType.Properties.Appearance.Options.UseFont = true;
            this.textDocType.Properties.Appearance.Options.UseTextOptions = true;
            this.textDocType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDocType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textDocType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textDocType.Properties.Items.AddRange(new object[] {
            "سند عادي",
            "سند اصلاحي",
            "سند تکميل افتتاحيه"});
            this.textDocType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textDocType.Size = new System.Drawing.Size(153, 20);
            this.textDocType.TabIndex = 3;
            // 
            // grpT2MId
            // 
            this.grpT2MId.Controls.Add(this.textT2MId);
            this.grpT2MId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpT2MId.Location = new System.Drawing.Point(168, 53);
            this.grpT2MId.Name = "grpT2MId";
            this.grpT2MId.Size = new System.Drawing.Size(158, 44);
            this.grpT2MId.TabIndex = 9;
            this.grpT2MId.TabStop = false;
            this.grpT2MId.Text = "منبع";
            // 
            // textT2MId
            // 
            this.textT2MId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textT2MId.EditValue = "";
            this.textT2MId.EnterMoveNextControl = true;
            this.textT2MId.Location = new System.Drawing.Point(3, 18);
            this.textT2MId.Name = "textT2MId";
            this.textT2MId.Properties.Mask.EditMask = "\\d+";
            this.textT2MId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textT2MId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textT2MId.Size = new System.Drawing.Size(152, 20);
            this.textT2MId.TabIndex = 4;
            // 
            // grpCC
            // 
            this.grpCC.Controls.Add(this.textT2DCode);
            this.grpCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCC.Location = new System.Drawing.Point(3, 53);
            this.grpCC.Name = "grpCC";
            this.grpCC.Size = new System.Drawing.Size(159, 44);
            this.grpCC.TabIndex = 10;
            this.grpCC.TabStop = false;
            this.grpCC.Text = "دوره";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 226F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.19266F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.80734F));
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAdd, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 293);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(335, 24);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(59, 18);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "ایجاد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(79, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 18);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click_1);
            // 
            // textT2DCode
            // 
            this.textT2DCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textT2DCode.EnterMoveNextControl = true;
            this.textT2DCode.Location = new System.Drawing.Point(3, 18);
            this.textT2DCode.Name = "textT2DCode";
            this.textT2DCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textT2DCode.Properties.Appearance.Options.UseFont = true;
            this.textT2DCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textT2DCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textT2DCode.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.textT2DCode.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textT2DCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textT2DCode.Properties.Items.AddRange(new object[] {
            "جاری",
            "سنواتی"});
            this.textT2DCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textT2DCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textT2DCode.Size = new System.Drawing.Size(153, 20);
            this.textT2DCode.TabIndex = 0;
            // 
            // frm_ACC_CodingDetails
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 320);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "frm_ACC_CodingDetails";
            this.Name = "frm_ACC_CodingDetails";
            this.ShowIcon = false;
            this.Text = "جزئیات کد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BedBes.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grpAccCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textAccCode.Properties)).EndInit();
            this.grpDocType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textDocType.Properties)).EndInit();
            this.grpT2MId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textT2MId.Properties)).EndInit();
            this.grpCC.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textT2DCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
