/*
 * Saves an accounting document with its rows to a zip-compressed serialized file and restores it
 * into another document. The constructor takes the AccDoc's values through Combine and wraps each
 * loaded row in a RecodableAccDocRow, which blanks values that are not carried over. DeSerialize
 * reads the file back and replaces the target's rows. It also clears any row link that belongs to
 * a different T3 than the target and flags that row for checking.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.IO.Helper;

namespace RATES.BL.Acc
{
    /// <summary>
    /// سند
    /// </summary>
    [Serializable]
    public class RecodableAccDoc : BASE
    {
        #region fields

        protected string detail;
        protected DateTime userDate;
        protected byte quanOfAttached;
        protected string controlCode = "";

        protected List<RecodableAccDocRow> rowsOfDoc = new List<RecodableAccDocRow>();

        #endregion fields

        public RecodableAccDoc(AccDoc doc)
        {
            // A null doc raises an exception carrying this numbered message.
            if (doc == null) { throw new Exception("65412300: Doc can not be NULL"); }

            this.Combine(doc);

            // For a doc whose Id is above 0, the user date and control code are reset after
            // Combine.
            if (doc.Id > 0)
            {
                userDate = HSDate.DefaultDateTimeForAPP;
                controlCode = "";
            }

            foreach (AccDocRow dr in doc.RowsLoaded)
            {
                rowsOfDoc.Add(new RecodableAccDocRow(dr));
            }
        }

        /// <summary>
        /// Serializes first, then compresses and writes; DeSerialize reverses these steps in the
        /// opposite order.
        /// </summary>
        public static void Serialize(AccDoc doc, string pathAndFileName)
        {
            byte[] bt = TELVEVIO.IO.Helper.Serializer.Serialize(new RecodableAccDoc(doc));
            Files.WriteTofile(pathAndFileName, Compressors.Zip.Compress(bt));
        }


        /// <summary>
        /// Returns false and leaves BaseDoc untouched when the file is missing or does not hold a
        /// RecodableAccDoc; otherwise BaseDoc must be non-null.
        /// </summary>
        public static bool DeSerialize(string fileName, ref AccDoc BaseDoc)
        {
            RecodableAccDoc rdoc = null;

            if (System.IO.File.Exists(fileName))
            {
                byte[] bt = Compressors.Zip.Extract(Files.ReadFromFile(fileName));
                rdoc = Serializer.DeSeriallize(bt) as RecodableAccDoc;
            }

            if (rdoc == null) { return false; }

            BaseDoc.Combine(rdoc);

            // Existing rows are dropped so the file's rows replace them rather than being added to
            // them.
            BaseDoc.Rows.Clear();

            
            int t3Id=BaseDoc.T3Id;
            AccDocRow docRow;
            foreach (RecodableAccDocRow rdr in rdoc.rowsOfDoc)
            {
                docRow = BaseDoc.GetNewAddedRow();
                docRow.Combine(rdr);

                // Each link whose T3Id differs from the target's T3Id is cleared and the row is
                // flagged. For example, with target T3Id 4, a T2 with T3Id 7 ends up null and
                // RowMustCheckBecauseOfCopy becomes true.
                if (docRow.T1!=null && docRow.T1.T3Id!=t3Id){docRow.T1 = null;docRow.RowMustCheckBecauseOfCopy = true;}
                if (docRow.OrganUnit_GET() != null && docRow.OrganUnit_GET().T3Id!=t3Id) { docRow.OrganUnit_SET(null);docRow.RowMustCheckBecauseOfCopy = true; }
                if (docRow.T2 != null && docRow.T2.T3Id != t3Id) { docRow.T2 = null; docRow.RowMustCheckBecauseOfCopy = true; }
                if (docRow.Project != null && docRow.Project.T3Id != t3Id) { docRow.Project = null;docRow.RowMustCheckBecauseOfCopy = true; }
           
                // T3 is kept only when the row's account code exists and has HM set.
                if (docRow.ACCCode == null || docRow.ACCCode.HM == false) { docRow.T3 = null; }
            }

            // Runs after all rows are added, so the sort covers the final set of rows.
            BaseDoc.SortRowNoms();

            return true;
        }
    }

    /// <summary>
    /// سند رديف
    /// </summary>
    [Serializable]
    public class RecodableAccDocRow : BASE
    {
        #region fields

        protected int rowNo;
        protected int codeId;
        protected int costCenterId;
        protected int projectId;
        protected int t1Id;
        protected int t2Id;
        protected char t2_FId;
        protected int t2_AZId;
        protected int t3Id;
        protected string detail;
        protected string document;
        protected DateTime date;
        protected short monyId;
        protected double monyRatio;
        protected double bed;
        protected double bes;
        protected double nBed;
        protected double nBes;
        protected string chekNo;
        protected DateTime checkDate;
        protected decimal quantity;
        protected int measureId;
        protected bool isForModify;
        protected bool iSPrePay;
        protected bool iSTempPey;
        protected int t1FolderId;
        protected int organUnitId = -1;

        protected string codeFromDb = "";
        protected string ccCodeFromDb = "";
        protected string t3CodeFromDb = "";

        /// <summary>
        /// Set from the current date each time a row snapshot is created.
        /// </summary>
        protected int yyyyMM = int.Parse( HSDate.Now.ToString("YYYYMM"));

        #endregion fields

        public RecodableAccDocRow(AccDocRow dr)
        {
            this.Combine(dr);

            // Mirrors the T3 clearing in DeSerialize: without an account code that has HM set, the
            // row stores -1.
            if (dr.ACCCode == null || dr.ACCCode.HM == false) { t3Id = -1; }

            // Document, date, check, quantity and measure values are reset here, so the restored
            // row does not take them from the source row.
            document = "";
            date = HSDate.DefaultDateTimeForAPP;

            chekNo = "";
            checkDate = HSDate.DefaultDateTimeForAPP;

            quantity = 0;
            measureId = -1;
        }
    }
}
