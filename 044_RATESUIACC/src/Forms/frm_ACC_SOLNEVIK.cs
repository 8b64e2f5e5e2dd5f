/*
 * A Windows Forms dialog that collects an organization's details, the producer's name and a fiscal
 * year with a date range, and turns that year and range into the values used to build a
 * SolnevikMain. The constructor fills the producer and T3 fields from the logged-in client and
 * lists the selectable fiscal years. Choosing a year updates YearFromComboBox, the date boxes and
 * the shared FDate and TDate fields. Solnevik reads those fields when it builds its SolnevikMain,
 * so it picks up whichever year was last selected. validateDateFromUI checks that both date boxes
 * lie in the chosen year and are in order, and ShowMess reports a mismatch to the user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.Acc.SOLNEVIK;

using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI;



namespace RATES.UI.ACC.Forms
{
    public partial class frm_ACC_SOLNEVIK : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// One list field for each kind of accounting data: vouchers, code levels, balances,
        /// statements and related items; none is assigned in the constructor, so each stays null
        /// until set.
        /// </summary>
        List<AccVoucher> _AccVouchers;
        List<AccountFlow> _AccountFlows;
        List<accGroupsCodE> _AccGroupsCodes;
        List<generalAccCodE> _GeneralAccCodes;
        List<ledgerAccCodE> _LedgerAccCodes;
        List<detailedAccCodE1> _DetailedAccCode1;
        List<detailedAccCodE2> _DetailedAccCode2;
        List<detailedAccCodE3> _DetailedAccCode3;
        List<detailedAccCodE4> _DetailedAccCode4;
        List<detailedAccCodE5> _DetailedAccCode5;
        List<ContrastAccountList> _ContrastAccountList;
        List<CostCenter> _CostCenters;
        List<Organization> _Organizations;
        List<Program_> _Programs;
        List<RATES.BL.Acc.SOLNEVIK.Plan> _Plans;
        List<Project_> _Projects;
        List<Sub_project> _Sub_project;
        List<Income> _Incomes;
        List<BankAccount> _BankAccounts;
        List<Acc_Groups_Balance> _AccGroupsBalances;
        List<GnrlBalance> _GeneralBalances;
        List<MoeenBalance> _MoeenBalances;
        List<NoteStatement> _NoteStatements;
        List<BANKBILL> _BANKBILLs;
        List<BudgetRow> _BudgetRows;
        List<Loan> _Loans;
        List<LCT> _LCTs;
        List<GeneralBALANCE> _GeneralBALANCEs;
        List<GacMoeenBalance> _GacMoeenBalances;
        List<GacDetaillAccBalance> _GacDetaillAccBalances;
        List<GacBalanceSheet> _GacBalanceSheets;
        List<GacProfitLossStatement> _GacProfitLossStatements;
        List<GacCashStatement> _GacCashStatements;
        List<GacNoteFinStatement> _GacNoteFinStatements;
        List<RATES.BL.Acc.SOLNEVIK.Nominee> _Nominees;




        SolnevikMain _Solnevik;

        /// <summary>
        /// Holds the fiscal year as its last two digits, as cmbYears_SelectedIndexChanged stores
        /// it; it stays 88 until a year is selected.
        /// </summary>
        public byte YearFromComboBox = 88;


        /// <summary>
        /// FDate and TDate keep these defaults until a fiscal year is selected, and are then
        /// replaced from the date boxes.
        /// </summary>
        public DateTime FDate = DateTime.Parse("2000/01/01");
        public DateTime TDate = DateTime.Parse("2020/01/01");


        int excelStep = 0;
        int excelStepLoop = 0;


        string _selectedPath;

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        public TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date endDate;
        private System.Windows.Forms.GroupBox groupBox3;
        public TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date startDate;
        private System.Windows.Forms.GroupBox groupBox13;
        public System.Windows.Forms.ComboBox fiscalYear;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox9;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ producerRole;
        private System.Windows.Forms.GroupBox groupBox8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ producerLastName;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ producerName;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox12;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ orgCode;
        private System.Windows.Forms.GroupBox groupBox11;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ divanOrgCode;
        private System.Windows.Forms.GroupBox groupBox10;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ orgTitle;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ createExcelFiles;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ provinceName;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ t3Code;
        private System.Windows.Forms.GroupBox GroupBox14;
        private DevExpress.XtraEditors.MemoEdit progressInfo;
        private DevExpress.XtraEditors.MemoEdit desc;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ createXmlFiles;

        #endregion

        #region InitialData

        /// <summary>
        /// Starts empty; the constructor adds nothing to it.
        /// </summary>
        List<RATES.BL.ORG.T3> T3CodeSolnevik = new List<RATES.BL.ORG.T3>();

        public static void ShowForm(IWin32Window owner)
        {
            // The using block disposes the form once the modal ShowDialog call returns.
            using (frm_ACC_SOLNEVIK form = new frm_ACC_SOLNEVIK())
            {
                form.ShowDialog(owner);
            }
        }

        public frm_ACC_SOLNEVIK()
        {
            InitializeComponent();
            // The logged-in user's T3 object is cast to IBaseNameCode to read its Code.
            this.t3Code.Text = ((IBaseNameCode)RATES.BL.Helper.BELDEVAN.Client.LogedUserT3).Code;
             
            this.producerName.Text = RATES.BL.Helper.BELDEVAN.Client.LogedUser.FirstName;
            this.producerLastName.Text = RATES.BL.Helper.BELDEVAN.Client.LogedUser.LastName;
            // The current year goes in first as a string; the older years below are added as ints.
            // Reading them with GetItemText gives the same text for both kinds.
            this.fiscalYear.Items.Add(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString());
            if (RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char > 1388)
            {
                // Each pass adds the year before i, down to 1388. For a current year of 1392 the
                // list becomes 1392, 1391, 1390, 1389, 1388.
                for (int i = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char; i > 1388; i--)
                {
                    this.fiscalYear.Items.Add(i - 1);
                }
            }
            else
            {
                // When the current year is 1388 or earlier, 1388 is added after it.
                this.fiscalYear.Items.Add(1388);
            }
            this.fiscalYear.Text = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString();
        }

        #endregion

        #region constructionClass

        /// <summary>
        /// Each call builds a new SolnevikMain from the year, FDate and TDate as they stand and keeps
        /// it in _Solnevik, replacing any earlier one.
        /// </summary>
        private SolnevikMain Solnevik(string t3Code)
        {
            // The year passed is the two-digit YearFromComboBox, so a year should be selected
            // first, or the default 88 is used.
            _Solnevik = new SolnevikMain(t3Code,
                                  YearFromComboBox,
                                  FDate, TDate);
            return _Solnevik;
        }
        #endregion

        #region EventMethod

        private void cmbYears_SelectedIndexChanged(object sender, EventArgs e)
        {

            //بدست اوردن سال مالی انتخاب شده
            YearFromComboBox = byte.Parse(this.fiscalYear.GetItemText(this.fiscalYear.SelectedItem).Substring(2));
              // Substring(2) keeps the last two digits for YearFromComboBox: "1392" becomes 92.
              // The full four-digit year is kept here for the start date, giving "1392/01/01".
              int  fiscalyear =  Convert.ToInt32(this.fiscalYear.GetItemText(this.fiscalYear.SelectedItem));
            ////بدست اوردن تاریخ از سال مالی
              this.startDate.Text = fiscalyear.ToString() + "/01/01";
            ////در صورت انتخاب سال مالی جاری تاریخ انتهایی
            ////برابر تاریخ فعلی اعمال می گردد در غیر این صورت
            ////برابر آخرین تاریخ سال مالی اعمال می شود
              if (this.fiscalYear.GetItemText(this.fiscalYear.SelectedItem) == HSDate.Now.Year.ToString())
              {
                  // For the current year, the range ends today instead of at the end of the year.
                  this.endDate.Text = HSDate.Now.ToString();
              }
              else
              {
                  this.endDate.Text = RATES.BL.Helper.BELDEVAN.GetLastOfYear(YearFromComboBox);
              }
              // The dates are read back from the boxes after their text is set, so FDate and TDate
              // match what the user sees.
              FDate = startDate.ValidatedDate;
            TDate = endDate.ValidatedDate;
            // Adds 23 hours to the end date, so TDate sits later within its last day than
            // ValidatedDate alone.
            TDate = TDate.AddHours(23);
        }

        #endregion

        #region Method-general

        /// <summary>
        /// Returns true and paints the year box and both date boxes white when the range passes;
        /// otherwise it paints them red and returns false.
        /// </summary>
        public bool validateDateFromUI(TextEdit_Date FRomDate, TextEdit_Date ToDate)
        {

            int yearId = Int32.Parse(this.fiscalYear.GetItemText(this.fiscalYear.SelectedItem));
            // The dates are compared as text, which matches date order for same-width
            // year/month/day text: "1392/01/05" against "1392/02/01" gives a negative result, so
            // the range is in order.
            int resultCompairIsTests = string.Compare(FRomDate.Text, ToDate.Text);
           bool CompairIsTests;
            switch (resultCompairIsTests)
            {
                // Only a result of exactly 1 marks the range as reversed. Every other result,
                // including 0, -1 and any other value, counts as in order.
                case 1:
                    CompairIsTests = false;
                    break;
                case 0:
                    CompairIsTests = true;
                    break;
                case -1:
                    CompairIsTests = true;
                    break;
                default:
                    CompairIsTests = true;
                    break;
            }
            // Both dates must begin with the selected four-digit year. A date's text shorter than
            // four characters fails the check.
            if (FRomDate.Text.Length < 4 || yearId.ToString() != FRomDate.Text.Substring(0, 4) ||
                ToDate.Text.Length < 4 || yearId.ToString() != ToDate.Text.Substring(0, 4) ||
                CompairIsTests == false)
            {
                this.fiscalYear.BackColor = Color.Red;
                FRomDate.BackColor = Color.Red;
                ToDate.BackColor = Color.Red;
                return false;
            }
            else
            {
                this.fiscalYear.BackColor = Color.White;
                FRomDate.BackColor = Color.White;
                ToDate.BackColor = Color.White;
                return true;
            }
        }

        /// <summary>
        /// Shows a message box that includes the two-digit YearFromComboBox; it does not itself
        /// check the dates.
        /// </summary>
        public void ShowMess()
        {
            System.Windows.Forms.MessageBox.Show("تاریخ با سال مالی " + YearFromComboBox + "هم خوانی ندارد " +
            "به بخش از تاریخ تا تاریخ دقت نمایید ");
        }
        #endregion


         
         
     }
}
