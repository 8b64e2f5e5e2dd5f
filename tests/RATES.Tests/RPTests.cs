/*
 * Tests of the receipts-and-payments layer against the shared "Data server" database: cheque books
 * and their leaves, bank statement import from sheets and from split text lines, and the bank
 * statement services. Sheet-based cases build a real .xlsx through the Sheet helper and hand its
 * path to BankCodingData.GetExcelResult. They then read the parsed rows from its views list, and
 * GetExcelAvailableResult either returns that list or throws for a rejected row. Service cases
 * first store connection settings through the SAVE procedure, then call the fetch. A refused
 * connection arrives through the error callback rather than being thrown, and the Mellat case
 * answers one request from a local HttpListener.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using OfficeOpenXml;
using RATES.BL.RP;
using RATES.BL.RP.BankCoding;
using RATES.BL.RP.Enums;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>Receipts and payments: cheque books and cheques, the bank statement import from a sheet, and a bank service call.</summary>
    [Collection("Data server")]
    public class RPTests
    {
        [Fact]
        public void CheckBook_IsSavedAndLoadedBackForItsBank_WithItsLeaves()
        {
            // Three pages from serial 1001 give the serials 1001 to 1003, so ToSerial is expected
            // to be 1001 + 3 - 1 = 1003.
            var book = new CheckBook(1, 7) { FromSerial = 1001, SerialText = "A" };
            book.PagesCount = 3;

            Assert.True(book.Save(1));
            Assert.True(new CheckBook(1, 8) { FromSerial = 5001, PagesCount = 2 }.Save(1));   // another bank's book and leaves

            // Single fails the test if the bank 8 book saved just above, or any second book, is
            // listed for bank 7.
            CheckBook loaded = CheckBook.LoadAllForBank(1, 7).Single();
            Assert.Equal(book.Id, loaded.Id);
            Assert.Equal(1003, loaded.ToSerial);
            Assert.Equal(3, loaded.CheckCounts);
            // The first serial is the number followed by the serial text: 1001 and "A" give
            // "1001A".
            Assert.Equal("1001A", loaded.FirstCheckSerial);
            // the leaves the database's save made for the book, listed as the book's cheque list shows them
            List<Check> leaves = loaded.LoadAllCheks();
            Assert.Equal(new long[] { 1001, 1002, 1003 }, leaves.Select(c => c.Serial).ToArray());
            // Each leaf carries the saved book's id and starts unused; the tuple checks both in
            // one comparison.
            Assert.All(leaves, c => Assert.Equal((book.Id, CheckStates.UnUsed), (c.BookId, c.State)));
        }

        [Fact]
        public void CheckList_Save_SendsOnlyChangedLeaves_AndTheSayadTypeOfTheLastSpreadsOverTheBook()
        {
            var book = new CheckBook(1, 6) { FromSerial = 2001, PagesCount = 3 };
            Assert.True(book.Save(1));
            List<Check> leaves = book.LoadAllCheks();
            // Only the first two leaves are changed; the third is left exactly as loaded, so it
            // counts as unchanged.
            leaves[0].Value = 500000;
            leaves[1].Value = 750000;
            leaves[1].SayadId = 1234567890123456;

            // the unchanged leaf is last in the list: the Sayad type must ride on the last changed one, whose Sayad id
            // makes the database give the type to every leaf of the book
            Assert.True(Check.Save(leaves, 1, 9));

            // Reloading shows the values landed on the first two leaves only, while the Sayad type
            // 9 passed to Check.Save reached all three, including the unchanged one.
            List<Check> back = book.LoadAllCheks();
            Assert.Equal(new[] { 500000.0, 750000.0, 0.0 }, back.Select(c => c.Value).ToArray());
            Assert.Equal(new[] { 0L, 1234567890123456L, 0L }, back.Select(c => c.SayadId).ToArray());
            Assert.Equal(new[] { 9, 9, 9 }, back.Select(c => c.SayadT1Id).ToArray());
        }

        [Fact]
        public void SheetImport_SlicesCells_AndSplitsOneAmountColumnBySign()
        {
            // Row 1 holds only the balance cell B1; rows 2 and 3 are statement rows whose single
            // amount column carries a positive and a negative value.
            string path = Sheet(ws =>
            {
                ws.Cells["A1"].Value = "Balance"; ws.Cells["B1"].Value = 9000000;
                ws.Cells["A2"].Value = "1402/01/15"; ws.Cells["B2"].Value = 1500000; ws.Cells["C2"].Value = "REF12345";
                ws.Cells["A3"].Value = "1402/01/16"; ws.Cells["B3"].Value = -200; ws.Cells["C3"].Value = "REF9";
            });
            // Debit and credit both read column B with no marker character, so the sign chooses
            // the side. The cheque number is cut from column C from character 4 for 5 characters:
            // "REF12345" gives "12345", while "REF9" has no fourth-onward text long enough and
            // gives "".
            var coding = new BankCodingData
            {
                ExcelSetting = new BankCodingData.ExcelSettingState { StartRow = 2 },
                ExcelDate = new BankCodingData.ExcelState { Column = "A" },
                ExcelBed = new BankCodingData.ExcelState { Column = "B", Character = "" },
                ExcelBes = new BankCodingData.ExcelState { Column = "B", Character = "" },
                ExcelCheckNumber = new BankCodingData.ExcelState { Column = "C", Start = 4, Length = 5 },
            };

            // The last argument names the cell whose value becomes the row inventory, which the
            // first view shows as 9,000,000.
            coding.GetExcelResult(path, "", "B1");

            Assert.Equal(2, coding.views.Count);
            // 1500000 is a credit and goes to the amount, while -200 is a debit and shows in
            // strBed as 200 without its sign; the side not taken shows "0", and values carry
            // thousands separators.
            Assert.Equal(new[] { "1,500,000", "0" }, coding.views.Select(v => v.strAmount).ToArray());
            Assert.Equal(new[] { "0", "200" }, coding.views.Select(v => v.strBed).ToArray());
            Assert.Equal(new[] { "12345", "" }, coding.views.Select(v => v.strCheckNumber).ToArray());
            Assert.Equal("9,000,000", coding.views[0].strInventory);
            // With no rejected row, the checked result is the very same views list, not a copy.
            Assert.Same(coding.views, coding.GetExcelAvailableResult());
        }

        [Fact]
        public void SheetImport_RejectsARowWithoutAFullDate()
        {
            string path = Sheet(ws =>
            {
                ws.Cells["A1"].Value = "1402/01/15"; ws.Cells["B1"].Value = 100;
                // The month "1" has one digit, so this row does not count as a full date.
                ws.Cells["A2"].Value = "1402/1/16"; ws.Cells["B2"].Value = 100;
            });
            var coding = new BankCodingData
            {
                ExcelSetting = new BankCodingData.ExcelSettingState { StartRow = 1 },
                ExcelDate = new BankCodingData.ExcelState { Column = "A" },
                ExcelBed = new BankCodingData.ExcelState { Column = "B", Character = "" },
                ExcelBes = new BankCodingData.ExcelState { Column = "B", Character = "" },
            };
            coding.GetExcelResult(path, "0", "");

            // The rejection surfaces only when the result is asked for, not during GetExcelResult.
            Exception e = Assert.ThrowsAny<Exception>(() => coding.GetExcelAvailableResult());

            // The message starts with the sheet row of the bad date (row 2 with StartRow 1), then
            // a newline and the reason.
            Assert.Equal("رديف : 2\nتاريخ معتبر نيست", e.Message);
        }

        [Fact]
        public void SheetImport_TakesAnEmptyCreditCellOfADebitRowAsZero()
        {
            string path = Sheet(ws =>
            {
                // Row 1 has only a debit in B and row 2 only a credit in C; the other cell of each
                // row is left empty.
                ws.Cells["A1"].Value = "1402/01/15"; ws.Cells["B1"].Value = 700;
                ws.Cells["A2"].Value = "1402/01/16"; ws.Cells["C2"].Value = 300;
            });
            var coding = new BankCodingData
            {
                ExcelSetting = new BankCodingData.ExcelSettingState { StartRow = 1 },
                ExcelDate = new BankCodingData.ExcelState { Column = "A" },
                ExcelBed = new BankCodingData.ExcelState { Column = "B", Character = "" },
                ExcelBes = new BankCodingData.ExcelState { Column = "C", Character = "" },
            };
            coding.GetExcelResult(path, "0", "");

            Assert.Same(coding.views, coding.GetExcelAvailableResult());
            // The empty cell reads as zero: 700 debit with amount "0", and 300 credit with debit
            // "0".
            Assert.Equal(new[] { ("700", "0"), ("0", "300") }, coding.views.Select(v => (v.strBed, v.strAmount)).ToArray());
        }

        [Fact]
        public void TextImport_ReadsACreditAmountInTheLastFieldOfASplitLine()
        {
            // Fields of a line are split on ";" and numbered from 1: date, cheque number, debit,
            // credit.
            var coding = new BankCodingData
            {
                Spliter = ";",
                Date = new BankCodingData.State { Part = 1 },
                CheckNumber = new BankCodingData.State { Part = 2 },
                Bed = new BankCodingData.BedState { Part = 3 },
                Bes = new BankCodingData.BedState { Part = 4 },
            };

            coding.GetNewResult(new[] { "1402/05/10;9911;0;2500000" });

            BankCodingData row = Assert.Single(coding.views);
            // The amount is zero-padded to 15 digits: "000000002500000" is 2500000. strBed of a
            // credit row holds the credit label behind leading zeros, which the trim removes.
            Assert.Equal(("000000002500000", "بستانكار"), (row.strAmount, row.strBed.TrimStart('0')));
        }

        [Fact]
        public void TextImport_ReadsTheCreditAmountOfASplitLineWhoseDebitFieldIsBlank()
        {
            var coding = new BankCodingData
            {
                Spliter = ";",
                Date = new BankCodingData.State { Part = 1 },
                CheckNumber = new BankCodingData.State { Part = 2 },
                Bed = new BankCodingData.BedState { Part = 3 },
                Bes = new BankCodingData.BedState { Part = 4 },
            };

            // The debit field is only spaces, and the expected result is the same as for "0" in
            // the test above.
            coding.GetNewResult(new[] { "1402/05/10;9911;   ;2500000" });

            BankCodingData row = Assert.Single(coding.views);
            Assert.Equal(("000000002500000", "بستانكار"), (row.strAmount, row.strBed.TrimStart('0')));
        }

        [Fact]
        public void StatementRequest_ReachesTheRefusingService_AndIsReported()
        {
            // the statement service's settings, stored through their SAVE procedure as an install's would be (Credential.SaveToDB
            // keeps only the OBNEREX entry); AuthUrl is not https, so the service address stays the setting's, on this machine
            DALCaller.DoExecute(10301, "USP_LINK_BANK_SAVE_ConnectionData",
                new SP_Parameter(ParamType.NVarChar, "BankName", ParameterDirection.Input, "OBNEREXMoeinService"),
                new SP_Parameter(ParamType.NVarChar, "Username", ParameterDirection.Input, "user"),
                new SP_Parameter(ParamType.NVarChar, "Password", ParameterDirection.Input, "pass"),
                new SP_Parameter(ParamType.NVarChar, "AuthUrl", ParameterDirection.Input, "service"));
            // Collects every exception the fetch reports through its callback.
            var errors = new List<Exception>();

            CHConflict.LoadAndSaveBankRefaahData(errors.Add, null, 1, 1403, 14030100, 14030101, 1234567890, 1);

            // Nothing listens at the stored address, so the single reported error is a
            // WebException with ConnectFailure status.
            WebException refused = Assert.IsType<WebException>(Assert.Single(errors));
            Assert.Equal(WebExceptionStatus.ConnectFailure, refused.Status);
            // The failed fetch leaves no account report rows stored.
            Assert.Empty(DALCaller.DoExecute(10301, "USP_LINK_BANK_LOAD_AccountReportData").Data);
        }

        [Fact]
        public void BankSettings_OfTwoServices_AreEachLoadedUnderTheirOwnName()
        {
            // the OBNEREX settings saved through their screen's save, the Mellat statement service's through its SAVE procedure
            // as an install's would be (no password: it is stored encrypted)
            Assert.True(RATES.BL.BANK.OBNEREX.Credential.SaveToDB(new RATES.BL.BANK.OBNEREX.Credential("user", "", 1) { AuthUrl = "obnerex" }));
            // The Mellat service is stored under its own BankName with an empty password, next to
            // the OBNEREX entry saved just above.
            DALCaller.DoExecute(10301, "USP_LINK_BANK_SAVE_ConnectionData",
                new SP_Parameter(ParamType.NVarChar, "BankName", ParameterDirection.Input, "MelatAcountTransaction"),
                new SP_Parameter(ParamType.NVarChar, "Username", ParameterDirection.Input, "melat"),
                new SP_Parameter(ParamType.NVarChar, "Password", ParameterDirection.Input, ""),
                new SP_Parameter(ParamType.NVarChar, "AuthUrl", ParameterDirection.Input, "melat"));

            // Without a name the OBNEREX entry is read, and with the name the Mellat one; the
            // distinct AuthUrl values show neither save overwrote the other.
            Assert.Equal("obnerex", RATES.BL.BANK.OBNEREX.Credential.LoadFromDB().AuthUrl);
            Assert.Equal("melat", RATES.BL.BANK.OBNEREX.Credential.LoadFromDB("MelatAcountTransaction").AuthUrl);
        }

        [Fact]
        public void StatementFetch_WalksDay30OfMonth7InAYearThatIsNotLeap()
        {
            DALCaller.DoExecute(10301, "USP_LINK_BANK_SAVE_ConnectionData",
                new SP_Parameter(ParamType.NVarChar, "BankName", ParameterDirection.Input, "OBNEREXMoeinService"),
                new SP_Parameter(ParamType.NVarChar, "Username", ParameterDirection.Input, "user"),
                new SP_Parameter(ParamType.NVarChar, "Password", ParameterDirection.Input, "pass"),
                new SP_Parameter(ParamType.NVarChar, "AuthUrl", ParameterDirection.Input, "service"));
            var errors = new List<Exception>();

            // only 1402/7/30 lies after the last fetched day and up to yesterday; the service refuses it, so its fetch is reported
            CHConflict.LoadAndSaveBankRefaahData(errors.Add, null, 7, 1402, 14020729, 14020730, 1234567890, 1);

            // A single error means exactly one day was fetched and refused.
            Assert.IsType<WebException>(Assert.Single(errors));
        }

        [Fact]
        public void MellatStatement_OpeningBalance_TakesTheFirstRowsDepositOffAndItsWithdrawalBack()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so
            // HttpListener can bind that port.
            var free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (var service = new HttpListener())
            {
                // HttpListener prefixes must end with "/", matching the AuthUrl stored below.
                service.Prefixes.Add("http://127.0.0.1:" + port + "/melat/");
                service.Start();
                // the day's first row: 200 deposited, 50 withdrawn, 1000 left after it
                var answer = System.Threading.Tasks.Task.Run(() =>
                {
                    // GetContext blocks until a request comes, so this task answers exactly one
                    // call.
                    HttpListenerContext call = service.GetContext();
                    // The opening balance is the balance after the row, less its deposit and plus
                    // its withdrawal: 1000 - 200 + 50 = 850.
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"Data\":[{\"AccoutNumber\":1234567890,\"DebitAmount\":50,\"CreditAmount\":200,\"Balance\":1000}]}");
                    call.Response.OutputStream.Write(body, 0, body.Length);
                    call.Response.Close();
                });
                // the statement service's settings, through its SAVE procedure as an install's would be
                DALCaller.DoExecute(10301, "USP_LINK_BANK_SAVE_ConnectionData",
                    new SP_Parameter(ParamType.NVarChar, "BankName", ParameterDirection.Input, "MelatAcountTransaction"),
                    new SP_Parameter(ParamType.NVarChar, "Username", ParameterDirection.Input, "melat"),
                    new SP_Parameter(ParamType.NVarChar, "Password", ParameterDirection.Input, ""),
                    new SP_Parameter(ParamType.NVarChar, "AuthUrl", ParameterDirection.Input, "http://127.0.0.1:" + port + "/melat/"));
                RATES.BL.BANK.OBNEREX.Credential.LoadFromDB("MelatAcountTransaction", true);   // read past a load kept from another case
                var rows = RATES.BL.BANK.MELAT.AccountReportData.GetAccountReportDataListActicnOjectForInsertToDB(1234567890, "1403/01/05", 1, true);

                // Waiting makes sure the fake service was actually called, and rethrows any
                // failure inside the task.
                answer.Wait();
                // One service row yields two rows to insert, the first carrying the opening
                // balance.
                Assert.Equal(2, rows.Count);
                Assert.Equal(850L, rows[0].SpParamArry.Single(p => p.Name == "@Balance").Value);
            }
        }

        /// <summary>
        /// Writes a one-sheet workbook filled by the caller and returns its path for the import to
        /// read.
        /// </summary>
        static string Sheet(Action<ExcelWorksheet> fill)
        {
            // in the fixture's program folder, which goes with it
            string path = Path.Combine(TELVEVIO.IO.Helper.Application.AppRunPath, "statement-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new ExcelPackage())
            {
                // The caller fills the only worksheet, named "Statement", before the package is
                // saved.
                fill(package.Workbook.Worksheets.Add("Statement"));
                package.SaveAs(new FileInfo(path));
            }
            // The file stays on disk after the package is disposed, because the import opens it by
            // path.
            return path;
        }
    }
}
