// Stands in for the database's receipts/payments procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// Saves a cheque book (CheckBook.GetSaveParams) and gives it its leaves in RP_CHECK: one unused leaf (State 0)
        /// for each serial from @fromSerial to @toSerial that the book does not have yet, carrying the book, its unit
        /// and its bank (T1Id, which Check.GetFirstAvalableForDocRow asks by). Answers the book's row, Id first.
        /// </summary>
        [Procedure("usp_RP_Save_CheckBook")]
        ProcResult SaveCheckBook(List<Param> ps, List<Action> undo)
        {
            ProcResult saved = Save("RP_CHECKBOOK", TableNamed("RP_CHECKBOOK"), ps, undo);
            object bookId = Get(saved.Row, "Id");
            long from = Convert.ToInt64(Value(ps, "@fromSerial") ?? 0L), to = Convert.ToInt64(Value(ps, "@toSerial") ?? 0L);
            var had = new HashSet<long>((TableNamed("RP_CHECK")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(r => RowHas(r, "BookId", bookId)).Select(r => Convert.ToInt64(Get(r, "Serial"))));
            for (long serial = from; serial <= to; serial++)
            {
                if (had.Contains(serial)) continue;
                Save("RP_CHECK", TableNamed("RP_CHECK"), new List<Param>
                {
                    new Param { Name = "@Id", Type = typeof(int), Value = -1 },
                    new Param { Name = "@BookId", Type = typeof(int), Value = bookId },
                    new Param { Name = "@T3Id", Type = typeof(int), Value = Value(ps, "@t3Id") },
                    new Param { Name = "@T1Id", Type = typeof(int), Value = Value(ps, "@bankId") },
                    new Param { Name = "@Serial", Type = typeof(long), Value = serial },
                    new Param { Name = "@State", Type = typeof(byte), Value = (byte)0 },
                }, undo);
            }
            return saved;
        }

        /// <summary>
        /// The leaves of a book (@ParentId, from the cache's list load) by serial; or, with @SelectFirstState0, the first
        /// unused leaf of a bank (@LevelId) of a unit (@T3Id). -100 (the cache's "any") and NULL filter nothing.
        /// </summary>
        [Procedure("usp_RP_Load_Check")]
        ProcResult LoadCheck(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            Table table = TableNamed("RP_CHECK");
            if (table == null) return result;
            var rows = table.Rows.Where(r => RowHas(r, "BookId", Value(ps, "@ParentId")) && RowHas(r, "T3Id", Value(ps, "@T3Id"))
                && RowHas(r, "T1Id", Value(ps, "@LevelId"))).OrderBy(r => Get(r, "BookId")).ThenBy(r => Get(r, "Serial")).ToList();
            if (Value(ps, "@SelectFirstState0") as bool? == true)
            {
                rows = rows.Where(r => RowHas(r, "State", 0)).Take(1).ToList();
            }
            result.Sets.Add(table.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }

        /// <summary>
        /// Fills in one unused leaf (State 0) of RP_CHECK from the cheque form or list (Check.Save): amount, date, payee,
        /// state, national code, Sayad id and Sayad type (@SayadT1Id below 0: none). A leaf dated after today, or one not
        /// unused, is refused. Row ids other than "-1" are a voucher's rows: the leaf becomes used (State 1) and the first
        /// row must be stored (its DId answers as DId); linking those rows to the leaf (ACC_AccDocRow and
        /// usp_ACC_Save_SetCheckForDoc) is not carried out here. Without a voucher, a leaf given a Sayad id and type that
        /// is still unused after the change spreads the type over all the leaves of its book not used by a voucher row.
        /// </summary>
        [Procedure("usp_RP_Save_UpdateCheck")]
        ProcResult SaveUpdateCheck(List<Param> ps, List<Action> undo)
        {
            object sayadT1Id = Convert.ToInt32(Value(ps, "@SayadT1Id") ?? -1) < 0 ? null : Value(ps, "@SayadT1Id");
            if (Value(ps, "@Date") is DateTime date && date >= DateTime.Today.AddDays(1))
                throw new SqlError(50000, "تاريخ چک معتبر نيست. تاریخ چک نمی\u200Cتواند برای آینده باشد");
            object state = Value(ps, "@State"), docId = null;
            string rowIds = Value(ps, "@RowIds") as string ?? "";
            if (rowIds != "-1")
            {
                state = (byte)1;
                string first = rowIds.Split(',')[0].Trim();
                long firstRowId = first.Length > 0 ? Convert.ToInt64(first) : 0;
                docId = TableNamed("ACC_DOCROW")?.Rows.Where(r => RowHas(r, "Id", firstRowId)).Select(r => Get(r, "DId")).FirstOrDefault();
                if (!IsNumber(docId) || Convert.ToInt64(docId) < 1)
                    throw new SqlError(50000, "SP: سند براي شناسه رديف: " + firstRowId + " شناسايي نشد.");
            }

            object id = Value(ps, "@Id");
            Table checks = TableNamed("RP_CHECK");
            Dictionary<string, object> leaf = checks?.Rows.FirstOrDefault(r => IsNumber(id) && RowHas(r, "Id", id) && RowHas(r, "State", 0));
            if (leaf == null)
                throw new SqlError(50000, "SP_Code:1152CH چک انتخابي معتبر نيست. Id: " + id);
            Save("RP_CHECK", checks, new List<Param>
            {
                new Param { Name = "@Id", Type = typeof(int), Value = id },
                new Param { Name = "@Value", Type = typeof(double), Value = Value(ps, "@Value") },
                new Param { Name = "@Date", Type = typeof(DateTime), Value = Value(ps, "@Date") },
                new Param { Name = "@Forwho", Type = typeof(string), Value = Value(ps, "@Forwho") },
                new Param { Name = "@CleareRedirect", Type = typeof(bool), Value = Value(ps, "@CleareRedirect") },
                new Param { Name = "@State", Type = typeof(byte), Value = state },
                new Param { Name = "@NationalCode", Type = typeof(string), Value = Value(ps, "@NationalCode") ?? "" },
                new Param { Name = "@SayadId", Type = typeof(long), Value = Value(ps, "@SayadId") ?? 0L },
                new Param { Name = "@SayadT1Id", Type = typeof(int), Value = sayadT1Id },
                new Param { Name = "@SayadEditDate", Type = typeof(DateTime), Value = DateTime.Now },
            }, undo);

            if (Convert.ToInt64(Value(ps, "@SayadId") ?? 0L) > 0 && docId == null && sayadT1Id != null && RowHas(leaf, "State", 0))
            {
                var usedIds = new HashSet<long>((TableNamed("ACC_DOCROW")?.Rows ?? new List<Dictionary<string, object>>())
                    .Select(r => Get(r, "CheckId")).Where(IsNumber).Select(Convert.ToInt64));
                foreach (var other in checks.Rows.Where(r => Same(Get(r, "BookId"), Get(leaf, "BookId")) && !usedIds.Contains(Convert.ToInt64(Get(r, "Id")))).ToList())
                {
                    Save("RP_CHECK", checks, new List<Param>
                    {
                        new Param { Name = "@Id", Type = typeof(int), Value = Get(other, "Id") },
                        new Param { Name = "@SayadT1Id", Type = typeof(int), Value = sayadT1Id },
                    }, undo);
                }
            }

            var answer = new ResultSet { Columns = { new Column { Name = "Id", Type = typeof(int) }, new Column { Name = "DId", Type = typeof(long) } } };
            answer.Rows.Add(new object[] { Convert.ToInt32(id), docId == null ? null : (object)Convert.ToInt64(docId) });
            return new ProcResult { Sets = { answer }, RowCount = 1 };
        }

        /// <summary>
        /// The bank settings of a bank account (BankAccounts.Save): a bank account is a detailed account (ACC_T1), and its
        /// settings are kept in RP_BANKACCOUNTS, one row per @T1Id; its "needs a transfer number" tick (@NeedBankTransfer)
        /// is also the detailed account's, which voucher rows read (T1.NeedBankTransfer). Answers the account's id.
        /// </summary>
        [Procedure("usp_RP_Save_BankAccounts")]
        ProcResult SaveBankAccounts(List<Param> ps, List<Action> undo)
        {
            object t1Id = Value(ps, "@T1Id");
            var row = new List<Param> { new Param { Name = "@Id", Type = typeof(int), Value = t1Id } };
            row.AddRange(ps.Where(p => !new[] { "Id", "T1Id", "UserId", "ISFromSP", "Code", "Name" }.Contains(p.Column, StringComparer.OrdinalIgnoreCase)));
            Save("RP_BANKACCOUNTS", TableNamed("RP_BANKACCOUNTS"), row, undo);
            Table t1s = TableNamed("ACC_T1");
            if (t1s != null && t1s.Rows.Any(r => RowHas(r, "Id", t1Id)) && Value(ps, "@NeedBankTransfer") != null)
                Save("ACC_T1", t1s, row.Where(p => p.Column == "Id" || p.Column.Equals("NeedBankTransfer", StringComparison.OrdinalIgnoreCase)).ToList(), undo);
            var answer = new ResultSet { Columns = { new Column { Name = "Id", Type = typeof(int) } } };
            answer.Rows.Add(new object[] { Convert.ToInt32(t1Id) });
            return new ProcResult { Sets = { answer }, RowCount = 1 };
        }

        /// <summary>
        /// The bank accounts of a unit (@T3Id; -100 or NULL: all): its detailed accounts whose code starts with 1 (the
        /// bank accounts, as the voucher rows that need a cheque and the reconciliation screen take them), each with
        /// its settings from RP_BANKACCOUNTS.
        /// </summary>
        [Procedure("usp_RP_Load_Banks")]
        ProcResult LoadBanks(List<Param> ps, List<Action> undo) =>
            Banks(t1 => (Get(t1, "Code") as string ?? "").StartsWith("1") && RowHas(t1, "T3Id", Value(ps, "@T3Id")));

        /// <summary>
        /// The bank account that voucher @DocId pays from with a transfer (frmMain's cheque item opens the transfer screen for
        /// it): the bank, with its settings, of a credit row (NBes above 0) of the voucher whose bank needs a transfer number.
        /// </summary>
        [Procedure("USP_RP_Load_BankTransferByDocId")]
        ProcResult LoadBankTransferByDocId(List<Param> ps, List<Action> undo)
        {
            var rows = (TableNamed("ACC_DOCROW")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(r => RowHas(r, "DId", Value(ps, "@DocId") ?? 0) && IsNumber(Get(r, "NBes")) && Convert.ToDouble(Get(r, "NBes")) > 0).ToList();
            var settings = TableNamed("RP_BANKACCOUNTS");
            return Banks(t1 => (Get(t1, "Code") as string ?? "").StartsWith("1") && rows.Any(r => RowHas(r, "T1Id", Get(t1, "Id")))
                && settings?.Rows.FirstOrDefault(b => Same(Get(b, "Id"), Get(t1, "Id"))) is Dictionary<string, object> bank && Get(bank, "NeedBankTransfer") as bool? == true);
        }

        /// <summary>
        /// Writes the transfer number (@CheckNo) and date (@Date) a voucher row (@RowId) pays with (AccDocRow.SaveTransfer:
        /// the row's ChekNo and CheckDate); with @SetDocNo (the last row, when no row of the voucher needs a cheque or slip
        /// any more) the voucher, if it has none, takes its number and date, ready for the bookkeeper (usp_ACC_Save_SetDocDateAndNo).
        /// </summary>
        [Procedure("USP_RP_SAVE_DocRowBankTransfer")]
        ProcResult SaveDocRowBankTransfer(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("ACC_DOCROW");
            object id = Value(ps, "@RowId");
            var row = rows?.Rows.FirstOrDefault(r => IsNumber(id) && RowHas(r, "Id", id) && RowHas(r, "DId", Value(ps, "@DId")));
            if (row == null)
                throw new SqlError(50000, "SP: رديف سند با شناسه " + id + " شناسايي نشد.");
            ProcResult saved = Save("ACC_DOCROW", rows, new List<Param>
            {
                new Param { Name = "@Id", Type = rows.Column("Id").Type, Value = Get(row, "Id") },
                new Param { Name = "@ChekNo", Type = typeof(string), Value = Value(ps, "@CheckNo") },
                new Param { Name = "@CheckDate", Type = typeof(DateTime), Value = Value(ps, "@Date") },
            }, undo);
            Table docs = TableNamed("ACC_DOC");
            var doc = docs?.Rows.FirstOrDefault(d => RowHas(d, "Id", Get(row, "DId")));
            if (Value(ps, "@SetDocNo") as bool? == true && doc != null && DocNoOf(doc) < 1)
                SetDocDateAndNo(new List<Param> { ParamOf("@Id", Get(doc, "Id")), ParamOf("@UserId", Value(ps, "@UserId")) }, undo);
            return saved;
        }

        /// <summary>
        /// The voucher rows of a bank (CHConflict.LoadFromDocs), as the database's USP_RP_LOAD_CHConflictDocRow (update
        /// 4031) answers them: the rows with detailed account @T1Id on a bank account (code 1001..., or 110101) of unit
        /// @T3Id's vouchers of year @yy (numbered ones only, unless @WithPre) that carry a cheque or slip number (CH_D_No:
        /// the row's Document and ChekNo, 110101 before them for that account), dated (Date: the row's cheque date, else its
        /// date, else the voucher's; FilterDATE by @ReportDateType) before @Todate and from @fromDate on (or earlier too,
        /// with @WithPreOpenItem), by date; each with its amount (Value) and side (IsDebit), YYMM 9999 and Code 0: no
        /// reconciliation code is kept for voucher rows here, so earlier years' open rows (@WithPreYYOpenItem) are none.
        /// </summary>
        [Procedure("USP_RP_LOAD_CHCONFLICTDOCROW")]
        ProcResult LoadChConflictDocRows(List<Param> ps, List<Action> undo)
        {
            var set = new ResultSet();
            foreach (var (name, type) in new[] { ("Id", typeof(long)), ("DId", typeof(long)), ("T1Id", typeof(int)), ("YYMM", typeof(short)), ("Date", typeof(DateTime)),
                ("UserDate", typeof(DateTime)), ("DocDate", typeof(DateTime)), ("FilterDATE", typeof(DateTime)), ("Value", typeof(long)), ("IsDebit", typeof(bool)),
                ("Code", typeof(int)), ("CH_D_No", typeof(string)), ("Note", typeof(string)), ("Detail", typeof(string)), ("DocNO", typeof(int)), ("AccCodes", typeof(int)),
                ("CodeDescription", typeof(string)), ("SerialText", typeof(string)), ("DocControlCode", typeof(string)), ("DocSayadId", typeof(long)), ("DocSayadNationalCode", typeof(string)) })
                set.Columns.Add(new Column { Name = name, Type = type });
            var result = new ProcResult { Sets = { set } };
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW"), codes = TableNamed("ACC_ACCCODESFULL"), checks = TableNamed("RP_CHECK"), books = TableNamed("RP_CHECKBOOK");
            if (docs == null || rows == null || codes == null || Value(ps, "@WithPreYYOpenItem") as bool? == true)
                return result;
            DateTime from = Convert.ToDateTime(Value(ps, "@fromDate")), to = Convert.ToDateTime(Value(ps, "@Todate"));
            bool withPre = Value(ps, "@WithPre") as bool? == true, preOpen = Value(ps, "@WithPreOpenItem") as bool? != false;
            int dateType = Convert.ToInt32(Value(ps, "@ReportDateType") ?? 0);
            DateTime? Dated(object v) => v is DateTime d && d > new DateTime(1900, 1, 1) ? d : (DateTime?)null;
            double Sum(Dictionary<string, object> r, params string[] columns) => columns.Sum(c => IsNumber(Get(r, c)) ? Convert.ToDouble(Get(r, c)) : 0);
            var found = new List<object[]>();
            foreach (var row in rows.Rows.Where(r => RowHas(r, "T1Id", Value(ps, "@T1Id") ?? 0)))
            {
                var doc = docs.Rows.FirstOrDefault(d => IsNumber(Get(row, "DId")) && RowHas(d, "Id", Get(row, "DId")));
                string code = codes.Rows.Where(c => IsNumber(Get(row, "CodeId")) && RowHas(c, "Id", Get(row, "CodeId"))).Select(c => Get(c, "Code") as string).FirstOrDefault() ?? "";
                if (doc == null || !RowHas(doc, "T3Id", Value(ps, "@T3Id") ?? 0) || !RowHas(doc, "Year", Value(ps, "@yy") ?? 0)
                    || !(withPre || IsNumber(Get(doc, "DocNo")) && Convert.ToInt64(Get(doc, "DocNo")) > 0) || !(code.StartsWith("1001") || code == "110101"))
                    continue;
                string number = (code == "110101" ? "110101" : "") + (Get(row, "Document") as string ?? "") + (Get(row, "ChekNo") as string ?? "");
                DateTime docDate = Dated(Get(doc, "Date")) ?? DateTime.MinValue, date = Dated(Get(row, "CheckDate")) ?? Dated(Get(row, "Date")) ?? docDate;
                DateTime userDate = Dated(Get(doc, "UserDate")) ?? docDate;
                bool opening = IsNumber(Get(doc, "DocType")) && Convert.ToInt32(Get(doc, "DocType")) == 0;
                DateTime filter = opening && dateType != 0 ? Convert.ToDateTime(Value(ps, "@FirstDayOfYear")) : dateType == 0 ? date : dateType == 1 ? userDate : docDate;
                if (number.Replace(" ", "").Length == 0 || filter >= to || !(preOpen || filter >= from))
                    continue;
                double bed = Sum(row, "Bed", "NBed"), bes = Sum(row, "Bes", "NBes");
                var check = checks?.Rows.FirstOrDefault(c => IsNumber(Get(row, "CheckId")) && RowHas(c, "Id", Get(row, "CheckId")) && Same(Get(c, "T3Id"), Get(doc, "T3Id")));
                var book = check == null ? null : books?.Rows.FirstOrDefault(b => IsNumber(Get(check, "BookId")) && RowHas(b, "Id", Get(check, "BookId")));
                found.Add(new object[] { Convert.ToInt64(Get(row, "Id")), Convert.ToInt64(Get(row, "DId")), Convert.ToInt32(Get(row, "T1Id")), (short)9999, date, userDate, docDate,
                    filter, (long)Math.Abs(bed - bes), bed > 0, 0, number, Get(row, "Detail"), Get(doc, "Detail"), IsNumber(Get(doc, "DocNo")) ? (object)Convert.ToInt32(Get(doc, "DocNo")) : null,
                    int.TryParse(code, out int accCode) ? (object)accCode : null, "", book == null ? null : Get(book, "SerialText"), Get(doc, "ControlCode") as string ?? "",
                    check != null && IsNumber(Get(check, "SayadId")) ? Convert.ToInt64(Get(check, "SayadId")) : 0L, check == null ? "" : Get(check, "NationalCode") as string ?? "" });
            }
            set.Rows.AddRange(found.OrderBy(r => (DateTime)r[4]));
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>
        /// Whether the reconciliation of bank @T1Id up to @ToDate may still be made or changed (CHConflict.LoadCanEditConflict:
        /// 1, else 0): not when a reconciliation of the bank, unit, year and date type saved later (RP_CHCONFLICT, which
        /// usp_RP_Save_CHConflict fills) ends after that day.
        /// </summary>
        [Procedure("usp_RP_Load_CanEditConflict")]
        ProcResult LoadCanEditConflict(List<Param> ps, List<Action> undo)
        {
            DateTime to = Convert.ToDateTime(Value(ps, "@ToDate"));
            bool later = (TableNamed("RP_CHCONFLICT")?.Rows ?? new List<Dictionary<string, object>>()).Any(r => RowHas(r, "T1Id", Value(ps, "@T1Id") ?? 0)
                && RowHas(r, "T3Id", Value(ps, "@T3Id") ?? 0) && RowHas(r, "YY", Value(ps, "@YY") ?? 0) && RowHas(r, "DateType", Value(ps, "@ReportDateType") ?? 0)
                && Get(r, "ToDate") is DateTime end && end.Date > to.Date);
            var answer = new ResultSet { Columns = { new Column { Name = "CanEdit", Type = typeof(int) } } };
            answer.Rows.Add(new object[] { later ? 0 : 1 });
            return new ProcResult { Sets = { answer }, RowCount = 1 };
        }

        /// <summary>The detailed accounts (ACC_T1) that are chosen, each with its bank settings from RP_BANKACCOUNTS.</summary>
        ProcResult Banks(Func<Dictionary<string, object>, bool> chosen)
        {
            var result = new ProcResult();
            Table t1s = TableNamed("ACC_T1"), settings = TableNamed("RP_BANKACCOUNTS");
            if (t1s == null) return result;
            var set = new ResultSet { Columns = t1s.Columns.ToList() };
            if (settings != null)
                set.Columns.AddRange(settings.Columns.Where(c => t1s.Column(c.Name) == null));
            foreach (var t1 in t1s.Rows.Where(chosen))
            {
                var bank = settings?.Rows.FirstOrDefault(r => Same(Get(r, "Id"), Get(t1, "Id")));
                set.Rows.Add(set.Columns.Select(c => t1s.Column(c.Name) != null ? Get(t1, c.Name) : bank == null ? null : Get(bank, c.Name)).ToArray());
            }
            result.Sets.Add(set);
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>
        /// Keeps one settings row a bank service (@BankName), as Credential.SaveToDB writes and LoadFromDB reads them
        /// (the load takes the first row of the name): a save of a name already there writes over its row.
        /// </summary>
        [Procedure("USP_LINK_BANK_SAVE_ConnectionData")]
        ProcResult SaveBankConnectionData(List<Param> ps, List<Action> undo)
        {
            Table settings = TableNamed("LINK_BANK_CONNECTIONDATA");
            var row = settings?.Rows.FirstOrDefault(r => Same(Get(r, "BankName"), Value(ps, "@BankName")));
            return Save("LINK_BANK_CONNECTIONDATA", settings, row == null ? ps : ps.Append(ParamOf("@Id", Get(row, "Id"))).ToList(), undo);
        }

        /// <summary>Whether a row's number column holds the given number (NULL or -100: any).</summary>
        static bool RowHas(Dictionary<string, object> row, string column, object value) =>
            value == null || (IsNumber(value) && Convert.ToInt64(value) == -100)
            || (IsNumber(Get(row, column)) && IsNumber(value) && Convert.ToInt64(Get(row, column)) == Convert.ToInt64(value));
    }
}
