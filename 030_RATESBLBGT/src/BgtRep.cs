/*
 * Represents a report header with an id and a number. SendToSetad uses its GetParameters as the
 * master record for a forecast batch. On the server, save runs usp_Bgt_Save_Rep and refreshes the
 * cache; on the client it forwards the call through APSHelper. GetAll clears the cache and loads
 * the headers for a T3Id.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using RATES.BL.CRDT;
using RATES.BL.Cache;

namespace RATES.BL.BGT
{
    [Serializable]
    public class BgtRep : BASE
    {
        #region Fields

        private int id;
        private string no;
        private int bmtid;
        private int bcid;
        
        #endregion

        #region Properties

        public int Bmtid
        {
            get { return bmtid; }
            set { bmtid = value; }
        }

        public int Bcid
        {
            get { return bcid; }
            set { bcid = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string No
        {
            get { return no; }
            set { no = value; }
        }

        #endregion

        #region cnstr.

        public BgtRep(int _Id, string _No)
        {
            id = _Id;
            no = _No;
        }

        /// <summary>
        /// A new header starts with id -1 and number "-1"; bmtid and bcid stay 0.
        /// </summary>
        public BgtRep()
        {
            id = -1;
            no = "-1";
        }

        #endregion

        #region BL

        /// <summary>
        /// When FillBy throws, the error is reported and null is returned instead of a partly
        /// filled object.
        /// </summary>
        public static BgtRep BaseConverter(DataContainer.DataRow dr)
        {
            BgtRep result = new BgtRep();
            try 
            {
                result.FillBy(dr);
            } catch (Exception ex) 
            {
                ErrorReporter.Save(ex);
                result = null;
            }
            return result;
        }

        public SP_Parameter[] GetParameters()
        {
            // Only id and no are sent, so bmtid and bcid are not saved through this array.
            SP_Parameter[] param ={ new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id),
                                   new SP_Parameter(ParamType.Int, "@No", ParameterDirection.Input, no)};
            return param;
        }

        public static void save(BgtRep _rep)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALHelperForAPS.DoExecute(10301, "usp_Bgt_Save_Rep", _rep.GetParameters());
                    BL.Cache.CacheControl.Refresh();
                }
                else
                {
                    _rep = APSHelper.Execute<BgtRep>(MethodBase.GetCurrentMethod().Name, new Object[] { _rep }) as BgtRep;
                }
            }
            catch (Exception ex)
            {
                _rep = null;
                throw (ex);
            }
        }

        public static List<BgtRep> GetAll(int t3Id)
        {
            // All cached data is cleared before the lookup, and any exception from loading is
            // rethrown.
            CacheControl.ClearAllCachedData();
            List<BgtRep> result = new List<BgtRep>();
            try
            {
                result = CachableList<BgtRep>.GetLoadedAfterCheck("usp_Bgt_Load_Rep", t3Id);
            }
            catch(Exception ex)
            {
                throw (ex);
            }
            return result;
        }
        #endregion

    }
}
