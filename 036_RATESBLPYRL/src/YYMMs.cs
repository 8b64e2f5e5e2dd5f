/*
 * Represents one year-month period for a t3Id, with read-only flags for sending and finalization.
 * GetFor loads the periods for a t3Id and year through CachableList and stamps each with that
 * t3Id. CreateFor creates a period in one of two ways. On the server it runs the save procedure
 * with t3Id, year and month, refreshes the cache for that t3Id and returns the first result cell
 * as a byte. Elsewhere it forwards the call by method name through APSHelper.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.PYRL
{
    [Serializable]
    public class YYMMs : BASE
    {
        const short TypeId = 91;
        const short SaveTypeId = 10301;

        const string SP_Save = "USP_PYRL2_Save_YYMM";
        const string SP_Load = "USP_PYRL2_LOAD_YYMM";
        /// <summary>
        /// نام سال - ماه
        /// </summary>
        protected Int16 yYMM;
        protected int t3Id;

        /// <summary>
        /// ارسال به سازمان
        /// </summary>
         protected bool sendT3Owner;
        protected bool finalized;
        #region Properties

        public Int16 YYMM
        {
            get { return yYMM; }
        }
        public int T3Id { get { return t3Id; } }
      
        /// <summary>
        ///  ارسال به سازمان
        /// </summary>
        public bool SendT3Owner { get { return sendT3Owner; } }
        public bool Finalized { get { return finalized; } }

        public static YYMMs BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                YYMMs temp = new YYMMs();
                temp.FillBy(dr);
              
                return temp;
            }
            catch { return null; }
        }

        public static List<YYMMs> GetFor(int t3Id, byte ActiveYear)
        {
            // Each returned item has t3Id written over whatever FillBy set, so it matches the
            // requested t3Id.
            List<YYMMs> list = CachableList<YYMMs>.GetLoadedAfterCheck(t3Id, (long)ActiveYear, SP_Load);
            foreach (YYMMs m in list)
            {
                m.t3Id = t3Id;
            }
            return list;

        }
        #endregion
        static SP_Parameter[] GetParams(int t3Id, byte ActiveYear, byte Month)
        {
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                new SP_Parameter(ParamType.TinyInt,"@YY",ParameterDirection.Input,ActiveYear),               
                new SP_Parameter(ParamType.TinyInt,"@MM",ParameterDirection.Input,Month)               
               };
        }

        public static byte CreateFor(int t3Id, byte ActiveYear, byte Month)
        {
            try
            {
          if (BELDEVAN.ExecutedIsServer)
            {
                    DataContainer dt = DALCaller.DoExecute(SaveTypeId, SP_Save, GetParams(t3Id, ActiveYear, Month));
                    // Runs only after DoExecute returns, so a save that throws leaves the cache
                    // unrefreshed.
                    CacheControl.Refresh(t3Id);
                    // Null or empty results give 0, and so does a first cell that is not a boxed
                    // byte: a cell holding int 5 yields 0.
                    return dt != null && dt.Data.Count > 0 ? (dt.Data[0][0] as byte?) ?? 0 : (byte)0;
            }
            else
            {
                   // Passes the name CreateFor and the same arguments; a reply that is not a byte
                   // becomes 0.
                   return (APSHelper.Execute<YYMMs>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id, ActiveYear, Month) as byte?) ?? 0;
            }
            }
            catch { throw; }
        }
    }
}
