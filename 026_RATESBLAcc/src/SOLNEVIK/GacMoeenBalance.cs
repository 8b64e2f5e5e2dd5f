/*
 * Stores one result row with two identifiers, a code and description, and prior and current
 * integer sums on each side, and loads rows of this shape. GetAll either runs the stored procedure
 * in-process, filling each row through the inherited FillBy, or passes the request to APSHelper.
 * BaseConverter wraps a single fill and substitutes null for a failure after reporting it.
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
    public class GacMoeenBalance : BASE
    {
        #region Varaible
        private string idMonCode;
        private string idKol;
        private string monCode;
        private string monDes;
        /// <summary>
        /// The sums are int and so are bounded by -2,147,483,648 and 2,147,483,647.
        /// </summary>
        private int monSumLastBed;
        private int monSumLastBes;
        private int monSumNowBed;
        private int monSumNowBes;
        #endregion
        #region Properties
        public string IDMONCODE
        {
            get { return idMonCode; }
            set { idMonCode = value; }
        }
        public string IDKOL
        {
            get { return idKol; }
            set { idKol = value; }
        }
        public string MONCODE
        {
            get { return monCode; }
            set { monCode = value; }
        }
        public string MONDES
        {
            get { return monDes; }
            set { monDes = value; }
        }
        public int MONSUMLASTBED
        {
            get { return monSumLastBed; }
            set { monSumLastBed = value; }
        }
        public int MONSUMLASTBES
        {
            get { return monSumLastBes; }
            set { monSumLastBes = value; }
        }
        public int MONSUMNOWBED
        {
            get { return monSumNowBed; }
            set { monSumNowBed = value; }
        }
        public int MONSUMNOWBES
        {
            get { return monSumNowBes; }
            set { monSumNowBes = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns null rather than throwing when FillBy fails; the exception is passed to
        /// ErrorReporter.Save first.
        /// </summary>
        public static GacMoeenBalance BaseConverter(DataRow dr)
        {
            GacMoeenBalance temp = new GacMoeenBalance();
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


        public static List<GacMoeenBalance> GetAll(SP_Parameter[] sp)
        {
            List<GacMoeenBalance> lis = new List<GacMoeenBalance>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The query arguments other than sp never change, so sp determines the rows;
                    // any FillBy exception aborts the loop and propagates.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacMoeenBalance temp = new GacMoeenBalance()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // The reflected method name, "GetAll", is sent with sp as a one-element object
                    // array. Renaming this method alters that string, and a result not typed as
                    // List<GacMoeenBalance> turns into null through the as cast.
                    lis = Helper.APSHelper.Execute<GacMoeenBalance>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacMoeenBalance>;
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
