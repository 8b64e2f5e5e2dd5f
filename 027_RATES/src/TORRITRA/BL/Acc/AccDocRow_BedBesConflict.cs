/*
 * Wraps a copy of an accounting document row with display helpers: a cached Bed-minus-Bes total
 * string and a composite key built from its ids. It also fetches a long conflict value for a row
 * from a stored procedure. The constructor copies the source through Combine, then clears Id to -1
 * and flags the copy as not a true row. GetConflictData runs the procedure when
 * BELDEVAN.ExecutedIsServer is true; otherwise it forwards the same arguments through APSHelper
 * under the current method's name.
 */
using System;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace TORRITRA.BL.Acc
{
    [Serializable]
    public class AccDocRow_BedBesConflict : RATES.BL.Acc.AccDocRow
    {
        const string SP_LOAD = "USP_ACC_LOAD_DocRowsForBedBesConflict";

        private string dataId = string.Empty;
        string totalvaluestring = "";
        /// <summary>
        /// Copies all values from the given row, then sets Id to -1 and IsTrueRow to false, so the
        /// copy carries no row id.
        /// </summary>
        public AccDocRow_BedBesConflict(RATES.BL.Acc.AccDocRow row)
            : base(false)
        {
            this.Combine(row);
            Id = -1;
            IsTrueRow = false;
        }
        /// <summary>
        /// Each setter zeroes the opposite N field, so after either call only one of nBed and nBes
        /// is nonzero.
        /// </summary>
        public void SetNBed(double value)
        {
            nBes = 0;
            nBed = value;
        }
        public void SetNBes(double value)
        {
            nBed = 0;
            nBes = value;
        }
        public string TotalValueString
        {
            get
            {
                // Computed on first read and then kept; later changes to TotalBed or TotalBes do
                // not update it. Example: 1500000 and 250000 give "1,250,000", using the current
                // culture's group separator.
                if (totalvaluestring == "")
                {
                    totalvaluestring = string.Format("{0:n0}", (TotalBed - TotalBes));
                }
                return totalvaluestring;
            }
        }
        public string DataId
        {
            get
            {
                // Built lazily from seven ids joined by underscores, e.g. "12_5_-1_3_0_0_7".
                if (string.IsNullOrEmpty(dataId))
                {
                    dataId = string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}", CodeId, T1Id, T2Id, T3Id, ProjectId, CostCenterId, OrganUnitId);
                }
                return dataId;

            }
            set
            {
                // The assigned value is ignored; the setter only clears the cached key, so the
                // next read rebuilds it from the current ids.
                dataId = "";
            }
        }
        public bool IsTrueRow
        {
            get;
            set;
        }

        /// <summary>
        /// اگر محاسبه به سمت سرور انجام شده باشد مستقیمن مقدار بازگشت داده می شود. در غیر اینصورت پس از صدا زدن این تابع ، تابع کال بک در سرور صدا زده می شود
        /// </summary>
        public static long GetConflictData(RATES.BL.Acc.AccDocRow drow, int DocT3Id, byte year, int userId)
        {
            // On the server, account codes whose Nature is 2 return 0 without querying the
            // database. Callers get 0 whenever no value is available.
            if (BELDEVAN.ExecutedIsServer)
            {
                if (RATES.BL.Acc.AccCode.LoadByCode(drow.CodeCode).Nature != 2)
                {
                    // All twelve parameters go to SP_LOAD in one call; DId is widened to long and
                    // YYYYMM cast to int to match the declared parameter types.
                    DataContainer con = DALCaller.DoExecute(10301, SP_LOAD, new SP_Parameter("@UserId",ParamType.Int, userId),
                                                                          new SP_Parameter("@CodeId", ParamType.Int, drow.CodeId),
                                                                                                           new SP_Parameter("@T1Id", ParamType.Int, drow.T1Id),
                                                                                                           new SP_Parameter("@T2Id", ParamType.Int, drow.T2Id),
                                                                                                           new SP_Parameter("@T3Id", ParamType.Int, drow.T3Id),
                                                                                                           new SP_Parameter("@ProjectId", ParamType.Int, drow.ProjectId),
                                                                                                           new SP_Parameter("@CostCenterId", ParamType.Int, drow.CostCenterId),
                                                                                                           new SP_Parameter("@OrganUnitId", ParamType.Int, drow.OrganUnitId),
                                                                                                           new SP_Parameter("@Year", ParamType.Tinyint, year),
                                                                                                           new SP_Parameter("@DId", ParamType.BigInt, (long)drow.DId),
                                                                                                           new SP_Parameter("@DocT3Id", ParamType.Int, DocT3Id),
                                                                                                           new SP_Parameter("@YYYYMM", ParamType.Int, (int)drow.YYYYMM));
                    // The first result cell is read as a long; a null container, no rows or a
                    // non-long value all fall through to 0.
                    if (con != null && con.Data != null && con.Data.Count > 0) return (con.Data[0][0] as long?) ?? 0L;
                }
                return 0L;
            }
            else return (RATES.BL.Helper.APSHelper.Execute<AccDocRow_BedBesConflict>(System.Reflection.MethodInfo.GetCurrentMethod().Name, drow, DocT3Id, year, userId) as long?) ?? 0L;
        }
    }
}
