/*
 * Holds per-year forecast rows and per-T3Id weights, and moves them between the database and the
 * client. BgtPreValueForYearData.Load runs USP_BGT_RPT_PreValueForYearData on the server and
 * builds one object per row. It stamps each row with the requested year and month count and scales
 * the past value to a twelve-month figure; on the client it forwards the call through APSHelper.
 * PreVal and APValue are edited directly, through the percentage properties, or in bulk through
 * CalcPerMultiVal and CalcPerSumVals. SavePreVals then writes the rows and copies new ids back.
 * MultiValPerT3 follows the same load and save pattern for its weights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Linq;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.BL.CRDT;

namespace RATES.BL.BGT
{
    /// <summary>
    /// One forecast row for a budget code and past T2 record. All fields except _ForYear and
    /// _ToMonth are read-only and come from a data row through FillBy. PreVal and APValue are the
    /// editable amounts. Their setters raise the inherited mustSave flag only when the value really
    /// changes, and the client-side SavePreVals uses that flag to choose which rows to send.
    /// </summary>
    [Serializable]
    public class BgtPreValueForYearData : BaseObject, IEquatable<BgtPreValueForYearData>
    {
        #region Fields
        const string SP_LOAD = "USP_BGT_RPT_PreValueForYearData";
        const string SP_SAVE = "USP_BGT_SAVE_PreValueForYear";
        int pastT2Id;
        int t3Id;
        int t2MasterId;
        bool active;

        int mId;
        string mCode = "";
        string mName = "";
        /// <summary>
        /// dCode starts at 89 until a row overwrites it; DName compares it with _ForYear - 1.
        /// </summary>
        byte dCode = 89;

        int rId;
        string rCode = "";
        string rName = "";

        int bId;
        string bCode = "";
        string bName = "";

        int rHId;
        string rHCode = "";
        string rHName = "";
        string fCode = "";

        int aZId;
        string aZCode = "";
        string aZName = "";

        string bCCode = "";
        string bCName = "";
        int bCFid;
        int bCId;

        /// <summary>
        /// After Load, pastYearValue holds the annualized figure rather than the raw one. It is the
        /// base for PreValPerCent, APValuePerCentLastYear and CalcPerSumVals.
        /// </summary>
        long pastYearValue = 0;
        long preVal = 0;
        long aPValue = 0;
        int controlCode;

        /// <summary>
        /// _ForYear and _ToMonth are never read from the row; only Load writes them. An object
        /// built any other way keeps 0 in both, so MonthValFunction returns "0" and DName compares
        /// dCode with -1, which gives "-".
        /// </summary>
        byte _ForYear;
        short multiVal = 0;
        byte _ToMonth = 0;
        #endregion

        #region Properties

        public int PastT2Id
        {
            get { return pastT2Id; }
        }

        public int T2MasterId
        {
            get { return t2MasterId; }
        }

        public bool Active
        {
            get { return active; }
        }

        public int MId
        {
            get { return mId; }
        }

        public string MCode
        {
            get { return mCode; }
        }

        public string MName
        {
            get { return mName; }
        }

        public byte DCode
        {
            get { return dCode; }
        }

        public int RId
        {
            get { return rId; }
        }

        public string RCode
        {
            get { return rCode; }
        }

        public string RName
        {
            get { return rName; }
        }

        public int BId
        {
            get { return bId; }
        }

        public string BCode
        {
            get { return bCode; }
        }

        public string BName
        {
            get { return bName; }
        }

        public int RHId
        {
            get { return rHId; }
        }

        public string RHCode
        {
            get { return rHCode; }
        }

        public string RHName
        {
            get { return rHName; }
        }

        public string FCode
        {
            get { return fCode; }
        }

        public int AZId
        {
            get { return aZId; }
        }

        public string AZCode
        {
            get { return aZCode; }
        }

        public string AZName
        {
            get { return aZName; }
        }

        public string BCCode
        {
            get { return bCCode; }
        }

        public string BCName
        {
            get { return bCName; }
        }

        public int BCFid
        {
            get { return bCFid; }
        }

        public int BCId
        {
            get { return bCId; }
        }

        public long PastYearValue
        {
            get { return pastYearValue; }
        }

        public long PreVal
        {
            get { return preVal; }
            set
            {
                // The equality check stops a write of the same value from marking the row dirty,
                // so unchanged rows are skipped by the client-side save.
                if (preVal == value)
                    return;
                preVal = value;
                mustSave = true;
            }
        }

        public long APValue
        {
            get { return aPValue; }
            set
            {
                if (aPValue == value)
                    return;
                aPValue = value;
                mustSave = true;
            }
        }

        public int ControlCode
        {
            get { return controlCode; }
        }

        public short MultiVal
        {
            get { return multiVal; }
        }

        /// <summary>
        /// تابع ماهیانه برای محاسبات ماهیانه و سالیانه
        /// </summary>
        public string MonthValFunction
        {
            get
            {
                // Returns a text formula in X that scales a partial-year amount to twelve months.
                // With _ToMonth 6 it gives "12*X/6"; with _ToMonth 0 it gives "0".
                if (this._ToMonth < 1)
                    return "0";
                else
                    return "12*X/" + this._ToMonth.ToString();
            }
        }

        public string DName
        {
            get 
            {
                // With _ForYear 90, a dCode of 89 gives the first label and 85 gives the second. A
                // dCode of 90 or higher gives "-". None of the three results is empty.
                if (this.dCode == this._ForYear - 1)
                    return "جاري";
                else if (this.dCode < this._ForYear - 1)
                    return "سنواتي";
                else
                    return "-";
            }
        }

        public double PreValPerCent
        {
            get 
            {
                // Returns 0 when there is no forecast. Returns -1 as a marker when the past base
                // is 0, which avoids dividing by zero. Otherwise it gives the forecast as a
                // percentage of the annualized past value: PreVal 150 over PastYearValue 120 gives
                // 125.
                if (this.PreVal == 0)
                    return 0;
                else if (this.PastYearValue == 0)
                    return -1;
                else
                    return (this.PreVal * 100.000) / this.PastYearValue;
            }
            set
            {
                // Negative input is ignored, including the -1 marker the getter can return.
                // Otherwise PreVal is recomputed from the past base through its setter, so the
                // dirty flag is raised: 125 percent of 120 gives 150.
                if (value == this.PreValPerCent)
                    return;
                if (value < 0)
                    return;
                this.PreVal = Convertors.GetInt64((value * this.PastYearValue) / 100.000);
            }
        }

        public double APValuePerCent
        {
            get
            {
                // Same pattern as PreValPerCent but measured against PreVal, so it reports -1
                // whenever APValue is set while PreVal is 0.
                if (this.APValue == 0)
                    return 0;
                else if (this.PreVal == 0)
                    return -1;
                else
                    return (this.APValue * 100.000) / this.PreVal;
            }
            set
            {
                if (value == this.APValuePerCent)
                    return;
                if (value < 0)
                    return;
                // Writes through the APValue setter, so a change also marks the row for saving.
                // Example: 50 percent of PreVal 150 gives 75.
                this.APValue = Convertors.GetInt64((value * this.PreVal) / 100.000);
            }
        }

        public double APValuePerCentLastYear
        {
            get
            {
                // Measures APValue against the annualized past value instead of the forecast; it
                // has no setter.
                if (this.APValue == 0)
                    return 0;
                else if (this.PastYearValue == 0)
                    return -1;
                else
                    return (this.APValue * 100.000) / this.PastYearValue;
            }
        }

        private string _Name = string.Empty;
        public string Name
        {
            get
            {
                // The text is built on first read and kept in _Name. DName never returns an empty
                // string, so the period segment always appears and the cache is never empty
                // afterwards. Field changes made after the first read therefore do not show up in
                // Name.
                if (_Name == string.Empty)
                {
                    StringBuilder name = new StringBuilder();
                    if (MName != "")
                        name.Append(string.Format("{0}: {1}  ا  ", "منبع", MName));
                    if (DName != "")
                        name.Append(string.Format("{0}: {1}  ا  ", "دوره", DName));
                    if (RName != "")
                        name.Append(string.Format("{0}: {1} ا ", "رديف دستگاه", RName));
                    if (BName != "")
                        name.Append(string.Format("{0}: {1} ا ", "برنامه / طرح", BName));
                    if (RHName != "")
                        name.Append(string.Format("{0}: {1} ا ", "ابلاغ دهنده", RHName));
                    // Only the first character of FCode is passed to T2.GetT2FName.
                    if (FCode.Length > 0)
                        name.Append(string.Format("{0}: {1} ا ", "فصل", T2.GetT2FName(FCode[0])));
                    if (AZName != "")
                        name.Append(string.Format("{0}: {1}", "از محل", AZName));
                    _Name = name.ToString();
                }
                return _Name;
            }
        }


        /// <summary>
        /// این تابع مبالغی را که داخل لیست هستند با ضرایب داده شده تقسیم می کند
        /// </summary>
        /// <param name="data">لیست مبالغ و ضرایب</param>
        /// <param name="value">مبلغ موجود</param>
        public static void CalcPerMultiVal(List<BgtPreValueForYearData> data, double value)
        {
            // Splits value across the list in proportion to each item's MultiVal weight; items
            // with weight 0 or less get 0. Example: value 1000 with weights 1 and 3 gives 250 and
            // 750. The division runs only for positive weights, so multisum is at least 1 there. A
            // list with no positive weight simply zeroes every PreVal.
            if (data == null)
                return;
            long valsum = 0;
            int multisum = 0;
            data.ForEach(pv =>
            {
                if (pv.multiVal > 0)
                {
                    valsum += pv.pastYearValue;
                    multisum += pv.multiVal;
                }
            });
            data.ForEach(pv =>
            {
                if (pv.multiVal > 0)
                    pv.PreVal = Convert.ToInt64((value * pv.MultiVal) / multisum);
                else
                    pv.PreVal = 0;
            });
        }
        /// <summary>
        /// تخصیص مبالغی را که داخل لیست هستند با استفاده از نسبت مبالغ گذشته
        /// </summary>
        /// <param name="data">لیست مبالغ</param>
        /// <param name="value">مبلغ موجود</param>
        public static void CalcPerSumVals(List<BgtPreValueForYearData> data, double value)
        {
            // Splits value in proportion to each item's annualized pastYearValue; items with no
            // positive past value get 0. Example: value 900 with past values 100 and 200 gives 300
            // and 600. If no item has a positive past value, valsum stays 0, but the division
            // branch is never reached.
            if (data == null)
                return;
            long valsum = 0;
            data.ForEach(pv =>
            {
                if (pv.pastYearValue > 0)
                {
                    valsum += pv.pastYearValue;
                }
                else
                {
                    pv.PreVal = 0;
                }
            });
            data.ForEach(pv =>
            {
                // value / valsum is computed in floating point before multiplying, and
                // Convert.ToInt64 rounds the product to the nearest integer.
                if (pv.pastYearValue > 0)
                    pv.PreVal = Convert.ToInt64((value / valsum) * pv.pastYearValue);
                else
                    pv.PreVal = 0;
            });
        }
        #endregion
        
        #region IEquatable
        public bool EqualsBydate(BgtPreValueForYearData other)
        {
            // Rows not yet saved (Id below 1) match on year, budget code and past T2 id; saved
            // rows match on Id alone. Only this object's Id decides which rule applies.
            if (object.Equals(other, null))
                return false;
            if (this.Id < 1)
                return this._ForYear == other._ForYear && BCId == other.BCId && PastT2Id == other.PastT2Id;
            else
                return this.Id == other.Id;
        }

        public bool Equals(BgtPreValueForYearData other)
        {
            // Equals routes through EqualsBydate, so list lookups such as Contains and IndexOf use
            // the same rule.
            return EqualsBydate(other);
        }
        #endregion

        #region DAL

        public static BgtPreValueForYearData BaseConverter(DataContainer.DataRow dr)
        {
            // Any exception from FillBy is reported through ErrorReporter and becomes a null
            // result, which Load skips.
            try
            {
                BgtPreValueForYearData result = new BgtPreValueForYearData();
                result.FillBy(dr);
                return result;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        public static List<BgtPreValueForYearData> Load(int T3Id, byte ForYear, bool WithPre, int MapTitleId, int BgtCodeFId, int UserId,DateTime date)
        {
            // On the server the stored procedure runs directly. Elsewhere the call is forwarded by
            // method name through APSHelper, with the arguments in signature order.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, SP_LOAD, new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.TinyInt, "@ForYear", ParameterDirection.Input, ForYear),
                    new SP_Parameter(ParamType.Bit, "@WithPre", ParameterDirection.Input, WithPre),
                    new SP_Parameter(ParamType.Int, "@MapTitleId", ParameterDirection.Input, MapTitleId),
                    new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, date),
                    new SP_Parameter(ParamType.Int, "@BgtCodeFId", ParameterDirection.Input, BgtCodeFId)
                });
                // A null result from the data layer gives an empty list, not null.
                if (dc == null)
                    return new List<BgtPreValueForYearData>();
                List<BgtPreValueForYearData> result = new List<BgtPreValueForYearData>();
                // month is one less than the HSDate month of date. It is stored in _ToMonth and
                // used to annualize pastYearValue.
                byte month = Convert.ToByte(((HSDate)date.Date).Month - 1);
                BgtPreValueForYearData tmp = null;
                dc.AllRows().ForEach(dr =>
                {
                    tmp = BaseConverter(dr);
                    if (tmp != null)
                    {
                        tmp._ForYear = ForYear;
                        result.Add(tmp);
                        tmp._ToMonth = month;
                        // Scales the past value to a twelve-month figure: with month 6, a value of
                        // 600 becomes 600 * 12 / 6 = 1200. When month is 0 the value is set to 0
                        // instead of dividing. The multiplication happens first in long
                        // arithmetic, and the division truncates.
                        tmp.pastYearValue = month < 1 ? 0 : tmp.pastYearValue * 12 / month;
                    }
                });
                return result;
            }
            else
            {
                // UserId is forwarded on this path, but the server path does not pass it to the
                // stored procedure.
                return APSHelper.Execute<BgtPreValueForYearData>(MethodBase.GetCurrentMethod().Name, new Object[] { T3Id, ForYear, WithPre, MapTitleId, BgtCodeFId, UserId, date }) as List<BgtPreValueForYearData>;
            }
        }

        public static List<BgtPreValueForYearData> SavePreVals(List<BgtPreValueForYearData> listData, int UserId)
        {
            if (listData == null)
                return null;
            // The server path writes every item, dirty or not, with one SP_SAVE call per item.
            // Parameter arrays and procedure names are added in the same order, so the ListAction
            // results line up with listData by index.
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> ParamsForSave = new List<SP_Parameter[]>();
                List<string> SPsForSave = new List<string>();
                listData.ForEach(bpv =>
                    {
                        ParamsForSave.Add(new SP_Parameter[]{
                        new SP_Parameter(ParamType.Int , "@Id" , ParameterDirection.Input , bpv.Id),
                        new SP_Parameter(ParamType.Int , "@BgtCodeId" , ParameterDirection.Input , bpv.BCId),
                        new SP_Parameter(ParamType.TinyInt , "@ForYear" , ParameterDirection.Input , bpv._ForYear),
                        new SP_Parameter(ParamType.Int , "@T2Id" , ParameterDirection.Input, bpv.PastT2Id),
                        new SP_Parameter(ParamType.BigInt, "@PreVALUE" , ParameterDirection.Input,bpv.PreVal),
                        new SP_Parameter(ParamType.Int, "@UserId" , ParameterDirection.Input,UserId)});
                        SPsForSave.Add(SP_SAVE);
                    });
                List<DataContainer> lstDses = DALHelperForAPS.ListAction(SPsForSave, ParamsForSave);
                // New rows (Id below 1) take the id from the first column of the first row of
                // their matching result. Existing rows keep theirs. The mustSave flags are not
                // cleared on this path.
                for(int itemIndex = 0 ; itemIndex < listData.Count ; itemIndex++)
                    if (listData[itemIndex].Id < 1)
	                    listData[itemIndex].Id = Convert.ToInt32(lstDses[itemIndex].AllRows()[0][0].Value);
                return listData;
            }
            else
            {
                // The client sends only rows whose MustSave flag is set. When there are none, it
                // returns the list without calling the server.
                List<BgtPreValueForYearData> _ForSave = new List<BgtPreValueForYearData>();
                listData.ForEach(bpv =>
                    {
                        if (bpv.MustSave)
                            _ForSave.Add(bpv);
                    });
                if (_ForSave.Count == 0)
                    return listData;
                List<BgtPreValueForYearData> result = APSHelper.Execute<BgtPreValueForYearData>(MethodBase.GetCurrentMethod().Name, new Object[] { _ForSave, UserId }) as List<BgtPreValueForYearData>;
                if (result == null)
                    return null;
                // The returned list is matched to _ForSave by position. Ids are copied back and
                // dirty flags cleared on the same objects the caller holds in listData.
                for (int itemIndex = 0; itemIndex < _ForSave.Count ; itemIndex++)
                {
                    _ForSave[itemIndex].id = result[itemIndex].id;
                    _ForSave[itemIndex].mustSave = false;
                }
            }
            return listData;
        }
        
        #endregion
    }
     
    /// <summary>
    /// Holds one weight, MultiVal (1 by default), for a T3Id and budget code pair. It uses the same
    /// dirty-flag and server-or-forward pattern as BgtPreValueForYearData.
    /// </summary>
    [Serializable]
    public class MultiValPerT3 : BaseObject, IEquatable<MultiValPerT3>
    {
        #region Fields
        const string SP_LOAD = "USP_BGT_Load_MultiValPerT3";
        const string SP_SAVE = "USP_BGT_SAVE_MultiValPerT3";
        int t3Id = -1;
        int bGTCodeId = -1;
        short multiVal = 1;

        string bCCode = "";
        string bCName = "";
        #endregion

        #region Properties

        public int T3Id
        {
            get { return t3Id; }
        }

        public int BGTCodeId
        {
            get { return bGTCodeId; }
        }

        public short MultiVal
        {
            get { return multiVal; }
            set
            {
                if (multiVal == value)
                    return;
                multiVal = value;
                mustSave = true;
            }
        }

        public string BCCode
        {
            get { return bCCode; }
        }

        public string BCName
        {
            get { return bCName; }
        }

        #endregion

        #region IEquatable
        public bool EqualsBydate(MultiValPerT3 other)
        {
            if (object.Equals(other, null))
                return false;
            // Identity is the T3Id and budget code pair; MultiVal is not compared.
            return this.t3Id == other.t3Id && this.bGTCodeId == other.bGTCodeId;
        }

        public bool Equals(MultiValPerT3 other)
        {
            return EqualsBydate(other);
        }
        #endregion

        #region DAL

        public static MultiValPerT3 BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                MultiValPerT3 result = new MultiValPerT3();
                result.FillBy(dr);
                return result;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        public static List<MultiValPerT3> Load(int T3Id, int BGTCodeId, int UserId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(10301, SP_LOAD, new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Int, "@BGTCodeId", ParameterDirection.Input, (BGTCodeId < 1) ? DBNull.Value : (Object)BGTCodeId)
                });
                if (dc == null)
                    return new List<MultiValPerT3>();
                List<MultiValPerT3> result = new List<MultiValPerT3>();
                MultiValPerT3 tmp = null;
                dc.AllRows().ForEach(dr =>
                    {
                        tmp = BaseConverter(dr);
                        if (tmp != null)
                            result.Add(tmp);
                    });
                return result;
            }
            else
            {
                return APSHelper.Execute<MultiValPerT3>(MethodBase.GetCurrentMethod().Name, new Object[] { T3Id, BGTCodeId, UserId }) as List<MultiValPerT3>;
            }
        }

        public static List<MultiValPerT3> Save(List<MultiValPerT3> listData, int UserId)
        {
            if (listData == null)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> ParamsForSave = new List<SP_Parameter[]>();
                List<string> SPsForSave = new List<string>();
                // Every item is saved on the server path regardless of MustSave. The ListAction
                // results are not read, so ids and dirty flags stay as they were.
                listData.ForEach(mv =>
                    {
                        ParamsForSave.Add(new SP_Parameter[]{
                        new SP_Parameter(ParamType.Int , "@T3Id" , ParameterDirection.Input , mv.T3Id),
                        new SP_Parameter(ParamType.Int , "@BGTCodeId" , ParameterDirection.Input , mv.BGTCodeId),
                        new SP_Parameter(ParamType.SmallInt , "@MultiVal" , ParameterDirection.Input , mv.MultiVal),
                        new SP_Parameter(ParamType.Int, "@UserId" , ParameterDirection.Input,UserId)});
                        SPsForSave.Add(SP_SAVE);
                    });
                DALHelperForAPS.ListAction(SPsForSave, ParamsForSave);
            }
            else
            {
                // Only dirty items are sent from the client. Afterwards the flags are cleared on
                // those same items, and listData itself is returned.
                List<MultiValPerT3> _ForSave = new List<MultiValPerT3>();
                listData.ForEach(mv =>
                {
                    if (mv.MustSave)
                        _ForSave.Add(mv);
                });
                if (_ForSave.Count == 0)
                    return listData;
                APSHelper.Execute<MultiValPerT3>(MethodBase.GetCurrentMethod().Name, new Object[] { _ForSave, UserId });
                listData.ForEach(mv => { if (mv.MustSave) mv.mustSave = false; });
            }
            return listData;
        }

        #endregion
    }

}
