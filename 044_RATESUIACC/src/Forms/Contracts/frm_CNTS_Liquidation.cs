/*
 * A modal dialog that creates or edits one liquidation entry against a contract. The caller passes
 * the contract and an existing liquidation, or null for a new one, and reads the result from
 * SelectByForm. Load fills the fields, cmbType and dateUser react to edits, and OK validates the
 * input before handing the object to Liquidation.SaveLiquidation. If saving throws, OK rolls the
 * passed-in object back to its earlier values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Forms;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Forms.Contracts
{
    public class frm_CNTS_Liquidation : BaseForm
    {
        /// <summary>
        /// _liq may be null, which means a new entry; every later branch tests SelectedLiquidation
        /// for null to tell create from edit.
        /// </summary>
        public frm_CNTS_Liquidation(RATES.BL.Acc.Contracts.Contract _contr, BL.Acc.Contracts.Liquidation _liq)
        {
            InitializeComponent();

            this.SelectedLiquidation = _liq;
            this.ParentContract = _contr;
        }

        #region Properties
        private BL.Acc.Contracts.Contract ParentContract { get; set; }
        /// <summary>
        /// Holds the caller's object until OK succeeds, then the object returned by
        /// SaveLiquidation; SelectByForm returns whatever is here when the dialog closes.
        /// </summary>
        public BL.Acc.Contracts.Liquidation SelectedLiquidation { get; set; }
        #endregion

        #region Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            OK();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast to the liquidation type enum in OK, so index 3 means that
            // enum value; any other choice lets the user type the amount.
            if (this.cmbType.SelectedIndex != 3)
            {
                this.txtAmount.Enabled = true;
                return;
            }
            // cancel
            this.txtAmount.ValueInt64 = (this.SelectedLiquidation == null) ? this.ParentContract.Remain : this.SelectedLiquidation.Amount + this.ParentContract.Remain;
            this.txtAmount.Enabled = false;
        }

        private void dateUser_Leave(object sender, EventArgs e)
        {
            int ContractDate = 0;
            int userDate = 0;
            var actualDocYear = this.ParentContract.UserDate;

            // Dates become comparable integers by stripping slashes, so 1402/05/10 becomes
            // 14020510 and numeric order equals date order. An empty date leaves both at 0, which
            // passes the first test, so only the year test can reject it.
            if (this.dateUser.ValidatedDateHS.ToString() != "")
            {
                ContractDate = Convert.ToInt32(this.dateUser.ValidatedDateHS.ToString().Replace("/", ""));
                userDate = Convert.ToInt32(actualDocYear.ToString().Replace("/", ""));
            }

            if (ContractDate >= userDate && this.dateUser.ValidatedDateHS.Year == RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
                return;

            this.CallSendError("تاريخ نا معتبر است.");

            // Resets the field to the entry's saved date on edit; for a new entry it uses today
            // when the client year is the current year, otherwise LastOfYear.
            this.dateUser.Text = (this.SelectedLiquidation == null) ? ((RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char == TELVEVIO.DATA.Types.HSDate.Now.Year) ? TELVEVIO.DATA.Types.HSDate.Now : RATES.BL.Helper.BELDEVAN.Client.LastOfYear) + "" : this.SelectedLiquidation.UserDate + "";
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_CNTS_Liquidation_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults are written first and then overwritten for an existing entry, so a new
                // entry starts with the full remaining amount and the default date.
                this.txtAmount.ValueInt64 = this.ParentContract.Remain;
                this.dateUser.Text = (string)((RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char == TELVEVIO.DATA.Types.HSDate.Now.Year) ? TELVEVIO.DATA.Types.HSDate.Now : RATES.BL.Helper.BELDEVAN.Client.LastOfYear);
                if (SelectedLiquidation != null)
                {
                    txtAmount.ValueInt64 = SelectedLiquidation.Amount;
                    dateUser.ValidatedDateHS = SelectedLiquidation.UserDate;
                    txtDescr.Text = SelectedLiquidation.Description;
                    txtControlCode.Text = SelectedLiquidation.ControlCode;
                    // Reverse of the cast in OK; setting the index also fires
                    // cmbType_SelectedIndexChanged, which may replace the amount just loaded.
                    cmbType.SelectedIndex = (int)SelectedLiquidation.Type;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        #endregion

        #region Methods
        private void OK()
        {
            // Kept so a failed save leaves SelectedLiquidation pointing at what the caller passed
            // in, including null for a new entry.
            BL.Acc.Contracts.Liquidation original = SelectedLiquidation;
            Action restore = null;
            try
            {

                // Checks run in this order and each returns without saving, leaving the dialog
                // open for correction.
                if (txtAmount.ValueInt64 == 0 || dateUser.Text == "" || cmbType.Text == "")
                {
                    this.CallSendError("تمام فيلدها را پر کنيد.");
                    return;
                }

                if (cmbType.SelectedIndex == 2 && ParentContract.DocId <= 0)
                {
                    this.CallSendError("جهت اصلاح، مبلغ قرارداد را تغيير دهيد.");
                    return;
                }

                int ContractDate = 0;
                int userDate = 0;
                int today = 0;
                if (dateUser.ValidatedDateHS.ToString() != "")
                {
                    ContractDate = Convert.ToInt32(dateUser.ValidatedDateHS.ToString().Replace("/", ""));
                    userDate = Convert.ToInt32(this.ParentContract.UserDate.ToString().Replace("/", ""));
                    today = Convert.ToInt32(TELVEVIO.DATA.Types.HSDate.Now.ToString().Replace("/", ""));
                }

                // The date must fall on or after the contract's date, lie in the current client
                // year and not be later than today.
                if (ContractDate < userDate || dateUser.ValidatedDateHS.Year != RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char || ContractDate > today)
                {
                    this.CallSendError("تاريخ کاربر نامعتبر است.");
                    return;
                }

                long max = 0;
                // On edit the entry's existing amount is added back, so resaving the same amount
                // never exceeds the limit.
                max = (SelectedLiquidation == null) ? this.ParentContract.Remain : SelectedLiquidation.Amount + this.ParentContract.Remain;

                if (txtAmount.ValueInt64 > max)
                {
                    this.CallSendError("مبلغ وارد شده نمي\u200Cتواند از " + max + " ريال بيشتر باشد.");
                    return;
                }

                if (SelectedLiquidation == null)
                    SelectedLiquidation = new BL.Acc.Contracts.Liquidation();
                else
                {
                    // The caller's object is changed in place below, so every property assigned
                    // afterwards is captured here and the restore action puts them back if
                    // SaveLiquidation throws.
                    BL.Acc.Contracts.Liquidation liq = SelectedLiquidation;
                    var oldAmount = liq.Amount;
                    var oldControlCode = liq.ControlCode;
                    var oldUserDate = liq.UserDate;
                    var oldDescription = liq.Description;
                    var oldType = liq.Type;
                    var oldContract = liq.Contract;
                    var oldCntsId = liq.CntsId;
                    var oldUserId = liq.UserId;
                    var oldYear = liq.Year;
                    var oldT3 = liq.T3;
                    var oldT3Id = liq.T3Id;
                    restore = () =>
                    {
                        liq.Amount = oldAmount;
                        liq.ControlCode = oldControlCode;
                        liq.UserDate = oldUserDate;
                        liq.Description = oldDescription;
                        liq.Type = oldType;
                        liq.Contract = oldContract;
                        liq.CntsId = oldCntsId;
                        liq.UserId = oldUserId;
                        liq.Year = oldYear;
                        liq.T3 = oldT3;
                        liq.T3Id = oldT3Id;
                    };
                }

                SelectedLiquidation.Amount = this.txtAmount.ValueInt64;
                SelectedLiquidation.ControlCode = this.txtControlCode.Text;
                SelectedLiquidation.UserDate = (TELVEVIO.DATA.Types.HSDate)this.dateUser.ValidatedDate;
                SelectedLiquidation.Description = this.txtDescr.Text;
                // Combo item order must match the enum values, since the index is cast directly.
                SelectedLiquidation.Type = (BL.Acc.Enums.LiquidationType)(byte)cmbType.SelectedIndex;

                SelectedLiquidation.Contract = this.ParentContract;
                SelectedLiquidation.CntsId = this.ParentContract.Id;
                SelectedLiquidation.UserId = ((TELVEVIO.DATA.Interfaces.IBaseObject)RATES.BL.Helper.BELDEVAN.Client.LogedUser).Id;
                SelectedLiquidation.Year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;
                SelectedLiquidation.T3 = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3 as BL.ORG.T3;
                SelectedLiquidation.T3Id = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
                // The saved object replaces the working one; Close runs only after the save
                // succeeds.
                SelectedLiquidation = RATES.BL.Acc.Contracts.Liquidation.SaveLiquidation(SelectedLiquidation);

                Close();
            }
            catch (Exception ex)
            {
                if (restore != null)
                    restore();
                // For a new entry this resets to null, dropping the half-filled object.
                SelectedLiquidation = original;
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Returns the saved liquidation after a successful OK; if the dialog is closed any other
        /// way, returns liq unchanged, which may be null.
        /// </summary>
        public static BL.Acc.Contracts.Liquidation SelectByForm(IWin32Window owner, BL.Acc.Contracts.Contract contr, BL.Acc.Contracts.Liquidation liq)
        {
            using (frm_CNTS_Liquidation dlg = new frm_CNTS_Liquidation(contr, liq))
            {
                dlg.ShowDialog();
                return dlg.SelectedLiquidation;
            }
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Items are positional: OK and Load convert between index and enum value, so reordering
        /// items changes the stored type.
        /// </summary>
        private ComboBoxEdit_ cmbType;
        private System.Windows.Forms.GroupBox groupBox2;
        private TextEdit_ txtDescr;
        private System.Windows.Forms.GroupBox groupBox3;
        private TextEdit_ txtControlCode;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Its regex mask yields slash-separated year/month/day text, which the slash-stripping
        /// comparisons in OK and dateUser_Leave depend on.
        /// </summary>
        private TextEdit_Date dateUser;
        private System.Windows.Forms.GroupBox groupBox5;
        private SimpleButton_ btnOK;
        private CalcEditMoney_ txtAmount;

        /// <summary>
        /// Stacks type, description, control code, date and amount in five 50-pixel rows with the
        /// OK button in a 30-pixel last row, and wires the Load, Leave, SelectedIndexChanged and
        /// Click handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbType = new ComboBoxEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDescr = new TextEdit_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtControlCode = new TextEdit_();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dateUser = new TextEdit_Date();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnOK = new SimpleButton_();
            this.txtAmount = new CalcEditMoney_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescr.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateUser.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(341, 280);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox4, 0, 3);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox5, 0, 4);
            this.raTableLayoutPanel1.Controls.Add(this.btnOK, 0, 5);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 6;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(341, 280);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع";
            // 
            // cmbType
            // 
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.EnterMoveNextControl = true;
            this.cmbType.Location = new System.Drawing.Point(3, 17);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbType.Properties.Appearance.Options.UseFont = true;
            this.cmbType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "پيش\u200Cپرداخت قرارداد",
            "تسويه قرارداد",
            "اصلاحيه قرارداد",
            "لغو قرارداد",
            "تقليل قرارداد"});
            this.cmbType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(329, 20);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDescr);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 44);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "شرح";
            // 
            // txtDescr
            // 
            this.txtDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescr.EnterMoveNextControl = true;
            this.txtDescr.Location = new System.Drawing.Point(3, 17);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescr.Size = new System.Drawing.Size(329, 20);
            this.txtDescr.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtControlCode);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 44);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "کد کنترل";
            // 
            // txtControlCode
            // 
            this.txtControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtControlCode.EnterMoveNextControl = true;
            this.txtControlCode.Location = new System.Drawing.Point(3, 17);
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtControlCode.Size = new System.Drawing.Size(329, 20);
            this.txtControlCode.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dateUser);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 153);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(335, 44);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تاريخ کاربر";
            // 
            // dateUser
            // 
            this.dateUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateUser.EditValue = "";
            this.dateUser.EnterMoveNextControl = true;
            this.dateUser.Location = new System.Drawing.Point(3, 17);
            this.dateUser.Name = "dateUser";
            this.dateUser.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateUser.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateUser.Size = new System.Drawing.Size(329, 20);
            this.dateUser.TabIndex = 0;
            this.dateUser.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUser.Leave += new System.EventHandler(this.dateUser_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtAmount);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 203);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(335, 44);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "مبلغ";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(3, 254);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "تأييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(3, 17);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAmount.Properties.Mask.EditMask = "n0";
            this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmount.Properties.NullText = "0";
            this.txtAmount.Properties.Precision = 0;
            this.txtAmount.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAmount.Size = new System.Drawing.Size(329, 21);
            this.txtAmount.TabIndex = 0;
            // 
            // frm_CNTS_Liquidation
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 280);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "تسویه";
            this.Name = "frm_CNTS_Liquidation";
            this.ShowIcon = false;
            this.Text = "تسویه";
            this.Load += new System.EventHandler(this.frm_CNTS_Liquidation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescr.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateUser.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
