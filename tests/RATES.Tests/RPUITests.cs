using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.RP.Enums;
using RATES.UI.RP.Controls;
using RATES.UI.RP.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The receipts-and-payments screens (053) in client mode: the bank editor, the cheque-book editor and the cheque
    /// of a voucher row, created as the main form creates them, driven through their own controls and checked through
    /// the RP business layer. Their messages and questions reach the window they are on, where the tests read and answer
    /// them.
    /// </summary>
    [Collection("Data server")]
    public class RPUITests
    {
        const byte ActiveYear = 3;
        /// <summary>A bank account of the unit: a detailed account whose code starts with 1.</summary>
        static readonly Lazy<int> Bank = new Lazy<int>(() =>
            T1.Save(new T1 { Code = "10201", Name = "بانک تجارت", T3Id = BELDEVAN.Client.LogedUserT3Id }, BELDEVAN.Client.IDofLogedUser));

        /// <summary>The user logs in as frmLogin does.</summary>
        public RPUITests()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, ActiveYear, "m", 0));
        }

        /// <summary>What a window told the user, and the answers it was given (by the question's text; else No).</summary>
        class Said : List<(MessageType Type, string Text)>
        {
            public Func<string, DialogResult> Answer = q => DialogResult.No;

            public Said(BaseForm form)
            {
                form.EV_MessageReporter += (Control c, object s, string text, MessageType type, ref DialogResult result) =>
                {
                    Add((type, text));
                    if (type == MessageType.Question)
                        result = Answer(text);
                };
            }
        }

        /// <summary>A screen on a shown window, as the main form's controller hosts it.</summary>
        static T OnScreen<T>(T screen, out Said said) where T : Control
        {
            var form = new BaseForm { Size = new System.Drawing.Size(900, 600) };
            said = new Said(form);
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            return screen;
        }

        static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        static void Click(Control owner, string button)
        {
            Find<SimpleButton_>(owner, button).PerformClick();
        }

        [Fact]
        public void BankEditor_SavesTheChosenAccountsBankSettings()
        {
            int bankId = Bank.Value;
            using (var form = new frm_RP_BankEditor())
            {
                var said = new Said(form);
                form.Show();
                Find<BankSelector>(form, "bankSelector1").SelectedId = bankId;
                Find<TextEdit_>(form, "baAccountNo").Text = "0101-22-333";
                Find<TextEdit_>(form, "baBranch").Text = "شعبه مرکزي";
                Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "baAccountType").SelectedIndex = (int)BankAccounts.AccountTypes.Saving;

                Click(form, "btnSave");

                Assert.Contains(said, m => m.Text.Contains(TELVEVIO.DATA.Messages.DataSaved));
            }
            BankAccounts saved = BankAccounts.GetById(bankId, BELDEVAN.Client.LogedUserT3Id);
            Assert.Equal(("10201", "0101-22-333", "شعبه مرکزي", (byte)BankAccounts.AccountTypes.Saving),
                (saved.Code, saved.AccountNo, saved.Branch, saved.AccountType));
        }

        [Fact]
        public void BankEditor_SavesAChangeOfTheShabaAlone()
        {
            int bankId = Bank.Value;
            foreach (string shaba in new[] { "IR120170000000111111111111", "IR340170000000222222222222" })
                using (var form = new frm_RP_BankEditor())
                {
                    var said = new Said(form);
                    form.Show();
                    Find<BankSelector>(form, "bankSelector1").SelectedId = bankId;
                    Find<TextEdit_>(form, "baShabano").Text = shaba;

                    Click(form, "btnSave");

                    Assert.Contains(said, m => m.Text.Contains(TELVEVIO.DATA.Messages.DataSaved));
                }
            Assert.Equal("IR340170000000222222222222", BankAccounts.GetById(bankId, BELDEVAN.Client.LogedUserT3Id).SHABA);
        }

        [Fact]
        public void CheckBookEditor_SavesABookOfFiveSerials_AndListsItsFiveUnusedCheques()
        {
            int bankId = Bank.Value;
            UC_CheckBookEditor screen = OnScreen(new UC_CheckBookEditor(), out Said said);
            Find<BankSelector>(screen, "bankSelector1").SelectedId = bankId;
            Find<TextEdit_N>(screen, "txtFromSerial").Text = "3001";
            Find<TextEdit_N>(screen, "txtToSerial").Text = "3005";
            Find<TextEdit_>(screen, "txtSerialText").Text = "الف";

            Click(screen, "btnSave");

            Assert.Contains(said, m => m.Text.Contains(TELVEVIO.DATA.Messages.DataSaved));
            CheckBook book = Find<UC_BankCheckBookList>(screen, "uC_CheckBooks").SelectedItem;
            Assert.Equal(("3001الف", "3005الف", bankId), (book.FirstCheckSerial, book.LastCheckSerial, book.BankId));
            List<Check> cheques = Find<UC_CheckBookChecks>(screen, "uC_Checks").ChecksOfCheckBook;
            Assert.Equal(new long[] { 3001, 3002, 3003, 3004, 3005 }, cheques.Select(c => c.Serial));
            Assert.All(cheques, c => Assert.Equal((book.Id, CheckStates.UnUsed), (c.BookId, c.State)));
            screen.TopLevelControl.Dispose();
        }


        [Fact]
        public void CheckBookEditor_RefusesABookWhoseLastSerialIsBelowItsFirst()
        {
            int bankId = Bank.Value;
            UC_CheckBookEditor screen = OnScreen(new UC_CheckBookEditor(), out Said said);
            Find<BankSelector>(screen, "bankSelector1").SelectedId = bankId;
            Find<TextEdit_N>(screen, "txtFromSerial").Text = "4010";
            Find<TextEdit_N>(screen, "txtToSerial").Text = "4008";

            Click(screen, "btnSave");

            var error = Assert.Single(said);
            Assert.Equal(MessageType.Error, error.Type);
            Assert.Contains("سريال آخر دسته چک نمي\u200Cتواند کمتر از سريال اول آن باشد", error.Text);
            Assert.DoesNotContain(CheckBook.LoadAllForBank(BELDEVAN.Client.LogedUserT3Id, bankId), b => b.FromSerial == 4010);
            screen.TopLevelControl.Dispose();
        }

        /// <summary>
        /// A voucher whose credit row pays 1200000 from the bank by cheque (the install's bank account 100101, which takes
        /// the bank as its detailed account and cheques, a cash credit).
        /// </summary>
        static AccDoc VoucherPayingByCheque(int bankId)
        {
            var doc = new AccDoc { Detail = "پرداخت با چک" };
            AccDocRow cost = doc.GetNewAddedRow();
            cost.ACCCode = AccCode.LoadByCode("800101");
            cost.NBed = 1200000;
            AccDocRow bank = doc.GetNewAddedRow();
            bank.ACCCode = AccCode.LoadByCode("100101");
            bank.T1Id = bankId;
            bank.NBes = 1200000;
            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, ActiveYear));
            return AccDoc.LoadById(doc.Id);
        }

        /// <summary>A cheque layout of the unit, saved as its editor saves it.</summary>
        static CheckPicAndSets ChequeLayout()
        {
            var layout = new CheckPicAndSets(BELDEVAN.Client.LogedUserT3Id) { DateNoLocX = 400, DateNoLocY = 40, DateNoWidth = 90, DateNoH = 20, DateNoFontName = "Tahoma", DateNoFontSize = 10 };
            Assert.True(layout.Save(BELDEVAN.Client.IDofLogedUser));
            return layout;
        }

        /// <summary>
        /// A cheque book saved in the book editor with a format picked among the unit's: the book keeps it, and the
        /// cheque of a voucher paying from its bank opens the print window with that format.
        /// </summary>
        [Fact]
        public void CheckBookEditor_SavesThePickedChequeFormat_AndTheBooksChequeOpensThePrintWindowWithIt()
        {
            int bankId = T1.Save(new T1 { Code = "10203", Name = "بانک ملت", T3Id = BELDEVAN.Client.LogedUserT3Id }, BELDEVAN.Client.IDofLogedUser);
            CheckPicAndSets layout = ChequeLayout();
            ChequeLayout();     // another format of the unit, the one a new book starts on
            UC_CheckBookEditor books = OnScreen(new UC_CheckBookEditor(), out Said said);
            Find<BankSelector>(books, "bankSelector1").SelectedId = bankId;
            Find<TextEdit_N>(books, "txtFromSerial").Text = "7001";
            Find<TextEdit_N>(books, "txtToSerial").Text = "7002";
            var formats = Find<DevExpress.XtraEditors.ComboBoxEdit>(books, "cmbCheckPic");
            Assert.Contains(layout.Id, formats.Properties.Items.Cast<int>());
            formats.SelectedItem = layout.Id;
            Click(books, "btnSave");
            Assert.Contains(said, m => m.Text.Contains(TELVEVIO.DATA.Messages.DataSaved));
            Assert.Equal(layout.Id, Find<UC_BankCheckBookList>(books, "uC_CheckBooks").SelectedItem.CpsId);
            books.TopLevelControl.Dispose();

            UC_AssignCheckToDocRow screen = OnScreen(new UC_AssignCheckToDocRow(VoucherPayingByCheque(bankId)), out said);
            screen.CallOnLoad();
            Assert.Equal("7001", Find<TextEdit_>(screen, "a_txtCheckNo").Text);
            Find<TextEdit_Date>(screen, "a_txtDate").Text = HSDate.Now.ToString();
            int? shown = null;
            using (var windows = new Timer { Interval = 50 })
            {
                windows.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (open is frm_PR_ShowCheck)
                            shown = ((RATES.BL.RP.RPT.CheckPrint)typeof(frm_PR_ShowCheck).GetField("_CP", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).PicAndSets.Id;
                        open.Close();
                    }
                };
                windows.Start();
                Click(screen, "btnCheckPrint");
            }

            Assert.DoesNotContain(said, m => m.Type == MessageType.Error);
            Assert.Equal(layout.Id, shown);
            screen.TopLevelControl.Dispose();
        }

        /// <summary>
        /// The cheque of a voucher row: the screen takes the bank's first unused cheque for the row; once it is printed
        /// and confirmed as issued it is saved as used, with the row's amount, while the book's other cheque stays unused.
        /// </summary>
        [Fact]
        public void AssignCheckToDocRow_GivesTheRowTheBanksFirstUnusedCheque_AndMarksItUsed()
        {
            int bankId = T1.Save(new T1 { Code = "10202", Name = "بانک صادرات", T3Id = BELDEVAN.Client.LogedUserT3Id }, BELDEVAN.Client.IDofLogedUser);
            var book = new CheckBook(BELDEVAN.Client.LogedUserT3Id, bankId) { FromSerial = 6001, PagesCount = 2, CpsId = CheckPicAndSets.GetAllIds(BELDEVAN.Client.LogedUserT3Id).First() };
            Assert.True(book.Save(BELDEVAN.Client.IDofLogedUser));
            UC_AssignCheckToDocRow screen = OnScreen(new UC_AssignCheckToDocRow(VoucherPayingByCheque(bankId)), out Said said);
            said.Answer = q => q.Contains("به درستي صادر شده") ? DialogResult.Yes : DialogResult.No;
            screen.CallOnLoad();
            Assert.Equal("6001", Find<TextEdit_>(screen, "a_txtCheckNo").Text);
            // the cheque is dated today (the stand-in's server date is its version row's fixed date)
            Find<TextEdit_Date>(screen, "a_txtDate").Text = HSDate.Now.ToString();

            // the windows printing opens: the cheque's print window (no printer here: it is closed as a sent print
            // closes it), the confirmation letter's and the voucher's print previews (closed)
            using (var windows = new Timer { Interval = 50 })
            {
                windows.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (open is frm_PR_ShowCheck) open.DialogResult = DialogResult.OK;
                        else open.Close();
                };
                windows.Start();
                Click(screen, "btnCheckPrint");
            }

            Assert.DoesNotContain(said, m => m.Type == MessageType.Error);
            Assert.Contains(said, m => m.Text.Contains(TELVEVIO.DATA.Messages.DataSaved));
            List<Check> cheques = Check.LoadAllForCheckBook(book.Id);
            Assert.Equal(new[] { (6001L, CheckStates.Used), (6002L, CheckStates.UnUsed) }, cheques.Select(c => (c.Serial, c.State)));
            Assert.Equal(1200000, cheques[0].Value);
            screen.TopLevelControl.Dispose();
        }
    }
}
