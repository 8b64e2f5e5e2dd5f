/*
 * Loads budget-performance figures for one t3Id, fiscal year and date range, either by forwarding
 * the call to a remote executor or by running a stored procedure directly. Load and LoadCost
 * follow the same path and differ only in the procedure they run. When BELDEVAN.ExecutedIsServer
 * is false, the call is handed to APSHelper with the current method's name and its arguments.
 * Otherwise each row the procedure returns becomes one BudgetPerformance filled by FillBy. The six
 * properties hold the values of one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using System.Reflection;
using RATES.BL;
using RATES.BL.Helper;

namespace RATES.BL.CRDT.RatesPlus
{
    [Serializable]
    public class BudgetPerformance : BASE
    {

        /// <summary>
        /// Returns an empty list, not null, when the direct query yields no container or no rows.
        /// The forwarded branch instead returns whatever APSHelper gives back.
        /// </summary>
        public static List<BudgetPerformance> Load(int t3Id,int FiscalYear, DateTime StartDate, DateTime EndDate)
        {
            try
            {
              
                List<BudgetPerformance> ret = new List<BudgetPerformance>();

                #region Executed At APS
                // On the non-server side nothing below runs; the same request is delegated and its
                // answer is returned unchanged.
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    // The array follows the method's own parameter order, and
                    // GetCurrentMethod().Name supplies "Load", so renaming the method or
                    // reordering its parameters changes what is forwarded.
                    object[] parm = { t3Id, FiscalYear, StartDate, EndDate };
                    List<BudgetPerformance> retAP;
                    // The "as" cast yields null, not an exception, if the returned object is not a
                    // List<BudgetPerformance>.
                    retAP = RATES.BL.Helper.APSHelper.Execute<BudgetPerformance>(MethodInfo.GetCurrentMethod().Name, parm) as List<BudgetPerformance>;
                    return retAP;
                }
                #endregion
                SP_Parameter[] args;
                args = new SP_Parameter[]
                    {
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Smallint, "@FiscalYear", ParameterDirection.Input, FiscalYear),
                        new SP_Parameter(ParamType.DateTime, "@StartDate", ParameterDirection.Input, StartDate),
                        new SP_Parameter(ParamType.DateTime, "@EndDate", ParameterDirection.Input, EndDate)
                    };

                // The container may be null or hold no data; both checks below then leave ret
                // empty.
                DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301, "usp_ACC_Load_BudgetPerformanceValue_RatesPlus", args);
                if (dc != null)
                {
                    if (dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {

                            // A new instance per row, so the list never shares objects between
                            // rows.
                            BudgetPerformance ITEM = new BudgetPerformance();

                            ITEM.FillBy(dr);
                            ret.Add(ITEM);
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Same flow as Load, with the same arguments and empty-list behaviour, but it runs the
        /// cost variant of the procedure and forwards under the name "LoadCost".
        /// </summary>
        public static List<BudgetPerformance> LoadCost(int t3Id, int FiscalYear, DateTime StartDate, DateTime EndDate)
        {
            try
            {

                List<BudgetPerformance> ret = new List<BudgetPerformance>();

                #region Executed At APS
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] parm = { t3Id, FiscalYear, StartDate, EndDate };
                    List<BudgetPerformance> retAP;
                    retAP = RATES.BL.Helper.APSHelper.Execute<BudgetPerformance>(MethodInfo.GetCurrentMethod().Name, parm) as List<BudgetPerformance>;
                    return retAP;
                }
                #endregion
                SP_Parameter[] args;
                args = new SP_Parameter[]
                    {
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Smallint, "@FiscalYear", ParameterDirection.Input, FiscalYear),
                        new SP_Parameter(ParamType.DateTime, "@StartDate", ParameterDirection.Input, StartDate),
                        new SP_Parameter(ParamType.DateTime, "@EndDate", ParameterDirection.Input, EndDate)
                    };

                DataContainer dc = DAL.Helper.DALCaller.DoExecute(10301, "usp_ACC_Load_BudgetPerformanceValueCost_RatesPlus", args);
                if (dc != null)
                {
                    if (dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {

                            BudgetPerformance ITEM = new BudgetPerformance();

                            ITEM.FillBy(dr);
                            ret.Add(ITEM);
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        string budgetRowCode;
        public string BudgetRowCode
        {
            get { return this.budgetRowCode; }
            set { this.budgetRowCode = value;  }
        }

        string financialCenterCode;
        public string FinancialCenterCode
        {
            get { return this.financialCenterCode; }
            set { this.financialCenterCode = value; }
        }

        byte sourceType;
        public byte SourceType
        {
            get { return this.sourceType; }
            set { this.sourceType = value; }
        }
        
        string activityCode;
        public string ActivityCode
        {
            get { return this.activityCode; }
            set { this.activityCode = value; }
        }
        
        int duration;
        public int Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }
        
        /// <summary>
        /// Inside the Value setter, "this.value" is this field and the bare "value" is the setter's
        /// incoming argument, so the assignment copies the new amount into the field.
        /// </summary>
        decimal value;
        public decimal  Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
