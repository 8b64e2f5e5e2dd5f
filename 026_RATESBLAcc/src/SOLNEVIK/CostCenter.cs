/*
 * Carries a cost center's code, name, type text and description. GetAll supplies them, either by
 * running usp_Solnevik on the server and filling one object per row, or by forwarding the call by
 * method name through APSHelper on a client. BaseConverter converts one row and returns null after
 * ErrorReporter.Save records a failure.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class CostCenter : BASE
    {
        /// <summary>
        /// The same kind of string code that AccVoucher.CostCenterCode holds on a voucher article.
        /// </summary>
        string costCenterCode;

        public string CostCenterCode
        {
            get { return costCenterCode; }
            set { costCenterCode = value; }
        }
        string costCenterName;

        public string CostCenterName
        {
            get { return costCenterName; }
            set { costCenterName = value; }
        }
        /// <summary>
        /// The type is text, not an int code like most type fields in the other SOLNEVIK records.
        /// </summary>
        string costCenterType;

        public string CostCenterType
        {
            get { return costCenterType; }
            set { costCenterType = value; }
        }
        string description_;

        public string Description_
        {
            get { return description_; }
            set { description_ = value; }
        }

        #region UnCommented Methods
        /// <summary>
        /// Null means FillBy threw and ErrorReporter.Save has recorded the error.
        /// </summary>
        public static CostCenter BaseConverter(DataContainer.DataRow dr)
        {
            CostCenter output = new CostCenter();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Server reads usp_Solnevik directly; clients go through the remote service under this
        /// method's name.
        /// </summary>
        public static List<CostCenter> GetAll(SP_Parameter[] sp)
        {
            List<CostCenter> output = new List<CostCenter>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {

                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // Rows become objects one by one, in the order AllRows yields them.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        CostCenter ent = new CostCenter();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // The as cast yields null if the remote result is not a List<CostCenter>.
                    output = APSHelper.Execute<CostCenter>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<CostCenter>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // Every failure is passed up to the caller, and nothing is logged here.
                throw exp;
            }
        }
        #endregion
    }
}
