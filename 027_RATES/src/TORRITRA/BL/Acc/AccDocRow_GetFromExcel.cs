/*
 * Imports accounting document rows from an Excel sheet into the given document. A first pass
 * normalises the T1 code column of each usable row into a dash form and collects the distinct
 * codes, so T1 objects can be fetched in one call. A second pass turns each row that has an
 * account code and a nonzero amount into a new document row, filling the fields the account code's
 * flags enable. Rows that fail to parse are skipped silently, while a failure to read the file is
 * rethrown, with a replacement message for the OLE compound document case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Acc;
using RATES.BL.ORG;
using RATES.BL.Helper;

namespace TORRITRA.BL.Acc
{
    [Serializable]
    public class AccDocRow_GetFromExcel : RATES.BL.Acc.AccDocRow
    {
        /// <summary>
        /// The passed row is not used; after the base constructor runs, only T1Id is set to -1.
        /// </summary>
        public AccDocRow_GetFromExcel(RATES.BL.Acc.AccDocRow row)
            : base(false)
        {
            T1Id = -1;
        }

        #region GetFromExcel

        /// <summary>
        /// Returns the created rows in sheet order; each one comes from
        /// DocInForm.GetNewInsertedRow.
        /// </summary>
        public static List<AccDocRow> GetFromExcelFile(string FileName, AccDoc DocInForm)
        {
            List<AccDocRow> lstRows = new List<AccDocRow>(); List<List<object>> data;
            try
            {
                data = TELVEVIO.DATA.Utils.Excel.GetFileData(FileName);

                //به سبب پترن جدید که شامل خط صفر می باشد لازم است که به اندیس قبلی یکی اضافه شود
                #region T1Code تست و جداسازی به فرمت
                string codeForT1 = "";
                List<string> codesForT1 = new List<string>();
                int codeTest = 0;
                // Sheet columns: 1 account code, 2 T1 code, 3 T2Id, 4 T3, 5 project, 6 organ unit
                // id, 7 check number or document, 8 date text, 9 YYYYMM, 10 detail, and 11 to 14
                // the NBed, NBes, Bed and Bes amounts.
                int AccCodeIndex = 1, T1CodeIndex = 2;

                data.ForEach(crow =>
                {
                    // First pass takes rows with at least 11 cells, non-null code and T1 cells,
                    // and an int-parsable account code.
                    if (crow != null && crow.Count >= (AccCodeIndex + 10) && crow[T1CodeIndex] != null && crow[AccCodeIndex] != null && Int32.TryParse(crow[AccCodeIndex].ToString(), out codeTest))
                    {
                        try
                        {
                            codeForT1 = crow[T1CodeIndex].ToString().Trim();
                            if (codeForT1.Length > 0)
                            {
                                // Normalises T1 codes to a "first-char-dash-rest" form. "1205-3"
                                // has its trailing character moved to the front, giving "3-1205";
                                // "31205" has no dash and becomes "3-1205"; "3-1205" is kept. A
                                // one-character code makes Substring throw, and the catch blanks
                                // the cell.
                                if (codeForT1.Substring(1, 1) != "-" && codeForT1.Substring(codeForT1.Length - 2, 1) == "-")
                                    codeForT1 = codeForT1.Substring(codeForT1.Length - 1, 1) + "-" +
                                                codeForT1.Substring(0, codeForT1.Length - 2);
                                else if (!codeForT1.Contains("-"))
                                    codeForT1 = codeForT1.Substring(0, 1) + "-" +
                                                codeForT1.Substring(1, codeForT1.Length - 1);
                                // Writing the normalised code back into the row lets the second
                                // pass find it in the T1s dictionary.
                                crow[T1CodeIndex] = codeForT1;
                                if (!codesForT1.Contains(codeForT1))
                                    codesForT1.Add(codeForT1);
                            }
                            else
                                crow[T1CodeIndex] = string.Empty;
                        }
                        catch
                        {
                            crow[T1CodeIndex] = string.Empty;
                        }
                    }
                });
                // A single lookup for all distinct codes, scoped to the logged-in user and their
                // T3Id.
                Dictionary<string, T1> T1s = T1.GetT1ForCode(BELDEVAN.Client.IDofLogedUser, codesForT1, BELDEVAN.Client.LogedUserT3Id, true);
                #endregion
                AccDocRow dr = null; T3 t3Item = null; Project projectItem = null; OrganizationUnit organunitItem = null;
                long LongZero = 0L, XNBed = LongZero, XNBes = LongZero, XBed = LongZero, XBes = LongZero;
                RATES.BL.Acc.AccCode codeItem = null; T1 t1 = null;
                data.ForEach(crow =>
                     {
                         // Second pass needs more than 11 cells and a non-blank, int-parsable
                         // account code, which is slightly stricter than the first pass.
                         if (crow != null && crow.Count > (AccCodeIndex + 10) && crow[AccCodeIndex] != null && (crow[AccCodeIndex]).ToString().Trim() != "" && int.TryParse(crow[AccCodeIndex].ToString(), out codeTest))
                         {
                             try
                             {
                                 XNBed = LongZero;
                                 XNBes = LongZero;
                                 XBed = LongZero;
                                 XBes = LongZero;
                                 codeItem = null;
                                 t1 = null;
                                 // Amount columns are tried in the order 11, 12, 13, 14, and only
                                 // the first nonzero one is kept, so each row carries a single
                                 // amount. Values are rounded to whole numbers and negatives
                                 // clamped to 0, e.g. 1234.6 gives 1235 while -50 gives 0 and lets
                                 // the next column be tried.
                                 if (crow[11] != null)
                                 {
                                     XNBed = Math.Max(LongZero, Convert.ToInt64(crow[11] == null ? 0 : Math.Round((TELVEVIO.DATA.Utils.Convertors.GetDouble(crow[11], 0d)), 0)));
                                 }
                                 if (XNBed == LongZero && crow.Count > 12)
                                 {
                                     XNBes = Math.Max(LongZero, Convert.ToInt64(crow[12] == null ? 0 : Math.Round((TELVEVIO.DATA.Utils.Convertors.GetDouble(crow[12], 0d)), 0)));
                                 }
                                 if (XNBed == LongZero && XNBes == LongZero && crow.Count > 13)
                                 {
                                     XBed = Math.Max(LongZero, Convert.ToInt64(crow[13] == null ? 0 : Math.Round((TELVEVIO.DATA.Utils.Convertors.GetDouble(crow[13], 0d)), 0)));
                                 }
                                 if (XNBed == LongZero && XNBes == LongZero && XBed == LongZero && crow.Count > 14)
                                 {
                                     XBes = Math.Max(LongZero, Convert.ToInt64(crow[14] == null ? 0 : Math.Round((TELVEVIO.DATA.Utils.Convertors.GetDouble(crow[14], 0d)), 0)));
                                 }
                                 // Rows whose four amounts are all zero are skipped; so are rows
                                 // whose account code does not load.
                                 if (XNBed != LongZero || XNBes != LongZero || XBed != LongZero || XBes != LongZero)
                                 {
                                     codeItem = RATES.BL.Acc.AccCode.LoadByCode(codeTest.ToString());
                                     if (codeItem != null)
                                     {
                                         // The first new row is based on the document's last row
                                         // and each later one on the previously created row.
                                         dr = DocInForm.GetNewInsertedRow(dr == null ? DocInForm.Rows[DocInForm.Rows.Count - 1] : dr, false);
                                         dr.ACCCode = codeItem;
                                         // T1 is set only when the code has HT and the trimmed,
                                         // normalised cell matches a fetched T1.
                                         if (codeItem.HT && crow[T1CodeIndex] != null && T1s != null && T1s.Count > 0 && T1s.TryGetValue(crow[T1CodeIndex].ToString().Trim(), out t1)) dr.T1 = t1;
                                         // When HF is set, column 3 is read as an int, and a null
                                         // cell gives -1.
                                         if (codeItem.HF)
                                             dr.T2Id = (crow[3] == null ? -1 : TELVEVIO.DATA.Utils.Convertors.GetInt32(crow[3].ToString().Trim()));
                                         if (codeItem.HM && crow[4] != null)
                                         {
                                             // A T3 that cannot be found leaves the row's T3
                                             // untouched; the project and organ unit lookups below
                                             // behave the same way.
                                             t3Item = T3.GetBy(crow[4].ToString().Trim());
                                             if (t3Item != null) dr.T3 = t3Item;
                                         }
                                         if (codeItem.HP && crow[5] != null)
                                         {
                                             projectItem = Project.LoadByCode(BELDEVAN.Client.LogedUserT3Id, crow[5].ToString().Trim());
                                             if (projectItem != null) dr.Project = projectItem;
                                         }
                                         if (codeItem.HH)
                                         {
                                             try
                                             {
                                                 // A null column 6 asks for id -1; any failure here
                                                 // is swallowed and leaves the organ unit as it was.
                                                 organunitItem = RATES.BL.ORG.OrganizationUnit.GetById((crow[6] == null) ? -1 : TELVEVIO.DATA.Utils.Convertors.GetInt32(crow[6].ToString().Trim()));
                                                 dr.OrganUnit_SET(organunitItem);
                                             }
                                             catch
                                             {
                                             }
                                         }

                                         dr.NBed = XNBed;
                                         dr.NBes = XNBes;
                                         dr.Bed = XBed;
                                         dr.Bes = XBes;
                                         // For codes with HasCheck, columns 7 and 8 go to check
                                         // number and check date on Bes-side rows, and to document
                                         // and date otherwise.
                                         if (codeItem.HasCheck)
                                         {
                                             try
                                             {
                                                 if (XNBes > LongZero || XBes > LongZero)
                                                 {
                                                     dr.ChekNo = crow[7] == null ? string.Empty : crow[7].ToString();
                                                     dr.CheckDateHSStr = crow[8] == null ? string.Empty : crow[8].ToString().Trim();
                                                 }
                                                 else
                                                 {
                                                     dr.Document = crow[7] == null ? string.Empty : crow[7].ToString();
                                                     dr.DateHSStr = crow[8] == null ? string.Empty : crow[8].ToString().Trim();
                                                 }
                                             }
                                             catch { }
                                         }
                                         try
                                         {
                                             // Dots and dashes are removed, the text is
                                             // left-padded to six characters and cut to its first
                                             // six, e.g. "12.34" gives "001234"; unparsable text
                                             // gives 0.
                                             dr.YYYYMM = crow[9] == null ? 0 : TELVEVIO.DATA.Utils.Convertors.GetInt32(crow[9].ToString().Trim().Replace(".", "").Replace("-", "").PadLeft(6, '0').Substring(0, 6), 0);
                                         }
                                         catch { }

                                         dr.Detail = crow[10] == null ? string.Empty : crow[10].ToString().Trim();
                                         lstRows.Add(dr);
                                     }
                                 }
                             }
                             catch { }
                         }
                     });
            }

            catch (Exception ex)
            {
                // Only the error raised for an OLE compound document is replaced with a localized
                // message asking for an xlsx re-save; every other exception is rethrown.
                if (ex.Message.Contains("Can not open the package. Package is an OLE compound document. If this is an encrypted package, please supply the password"))
                    throw new Exception("فرمت فايل شما صحيح نيست. ابتدا فايل را با نرم افزار اکسل باز کرده و آن را به عنوان فايل اکسل نسخه 2007 يا بالاتر و با پسوند XLSX ذخيره کنيد.");
                else
                    throw ex;
            }

            return lstRows;
        }

        #endregion GetFromExcel

        /// <summary>
        /// Callback shape that takes a row index and returns a bool.
        /// </summary>
        public delegate bool changeDtatCaller(int index);
    }
}
