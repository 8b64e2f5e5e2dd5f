/*
 * Builds print-ready row lists for accounting documents and opens them in DevExpress ribbon
 * preview dialogs. AccDocsFullRowData wraps one document and lazily turns its loaded rows into
 * filtered, sorted and numbered AccDocRowDetails; GetData instead fills one instance eagerly with
 * the rows of several documents. The PrintAccDocs overloads convert ids, documents or options into
 * a DocCollection and all end in ShowPreView(DocCollection, ...), which picks one of three report
 * layouts. The static IsT flag carries the T layout choice from one overload into that call and is
 * cleared after use. The print event handlers apply page settings from the DU_ flags of a report
 * that exposes DesignUtils.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using RATES.BL.Acc;
using TELVEVIO.UI.Controls;
using System.Windows.Forms;
using RATES.BL.Helper;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;
using DevExpress.XtraEditors.Controls;

namespace RATES.UI.ACC.RPT
{
    /// <summary>
    /// Holds a document, the options needed to build its printable rows, and the row list once
    /// built.
    /// </summary>
    public class AccDocsFullRowData
    {
        private AccDoc doc;

        /// <summary>
        /// When true, rows whose NBed and NBes are both zero are left out.
        /// </summary>
        private bool NOnly;
        private byte ActiveYear = 88;
        private bool sortByUserImportedRowNum = true;
        private int CodingMetadataId;
        private bool IsT;
        
        /// <summary>
        /// Stays null until DocFullRows is first read, unless GetData assigns it directly.
        /// </summary>
        private List<AccDocRowDetails> _DocFullRows;
        public List<AccDocRowDetails> DocFullRows
        {
            get
            {
                if (_DocFullRows == null)//dont load rows from database again (use before data)
                {
                    _DocFullRows = GetFullRows(doc, NOnly, ActiveYear, sortByUserImportedRowNum, CodingMetadataId,IsT);
                }
                return _DocFullRows;
            }
        }
        

        /// <summary>
        /// Only stores the arguments; no rows are read until DocFullRows is accessed.
        /// </summary>
        public AccDocsFullRowData(AccDoc doc, bool NOnly, byte ActiveYear, bool sortByUserImportedRowNum, int MId, bool IsT)
        {
            this.doc = doc;
            this.NOnly = NOnly;
            this.ActiveYear = ActiveYear;
            this._DocFullRows = null;
            this.CodingMetadataId = MId;
            this.sortByUserImportedRowNum = sortByUserImportedRowNum;
            this.IsT = IsT;
        }
        AccDocsFullRowData(bool NOnly, byte ActiveYear, bool sortByUserImportedRowNum)
        {
            this.NOnly = NOnly;
            this.ActiveYear = ActiveYear;
            this.sortByUserImportedRowNum = sortByUserImportedRowNum;
        }

        /// <summary>
        /// Creates one lazy wrapper per document with the same options; no rows are built here.
        /// </summary>
        public static List<AccDocsFullRowData> GetFullRows(List<AccDoc> docs, bool NOnly, byte ActiveYear, bool sortByUserImportedRowNum,int Mid,bool  isT)
        {

            List<AccDocsFullRowData> aDfsRdata = new List<AccDocsFullRowData>();
            foreach (AccDoc d in docs)
            {
                aDfsRdata.Add(new AccDocsFullRowData(d, NOnly, ActiveYear, sortByUserImportedRowNum,Mid,isT));
            }

            return aDfsRdata;
        }

        /// <summary>
        /// Builds, sorts and numbers the printable rows of one document. A failing row is logged
        /// and skipped, so the others still print. If the loop itself fails, as with a null doc,
        /// the error is logged and the rows gathered so far are returned unsorted, which may be an
        /// empty list.
        /// </summary>
        public static List<AccDocRowDetails> GetFullRows(AccDoc doc, bool NOnly, byte ActiveYear, bool sortByUserImportedRowNum, int MId, bool isT)
        {
            List<AccDocRowDetails> FullRows = new List<AccDocRowDetails>();

            try
            {
                // Built once, so every row created by this call gets the same value.
                string DateFilter = string.Format("{0} {1}", DateTime.Now.Ticks, HSDate.Now.ToString(true, true));
                string RowDetailsFilter = "";


                foreach (AccDocRow r in doc.RowsLoaded)
                {
                    try
                    {
                        // Example: with NOnly true, a row with NBed 0 and NBes 0 is dropped, while
                        // a row with NBed 0 and NBes 5 is kept. With NOnly false every row is
                        // kept.
                        if ((!NOnly) || ((r.NBed != 0) || (r.NBes != 0)))
                        {
                            FullRows.Add(new AccDocRowDetails(r, DateFilter, RowDetailsFilter,NOnly, ActiveYear, sortByUserImportedRowNum, isT,MId));
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorReporter.SaveError(ex);
                    }
                }

                // Sorting uses the row type's default comparison, and it must come before
                // numbering so the numbers follow the printed order.
                FullRows.Sort();

                AccDocRowDetails.SetReportRowNum(ref FullRows);
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }


            return FullRows;
        }


        /// <summary>
        /// A null document gives null, which ShowPreview turns into an exception.
        /// </summary>
        public static AccDocsFullRowData GetData(AccDoc doc, DocPrintOptions options)
        {
            if (doc == null) return null;

            return GetData(new List<AccDoc>() { doc }, options);
        }
        /// <summary>
        /// Returns a single instance holding the rows of all given documents, not one instance per
        /// document. Only docs[0] is stored as its document, and _DocFullRows is filled here, so
        /// the lazy loader never runs for it.
        /// </summary>
        public static AccDocsFullRowData GetData(List<AccDoc> docs, DocPrintOptions options)
        {
            if (docs == null || docs.Count < 1)
            {
                return null;
            }

            // Passes metadata id 0 and IsT false.
            AccDocsFullRowData data = new AccDocsFullRowData(docs[0], options.NPrint, BELDEVAN.Client.CurrenClientYear, options.UserSort, 0, false);


            string datefilter = string.Format("{0} {1}", DateTime.Now.Ticks, HSDate.Now.ToString(true, true));
            data._DocFullRows = new List<AccDocRowDetails>();

            foreach (AccDoc doc in docs)
            {
                AccDoc d = null;
                // In merge mode the rows come from the document returned by AccDoc.MergeDocRows;
                // otherwise the document's own loaded rows are used.
                if (options.MergMode) d = AccDoc.MergeDocRows(doc, options); else d = doc;
                List<AccDocRowDetails> rows = new List<AccDocRowDetails>();
                foreach (AccDocRow r in d.RowsLoaded)
                {
                    if ((!options.NPrint) || ((r.NBed != 0) || (r.NBes != 0)))
                    {
                        rows.Add(new AccDocRowDetails(r, datefilter, "", options.NPrint, BELDEVAN.Client.CurrenClientYear, options.UserSort,false,0));
                    }      
                }

                // Each document's rows are sorted and numbered on their own before being appended.
                // Example: document A with 3 kept rows and B with 2 gives 5 rows, all of A's in
                // sorted order followed by all of B's.
                rows.Sort();
                AccDocRowDetails.SetReportRowNum(ref rows);

                data._DocFullRows.AddRange(rows);
            }                


            return data;
        }

    }

    /// <summary>
    /// Serializable holder of protected text, id, number and amount fields, with no members that
    /// read or write them.
    /// </summary>
    [Serializable]
    public class AccTrz : BASE
    {
        protected string
        code,
        name,
        t1Code,
        t1Name,
        t2M,//ماه سند
        t2D,//روز سند
        t2R,//نام ماه سند
        t2B,//سال سند
        t2RH,//سال شمسي
        t2F,//نام مالي
        t2AZ,//هزار سال

        t3Code,
        t3Name,
        dT3Code,
        dT3Name,
        cCCode,
        cCName,
        cCFCode,
        cCFName,
        cCACode,
        cCAName,
        prCode,
        prName,
        rowDivi,
        rowDetail;
        protected long dRID;


        protected int docNo,// شماره سند مالی
        rowNum;// شماه ماده سند


        protected double bed, bes, bedBefore, besBefore;
    }

    /// <summary>
    /// The list handed to the report classes. The DU_ flags carry page-layout choices that the
    /// print handlers read.
    /// </summary>
    public class DocCollection : List<AccDocsFullRowData>
    {
        public DocCollection()
        {
            // Layout adjustments stay off unless a caller turns them on, as
            // ShowPreview(List<AccDoc>, DocPrintOptions) does.
            this.DU_UseDesignUtils = false;
        }


        private object formOwner;
        public object FormOwner
        {
            get
            {
                return formOwner;
            }
            set
            {
                // Assigning the same reference again does nothing.
                if (formOwner == value) return;
                formOwner = value;
            }
        }


        public bool DU_UseDesignUtils { get; set; }
        public bool DU_FitTo1PageWith { get; set; }
        public bool DU_LandScape { get; set; }
        public bool DU_ZoomToPageWith { get; set; }
    }

    public class PrintAccDocs
    {
        /// <summary>
        /// Set only by the five-argument AccDoc overload before it calls ShowPreView. Every exit
        /// from the T branch, and the failure path of that overload, reset it to false.
        /// </summary>
        static bool IsT = false;
        /// <summary>
        /// All public overloads end here. An empty collection, or a null first item, throws before
        /// any report is created.
        /// </summary>
        public static void ShowPreView(DocCollection dc, bool NOnly, bool ShowSumAndSortByDedBesCode)
        {
            if (dc == null || dc.Count == 0 || dc[0] == null)
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }

            // NOnly is checked before IsT. If both are set, the N layout is shown and IsT is
            // cleared as well.
            if (NOnly)
            {
                RptAccDocsN2 repN = new RptAccDocsN2(dc);
                repN.AfterPrint += new EventHandler(rep_AfterPrint);
                repN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rep_BeforePrint);
                repN.Margins.Right = 50;
                repN.ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                IsT = false;
            }
            else if (IsT)
            {
                RptAccDocsT repN = new RptAccDocsT(dc);
                repN.AfterPrint += new EventHandler(rep_AfterPrint);
                repN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rep_BeforePrint);
                repN.Margins.Right = 50;
                repN.ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                IsT = false;
            }
            else
            {
                // The plain layout is the only one that receives ShowSumAndSortByDedBesCode.
                RptAccDocs2 rep = new RptAccDocs2(dc, ShowSumAndSortByDedBesCode);
                rep.AfterPrint += new EventHandler(rep_AfterPrint);
                rep.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rep_BeforePrint);
                rep.Margins.Right = 50;
                rep.ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            }
        }

        /// <summary>
        /// Acts only when the sender is both a DesignUtils and an XtraReport. Fit-to-page is then
        /// executed on every print, while orientation is set only when DU_UseDesignUtils is on.
        /// Errors while setting orientation are ignored.
        /// </summary>
        static void rep_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            RATES.BL.Interfaces.RPT.DesignUtils du = sender as RATES.BL.Interfaces.RPT.DesignUtils;
            DevExpress.XtraReports.UI.XtraReport thisReport = sender as DevExpress.XtraReports.UI.XtraReport;


            if ((du == null) || (thisReport == null)) return;

            thisReport.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.FitToPage);
            if (du.DU_UseDesignUtils)
            {
                try
                {
                    thisReport.Landscape = du.DU_LandScape;
                    thisReport.PrintingSystem.PageSettings.Landscape = du.DU_LandScape;
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Reapplies orientation and, if asked, fits the document to one page wide. It then clears
        /// DU_UseDesignUtils, so these settings are applied on one print only and later prints of
        /// the same report skip them.
        /// </summary>
        static void rep_AfterPrint(object sender, EventArgs e)
        {
            RATES.BL.Interfaces.RPT.DesignUtils du = sender as RATES.BL.Interfaces.RPT.DesignUtils;
            DevExpress.XtraReports.UI.XtraReport thisReport = sender as DevExpress.XtraReports.UI.XtraReport;


            if ((du == null) || (thisReport == null)) return;

            if (du.DU_UseDesignUtils)
            {
                try
                {
                    thisReport.Landscape = du.DU_LandScape;
                    thisReport.PrintingSystem.PageSettings.Landscape = du.DU_LandScape;
                    if (du.DU_FitTo1PageWith)
                    {
                        thisReport.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                    }

                    du.DU_UseDesignUtils = false;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Copies the documents into a new DocCollection with default DU_ flags, so layout
        /// adjustments stay off. Any failure, including the empty-list check, surfaces as the same
        /// exception message.
        /// </summary>
        public static void ShowPreView(List<AccDocsFullRowData> Docs, bool NOnly, bool ShowSumAndSortByDedBesCode)
        {
            try
            {
                if (Docs == null || Docs.Count == 0 || Docs[0] == null)
                {
                    throw new Exception("سندي براي چاپ وجود ندارد");
                }
                DocCollection docs = new DocCollection();
                docs.AddRange(Docs);


                ShowPreView(docs, NOnly, ShowSumAndSortByDedBesCode);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }
        public static void ShowPreView(List<AccDocsFullRowData> Docs, bool NOnly)
        {
            try
            {
                // Defaults ShowSumAndSortByDedBesCode to true.
                ShowPreView(Docs, NOnly, true);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        /// <summary>
        /// Ids that do not load are skipped. Rows are loaded before wrapping because GetFullRows
        /// reads RowsLoaded. Documents are built with sortByUserImportedRowNum false, metadata id 0
        /// and IsT false. If no id loads, the empty list makes the call below throw.
        /// </summary>
        public static void ShowPreView(List<long> DocIds, bool NOnly)
        {
            try
            {
                List<AccDocsFullRowData> docs = new List<AccDocsFullRowData>();
                foreach (long DocId in DocIds)
                {
                    AccDoc doc = AccDoc.LoadById(DocId);
                    if (doc != null)
                    {
                        doc.LoadRows();
                        AccDocsFullRowData d = new AccDocsFullRowData(doc, NOnly, BELDEVAN.Client.CurrenClientYear, false, 0, false);
                        if (d != null)
                            docs.Add(d);
                    }
                }

                ShowPreView(docs, NOnly);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        public static void ShowPreView(long DocId, bool NOnly)
        {
            try
            {
                ShowPreView(new List<long> { DocId }, NOnly);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }


        public static void ShowPreView(AccDoc doc, bool NOnly)
        {
            try
            {

                // Defaults ShowSumAndSortByBedBesCode to true.
                ShowPreView(doc, NOnly, true);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        public static void ShowPreView(AccDoc doc, bool NOnly, int metadataId, bool isT)
        {
            try
            {

                // Defaults ShowSumAndSortByBedBesCode to true and forwards the metadata id and T
                // choice.
                ShowPreView(doc, NOnly, true, metadataId, isT);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        /// <summary>
        /// Reading DocFullRows here builds the rows right away. A document with no kept rows, or a
        /// null one, leaves the list empty, and the next call throws.
        /// </summary>
        public static void ShowPreView(AccDoc doc, bool NOnly, bool ShowSumAndSortByBedBesCode)
        {
            try
            {
                List<AccDocsFullRowData> lst = new List<AccDocsFullRowData>();

                // Sorting by the user-imported row number is the opposite of
                // ShowSumAndSortByBedBesCode: true for the flag means false for that sort.
                AccDocsFullRowData d = new AccDocsFullRowData(doc, NOnly, BELDEVAN.Client.CurrenClientYear, !ShowSumAndSortByBedBesCode, 0, false);
                if (d.DocFullRows.Count != 0)
                    lst.Add(d);

                ShowPreView(lst, NOnly, ShowSumAndSortByBedBesCode);
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        public static void ShowPreView(AccDoc doc, bool NOnly, bool ShowSumAndSortByBedBesCode, int metadataId, bool _isT)
        {
            try
            {
                List<AccDocsFullRowData> lst = new List<AccDocsFullRowData>();

                AccDocsFullRowData d = new AccDocsFullRowData(doc, NOnly, BELDEVAN.Client.CurrenClientYear, !ShowSumAndSortByBedBesCode, metadataId, _isT);
                if (d.DocFullRows.Count != 0)
                    lst.Add(d);
                // Must be set before the call below, which reads the static flag to choose the T
                // layout.
                IsT = _isT;

                ShowPreView(lst, NOnly, ShowSumAndSortByBedBesCode);
            }
            catch
            {
                // Clears the flag so a failed call does not switch the next preview to the T
                // layout.
                IsT = false;
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }


        
        
        /// <summary>
        /// Merges all documents into one AccDocsFullRowData and copies the DU_ layout options onto
        /// the collection, so the print handlers apply them.
        /// </summary>
        public static void ShowPreview(List<AccDoc> docs, DocPrintOptions options)
        {
            try
            {
                AccDocsFullRowData data = AccDocsFullRowData.GetData(docs, options);

                if (data == null)
                {
                    throw new Exception("سندي براي چاپ وجود ندارد");
                }
                DocCollection docs_ = new DocCollection();
                docs_.FormOwner = options.FormOwner;
                docs_.DU_LandScape = options.DU_LandScape;
                docs_.DU_ZoomToPageWith = options.DU_ZoomToPageWith;
                docs_.DU_FitTo1PageWith = options.DU_FitTo1PageWith;
                docs_.DU_UseDesignUtils = options.DU_UseDesignUtils;
               

                docs_.Add(data);


                

                // ShowSumAndSortByDedBesCode is the opposite of options.UserSort. Example:
                // UserSort true gives false.
                ShowPreView(docs_, options.NPrint, (!options.UserSort));
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }

        /// <summary>
        /// A null document returns without showing anything or throwing.
        /// </summary>
        public static void ShowPreview(AccDoc doc, DocPrintOptions options)
        {
            try
            {
                if (doc != null)
                {
                    ShowPreview(new List<AccDoc>() { doc }, options);
                }
            }
            catch
            {
                throw new Exception("سندي براي چاپ وجود ندارد");
            }
        }


    }
}
