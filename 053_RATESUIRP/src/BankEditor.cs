/*
 * A WinForms control that edits one bank account record. Picking a bank in the embedded bank
 * selector sets SelectedItem, and the setter then does three things: it copies the record's fields
 * into the editors, it enables or disables the editors, and it raises SelectedItemChanged.
 * SaveCurrentItem reads the editors back into a simple clone of the selected record. It calls Save
 * only when the clone reports changes, and on success it merges the clone into the selected
 * record. Errors from loading currencies or filling the form go to CallSendError and are not
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI;
using RATES.BL.RP;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Acc;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;

namespace RATES.UI.RP
{
    /// <summary>
    /// کنترل تنظیمات بانک
    /// </summary>
    public partial class BankEditor : TELVEVIO.UI.Controls.BaseControl
    {


        #region Events
        public delegate void SelectedItemChangedHandeler(BankEditor control, BankAccounts item);
        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// This runs only when there are subscribers. The SelectedItem setter calls it after the
        /// form has been refilled, so handlers see the editors already showing the new item.
        /// </summary>
        void RiseItemChanged(BankAccounts item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);
        }


        #endregion

        public BankEditor()
        {
            InitializeComponent();
            try
            {
                // The currency list loads only when this flag is true. The designer adds no
                // currency items, so otherwise the combo stays empty.
                if (RATES.BL.Helper.BELDEVAN.RUNTIME)
                {
                    // The list is cleared first so that it holds only the currencies returned for
                    // the logged user's T3 id.
                    baMonyType.Properties.Items.Clear();
                    baMonyType.Properties.Items.AddRange(RATES.BL.Acc.MoneyType.GetFullList(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id));
                }
            }
            catch (Exception ex)
            {
                // If loading fails, the currency combo is left as it was and construction still
                // completes.
                CallSendError(ex.Message);
            }
        }

        #region Methods

        /// <summary>
        /// نمایش مشخصات کنترل جاری بر روی بانک انتخاب شده
        /// </summary>
        void SetSelectedItemAtForm()
        {
            try
            {
                // With no item, the editors are only disabled and not cleared, so they keep
                // showing the previous item's values.
                if ((SelectedItem) == null)
                {
                    this.EditMode(false);
                }
                else
                {
                    this.EditMode(true);
                    {
                        baAccountNo.Text = SelectedItem.AccountNo;
                        baAccountStart.Text = (string)(HSDate)SelectedItem.CreateAccountDate;
                        // The stored number is used directly as a list position. The designer's
                        // order of the four account types and of the cmb_Bank items defines what
                        // each number means.
                        baAccountType.SelectedIndex = SelectedItem.AccountType;
                        cmb_Bank.SelectedIndex = selectedItem.AccrualBankType;
                        baAddress.Text = SelectedItem.Address;
                        baBranch.Text = SelectedItem.Branch;
                        baBranchCode.Text = SelectedItem.BranchCode;
                        baEmail.Text = SelectedItem.Email;
                        baFax.Text = SelectedItem.FaxNo;
                        cbTransfer.Checked = SelectedItem.NeedBankTransfer;
                        baShabano.Text = SelectedItem.SHABA;
                        // If the stored bank type cannot be resolved, the selector falls back to a
                        // match against the account's name.
                        uC_BankTypeSelector1.SelectedItem = SelectedItem.Get_BankType();
                        if (uC_BankTypeSelector1.SelectedItem == null)
                            uC_BankTypeSelector1.SelectByifThisContain(SelectedItem.Name);
                        // Only a positive id is searched for. If no list item has that id, the
                        // combo is left empty. Zero or a
                        // negative id selects the first currency, or clears the combo when the
                        // list is empty.
                        if (SelectedItem.MoneyTypeId > 0)
                        {
                            baMonyType.SelectedItem = null;
                            for (int i = 0; i < baMonyType.Properties.Items.Count; i++)
                            {
                                // Items that are not MoneyType are skipped, and the first item
                                // with the same Id wins.
                                RATES.BL.Acc.MoneyType item = (baMonyType.Properties.Items[i] as RATES.BL.Acc.MoneyType);
                                if (item != null && item.Id == SelectedItem.MoneyTypeId)
                                {
                                    baMonyType.SelectedItem = baMonyType.Properties.Items[i];
                                    break;
                                }
                            }
                        }
                        else if (baMonyType.Properties.Items.Count > 0)
                            baMonyType.SelectedIndex = 0;
                        else
                            baMonyType.SelectedItem = null;




                        baTel.Text = SelectedItem.TelNo;
                        baWeb.Text = SelectedItem.Web;

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here can leave the form partly filled, with the editors already
                // enabled.
                CallSendError(ex.Message);
            }
        }


        #endregion

        /// <summary>
        /// Backing field for SelectedItem. Only the setter assigns it, and only when the reference
        /// changes.
        /// </summary>
        private BankAccounts selectedItem;
        /// <summary>
        /// انتخاب بانکی که می خواهیم امور مربوط به آن را مدیریت کنیم
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BankAccounts SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // Reference equality is used, so assigning the same object again does nothing. A
                // different object with equal data still reloads the form.
                if (!ReferenceEquals(selectedItem,value))
                {
                    // The field is stored before the bank selector is updated. If the selector
                    // raises its change event back into this setter, the reference check then
                    // stops the loop.
                    selectedItem = value;
                    bankSelector1.SelectedItem = value;
                    SetSelectedItemAtForm();
                    RiseItemChanged(value);
                }
            }
        }



        /// <summary>
        /// فعال و غیر فعال کردن کنترل های ورود اطلاعات بانک
        /// </summary>
        public void EditMode(bool Set)
        {

            // tp2 holds the address, phone, fax, web, IBAN, email, opening-date and transfer
            // fields, so one switch covers them all. The bank selector itself stays enabled so
            // that another bank can be picked.
            tp2.Enabled = Set;
            gpbaAccountNo.Enabled = Set;
            gpbaAccountType.Enabled = Set;
            gpbaBranch.Enabled = Set;
            gpbaBranchCode.Enabled = Set;
            gpbaMonyType.Enabled = Set;

            uC_BankTypeSelector1.Enabled = Set;
            cbTransfer.Enabled = Set;
        }

        /// <summary>
        /// ذخیره کردن بانک جاری
        /// </summary>
        public bool SaveCurrentItem(int UserId, int T3Id)
        {
            // Saving with no selected bank is treated as an error, not as a false result.
            if (SelectedItem == null)
                throw new Exception("بانکي براي ذخيره کردن انتخاب نشده است");
            // Edits go into a clone, so SelectedItem keeps its old values until the save succeeds.
            BankAccounts BankAccount = SelectedItem.CloneSimple() as BankAccounts;
            {
                BankAccount.AccountNo = baAccountNo.Text;
                BankAccount.CreateAccountDate = baAccountStart.ValidatedDate;
                BankAccount.AccountType = Convertors.Getbyte(baAccountType.SelectedIndex);
                BankAccount.AccrualBankType = Convertors.Getbyte(cmb_Bank.SelectedIndex);
                BankAccount.Address = baAddress.Text;
                BankAccount.Branch = baBranch.Text;
                BankAccount.SHABA = baShabano.Text;
                BankAccount.BranchCode = baBranchCode.Text;
                BankAccount.Email = baEmail.Text;
                BankAccount.FaxNo = baFax.Text;
                BankAccount.NeedBankTransfer = this.cbTransfer.Checked;
                BankAccount.Set_BankType(uC_BankTypeSelector1.SelectedItem);
                // Stores -1 when no MoneyType is selected; otherwise it stores that item's Id,
                // e.g. a currency with Id 3 stores 3. On the next display, -1 is not positive, so
                // the first currency in the list is selected.
                BankAccount.MoneyTypeId = baMonyType.SelectedItem == null || (!(baMonyType.SelectedItem is RATES.BL.Acc.MoneyType)) ? (short)-1 : (baMonyType.SelectedItem as RATES.BL.Acc.MoneyType).Id;
                BankAccount.TelNo = baTel.Text;
                BankAccount.Web = baWeb.Text;
            }
            // An unchanged record counts as a success without calling Save.
            if (!BankAccount.MustSave) //تغییر نکرده بود نیاز به ذخیره مجدد نیست
                return true;

            // On failure the method returns false and SelectedItem keeps its previous values.
            if (BankAccount.Save(UserId, T3Id))
            {
                // After a successful save, the clone's values are merged into the selected record
                // so that it matches what was saved.
                SelectedItem.Combine(BankAccount);
                return true;
            }
            else
                return false;
        }
        #region Event Handelars
        /// <summary>
        /// InitializeComponent subscribes this handler to the bank selector, so choosing a bank
        /// there routes through the SelectedItem setter.
        /// </summary>
        private void bankSelector1_SelectedItemChanged(RATES.UI.RP.Controls.BankSelector control, BankAccounts item)
        {
            SelectedItem = item;
        }


        /// <summary>
        /// On first load SelectedItem is usually null, so this disables the editors until a bank is
        /// chosen.
        /// </summary>
        private void BankEditor_Load(object sender, EventArgs e)
        {
            this.SetSelectedItemAtForm();
        }
        #endregion

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RATES.UI.RP.Controls.BankSelector bankSelector1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baBranch;
        private System.Windows.Forms.GroupBox gpbaBranch;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baEmail;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baFax;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baTel;
        private System.Windows.Forms.GroupBox gpbaAccountNo;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baAccountNo;
        private System.Windows.Forms.GroupBox gpbaMonyType;
        private DevExpress.XtraEditors.ComboBoxEdit baMonyType;
        private System.Windows.Forms.GroupBox gpbaAccountType;
        private DevExpress.XtraEditors.ComboBoxEdit baAccountType;
        private System.Windows.Forms.TableLayoutPanel tp2;
        private System.Windows.Forms.TableLayoutPanel tp1;
        private System.Windows.Forms.GroupBox groupBox11;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date baAccountStart;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Controls.UC_BankTypeSelector uC_BankTypeSelector1;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baShabano;
        private GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baWeb;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private GroupBox groupBox8;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Bank;
        private GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baAddress;
        private System.Windows.Forms.GroupBox gpbaBranchCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ baBranchCode;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox cbTransfer;
        #region Designer Code

        /// <summary>
        /// Releases the designer container only on explicit disposal, then defers to the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tp1 is docked at the top and holds the bank selector, bank type,
        /// account number, branch, branch code, account type and currency. tp2 fills the rest with
        /// address, bank kind, contact fields, opening date, IBAN and the transfer checkbox. The
        /// item order of baAccountType and cmb_Bank is the numbering used by AccountType and
        /// AccrualBankType.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankEditor));
            this.baBranch = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpbaBranch = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.baTel = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.baFax = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.baEmail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpbaAccountNo = new System.Windows.Forms.GroupBox();
            this.baAccountNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.baMonyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpbaMonyType = new System.Windows.Forms.GroupBox();
            this.gpbaAccountType = new System.Windows.Forms.GroupBox();
            this.baAccountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tp1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_BankTypeSelector1 = new RATES.UI.RP.Controls.UC_BankTypeSelector();
            this.gpbaBranchCode = new System.Windows.Forms.GroupBox();
            this.baBranchCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.bankSelector1 = new RATES.UI.RP.Controls.BankSelector();
            this.tp2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.baAccountStart = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.baWeb = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.baShabano = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmb_Bank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.baAddress = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbTransfer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baBranch.Properties)).BeginInit();
            this.gpbaBranch.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baTel.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baFax.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baEmail.Properties)).BeginInit();
            this.gpbaAccountNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baMonyType.Properties)).BeginInit();
            this.gpbaMonyType.SuspendLayout();
            this.gpbaAccountType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baAccountType.Properties)).BeginInit();
            this.tp1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbaBranchCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baBranchCode.Properties)).BeginInit();
            this.tp2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baAccountStart.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baWeb.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baShabano.Properties)).BeginInit();
            this.raTableLayoutPanel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Bank.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baAddress.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tp2);
            this.pnlBase.Controls.Add(this.tp1);
            this.pnlBase.Size = new System.Drawing.Size(651, 254);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // baBranch
            // 
            this.baBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baBranch.EnterMoveNextControl = true;
            this.baBranch.Location = new System.Drawing.Point(5, 19);
            this.baBranch.Name = "baBranch";
            this.baBranch.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baBranch.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baBranch.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baBranch.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baBranch.Size = new System.Drawing.Size(84, 20);
            this.baBranch.TabIndex = 0;
            // 
            // gpbaBranch
            // 
            this.gpbaBranch.Controls.Add(this.baBranch);
            this.gpbaBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbaBranch.Location = new System.Drawing.Point(103, 3);
            this.gpbaBranch.Name = "gpbaBranch";
            this.gpbaBranch.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.gpbaBranch.Size = new System.Drawing.Size(94, 43);
            this.gpbaBranch.TabIndex = 1;
            this.gpbaBranch.TabStop = false;
            this.gpbaBranch.Text = "شعبه";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.baTel);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(226, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox4.Size = new System.Drawing.Size(216, 39);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تلفن";
            // 
            // baTel
            // 
            this.baTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baTel.EnterMoveNextControl = true;
            this.baTel.Location = new System.Drawing.Point(5, 19);
            this.baTel.Name = "baTel";
            this.baTel.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baTel.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baTel.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baTel.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baTel.Size = new System.Drawing.Size(206, 20);
            this.baTel.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.baFax);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox5.Size = new System.Drawing.Size(217, 39);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "نمابر";
            // 
            // baFax
            // 
            this.baFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baFax.EnterMoveNextControl = true;
            this.baFax.Location = new System.Drawing.Point(5, 19);
            this.baFax.Name = "baFax";
            this.baFax.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baFax.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baFax.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baFax.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baFax.Size = new System.Drawing.Size(207, 20);
            this.baFax.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.baEmail);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox7.Size = new System.Drawing.Size(217, 41);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "پست الكترونيك";
            // 
            // baEmail
            // 
            this.baEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baEmail.EnterMoveNextControl = true;
            this.baEmail.Location = new System.Drawing.Point(5, 19);
            this.baEmail.Name = "baEmail";
            this.baEmail.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baEmail.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baEmail.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baEmail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baEmail.Size = new System.Drawing.Size(207, 20);
            this.baEmail.TabIndex = 0;
            // 
            // gpbaAccountNo
            // 
            this.gpbaAccountNo.Controls.Add(this.baAccountNo);
            this.gpbaAccountNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbaAccountNo.Location = new System.Drawing.Point(3, 3);
            this.gpbaAccountNo.Name = "gpbaAccountNo";
            this.gpbaAccountNo.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.gpbaAccountNo.Size = new System.Drawing.Size(220, 44);
            this.gpbaAccountNo.TabIndex = 1;
            this.gpbaAccountNo.TabStop = false;
            this.gpbaAccountNo.Text = "شماره حساب";
            // 
            // baAccountNo
            // 
            this.baAccountNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baAccountNo.EnterMoveNextControl = true;
            this.baAccountNo.Location = new System.Drawing.Point(5, 19);
            this.baAccountNo.Name = "baAccountNo";
            this.baAccountNo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baAccountNo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baAccountNo.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baAccountNo.Size = new System.Drawing.Size(210, 20);
            this.baAccountNo.TabIndex = 0;
            // 
            // baMonyType
            // 
            this.baMonyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baMonyType.EnterMoveNextControl = true;
            this.baMonyType.Location = new System.Drawing.Point(5, 19);
            this.baMonyType.Name = "baMonyType";
            this.baMonyType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.baMonyType.Properties.Appearance.Options.UseFont = true;
            this.baMonyType.Properties.Appearance.Options.UseTextOptions = true;
            this.baMonyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baMonyType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baMonyType.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baMonyType.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baMonyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baMonyType.Properties.NullText = "ريال";
            this.baMonyType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baMonyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.baMonyType.Size = new System.Drawing.Size(84, 21);
            this.baMonyType.TabIndex = 0;
            // 
            // gpbaMonyType
            // 
            this.gpbaMonyType.Controls.Add(this.baMonyType);
            this.gpbaMonyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbaMonyType.Location = new System.Drawing.Point(3, 52);
            this.gpbaMonyType.Name = "gpbaMonyType";
            this.gpbaMonyType.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.gpbaMonyType.Size = new System.Drawing.Size(94, 44);
            this.gpbaMonyType.TabIndex = 5;
            this.gpbaMonyType.TabStop = false;
            this.gpbaMonyType.Text = "نوع ارز";
            // 
            // gpbaAccountType
            // 
            this.gpbaAccountType.Controls.Add(this.baAccountType);
            this.gpbaAccountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbaAccountType.Location = new System.Drawing.Point(103, 52);
            this.gpbaAccountType.Name = "gpbaAccountType";
            this.gpbaAccountType.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.gpbaAccountType.Size = new System.Drawing.Size(94, 44);
            this.gpbaAccountType.TabIndex = 4;
            this.gpbaAccountType.TabStop = false;
            this.gpbaAccountType.Text = "نوع حساب";
            // 
            // baAccountType
            // 
            this.baAccountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baAccountType.EditValue = "جاري";
            this.baAccountType.EnterMoveNextControl = true;
            this.baAccountType.Location = new System.Drawing.Point(5, 19);
            this.baAccountType.Name = "baAccountType";
            this.baAccountType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.baAccountType.Properties.Appearance.Options.UseFont = true;
            this.baAccountType.Properties.Appearance.Options.UseTextOptions = true;
            this.baAccountType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baAccountType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baAccountType.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baAccountType.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baAccountType.Properties.Items.AddRange(new object[] {
            "جاري",
            "پس‌انداز",
            "غير قابل برداشت",
            "سپرده"});
            this.baAccountType.Properties.NullText = "ريال";
            this.baAccountType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.baAccountType.Size = new System.Drawing.Size(84, 21);
            this.baAccountType.TabIndex = 0;
            // 
            // tp1
            // 
            this.tp1.ColumnCount = 3;
            this.tp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tp1.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tp1.Controls.Add(this.bankSelector1, 0, 0);
            this.tp1.Controls.Add(this.gpbaAccountType, 1, 1);
            this.tp1.Controls.Add(this.gpbaBranch, 1, 0);
            this.tp1.Controls.Add(this.gpbaMonyType, 2, 1);
            this.tp1.Controls.Add(this.gpbaBranchCode, 2, 0);
            this.tp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tp1.Location = new System.Drawing.Point(0, 0);
            this.tp1.Name = "tp1";
            this.tp1.RowCount = 2;
            this.tp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tp1.Size = new System.Drawing.Size(651, 99);
            this.tp1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gpbaAccountNo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(200, 49);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(451, 50);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uC_BankTypeSelector1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(229, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox1.Size = new System.Drawing.Size(219, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نام بانک";
            // 
            // uC_BankTypeSelector1
            // 
            this.uC_BankTypeSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_BankTypeSelector1.Appearance.Options.UseFont = true;
            this.uC_BankTypeSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_BankTypeSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_BankTypeSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_BankTypeSelector1.LableText = "";
            this.uC_BankTypeSelector1.Location = new System.Drawing.Point(5, 19);
            this.uC_BankTypeSelector1.MessageCode = "UC_BankTypeSelector";
            this.uC_BankTypeSelector1.Name = "uC_BankTypeSelector1";
            this.uC_BankTypeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_BankTypeSelector1.Size = new System.Drawing.Size(209, 20);
            this.uC_BankTypeSelector1.TabIndex = 0;
            // 
            // gpbaBranchCode
            // 
            this.gpbaBranchCode.Controls.Add(this.baBranchCode);
            this.gpbaBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbaBranchCode.Location = new System.Drawing.Point(3, 3);
            this.gpbaBranchCode.Name = "gpbaBranchCode";
            this.gpbaBranchCode.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.gpbaBranchCode.Size = new System.Drawing.Size(94, 44);
            this.gpbaBranchCode.TabIndex = 2;
            this.gpbaBranchCode.TabStop = false;
            this.gpbaBranchCode.Text = "كد شعبه";
            // 
            // baBranchCode
            // 
            this.baBranchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baBranchCode.EnterMoveNextControl = true;
            this.baBranchCode.Location = new System.Drawing.Point(5, 19);
            this.baBranchCode.Name = "baBranchCode";
            this.baBranchCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baBranchCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baBranchCode.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baBranchCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baBranchCode.Size = new System.Drawing.Size(84, 20);
            this.baBranchCode.TabIndex = 0;
            // 
            // bankSelector1
            // 
            this.bankSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bankSelector1.Appearance.Options.UseFont = true;
            this.bankSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bankSelector1.CodeLenPercentOfNameLen = 100;
            this.bankSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.bankSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp1.SetColumnSpan(this.bankSelector1, 2);
            this.bankSelector1.LableText = "انتخاب بانك";
            this.bankSelector1.Location = new System.Drawing.Point(203, 3);
            this.bankSelector1.MessageCode = "انتخاب بانك";
            this.bankSelector1.Name = "bankSelector1";
            this.bankSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankSelector1.Size = new System.Drawing.Size(445, 44);
            this.bankSelector1.TabIndex = 0;
            this.bankSelector1.TextHeader = "انتخاب بانك";
            this.bankSelector1.SelectedItemChanged += new RATES.UI.RP.Controls.BankSelector.SelectedItemChangedHandeler(this.bankSelector1_SelectedItemChanged);
            // 
            // tp2
            // 
            this.tp2.ColumnCount = 2;
            this.tp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tp2.Controls.Add(this.groupBox11, 1, 0);
            this.tp2.Controls.Add(this.groupBox6, 1, 1);
            this.tp2.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tp2.Controls.Add(this.raTableLayoutPanel1, 0, 0);
            this.tp2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tp2.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp2.Location = new System.Drawing.Point(0, 99);
            this.tp2.Name = "tp2";
            this.tp2.RowCount = 3;
            this.tp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.90322F));
            this.tp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.90322F));
            this.tp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.97436F));
            this.tp2.Size = new System.Drawing.Size(651, 155);
            this.tp2.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.baAccountStart);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox11.Size = new System.Drawing.Size(194, 45);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "تاريخ افتتاح";
            // 
            // baAccountStart
            // 
            this.baAccountStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baAccountStart.EditValue = "";
            this.baAccountStart.EnterMoveNextControl = true;
            this.baAccountStart.Location = new System.Drawing.Point(5, 19);
            this.baAccountStart.Name = "baAccountStart";
            this.baAccountStart.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baAccountStart.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baAccountStart.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountStart.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.baAccountStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.baAccountStart.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAccountStart.Size = new System.Drawing.Size(184, 20);
            this.baAccountStart.TabIndex = 0;
            this.baAccountStart.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.baWeb);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 54);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox6.Size = new System.Drawing.Size(194, 46);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "آدرس وب سايت";
            // 
            // baWeb
            // 
            this.baWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baWeb.EnterMoveNextControl = true;
            this.baWeb.Location = new System.Drawing.Point(5, 19);
            this.baWeb.Name = "baWeb";
            this.baWeb.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baWeb.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baWeb.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baWeb.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baWeb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baWeb.Size = new System.Drawing.Size(184, 20);
            this.baWeb.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox7, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(203, 105);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(445, 47);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.baShabano);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(226, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox2.Size = new System.Drawing.Size(216, 41);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "شماره شبا";
            // 
            // baShabano
            // 
            this.baShabano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baShabano.EnterMoveNextControl = true;
            this.baShabano.Location = new System.Drawing.Point(5, 19);
            this.baShabano.Name = "baShabano";
            this.baShabano.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baShabano.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baShabano.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baShabano.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baShabano.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.baShabano.Size = new System.Drawing.Size(206, 20);
            this.baShabano.TabIndex = 0;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.73684F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.26316F));
            this.raTableLayoutPanel1.Controls.Add(this.groupBox8, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox3, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(203, 3);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(445, 45);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmb_Bank);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox8.Size = new System.Drawing.Size(160, 39);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "نوع بانک";
            // 
            // cmb_Bank
            // 
            this.cmb_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Bank.EditValue = "انتخاب نشده است";
            this.cmb_Bank.EnterMoveNextControl = true;
            this.cmb_Bank.Location = new System.Drawing.Point(5, 18);
            this.cmb_Bank.Name = "cmb_Bank";
            this.cmb_Bank.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.cmb_Bank.Properties.Appearance.Options.UseFont = true;
            this.cmb_Bank.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_Bank.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_Bank.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmb_Bank.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_Bank.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Bank.Properties.Items.AddRange(new object[] {
            "انتخاب نشده است",
            "بانک پرداخت هزينه",
            "بانک پرداخت سرمايه اي",
            "بانک پرداخت اختصاصي",
            "بانک وجوه ساير منابع",
            "بانک دريافت وجوه سپرده",
            "بانک رد وجوه سپرده",
            "بانک دريافت",
            "بانک پيش دريافت",
            "بانک رد وجوه اضافه دريافتي",
            "بانک ماليات و عوارض ارزش افزوده",
            "بانک وجوه کارشناسي ثبت",
            "بانک وجوه خدمات ثبت",
            "بانک وجوه اموال سرقتي و اختلاسي",
            "بانک دريافت فروش اراضي",
            "بانک پرداخت فروش اراضي",
            "بانک دريافت درآمد خانه هاي سازماني",
            "بانک پرداخت درآمدها خانه هاي سازماني",
            "بانک پرداخت وجوه يارانه",
            "بانک ارزي"});
            this.cmb_Bank.Properties.NullText = "انتخاب نشده است";
            this.cmb_Bank.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Bank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Bank.Size = new System.Drawing.Size(150, 21);
            this.cmb_Bank.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.baAddress);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(169, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(5, 4, 5, 5);
            this.groupBox3.Size = new System.Drawing.Size(273, 39);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "آدرس";
            // 
            // baAddress
            // 
            this.baAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baAddress.EnterMoveNextControl = true;
            this.baAddress.Location = new System.Drawing.Point(5, 18);
            this.baAddress.Name = "baAddress";
            this.baAddress.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.baAddress.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baAddress.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAddress.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.baAddress.Size = new System.Drawing.Size(263, 20);
            this.baAddress.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(203, 54);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(445, 46);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.cbTransfer, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 105);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(194, 43);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // cbTransfer
            // 
            this.cbTransfer.AutoSize = true;
            this.cbTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTransfer.Location = new System.Drawing.Point(3, 3);
            this.cbTransfer.Name = "cbTransfer";
            this.cbTransfer.Size = new System.Drawing.Size(188, 37);
            this.cbTransfer.TabIndex = 0;
            this.cbTransfer.Text = "نياز به شماره حواله دارد";
            this.cbTransfer.UseVisualStyleBackColor = true;
            // 
            // BankEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "تنظيمات بانك";
            this.MessageCode = "كنترل تنظيمات بانك";
            this.Name = "BankEditor";
            this.Size = new System.Drawing.Size(651, 254);
            this.Load += new System.EventHandler(this.BankEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baBranch.Properties)).EndInit();
            this.gpbaBranch.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baTel.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baFax.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baEmail.Properties)).EndInit();
            this.gpbaAccountNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baMonyType.Properties)).EndInit();
            this.gpbaMonyType.ResumeLayout(false);
            this.gpbaAccountType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baAccountType.Properties)).EndInit();
            this.tp1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gpbaBranchCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baBranchCode.Properties)).EndInit();
            this.tp2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baAccountStart.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baWeb.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baShabano.Properties)).EndInit();
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Bank.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baAddress.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }





        #endregion
    }
}
