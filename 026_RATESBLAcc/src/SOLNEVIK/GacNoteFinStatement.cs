/*
 * Holds one result row with three identifiers, a type string, a note code and title, integer debit
 * and credit amounts, and a remark, and loads such rows. GetAll either runs the stored procedure
 * here and fills an instance per row with the inherited FillBy, or delegates to APSHelper.
 * BaseConverter fills a single instance, reporting failures and returning null for them.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL;
using System.Reflection;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;

namespace RATES.BL.Acc.SOLNEVIK
{
	[Serializable]
    public class GacNoteFinStatement : BASE
    {
        #region Varaible
        private string idIncomSt;
        private string idAccBalance;
        private string idCashFlow;
        private string typFinSt;
        private string noteCode;
        private string noteTitle;
        /// <summary>
        /// The debit amount is exposed as AMNTDR and the credit amount as AMNCR; both are int, so
        /// each holds values only within the Int32 range.
        /// </summary>
        private int amntDr;
        private int amnCr;
        private string remark;
        #endregion
        #region Properties
        public string IDINCOMST
        {
            get { return idIncomSt; }
            set { idIncomSt = value; }
        }
        public string IDACCBALANCE
        {
            get { return idAccBalance; }
            set { idAccBalance = value; }
        }
        public string IDCASHFLOW
        {
            get { return idCashFlow; }
            set { idCashFlow = value; }
        }
        public string TYPFINST
        {
            get { return typFinSt; }
            set { typFinSt = value; }
        }
        public string NOTECODE
        {
            get { return noteCode; }
            set { noteCode = value; }
        }
        public string NOTETITLE
        {
            get { return noteTitle; }
            set { noteTitle = value; }
        }
        public int AMNTDR
        {
            get { return amntDr; }
            set { amntDr = value; }
        }
        public int AMNCR
        {
            get { return amnCr; }
            set { amnCr = value; }
        }
        public string REMARK
        {
            get { return remark; }
            set { remark = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// A failed fill is caught, passed to ErrorReporter.Save, and replaced by a null return, so
        /// callers must check for null.
        /// </summary>
        public static GacNoteFinStatement BaseConverter(DataRow dr)
        {
            GacNoteFinStatement temp = new GacNoteFinStatement();
            try
            {
                temp.FillBy(dr);
            }
            catch (Exception Ex)
            {
                ErrorReporter.Save(Ex);
                temp = null;
            }
            return temp;
        }


        public static List<GacNoteFinStatement> GetAll(SP_Parameter[] sp)
        {
            List<GacNoteFinStatement> lis = new List<GacNoteFinStatement>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // With the command number and procedure name fixed, sp alone shapes the
                    // result. A FillBy exception on any row stops the loop and propagates to the
                    // caller.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacNoteFinStatement temp = new GacNoteFinStatement()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // The string passed is the reflected name "GetAll", which follows any rename
                    // of this method. sp is sent inside a one-element object array, and a result
                    // that is not a List<GacNoteFinStatement> becomes null via as.
                    lis = Helper.APSHelper.Execute<GacNoteFinStatement>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacNoteFinStatement>;
                }
                return lis;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion
    }
}
