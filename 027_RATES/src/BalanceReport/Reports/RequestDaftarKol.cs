/*
 * Describes a report request and runs it. A caller constructs the request with the logged-in user,
 * which fixes U3id and TFullName, sets the filter, range and grouping properties, and then calls
 * the static GetDaftarKol. When BELDEVAN.ExecutedIsServer is true, GetParams turns the request
 * into parameters for usp_Reports_Trz. Each returned row then becomes a RecordDaftarKol through
 * BaseConverter, and SetCalc adds header text and the derived balance columns. Otherwise the whole
 * call is handed to APSHelper.Execute, and its result is returned as the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA;
using RATES.DAL.Helper;

using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Interfaces.RP;
using System.Reflection;
using RATES.BL.Helper;

namespace BalanceReport.Reports
{
    [Serializable]
    public class RequestDaftarKol : BASE
    {
        private int u3id;
        public int U3id
        {
            get { return u3id; }
        }
        private string uniqueName = "";
        public string UniqueName
        {
            get { return uniqueName; }
            set { uniqueName = value; }
        }

        /// <summary>
        /// The user must not be null, because its Id and GetT3Title() are read at once. Both values
        /// land in fields that no setter can change later.
        /// </summary>
        public RequestDaftarKol(RATES.BL.Interfaces.ORG.IT3 logedUserT3)
        {
            u3id = logedUserT3.Id;
            tFullName = logedUserT3.GetT3Title();
        }


        private int clevel;
        public int Clevel
        {
            get { return clevel; }
            set { clevel = value; }
        }

        private string docCode;
        public string DocCode
        {
            get { return docCode; }
            set { docCode = value; }
        }

        private string docName;
        public string DocName
        {
            get { return docName; }
            set { docName = value; }
        }

        private string docDetail;
        public string DocDetail
        {
            get { return docDetail; }
            set { docDetail = value; }
        }

        private int reportType;
        public int ReportType
        {
            get { return reportType; }
            set { reportType = value; }
        }

        private DateTime fromDate;
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        private DateTime toDate;
        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }

        private string docRowDetail;
        public string DocRowDetail
        {
            get { return docRowDetail; }
            set { docRowDetail = value; }
        }

        private int fdocNo;
        public int FDocNo
        {
            get { return fdocNo; }
            set { fdocNo = value; }
        }

        private int tdocNo;
        public int TDocNo
        {
            get { return tdocNo; }
            set { tdocNo = value; }
        }

        private string costCenter;
        public string CostCenter
        {
            get { return costCenter; }
            set { costCenter = value; }
        }

        private string costCenterName;
        public string CostCenterName
        {
            get { return costCenterName; }
            set { costCenterName = value; }
        }

        private string primaryCostCenter;
        public string PrimaryCostCenter
        {
            get { return primaryCostCenter; }
            set { primaryCostCenter = value; }
        }

        private string secondaryCostCenter;
        public string SecondaryCostCenter
        {
            get { return secondaryCostCenter; }
            set { secondaryCostCenter = value; }
        }

        private string primaryCostCenterName;
        public string PrimaryCostCenterName
        {
            get { return primaryCostCenterName; }
            set { primaryCostCenterName = value; }
        }

        private string secondaryCostCenterName;
        public string SecondaryCostCenterName
        {
            get { return secondaryCostCenterName; }
            set { secondaryCostCenterName = value; }
        }

        private string t1Code;
        public string T1Code
        {
            get { return t1Code; }
            set { t1Code = value; }
        }

        private string t2DCode;
        public string T2DCode
        {
            get { return t2DCode; }
            set { t2DCode = value; }
        }

        private string t1Name;
        public string T1Name
        {
            get { return t1Name; }
            set { t1Name = value; }
        }

        private string t2FCode;
        public string T2FCode
        {
            get { return t2FCode; }
            set { t2FCode = value; }
        }

        private string t2MCode;
        public string T2MCode
        {
            get { return t2MCode; }
            set { t2MCode = value; }
        }

        private string t2RCode;
        public string T2RCode
        {
            get { return t2RCode; }
            set { t2RCode = value; }
        }

        private string t2BCode;
        public string T2BCode
        {
            get { return t2BCode; }
            set { t2BCode = value; }
        }

        private string t2RHCode;
        public string T2RHCode
        {
            get { return t2RHCode; }
            set { t2RHCode = value; }
        }

        private string faslCode;
        public string FaslCode
        {
            get { return faslCode; }
            set { faslCode = value; }
        }

        private string t2AzCode;
        public string T2AzCode
        {
            get { return t2AzCode; }
            set { t2AzCode = value; }
        }

        private string t3Code;
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }

        private string t3Name;
        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }

        private string tFullName;
        public string TFullName
        {
            get { return tFullName; }
        }

        private string projectCode;
        public string ProjectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }

        private string projectName;
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        private bool showZeroRemain;
        public bool ShowZeroRemain
        {
            get { return showZeroRemain; }
            set { showZeroRemain = value; }
        }

        private int orderType;
        public int OrderType
        {
            get { return orderType; }
            set { orderType = value; }
        }

        private bool grpT1;
        public bool GrpT1
        {
            get { return grpT1; }
            set { grpT1 = value; }
        }

        private bool grpManba;
        public bool GrpManba
        {
            get { return grpManba; }
            set { grpManba = value; }
        }

        private bool grpDore;
        public bool GrpDore
        {
            get { return grpDore; }
            set { grpDore = value; }
        }

        private bool grpRadif;
        public bool GrpRadif
        {
            get { return grpRadif; }
            set { grpRadif = value; }
        }

        private bool grpBarname;
        public bool GrpBarname
        {
            get { return grpBarname; }
            set { grpBarname = value; }
        }

        private bool grpRadifHavale;
        public bool GrpRadifHavale
        {
            get { return grpRadifHavale; }
            set { grpRadifHavale = value; }
        }

        private bool grpFasl;
        public bool GrpFasl
        {
            get { return grpFasl; }
            set { grpFasl = value; }
        }

        private bool grpAzMahal;
        public bool GrpAzMahal
        {
            get { return grpAzMahal; }
            set { grpAzMahal = value; }
        }

        private bool grpt3;

        public bool grpT3
        {
            get { return grpt3; }
            set { grpt3 = value; }
        }

        private bool grpPrimCostCenter;
        public bool GrpPrimCostCenter
        {
            get { return grpPrimCostCenter; }
            set { grpPrimCostCenter = value; }
        }

        private bool grpSecondCostCenter;
        public bool GrpSecondCostCenter
        {
            get { return grpSecondCostCenter; }
            set { grpSecondCostCenter = value; }
        }

        private bool grpProject;
        public bool GrpProject
        {
            get { return grpProject; }
            set { grpProject = value; }
        }

        private bool grpCostCenter;
        public bool GrpCostCenter
        {
            get { return grpCostCenter; }
            set { grpCostCenter = value; }
        }

        private bool grpDocRow;
        public bool GrpDocRow
        {
            get { return grpDocRow; }
            set { grpDocRow = value; }
        }

        private bool grpDayBook;
        public bool GrpDayBook
        {
            get { return grpDayBook; }
            set { grpDayBook = value; }
        }




        /// <summary>
        /// Builds one record from a result row via FillBy. An exception during the fill is passed
        /// to ErrorReporter.SaveError and null is returned instead of the exception, so a row that
        /// cannot be converted yields null.
        /// </summary>
        public static RecordDaftarKol BaseConverter(DataRow dr)
        {
            try
            {
                RecordDaftarKol ret = new RecordDaftarKol();
                ret.FillBy(dr);
                return ret;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                return null;
            }
        }

        /// <summary>
        /// On the server path the steps run in a fixed order. The procedure runs once, then each
        /// row is converted and passed through SetCalc with the request's Clevel, ReportType and
        /// TFullName before it is added, so the list keeps the result's row order. The catch only
        /// rethrows, so failures reach the caller unchanged.
        /// </summary>
        public static List<RecordDaftarKol> GetDaftarKol(RequestDaftarKol rdk)
        {
            try
            {
                #region server
                if (BELDEVAN.ExecutedIsServer)
                {

                    // The procedure name and the number 10301 are passed as they stand to
                    // DALCaller.DoExecute, together with the array built by GetParams.
                    DataContainer res = (RATES.DAL.Helper.DALCaller.DoExecute((short)10301, "usp_Reports_Trz", GetParams(rdk)));

                    List<RecordDaftarKol> listRecords = new List<RecordDaftarKol>();
                    foreach (DataRow item in res.AllRows())
                    {
                        RecordDaftarKol rd = BaseConverter(item);
                        // SetCalc changes and returns the same object, so the reassignment keeps
                        // the same reference.
                        rd = SetCalc(rd, rdk.Clevel, rdk.ReportType, rdk.TFullName);
                        listRecords.Add(rd);
                    }
                    return listRecords;
                }
                #endregion

                #region APS
                else
                {
                    // The method's own name is read by reflection and sent with the request, so
                    // renaming GetDaftarKol changes what APSHelper.Execute receives. The result is
                    // cast directly, so anything other than a List<RecordDaftarKol> throws
                    // InvalidCastException.
                    return (List<RecordDaftarKol>)RATES.BL.Helper.APSHelper.Execute<RequestDaftarKol>(MethodBase.GetCurrentMethod().Name, rdk);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the display and derived fields of one record and returns the same instance, with
        /// no database access.
        /// </summary>
        private static RecordDaftarKol SetCalc(RecordDaftarKol rd, int Clevel, int ReportType, string T3Title)
        {
            // The header is built by appending a fixed prefix, then a label chosen by ReportType
            // (0, 1 or 2), then one chosen by Clevel (1, 2 or 3). An out-of-range value
            // contributes nothing, so ReportType 5 with Clevel 2 gives the prefix plus the level
            // label only.
            rd.HeaderName = "تراز ";
            if (ReportType == 0)
                rd.HeaderName += "چهار ستوني ";
            if (ReportType == 1)
                rd.HeaderName += "شش ستوني ";
            if (ReportType == 2)
                rd.HeaderName += "هشت ستوني ";
            if (Clevel == 1)
                rd.HeaderName += "كل";
            if (Clevel == 2)
                rd.HeaderName += "معين";
            if (Clevel == 3)
                rd.HeaderName += "جزء معين";
            rd.TFullName = T3Title;
            // Subtracts the Before amounts from the loaded totals. For example, Bed 500 with
            // BeforeBed 200 gives FinalBed 300, and Bes 400 with BeforeBes 250 gives FinalBes 150.
            rd.FinalBed = rd.Bed - rd.BeforeBed;
            rd.FinalBes = rd.Bes - rd.BeforeBes;
            // Only one side keeps a remainder. Continuing the example, 300 > 150 gives RemainBed
            // 150 and RemainBes 0, while equal finals fall into the else branch and leave 0 on
            // both sides.
            if (rd.FinalBed > rd.FinalBes)
            {
                rd.RemainBed = rd.FinalBed - rd.FinalBes;
                rd.RemainBes = 0;
            }
            else
            {
                rd.RemainBes = rd.FinalBes - rd.FinalBed;
                rd.RemainBed = 0;
            }
            return rd;
        }

        private static SP_Parameter[] GetParams(RequestDaftarKol rdk)
        {
            // @ActYear is ToDate.Year % 100 as text. The year 2024 gives "24", and a year like
            // 2005 gives "5", since ToString adds no leading zero.
            return new SP_Parameter[] {new SP_Parameter(ParamType.Int,"@UT3Id",ParameterDirection.Input,rdk.U3id),
					                    new SP_Parameter(ParamType.nvarchar,"@UniqueName",ParameterDirection.Input,rdk.UniqueName),
                                        new SP_Parameter(ParamType.tinyint,"@Clevel",ParameterDirection.Input,rdk.Clevel),
                                        new SP_Parameter(ParamType.Datetime,"@FDate",ParameterDirection.Input,rdk.FromDate),
                                        new SP_Parameter(ParamType.smalldatetime,"@TDate",ParameterDirection.Input,rdk.ToDate),
                                        new SP_Parameter(ParamType.Int,"@OrderType",ParameterDirection.Input,rdk.OrderType),
                                        new SP_Parameter(ParamType.Int,"@ReportType",ParameterDirection.Input,rdk.ReportType),
                                        new SP_Parameter(ParamType.bit,"@ShowZeroRemain",ParameterDirection.Input,rdk.ShowZeroRemain),
                                        new SP_Parameter(ParamType.nvarchar,"@Code",ParameterDirection.Input,rdk.DocCode),
                                        new SP_Parameter(ParamType.nvarchar,"@CodeName",ParameterDirection.Input,rdk.DocName),
                                        new SP_Parameter(ParamType.nvarchar,"@T1Code",ParameterDirection.Input,rdk.T1Code),
                                        new SP_Parameter(ParamType.nvarchar,"@T1Name",ParameterDirection.Input,rdk.T1Name),
                                        new SP_Parameter(ParamType.nvarchar,"@T2M",ParameterDirection.Input,rdk.T2MCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2D",ParameterDirection.Input,rdk.T2DCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2B",ParameterDirection.Input,rdk.T2BCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2R",ParameterDirection.Input,rdk.T2RCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2RH",ParameterDirection.Input,rdk.T2RHCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2F",ParameterDirection.Input,rdk.t2FCode),
                                        new SP_Parameter(ParamType.nvarchar,"@T2AZ",ParameterDirection.Input,rdk.T2AzCode),
                                        new SP_Parameter(ParamType.nvarchar,"@RowT3Code",ParameterDirection.Input,""),
                                        new SP_Parameter(ParamType.nvarchar,"@DocOrgT3Code",ParameterDirection.Input,rdk.T3Code),
                                        new SP_Parameter(ParamType.nvarchar,"@DocOrgT3Name",ParameterDirection.Input,rdk.t3Name),
                                        new SP_Parameter(ParamType.nvarchar,"@MHCode",ParameterDirection.Input,rdk.CostCenter),
                                        new SP_Parameter(ParamType.nvarchar,"@MHName",ParameterDirection.Input,rdk.CostCenterName),
                                        new SP_Parameter(ParamType.nvarchar,"@MHGCode",ParameterDirection.Input,rdk.SecondaryCostCenter),
                                        new SP_Parameter(ParamType.nvarchar,"@MHGName",ParameterDirection.Input,rdk.secondaryCostCenterName),
                                        new SP_Parameter(ParamType.nvarchar,"@MHACode",ParameterDirection.Input,rdk.PrimaryCostCenter),
                                        new SP_Parameter(ParamType.nvarchar,"@MHAName",ParameterDirection.Input,rdk.PrimaryCostCenterName),
                                        new SP_Parameter(ParamType.nvarchar,"@PRCode",ParameterDirection.Input,rdk.ProjectCode),
                                        new SP_Parameter(ParamType.nvarchar,"@PRName",ParameterDirection.Input,rdk.ProjectName),
                                        new SP_Parameter(ParamType.nvarchar,"@RowDetail",ParameterDirection.Input,rdk.DocRowDetail),
                                        new SP_Parameter(ParamType.nvarchar,"@DocDetail",ParameterDirection.Input,rdk.DocDetail),
                                        new SP_Parameter(ParamType.nvarchar,"@FDocNo",ParameterDirection.Input,rdk.FDocNo),
                                        new SP_Parameter(ParamType.nvarchar,"@TDocNo",ParameterDirection.Input,rdk.TDocNo),
                                        new SP_Parameter(ParamType.nvarchar,"@FDocSetadNo",ParameterDirection.Input,""),
                                        new SP_Parameter(ParamType.nvarchar,"@TDocSetadNo",ParameterDirection.Input,""),
                                        new SP_Parameter(ParamType.Bit,"@NT1",ParameterDirection.Input,rdk.grpT1),
                                        new SP_Parameter(ParamType.Bit,"@NT2M",ParameterDirection.Input,rdk.GrpManba),
                                        new SP_Parameter(ParamType.Bit,"@NT2D",ParameterDirection.Input,rdk.GrpDore),
                                        new SP_Parameter(ParamType.Bit,"@NT2R",ParameterDirection.Input,rdk.GrpRadif),
                                        new SP_Parameter(ParamType.Bit,"@NT2B",ParameterDirection.Input,rdk.GrpBarname),
                                        new SP_Parameter(ParamType.Bit,"@NT2RH",ParameterDirection.Input,rdk.GrpRadifHavale),
                                        new SP_Parameter(ParamType.Bit,"@NT2AZ",ParameterDirection.Input,rdk.GrpAzMahal),
                                        new SP_Parameter(ParamType.Bit,"@NT2F",ParameterDirection.Input,rdk.GrpFasl),
                                        new SP_Parameter(ParamType.Bit,"@NT3",ParameterDirection.Input,rdk.grpT3),
                                        new SP_Parameter(ParamType.Bit,"@NDT3",ParameterDirection.Input,false),
                                        new SP_Parameter(ParamType.Bit,"@NPR",ParameterDirection.Input,rdk.grpProject),
                                        new SP_Parameter(ParamType.Bit,"@NCCA",ParameterDirection.Input,rdk.GrpPrimCostCenter),
                                        new SP_Parameter(ParamType.Bit,"@NCCF",ParameterDirection.Input,rdk.GrpSecondCostCenter),
                                        new SP_Parameter(ParamType.Bit,"@NCC",ParameterDirection.Input,rdk.GrpCostCenter),
                                        new SP_Parameter(ParamType.Bit,"@NEachRow",ParameterDirection.Input,null),
                                        new SP_Parameter(ParamType.Char,"@ActYear",ParameterDirection.Input,(rdk.ToDate.Year % 100).ToString()),
                                        new SP_Parameter(ParamType.Bit,"@BedBesInRow",ParameterDirection.Input,null),
                                        new SP_Parameter(ParamType.Float,"@BedBesInRowType",ParameterDirection.Input,-1),
                                        new SP_Parameter(ParamType.Int,"@RowIDForEachRowChild",ParameterDirection.Input,-1),
                                        new SP_Parameter(ParamType.bit,"@Tafrigh",ParameterDirection.Input,false),
                                        new SP_Parameter(ParamType.Bit,"@Dafater",ParameterDirection.Input,false),
                                        new SP_Parameter(ParamType.Bit,"@NDayBook",ParameterDirection.Input,rdk.grpDayBook)
                                        };
        }

        public List<Obj_DaftarKol> GetPrintable_DaftarKol()
        {
            Obj_DaftarKol o = new Obj_DaftarKol();
            return null;
        }
    }
}
