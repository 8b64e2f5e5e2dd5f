/*
 * Models a single budget forecast with its budget, report and period keys, and turns it into the
 * parameter set for usp_Bgt_Save_Predict. The constructor maps a PredictState onto the stored
 * BgtPredictState number. A write either runs the procedure on the server and refreshes the cache,
 * or is forwarded through APSHelper from the client. SendToSetad runs only on the server; it saves
 * a BgtRep header and a batch of forecasts in one master-detail call. Reads go through
 * CachableList with a text key built from the map id, the period code and a four-digit report
 * number.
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
using RATES.BL.Acc;

namespace RATES.BL.BGT
{
    [Serializable]
    public class BgtPredict : BASE
    {
        #region Fields

        private int id;
        private int aId;
        private int bcId;
        private int bmtId;
        private int t3Id;
        /// <summary>
        /// predict may hold -1. The Predict getter shows that as 0, while GetParameters sends the
        /// raw field.
        /// </summary>
        private Int64 predict;
        private int t2Id;
        private int repNo;
        private int dcode;
        private string accName;
        /// <summary>
        /// percent holds the Percent value multiplied by 10000 in a 16-bit integer.
        /// </summary>
        private Int16 percent;
        private string accCode;
        private Int64 accSummary;
        private bool isDirty;
        private bool status;
        private bool isToSetad;
        private int state;


        #endregion

        #region Properties

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int AId
        {
            get { return aId; }
            set { aId = value; }
        }

        public int BcId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        public int BmtId
        {
            get { return bmtId; }
            set { bmtId = value; }
        }

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        public Int64 Predict
        {
            get
            {
                // -1 is read back as 0; every other value, including other negatives, passes
                // through unchanged.
                if (this.predict != -1)
                    return this.predict;
                else
                    return 0;
            }
            set { predict = value; }
        }

        public int T2Id
        {
            get { return t2Id; }
            set { t2Id = value; }
        }

        public int RepNo
        {
            get { return repNo; }
            set { repNo = value; }
        }

        public int Dcode
        {
            get { return dcode; }
            set { dcode = value; }
        }

        public Decimal Percent
        {
            get
            {
                // Example: 0.25 is stored as 2500 and read back as 2500 / 10000 = 0.25. Four
                // decimal places survive. Convert.ToInt16 rounds anything finer and throws
                // OverflowException for values above 3.2767 or below -3.2768.
                return this.percent / 10000.00M;
            }
            set { this.percent = Convert.ToInt16(value * 10000); }
        }

        public string AccName
        {
            get { return accName; }
            set { accName = value; }
        }

        public string AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }

        public Int64 AccSummary
        {
            get { return accSummary; }
            set { accSummary = value; }
        }

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        public bool IsToSetad
        {
            get { return isToSetad; }
            set { isToSetad = value; }
        }

        public int State
        {
            get { return state; }
            set
            {
                state = value;
            }
        }

        #endregion

        #region cnstr.

        /// <summary>
        /// Sets every field that GetParameters sends. accName, accCode, accSummary and isDirty keep
        /// their defaults. Percent is assigned through the property, so the 10000 scaling applies.
        /// </summary>
        public BgtPredict(int _id, int _t2Id, int _t3Id, Int64 _predict, int _dCode, int _bcId, int _aId, int _bmtId, int _repNo, decimal percent, bool _status, bool _isToSetad, PredictState _state)
        {
            id = _id;
            t2Id = _t2Id;
            t3Id = _t3Id;
            predict = _predict;
            dcode = _dCode;
            bcId = _bcId;
            aId = _aId;
            bmtId = _bmtId;
            repNo = _repNo;
            Percent = percent;
            status = _status;
            isToSetad = _isToSetad;
            // Maps the caller-side PredictState to the stored BgtPredictState number. Any state
            // not listed falls back to ToBeSent, the same as justSave.
            switch (_state)
            {
                case PredictState.justSave:
                    {
                        state = Convert.ToInt32(BgtPredictState.ToBeSent);
                        break;
                    }
                case PredictState.toSetad:
                    {
                        state = Convert.ToInt32(BgtPredictState.ToBeConfirmed);
                        break;
                    }
                case PredictState.final:
                    {
                        state = Convert.ToInt32(BgtPredictState.Confirmed);
                        break;
                    }
                case PredictState.Unlocked:
                    {
                        state = Convert.ToInt32(BgtPredictState.unlocked);
                        break;
                    }
                case PredictState.Locked:
                    {
                        state = Convert.ToInt32(BgtPredictState.locked);
                        break;
                    }
                case PredictState.Confirmed:
                    {
                        state = Convert.ToInt32(BgtPredictState.confirmed);
                        break;
                    }
                case PredictState.Rejected:
                    {
                        state = Convert.ToInt32(BgtPredictState.rejected);
                        break;
                    }
                default:
                    {
                        state = Convert.ToInt32(BgtPredictState.ToBeSent);
                        break;
                    }
            }

        }

        public BgtPredict() { }

        #endregion

        #region BL

        /// <summary>
        /// Builds the parameter array for usp_Bgt_Save_Predict; isToSetad and the account fields
        /// are not included.
        /// </summary>
        public SP_Parameter[] GetParameters()
        {
            object repIdParamValue;
            // A repNo of -1 is sent as DBNull rather than as a number.
            if (repNo == -1)
                repIdParamValue = DBNull.Value;
            else
                repIdParamValue = repNo;
            // Dcode goes as text, percent as its scaled integer (2500 for 0.25), and status as a
            // Smallint.
            SP_Parameter[] param ={ new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id),
                                   new SP_Parameter(ParamType.Int, "@AId", ParameterDirection.Input, aId),
                                   new SP_Parameter(ParamType.Int, "@BcId", ParameterDirection.Input, bcId),
                                   new SP_Parameter(ParamType.Int, "@BmtId", ParameterDirection.Input, bmtId),
                                   new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                                   new SP_Parameter(ParamType.BigInt, "@Predict", ParameterDirection.Input, predict),
                                   new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, t2Id),
                                   new SP_Parameter(ParamType.Int, "@RepId", ParameterDirection.Input, repIdParamValue),
                                   new SP_Parameter(ParamType.Nvarchar, "@Dcode", ParameterDirection.Input, dcode.ToString()),
                                   new SP_Parameter(ParamType.Smallint, "@Percent", ParameterDirection.Input, percent),
                                   new SP_Parameter(ParamType.Smallint, "@status", ParameterDirection.Input, status),
                                   new SP_Parameter(ParamType.Smallint, "@state", ParameterDirection.Input, state)};
            return param;
        }

        public static BgtPredict BaseConverter(DataContainer.DataRow dr)
        {
            // When FillBy throws, the error is reported and null is returned instead of a partly
            // filled object.
            BgtPredict result = new BgtPredict();
            try 
            {
                result.FillBy(dr);
            } 
            catch (Exception ex) 
            {
                ErrorReporter.Save(ex);
                result = null;
            }
            return result;
        }


        public static void save(BgtPredict so)
        {
            // Exceptions from either path are rethrown to the caller.
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALHelperForAPS.DoExecute(10301, "usp_Bgt_Save_Predict", so.GetParameters());
                    BL.Cache.CacheControl.Refresh();
                }
                else
                {
                    so = APSHelper.Execute<BgtPredict>(MethodBase.GetCurrentMethod().Name, new Object[] { so }) as BgtPredict;
                }
            }
            catch (Exception ex)
            {
                so = null;
                throw (ex);
            }
        }

        /// <summary>
        ///  فراخوانی این متد باعث ایجاد یک رسد جدید و ارسال پیش بینی های باز شده به سمت ستاد
        /// </summary>
        /// <param name="so">لیست آبجکت های پیش بینی که ارستل شوند</param>
        public static void SendToSetad(List<BgtPredict> so, BgtRep re)
        {
            // This runs only on the server. A client call throws with the BGT_PDT_023 code before
            // any forecast is changed.
            if (BELDEVAN.ExecutedIsServer == false)
            {
                throw new Exception("BGT_PDT_023: WRONG CALL BY CL");
            }
            try
            {
                // Every forecast in the batch goes out as ToBeConfirmed, whatever state it had before.
                so.ForEach(x => x.State = Convert.ToInt32(BgtPredictState.ToBeConfirmed));

                List<SP_Parameter[]> predictparams = new List<SP_Parameter[]>();
                foreach (var item in so)
                {
                    // Each forecast's id is reset to -1 before its parameters are built, so the
                    // caller's objects come back with id -1 and the new state.
                    item.id = -1;
                    predictparams.Add(item.GetParameters());
                }


                // The BgtRep parameters form the master record and each forecast array forms a
                // detail record. "@RepId" is also one of the parameters GetParameters puts in
                // every detail array.
                DALHelperForAPS.MasterDetailSave("usp_Bgt_Save_Rep", "usp_Bgt_Save_Predict", re.GetParameters(), predictparams, "@RepId");
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public static List<BgtPredict> GetAll(int _BcId, int _Dcode, int _BmtId, int _RepNo, int t3Id)
        {
            List<BgtPredict> result = new List<BgtPredict>();
            // All cached data is cleared before the lookup.
            CacheControl.ClearAllCachedData();
            string _repNo = string.Empty;

            try
            {
                // The third key argument joins BmtId, Dcode and a four-digit report number. BmtId
                // 12, Dcode 89 and RepNo 7 give "12" + "89" + "0007" = "12890007"; RepNo -1 uses
                // "0000". PadLeft does not shorten numbers above 9999.
                if (_RepNo == -1)
                    _repNo = "0000";
                else
                    _repNo = _RepNo.ToString().PadLeft(4, '0');

                result = CachableList<BgtPredict>.GetLoadedAfterCheck("usp_Bgt_Load_Predict", t3Id, _BcId, _BmtId.ToString() + _Dcode.ToString() + _repNo);
            }
            catch (Exception ex)
            {
                result = null;
                throw (ex);
            }
            return result;
        }

        /// <summary>
        /// Uses the same procedure and key layout as GetAll but returns BgtCode rows. It passes
        /// levelId where GetAll passes the budget-code id, and it does not clear the cache first.
        /// </summary>
        public static List<BgtCode> GetBgtInPredict(int _Dcode, int _BmtId, int _RepNo, int T3Id,int levelId)
        {
            List<BgtCode> result = new List<BgtCode>();
            string _repNo = string.Empty;
            try
            {
                if (_RepNo == -1)
                    _repNo = "0000";
                else
                    _repNo = _RepNo.ToString().PadLeft(4, '0');

                result = CachableList<BgtCode>.GetLoadedAfterCheck("usp_Bgt_Load_Predict", T3Id, levelId, _BmtId.ToString() + _Dcode.ToString() + _repNo);
            }
            catch (Exception ex)
            {
                result = null;
                throw (ex);
            }
            return result;
        }

        /// <summary>
        /// Reads BgtCode rows through usp_Bgt_Load_AllBcInPredict with a fixed second argument of
        /// -100 and a report part of "0000". BmtId 12 and Dcode 89 give the key "12890000".
        /// </summary>
        public static List<BgtCode> GetAllBgtInPredict(int _Dcode, int _BmtId, int t3Id)
        {
            List<BgtCode> result = new List<BgtCode>();
            string _repNo = string.Empty;
            try
            {
                result = CachableList<BgtCode>.GetLoadedAfterCheck("usp_Bgt_Load_AllBcInPredict", t3Id, -100, _BmtId.ToString() + _Dcode.ToString() + "0000");
            }
            catch (Exception ex)
            {
                result = null;
                throw (ex);
            }
            return result;
        }

        #endregion
    }
}
