/*
 * Represents one result row with two identifiers, a code and a description, and four integer sums,
 * and loads these rows. GetAll either executes the stored procedure directly and builds one
 * instance per row through the inherited FillBy, or forwards the call with its parameters to
 * APSHelper. BaseConverter converts one row and returns null after reporting any error.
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
    public class GacDetaillAccBalance : BASE
    {
        #region Varaible
        private string idAccTaf;
        private string idMonCode;
        private string tafCode;
        private string tafDes;
        /// <summary>
        /// All four sums are int, limited to -2,147,483,648 through 2,147,483,647.
        /// </summary>
        private int tafSumLastCrBed;
        private int tafSumLastCrBes;
        private int tafSumNowDrBed;
        private int tafSumNowCrBes;
        #endregion
        #region Properties
        public string IDACCTAF
        {
            get { return idAccTaf; }
            set { idAccTaf = value; }
        }
        public string IDMONCODE
        {
            get { return idMonCode; }
            set { idMonCode = value; }
        }
        public string TAFCODE
        {
            get { return tafCode; }
            set { tafCode = value; }
        }
        public string TAFDES
        {
            get { return tafDes; }
            set { tafDes = value; }
        }
        public int TAFSUMLASTCRBED
        {
            get { return tafSumLastCrBed; }
            set { tafSumLastCrBed = value; }
        }
        public int TAFSUMLASTCRBES
        {
            get { return tafSumLastCrBes; }
            set { tafSumLastCrBes = value; }
        }
        public int TAFSUMNOWDRBED
        {
            get { return tafSumNowDrBed; }
            set { tafSumNowDrBed = value; }
        }
        public int TAFSUMNOWCRBES
        {
            get { return tafSumNowCrBes; }
            set { tafSumNowCrBes = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Instead of throwing, this passes any FillBy exception to ErrorReporter.Save and returns
        /// null, so a null result means the row could not be filled.
        /// </summary>
        public static GacDetaillAccBalance BaseConverter(DataRow dr)
        {
            GacDetaillAccBalance temp = new GacDetaillAccBalance();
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


        public static List<GacDetaillAccBalance> GetAll(SP_Parameter[] sp)
        {
            List<GacDetaillAccBalance> lis = new List<GacDetaillAccBalance>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The other two arguments are constants, so sp decides which rows return. A
                    // row that fails in FillBy is not skipped: the exception ends the loop and
                    // GetAll.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacDetaillAccBalance temp = new GacDetaillAccBalance()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // GetCurrentMethod().Name evaluates to "GetAll", tying the delegated call to
                    // this method's name. sp is wrapped as one object-array element, and the as
                    // cast gives null for any result that is not a List<GacDetaillAccBalance>.
                    lis = Helper.APSHelper.Execute<GacDetaillAccBalance>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacDetaillAccBalance>;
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
