/*
 * Holds one row of a statistics report read from USP_LOAD_RPT_StatisticsInfo. Raw counts are
 * exposed as read-only properties, and a few derived values are computed from them. GetAll runs on
 * the server with the year, base code and date range as parameters, or sends them from the client,
 * and fills one object per returned row. The class never assigns its fields itself; they get their
 * values through FillBy.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using System.Reflection;
using RATES.BL.Helper;
using static TELVEVIO.DATA.Types.DataContainer;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class InfoReport : BASE
    {
        private const string SP_LOAD = "USP_LOAD_RPT_StatisticsInfo";

        /// <summary>
        /// Raw per-row counts. The Pre and OK properties below subtract one count from another, and
        /// the PerAll properties divide by the All counts.
        /// </summary>
        private int rowNo;
        private string name;
        private int code;
        private int doc;
        private int docRow;
        private int oKDoc;
        private int oKDocRow;
        private int import;
        private int importRow;
        private int export;
        private int exportRow;
        private int asset;
        private int assetPre;
        private int doc10;
        private int doc1;
        private int doc11;
        private int doc9;
        private int doc4;
        private int doc6;
        private int doc7;
        private int doc8;
        private int importOK;
        private int exportOK;
        private int maxDocNo;
        private string xDetail;
        private int docAll;
        private int docRowAll;
        private int yyyy;
        private int assetAll;
        private bool independent;
        private int iMP_NeedFee;
        private int iMP_ReadyToDoc;
        private int iMP_Doc10;
        private int iMP_Doc1;
        private int iMP_Doc11;
        private int iMP_Doc9;
        private int iMP_Doc4;
        private int iMP_Doc6;
        private int iMP_Doc7;
        private int iMP_Doc8;
        private int exp_ToDoc;
        private int exp_Doc10;
        private int exp_Doc1;
        private int exp_Doc11;
        private int exp_Doc9;
        private int exp_Doc4;
        private int exp_Doc6;
        private int exp_Doc7;
        private int exp_Doc8;

        /// <summary>
        /// Failures in FillBy are reported through ErrorReporter.Save and give null instead of an
        /// exception.
        /// </summary>
        public static InfoReport BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            InfoReport temp = new InfoReport();
            try
            {
                temp.FillBy(dr);
            }
            catch (Exception e)
            {
                ErrorReporter.Save(e);
                temp = null;
            }
            return temp;
        }

        /// <summary>
        /// On the server this always returns a list, which is empty when no rows come back. On the
        /// client the reply is cast to List&lt;InfoReport&gt;, so an unexpected reply type gives
        /// null.
        /// </summary>
        public static List<InfoReport> GetAll(string year, string base_T3_Code, System.DateTime fromDate, System.DateTime toDate)
        {
            List<InfoReport> mainData = new List<InfoReport>();
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] param = new object[] { year, base_T3_Code, fromDate, toDate };
                mainData = APSHelper.Execute<InfoReport>(MethodInfo.GetCurrentMethod().Name, param) as List<InfoReport>;
            }
            else
            {
                SP_Parameter[] spParameter = new SP_Parameter[]
            {
                new SP_Parameter(ParamType.Char,"@Year",System.Data.ParameterDirection.Input,year),
                new SP_Parameter(ParamType.nvarchar,"@Base_T3_Code",System.Data.ParameterDirection.Input,base_T3_Code),
                new SP_Parameter(ParamType.datetime,"@FromDate",System.Data.ParameterDirection.Input,fromDate),
                new SP_Parameter(ParamType.datetime,"@ToDate",System.Data.ParameterDirection.Input,toDate)
            };

                // Rows are filled directly with FillBy rather than through BaseConverter, so a row
                // that fails to fill throws instead of being logged and skipped. The procedure
                // runs under TypeCode.CostCenter.
                foreach (DataRow item in DALHelperForAPS.DoExecute((short)TypeCode.CostCenter, SP_LOAD, spParameter).AllRows())
                {
                    InfoReport temp = new InfoReport();
                    temp.FillBy(item);

                    mainData.Add(temp);
                    
                }
            }
            return mainData;

        }

        public int RowNo
        {
            get { return rowNo; }
        }
        public string Name
        {
            get { return name; }
        }
        public int Code
        {
            get { return code; }
        }
        public int Doc
        {
            get { return doc; }
        }
        public int DocRow
        {
            get { return docRow; }
        }
        public int OKDoc
        {
            get { return oKDoc; }
        }
        public int OKDocRow
        {
            get { return oKDocRow; }
        }
        public int Import
        {
            get { return import; }
        }
        public int ImportRow
        {
            get { return importRow; }
        }
        public int Export
        {
            get { return export; }
        }
        public int ExportRow
        {
            get { return exportRow; }
        }
        public int Asset
        {
            get { return asset; }
        }
        public int AssetPre
        {
            get { return assetPre; }
        }
        public int Doc10
        {
            get { return doc10; }
        }
        public int Doc1
        {
            get { return doc1; }
        }
        public int Doc11
        {
            get { return doc11; }
        }
        public int Doc9
        {
            get { return doc9; }
        }
        public int Doc4
        {
            get { return doc4; }
        }
        public int Doc6
        {
            get { return doc6; }
        }
        public int Doc7
        {
            get { return doc7; }
        }
        public int Doc8
        {
            get { return doc8; }
        }
        public int ImportOK
        {
            get { return importOK; }
        }
        public int ExportOK
        {
            get { return exportOK; }
        }
        public int MaxDocNo
        {
            get { return maxDocNo; }
        }
        public string XDetail
        {
            get { return xDetail; }
        }
        public int DocAll
        {
            get { return docAll; }
        }
        public int DocRowAll
        {
            get { return docRowAll; }
        }
        public int YYYY
        {
            get { return yyyy; }
        }
        public int AssetAll
        {
            get { return assetAll; }
        }
        /// <summary>
        /// asset minus assetPre; for example 10 and 4 give 6.
        /// </summary>
        public int AssetOK
        {
            get { return this.asset - this.assetPre; }
        }
        /// <summary>
        /// doc minus oKDoc; for example 12 and 9 give 3.
        /// </summary>
        public int DocPre
        {
            get { return doc - oKDoc; }
        }
        /// <summary>
        /// Share of Doc in DocAll as text: 3 of 8 gives "37.5%" and 1 of 3 gives "33.33%", with at
        /// most two decimals. A DocAll of 0 gives "0%" instead of dividing by zero. The decimal
        /// separator follows the current culture.
        /// </summary>
        public string DocPerAllDoc
        {
            get { return string.Format("{0}%", (DocAll == 0 ? 0 : (Doc * 100.0 / DocAll)).ToString("#0.##")); }
        }
        /// <summary>
        /// Same rule, with DocRow over DocRowAll.
        /// </summary>
        public string DocRowPerAllDoc
        {
            get { return string.Format("{0}%", (DocRowAll == 0 ? 0 : (DocRow * 100.0 / DocRowAll)).ToString("#0.##")); }
        }
        /// <summary>
        /// Same rule, with Asset over AssetAll.
        /// </summary>
        public string AssetPerAllAsset
        {
            get { return string.Format("{0}%", (AssetAll == 0 ? 0 : (Asset * 100.0 / AssetAll)).ToString("#0.##")); }
        }
        /// <summary>
        /// import minus importOK; ExportPre below does the same with export and exportOK.
        /// </summary>
        public int ImportPre
        {
            get { return this.import - this.importOK; }
        }
        public int ExportPre
        {
            get { return this.export - this.exportOK; }
        }
        /// <summary>
        /// Maps the independent flag to one of two fixed labels, the second one for true.
        /// </summary>
        public string IndependentDetail
        {
            get
            {
                if (!independent)
                {
                    return "غير مستقل";
                }
                else
                {
                    return "مستقل";

                }
            }
        }
        /// <summary>
        /// The IMP_ and Exp_ counts are returned as filled, with no derived values.
        /// </summary>
        public int IMP_NeedFee
        {
            get { return iMP_NeedFee; }
        }
        public int IMP_ReadyToDoc
        {
            get { return iMP_ReadyToDoc; }
        }
        public int IMP_Doc10
        {
            get { return iMP_Doc10; }
        }
        public int IMP_Doc1
        {
            get { return iMP_Doc1; }
        }
        public int IMP_Doc11
        {
            get { return iMP_Doc11; }
        }
        public int IMP_Doc9
        {
            get { return iMP_Doc9; }
        }
        public int IMP_Doc4
        {
            get { return iMP_Doc4; }
        }
        public int IMP_Doc6
        {
            get { return iMP_Doc6; }
        }
        public int IMP_Doc7
        {
            get { return iMP_Doc7; }
        }
        public int IMP_Doc8
        {
            get { return iMP_Doc8; }
        }
        public int Exp_ToDoc
        {
            get { return exp_ToDoc; }
        }
        public int Exp_Doc10
        {
            get { return exp_Doc10; }
        }
        public int Exp_Doc1
        {
            get { return exp_Doc1; }
        }
        public int Exp_Doc11
        {
            get { return exp_Doc11; }
        }
        public int Exp_Doc9
        {
            get { return exp_Doc9; }
        }
        public int Exp_Doc4
        {
            get { return exp_Doc4; }
        }
        public int Exp_Doc6
        {
            get { return exp_Doc6; }
        }
        public int Exp_Doc7
        {
            get { return exp_Doc7; }
        }
        public int Exp_Doc8
        {
            get { return exp_Doc8; }
        }
    }
}
