/*
 * Loads the rows of an outgoing stock movement report. On the server, Load runs a stored procedure
 * with parameters taken from an ArticleExportReportCreator and fills one object per result row
 * with FillBy. It numbers each row and links it to the creator and the user's T3 through
 * SetParentData. A row that fails to convert is recorded in the creator's _ConvertErrs text and
 * skipped. Off the server, the same call is forwarded through APSHelper.Execute. The properties
 * turn the stored codes and dates into display text.
 */
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// گزارش نقلیه صادره
    /// </summary>
    [Serializable]
    public class ArticleExportReport : BASE
    {
        private const String SPLoad = "USP_STK_RPT_ArticleExportReport";
        /// <summary>
        /// Kind value that marks a direct delivery rather than an ExportKind; Kind and
        /// IsDirectImport both test for it.
        /// </summary>
        private const Byte DirectImportKindSimulator = 254;

        private ArticleExportReportCreator _creator;
        private IT3 _userT3;

        /// <summary>
        /// 255 in kind and dOCState means no value, and the properties show it as an empty string.
        /// </summary>
        private Byte kind = 255; private Double quantity; private int serial;
        private DateTime createDate = HSDate.DefaultDateTimeForAPP;
        private DateTime exportDate = HSDate.DefaultDateTimeForAPP;
        private String descript = "";
        private Int32 eId;
        private Int64 docId; private Int32 docNo; private DateTime docDate = HSDate.DefaultDateTimeForAPP;
        private Byte dOCState = 255;
        private String gName = ""; private String gCode = "";
        private Int32 gId;
        private String mIName = "";
        private String t1Name = ""; private String t1Code = "";
        private Byte yY; private Byte mM; private Int32 sTKId;
        private String sTKName = ""; private String sTKCode = "";
        private String t3Name = ""; private String t3Code = "";
        private Int32 rowNumber;

        private double fee;
        private double price;

        private String cccode = "";
        private String ccname = "";
        private Int32 unitid;
        private String unitname = "";

        #region Properties

        public Double Quantity
        {
            get { return quantity; }
        }

        public String Kind
        {
            get
            {
                if (kind == 255) return "";
                else if (kind == DirectImportKindSimulator) return "تحويل مستقيم";
                // Any other value is shown through the ExportKind name after conversion to int.
                return ((ExportKind)(int)kind).NameFA;
            }
        }

        public Int32 Serial
        {
            get { return serial; }
        }

        public String CreateDate
        {
            get { return new HSDate(createDate).ToString(); }
        }

        public String ExportDate
        {
            get { return new HSDate(exportDate).ToString(); }
        }

        public String Descript
        {
            get { return this.descript; }
        }

        public Int32 EId
        {
            get { return this.eId; }
        }

        public Int64 DocId
        {
            get { return this.docId; }
        }

        public Int32 DocNo
        {
            get { return this.docNo; }
        }

        public String DocDate
        {
            get { return new HSDate(docDate).ToString(); }
        }

        public String DOCState
        {
            get
            {
                if (dOCState == 255) return "";

                // Converted to DocStateTypes and then to BaseEnum to get the name.
                return ((BaseEnum)(Acc.Enums.DocStateTypes)dOCState).NameFA;
            }
        }

        public String GName
        {
            get { return this.gName; }
        }

        public String GCode
        {
            get { return this.gCode; }
        }

        public Int32 GId
        {
            get { return this.gId; }
        }

        public String MIName
        {
            get
            {
                // An empty unit name falls back to a fixed default text.
                if (String.IsNullOrEmpty(mIName)) return "عدد";
                return this.mIName;
            }
        }

        public String T1Name
        {
            get { return this.t1Name; }
        }

        public String T1Code
        {
            get { return this.t1Code; }
        }

        public Byte YY
        {
            get { return this.yY; }
        }

        public Byte MM
        {
            get { return this.mM; }
        }

        public Int32 STKId
        {
            get { return this.sTKId; }
        }

        public String STKName
        {
            get { return this.sTKName; }
        }

        public String STKCode
        {
            get { return this.sTKCode; }
        }

        public String T3Name
        {
            get { return this.t3Name; }
            protected set { this.t3Name = value; }
        }

        public String T3Code
        {
            get { return this.t3Code; }
            protected set { this.t3Code = value; }
        }

        public Int32 RowNumber
        {
            get { return this.rowNumber; }
            protected set { this.rowNumber = value; }
        }

        /// <summary>
        /// جهت تشخیص ستون پیوند تراکنش
        /// </summary>
        public Boolean IsDirectImport
        {
            get { return kind == DirectImportKindSimulator; }
        }

        public Double Fee
        {
            get { return fee; }
        }

        public String CCCode
        {
            get { return cccode; }
        }

        public String CCName
        {
            get { return ccname; }
        }

        public Int32 UnitId
        {
            get { return unitid; }
        }

        public String UnitName
        {
            get { return unitname; }
        }

        public Double Price
        {
            get
            {
                // Worked out from fee and quantity, e.g. fee 2.5 and quantity 4 give 10.
                return fee * quantity;
            }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Row number and links are set even when creator or userT3 is null; only the T3 override
        /// needs both.
        /// </summary>
        internal void SetParentData(ArticleExportReportCreator creator, IT3 userT3, int rowNumber)
        {
            this._creator = creator; this._userT3 = userT3;
            this.RowNumber = rowNumber;

            if (creator == null || userT3 == null)
            {
                return;
            }

            // When the creator names no T3 (T3Id below 1), every row shows the user's T3 name and
            // code.
            if (creator.T3Id < 1)
            {
                this.T3Name = userT3.Name;
                this.T3Code = userT3.Code;
            }
        }

        public ArticleExportReportCreator GetCreator()
        {
            return _creator;
        }

        public IT3 GetUserT3()
        {
            return _userT3;
        }

        public static List<ArticleExportReport> Load(IT3 userT3, ArticleExportReportCreator creator, bool IsAccrual)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute(DALHash.STK, SPLoad, ArticleExportReportCreator.GetParams(userT3, creator, IsAccrual));

                    // A null result and an empty result both return null rather than an empty
                    // list.
                    if (dc == null) return null;
                    if (dc.Data.Count == 0) return null;

                    List<ArticleExportReport> list = new List<ArticleExportReport>();

                    int _convCounter = 0;
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        try
                        {
                            ArticleExportReport sanad = new ArticleExportReport();
                            sanad.FillBy(dr);

                            // The counter only advances after FillBy succeeds, so row numbers stay
                            // consecutive over the converted rows.
                            _convCounter++;
                            sanad.SetParentData(creator, userT3, _convCounter);

                            list.Add(sanad);
                        }
                        catch (Exception ex)
                        {
                            // The logged number is the count of rows converted so far. If rows 1
                            // and 2 convert and the third fails, it is logged as "2:".
                            creator._ConvertErrs = creator._ConvertErrs + Environment.NewLine + Environment.NewLine + _convCounter + ":" + Environment.NewLine + ex.ToString();
                        }
                    }

                    return list;
                }

                // APSHelper.Execute receives this method's name and the arguments in parameter
                // order.
                return APSHelper.Execute<ArticleExportReport>(MethodBase.GetCurrentMethod().Name,
                                                                        new object[] { userT3, creator, IsAccrual }) as List<ArticleExportReport>;

            }
            catch { throw; }
        }

        #endregion
    }
}
