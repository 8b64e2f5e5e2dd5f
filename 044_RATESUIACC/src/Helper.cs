/*
 * Provides the accounting screens' shared UI helpers. One part shows why a document was rejected,
 * or opens a document in an editor or a viewer depending on the logged-in user and their access.
 * Another part sets up DevExpress printing: page settings, a stacked report header, bordered text
 * cells, and a printing system with a footer. The Excel exports all follow one path: write an
 * embedded template to a temp file, open it, fill cells with a DataOutput overload, ask for a
 * target through SaveFile, then offer to open the saved file. The only state shared across these
 * methods is the printWith constant used for header layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using DevExpress.Utils;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;
using TORRITRA.UI;
using System.Drawing.Printing;
using ExcelFile = TELVEVIO.DATA.Utils.Excel;

namespace RATES.UI.ACC
{
    public static partial class Helper
    {

        /// <summary>
        /// Width given to every header row in CreateReportHeaderArea, so each title, month line and
        /// print-date line spans the same horizontal extent.
        /// </summary>
        public const float printWith = 1020;

        /// <summary>
        /// Does nothing unless the document exists, its RejectDetail differs from the empty string,
        /// and its state is one of the three listed. Only in those states is the rejection reason
        /// shown, as a modal read-only dialog.
        /// </summary>
        public static void ShowRejectDetailOfDoc(RATES.BL.Acc.AccDoc doc, IWin32Window owner)
        {
            if (doc != null && doc.RejectDetail != "")
            {
                if (doc.State == RATES.BL.Acc.Enums.DocStateTypes.NeedAudit ||
                    doc.State == RATES.BL.Acc.Enums.DocStateTypes.PreDoc ||
                    doc.State == RATES.BL.Acc.Enums.DocStateTypes.NeedToConfirmByAccManager)
                {
                    // The dialog gets the reason text, the rejection date and a fixed title. It is
                    // locked read-only, so it only displays the reason and cannot capture a new
                    // one.
                    RATES.UI.Utils.Forms.frmGetStringDetail rejectDoc = new RATES.UI.Utils.Forms.frmGetStringDetail();
                    rejectDoc.Data = doc.RejectDetail;
                    rejectDoc.Date = doc.RejectDate;
                    rejectDoc.Title = "اين سند به دليل / دلايل زير مرجوع شده است";
                    rejectDoc.ReadOnly = true;
                    rejectDoc.ShowDialog(owner);
                }
            }
        }
        /// <summary>
        /// Convenience overload that lets the user's identity and access decide whether the
        /// document is editable.
        /// </summary>
        public static string ShowAnAccDocForEditOrViewByUserAccess(long docId)
        {
            return ShowAnAccDocForEditOrViewByUserAccess(docId, false);
        }
        /// <summary>
        /// Returns string.Empty on success, including when LoadById finds nothing and no control is
        /// shown. On an exception it returns the message followed by the full exception text. The
        /// wait form is stopped on both paths, so callers must treat a non-empty result as the
        /// error report.
        /// </summary>
        public static string ShowAnAccDocForEditOrViewByUserAccess(long docId, bool readOnly)
        {
            RATES.BL.Helper.BELDEVAN.Client.MainForm.StartWaitForm();
            try
            {
                RATES.BL.Acc.AccDoc tmpdoc = BL.Acc.AccDoc.LoadById(docId);
                if (tmpdoc != null)
                {
                    // Goes straight to the view control when the caller asked for read-only or the
                    // document's T3Id differs from the logged-in user's T3Id.
                    if (readOnly || tmpdoc.T3Id != RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id)
                    {
                        // The same view control is opened with true here and with false for the
                        // user's own document that fails the editor test below.
                        UI.Helper.HELPER.ActiveControl(Controls.UC_AccDoc.Get(tmpdoc, true));
                    }
                    else
                    {
                        // The editor opens only for an unnumbered document (DocNo 0) waiting for
                        // manager confirmation. The user also needs one of two access paths: the
                        // right to edit others' pre-docs, or the right to edit pre-docs when they
                        // are also the document's PrinterId. Because && binds tighter than ||, the
                        // PrinterId check applies only to the second right.
                        if (tmpdoc.DocNo == 0 && tmpdoc.State == RATES.BL.Acc.Enums.DocStateTypes.NeedToConfirmByAccManager && tmpdoc.T3Id == RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id &&
                            (RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EditPreDocsOfOthers ||
                            RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EditPreDocs && RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser == tmpdoc.PrinterId))
                        {
                            UI.Helper.HELPER.ActiveControl(Controls.UC_ACC_DocCreator.Get(tmpdoc));

                        }
                        else
                        {
                            UI.Helper.HELPER.ActiveControl(Controls.UC_AccDoc.Get(tmpdoc, false));
                        }
                    }
                }
            }
            catch (Exception Ext)
            {
                // The wait form is stopped before the early return. Otherwise the busy indicator
                // would stay up after the failure.
                RATES.BL.Helper.BELDEVAN.Client.MainForm.StopWaitForm();
                return Ext.Message + Environment.NewLine + Ext.ToString();
            }
            // Success path: the busy indicator is closed only after the chosen control has been
            // activated.
            RATES.BL.Helper.BELDEVAN.Client.MainForm.StopWaitForm();
            return string.Empty;
        }

    }
}



namespace RATES.UI.ACC
{
    public static partial class Helper
    {
        /// <summary>
        /// Page-paint handler that forces A4, fixed margins, landscape and a one-page-wide fit.
        /// bHorizontol and bSinglPage are local values fixed at true and 1, so the ternaries always
        /// choose bottom 40 and right 60. Any exception is swallowed so painting continues.
        /// </summary>
        public static void AfterPagePaint(object sender, PagePaintEventArgs e)
        {
            try
            {
                bool bHorizontol = true;
                int bSinglPage = 1;
                e.Page.Document.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
                e.Page.Document.PrintingSystem.PageSettings.BottomMargin = bHorizontol ? 40 : 60;
                e.Page.Document.PrintingSystem.PageSettings.LeftMargin = 40;
                e.Page.Document.PrintingSystem.PageSettings.RightMargin = bHorizontol ? 60 : 40;
                e.Page.Document.PrintingSystem.PageSettings.TopMargin = 40;
                // Landscape is written only when it is not already set. This avoids changing page
                // settings again on every painted page.
                if (bHorizontol && !e.Page.Document.PrintingSystem.PageSettings.Landscape)
                {
                    e.Page.Document.PrintingSystem.PageSettings.Landscape = true;
                }
                if (bSinglPage == 1)
                {
                    // Shrink-to-width runs only while AutoFitToPagesWidth is not yet 1. After the
                    // first page sets it, later page paints skip the command.
                    if (e.Page.Document.PrintingSystem.Document.AutoFitToPagesWidth != 1)
                    {
                        e.Page.Document.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        e.Page.Document.PrintingSystem.ExecCommand(PrintingSystemCommand.ShrinkToPageWidth);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Overload for reports without a period line. The empty string makes the month/year block
        /// skip.
        /// </summary>
        public static void CreateReportHeaderArea(string rptName, object sender, CreateAreaEventArgs e)
        {
            CreateReportHeaderArea(rptName, "", sender, e);
        }
        /// <summary>
        /// Stacks header rows from top to bottom, with h as the running top edge and hh as the
        /// current row height. With a month/year text, the title takes 0 to 60, the period 60 to
        /// 90, and the print date starts at 90. Without one, the print date starts at 60. Each
        /// block has its own try, so one failed row does not stop the others. h advances only after
        /// a block succeeds.
        /// </summary>
        public static void CreateReportHeaderArea(string rptName, string rptMonthAndYear, object sender, CreateAreaEventArgs e)
        {
            int h = 0;
            int hh = 0;
            try
            {
                hh = 60;
                RectangleF RctHdr = new RectangleF(0, h, printWith, hh);
                TextBrick colHdrCol = e.Graph.DrawString(rptName, Color.Black, RctHdr, BorderSide.None);
                colHdrCol.Font = new Font("TKFONT_BCN", 12, FontStyle.Bold);
                colHdrCol.HorzAlignment = HorzAlignment.Center;
                colHdrCol.VertAlignment = VertAlignment.Center;
                h += hh;
            }
            catch { }
            // Only the exact empty string skips the period row. Any other value, including
            // whitespace, gets a 30-high row.
            if (rptMonthAndYear != "")
            {
                try
                {
                    hh = 30;
                    RectangleF RctHdr = new RectangleF(0, h, printWith, hh);
                    TextBrick colHdrCol = e.Graph.DrawString(rptMonthAndYear, Color.Black, RctHdr, BorderSide.None);
                    colHdrCol.Font = new Font("TKFONT_BCN", 10, FontStyle.Bold);
                    colHdrCol.HorzAlignment = HorzAlignment.Center;
                    colHdrCol.VertAlignment = VertAlignment.Center;
                    h += hh;
                }
                catch { }
            }
            // The print date is the last row, so h is not advanced after it. It is left-aligned
            // (Near) while the two rows above are centered.
            try
            {
                hh = 30;
                RectangleF RctHdr = new RectangleF(0, h, printWith, hh);
                // HSDate formats the current moment using the tokens in this pattern, producing a
                // labelled print date.
                TextBrick colHdrCol = e.Graph.DrawString(HSDate.Now.ToString("تاريخ چاپ: YYYY/MM/DD"), Color.Black, RctHdr, BorderSide.None);
                colHdrCol.Font = new Font("TKFONT_BCN", 9, FontStyle.Bold);
                colHdrCol.HorzAlignment = HorzAlignment.Near;
                colHdrCol.VertAlignment = VertAlignment.Center;
            }
            catch { }
        }
        /// <summary>
        /// Draws a single bordered table cell at the caller's rectangle: white background, centered
        /// horizontally, top-aligned so multi-line text starts at the top. Callers position and
        /// size each cell themselves. Drawing errors are swallowed.
        /// </summary>
        public static void AddTextToRow(CreateAreaEventArgs e, RectangleF rct, string text)
        {
            try
            {
                TextBrick colHdrCol = e.Graph.DrawString(text, Color.Black, rct, BorderSide.All);
                colHdrCol.Font = new Font("TKFONT_BCN", 9);
                colHdrCol.BackColor = Color.White;
                colHdrCol.HorzAlignment = HorzAlignment.Center;
                colHdrCol.VertAlignment = VertAlignment.Top;
            }
            catch { }
        }
    }

    public static partial class Helper
    {
        /// <summary>
        /// Builds a PrintingSystem registered in the given container, links the printable component
        /// to it, and renders the document immediately. The footer has three items: page numbering,
        /// an identifier from the printing system's hash code left-padded with zeros to 10
        /// characters (hash 12345 gives 0000012345), and the report date from DSRealDate.
        /// </summary>
        public static PrintingSystemLink GetLink(System.ComponentModel.IContainer container, IPrintable printableComponent)
        {
            // Create a new PrintingSystem.
            PrintingSystem ps = new PrintingSystem(container);

            // Create a PrintableComponentLink.
            PrintableComponentLink pcl = new PrintableComponentLink();

            // The footer content is fixed when the link is built. The identifier and date are
            // computed once here, not per page.
            PageFooterArea footer = new PageFooterArea();
            footer.Content.AddRange(new string[] { "[Page # of Pages #] :صفحه",
                " كد شناسايي: " + ps.GetHashCode().ToString().PadLeft(10,'0'),
                "تاريخ اخذ گزارش: " + new HSDate(RATES.BL.Helper.BELDEVAN.DSRealDate).ToString("DF DD MF YYYY  HH:mm:ss")
       });

            // Footer items are centered vertically within the footer band.
            footer.Font = new System.Drawing.Font("TKFONT_BCN", 9, System.Drawing.FontStyle.Bold);
            footer.LineAlignment = BrickAlignment.Center;
            // Passing null for the header leaves the page header empty, so only the footer is
            // printed.
            pcl.PageHeaderFooter = new PageHeaderFooter(null, footer);
            // Add the link to the PrintingSystem.Links collection.
            ps.Links.Add(pcl);
            // The component, the link's membership in Links and both printing-system properties
            // must all be set before CreateDocument. Otherwise the document would be rendered
            // without its source or target.
            pcl.Component = printableComponent;

            // Assign the PrintingSystem to the link.
            pcl.PrintingSystem = ps;
            pcl.PrintingSystemBase = ps;

            // Create an internal document.
            pcl.CreateDocument();
            // The caller gets both objects, so it can preview or print through the printing system
            // and still reach the link.
            return new PrintingSystemLink(ps, pcl);
        }

        /// <summary>
        /// Read-only pair returned by GetLink. A default-constructed instance holds nulls for both
        /// members.
        /// </summary>
        public struct PrintingSystemLink
        {
            private PrintingSystem _printingSystem;
            private PrintableComponentLink _printableComponentLink;

            public PrintingSystemLink(PrintingSystem ps, PrintableComponentLink pcl)
            {
                _printingSystem = ps;
                _printableComponentLink = pcl;
            }

            public PrintingSystem printingSystem
            {
                get { return _printingSystem; }
            }

            public PrintableComponentLink printableComponentLink
            {
                get { return _printableComponentLink; }
            }
        }
    }
}
namespace RATES.UI.ACC
{
    public static partial class Helper
    {
        public static class ExcelHelper
        {
            /// <summary>
            /// Returns the chosen path, or "" when the file stays in use after ten warnings; on
            /// cancel the dialog's file name is returned, normally
            /// empty.
            /// </summary>
            private static string SaveFile(TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm caller, ExcelFile excel)
            {
                // FilterIndex is 1-based, so 2 preselects the "All files" entry rather than the
                // Excel filter.
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                savefile.FilterIndex = 2;
                savefile.RestoreDirectory = true;
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    // The extension check is case-sensitive. A name ending in ".XLSX" gets a
                    // second ".xlsx" appended.
                    if (!savefile.FileName.EndsWith(".xlsx")) savefile.FileName += ".xlsx";
                    // i++ < 10 lets the check loop warn ten times (i from 0 to 9). On the eleventh
                    // in-use check it reports failure and returns "" without saving.
                    int i = 0;
                    while (TELVEVIO.IO.Helper.Files.IsFileInUse(savefile.FileName))
                    {
                        if (i++ < 10) caller.CallSendMessage("فايل انتخاب شده باز است. ابتدا آن\u200Cرا ببنديد");
                        else { caller.CallSendMessage("ادامه\u200Cی فرايند ممکن نیست"); return ""; }
                    }
                    // Saving happens only when the dialog was confirmed and the file is free.
                    // Otherwise the workbook stays in its temp-file location.
                    excel.SaveExcel(savefile.FileName);
                }
                return savefile.FileName;
            }
            /// <summary>
            /// A null document returns silently. The Excel template embedded as a resource is
            /// copied to a fresh temp file so the resource is never modified, then opened and
            /// filled. The wait form is stopped before SaveFile so it does not cover the save
            /// dialog.
            /// </summary>
            public static void SaveAccDocToExcel(RATES.BL.Acc.AccDoc doc, TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm caller)
            {
                if (doc == null) return;
                ExcelFile excel = null;
                string savepath = "";
                try
                {
                    caller.StartWaitForm();
                    // Lets the message queue run so the wait form can appear before the blocking
                    // work starts.
                    Application.DoEvents();
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().FullName);
                    excel = new ExcelFile();
                    // GetTempFileName creates an empty file. WriteAllBytes then replaces its
                    // contents with the template bytes.
                    string file = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllBytes(file, RATES.UI.ACC.Properties.Resources.AccDocExcel);
                    excel.ExcelFilePath = file;
                    excel.OpenExcel();
                    DataOutput(doc, excel);
                    caller.StopWaitForm();
                    savepath = SaveFile(caller, excel);
                }
                catch (System.Exception e)
                {
                    // Clearing savepath on failure guarantees the open-file question below is
                    // skipped.
                    try
                    {
                        savepath = "";
                    }
                    catch
                    {
                    }
                    caller.StopWaitForm();
                    caller.CallSendError(e);
                }
                // The message is the saved-to label, a newline, the path, another newline, then
                // the question. A "" path from SaveFile (file stayed in use) or from a failure
                // skips the prompt.
                if (!string.IsNullOrEmpty(savepath) && caller.CallQuesstion(string.Format("{0}{1}{2}{1}{3}",
                    "فایل اکسل در مسير ذيل ثبت شد:", Environment.NewLine, savepath,
                    "آیا تمايل داريد فايل اکسل باز شود؟")))
                {
                    // Opens the workbook with the application associated with its extension.
                    System.Diagnostics.Process.Start(savepath);
                }
            }
            /// <summary>
            /// Row 1 holds 17 headers. Columns 1 to 11 are descriptive, 12 to 15 are the cash and
            /// normal debit/credit amounts, 16 is the T1Id, and header column 17 holds the document
            /// Id instead of a label. Document rows start at row 2 and carry their row Id in column
            /// 17. Totals go two rows below the last data row.
            /// </summary>
            private static void DataOutput(RATES.BL.Acc.AccDoc doc, ExcelFile excel)
            {
                int rowIndex = 1;
                int colIndex = 1;
                excel.addDataToExcel(rowIndex, colIndex++, "ردیف", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کدحساب", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کد تفصیل 1", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "شناسه تفصیل 2", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کد تفصیل 3", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کد پروژه", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کد واحد سازمانی", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "شماره مدرک/چک", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "تاریخ مدرک/چک", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "کد ماه و سال", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "شرح ردیف", false, 0);
                // Remembers column 12, where the amount columns begin, so the totals block can
                // line up under them.
                int xColIndex = colIndex;
                excel.addDataToExcel(rowIndex, colIndex++, "بدهکار نقدی", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "بستانکار نقدی", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "بدهکار", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "بستانکار", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, "شناسه تفصيل1", false, 0);
                excel.addDataToExcel(rowIndex, colIndex++, doc.Id.ToString(), false, 0);

                double xNBed = 0;
                double xNBes = 0;
                double xBed = 0;
                double xBes = 0;
                // Totals are accumulated while writing rows. With zero rows, rowIndex stays 1, the
                // separators land on row 3 and zero totals on row 4.
                doc.RowsLoaded.ForEach(x =>
                {
                    rowIndex++;
                    colIndex = 1;
                    xNBed += x.NBed;
                    xNBes += x.NBes;
                    xBed += x.Bed;
                    xBes += x.Bes;

                    excel.addDataToExcel(rowIndex, colIndex++, x.RowNo.ToString(), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.CodeCode, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.T1Code, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.T2Id.ToString(), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.T3Code, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.ProjectCode, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.OrganUnitId.ToString(), false, 0);
                    // A row with any debit (Bed + NBed > 0) exports the cheque number and cheque
                    // date. Other rows export the document reference and its date. For example,
                    // Bed 0 and NBed 500 selects the cheque fields.
                    excel.addDataToExcel(rowIndex, colIndex++, x.Bed + x.NBed > 0 ? x.ChekNo : x.Document, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.Bed + x.NBed > 0 ? x.CheckDateHSStr : x.DateHSStr, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.YYYYMM.ToString(), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.Detail, false, 0);

                    // "###,##0" writes whole numbers with group separators and no decimals, so
                    // 1234567 becomes 1,234,567 under a comma-grouping culture. Amounts reach the
                    // sheet as text.
                    excel.addDataToExcel(rowIndex, colIndex++, x.NBed.ToString("###,##0"), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.NBes.ToString("###,##0"), false, 0);

                    excel.addDataToExcel(rowIndex, colIndex++, x.Bed.ToString("###,##0"), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.Bes.ToString("###,##0"), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.T1Id.ToString(), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.Id.ToString(), false, 0);
                });
                // With three data rows the last rowIndex is 4. The dashes go on row 6 in columns
                // 12 to 15, leaving row 5 blank.
                colIndex = xColIndex;
                excel.addDataToExcel(rowIndex + 2, colIndex++, "--------------", false, 0);
                excel.addDataToExcel(rowIndex + 2, colIndex++, "--------------", false, 0);
                excel.addDataToExcel(rowIndex + 2, colIndex++, "--------------", false, 0);
                excel.addDataToExcel(rowIndex + 2, colIndex++, "--------------", false, 0);
                // Stepping back one column puts the total label in column 11, directly left of the
                // four sums on row 7 in the three-row example.
                colIndex = xColIndex - 1;
                excel.addDataToExcel(rowIndex + 3, colIndex++, "جمع (ريال)", false, 0);
                excel.addDataToExcel(rowIndex + 3, colIndex++, xNBed.ToString("###,##0"), false, 0);
                excel.addDataToExcel(rowIndex + 3, colIndex++, xNBes.ToString("###,##0"), false, 0);

                excel.addDataToExcel(rowIndex + 3, colIndex++, xBed.ToString("###,##0"), false, 0);
                excel.addDataToExcel(rowIndex + 3, colIndex++, xBes.ToString("###,##0"), false, 0);
            }

            /// <summary>
            /// Same export pipeline as the accounting document, using the receipt template. withFee
            /// controls whether the quantity and money columns are filled.
            /// </summary>
            public static void SaveImportToExcel(RATES.BL.STK.GoodsImport doc, TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm caller, bool withFee)
            {
                if (doc == null) return;
                ExcelFile excel = null;
                string savepath = "";
                try
                {
                    caller.StartWaitForm();
                    Application.DoEvents();
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().FullName);
                    excel = new ExcelFile();
                    string file = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllBytes(file, RATES.UI.ACC.Properties.Resources.ImportFile);
                    excel.ExcelFilePath = file;
                    excel.OpenExcel();
                    DataOutput(doc, excel, withFee);
                    caller.StopWaitForm();
                    savepath = SaveFile(caller, excel);
                }
                catch (System.Exception e)
                {
                    try
                    {
                        savepath = "";
                    }
                    catch
                    {
                    }
                    caller.StopWaitForm();
                    caller.CallSendError(e);
                }
                if (!string.IsNullOrEmpty(savepath) && caller.CallQuesstion(string.Format("{0}{1}{2}{1}{3}",
                    "فایل اکسلِ رسيد در مسير ذيل ثبت شد:", Environment.NewLine, savepath,
                    "آیا تمايل داريد فايل اکسلِ رسيد باز شود؟")))
                {
                    System.Diagnostics.Process.Start(savepath);
                }
            }
            /// <summary>
            /// Same pipeline with the issue template and ExportArticle rows. Returns without any UI
            /// when expData is null.
            /// </summary>
            public static void SaveExportToExcel(RATES.BL.STK.ExportArticle expData, TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm caller, bool withFee)
            {
                if (expData == null) return;
                ExcelFile excel = null;
                string savepath = "";
                try
                {
                    caller.StartWaitForm();
                    Application.DoEvents();
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(Assembly.GetExecutingAssembly().FullName);
                    excel = new ExcelFile();
                    string file = System.IO.Path.GetTempFileName();
                    System.IO.File.WriteAllBytes(file, RATES.UI.ACC.Properties.Resources.ExportFile);
                    excel.ExcelFilePath = file;
                    excel.OpenExcel();
                    DataOutput(expData, excel, withFee);
                    caller.StopWaitForm();
                    savepath = SaveFile(caller, excel);
                }
                catch (System.Exception e)
                {
                    try
                    {
                        savepath = "";
                    }
                    catch
                    {
                    }
                    caller.StopWaitForm();
                    caller.CallSendError(e);
                }
                if (!string.IsNullOrEmpty(savepath) && caller.CallQuesstion(string.Format("{0}{1}{2}{1}{3}",
                    "فایل اکسلِ حواله در مسير ذيل ثبت شد:", Environment.NewLine, savepath,
                    "آیا تمايل داريد فايل اکسلِ حواله باز شود؟")))
                {
                    System.Diagnostics.Process.Start(savepath);
                }
            }

            /// <summary>
            /// Writes no header row and starts data at row 2, leaving row 1 to the template.
            /// Without withFee, columns 3 to 7 and 9 (quantity, fee sum, tax, toll, other value,
            /// row total) are written as empty strings, so only the two codes and the description
            /// remain.
            /// </summary>
            private static void DataOutput(RATES.BL.STK.GoodsImport imp, ExcelFile excel, bool withFee)
            {
                int rowIndex = 1;
                int colIndex = 1;
                imp.Rows().ForEach(x =>
                {
                    rowIndex++;
                    colIndex = 1;
                    excel.addDataToExcel(rowIndex, colIndex++, x.Code, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.OLDCode, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.Quantity.ToString("##0.#0") : "", false, 0);
                    // "##0" rounds to a whole number with no group separators, unlike the grouped
                    // amounts in the accounting export.
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.FeeSum.ToString("##0") : "", false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.Tax.ToString("##0") : "", false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.Toll.ToString("##0") : "", false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.EtcValue.ToString("##0") : "", false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.RowDescription, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.TotalOfRow.ToString("##0.#0") : "", false, 0);
                });
            }
            /// <summary>
            /// Also starts at row 2 under the template's own headers. Unlike the receipt export,
            /// quantity is always written; withFee only controls the unit fee and the line total.
            /// </summary>
            private static void DataOutput(RATES.BL.STK.ExportArticle exp, ExcelFile excel, bool withFee)
            {
                int rowIndex = 1;
                int colIndex = 1;
                exp.Rows().ForEach(x =>
                {
                    rowIndex++;
                    colIndex = 1;
                    excel.addDataToExcel(rowIndex, colIndex++, x.Code, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.LocalCode, false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.Quantity.ToString("##0.#0"), false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, x.RowDescription, false, 0);
                    
                    // The fee keeps up to two decimals with grouping. The line total is Fee ×
                    // Quantity rounded to a whole number, so a fee of 1200 with quantity 2.5 gives
                    // 3,000.
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? x.Fee.ToString("###,##0.##") : "", false, 0);
                    excel.addDataToExcel(rowIndex, colIndex++, withFee ? (x.Fee * x.Quantity).ToString("###,##0") : "", false, 0);
                });
            }
        }

    }

}
