/*
 * Represents a checkbook: an inclusive range of check serials for one bank account under one t3Id,
 * with a linked check format, a remaining count and a stored long MaxUCValue. Property setters
 * raise mustSave only on real changes, and Save sends the fields to a stored procedure only when
 * that flag is set, then adopts the returned id. On the server, reads go through a per-t3Id cached
 * list, while writes call the stored procedures and then refresh the cache. Elsewhere, each static
 * call is forwarded by method name through APSHelper. The related bank account and check format
 * are loaded lazily and cached on the instance.
 */
namespace RATES.BL.RP
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Utils;
    using RATES.BL.BANK;
    using RATES.BL.Cache;
    using RATES.BL.Helper;
    using RATES.DAL.Helper;
    using RATES.DAL.Common;

    [Serializable]
    public class CheckBook : BaseObject
    {        
        public const Int16 TypeId = 66;
        protected int checkremain;
        protected long maxUCValue;
        protected Int32 t3Id, bankId, cpsId;
        /// <summary>
        /// Inclusive serial range; CheckCounts, PagesCount and both serial strings are all derived
        /// from these two values.
        /// </summary>
        protected Int64 fromSerial, toSerial;  
        protected String serialText;
        protected bool finalized;
        public const string FATypeName = "دسته چك"; //do not clear this if you don't know what you're doing
        /// <summary>
        /// Like the other setters, this marks the object dirty only when the value actually
        /// changes, so Save skips objects nobody touched.
        /// </summary>
        public int CheckRemain { get { return checkremain; } set { if (checkremain != value) { checkremain = value; mustSave = true; } } }
        public long MaxUCValue { get { return maxUCValue; } set { if (maxUCValue != value) { maxUCValue = value; mustSave = true; } } }

        protected CheckBook() { }

        /// <summary>
        /// Per-instance caches filled by GetCheckPic and GetBankAccount, and reloaded whenever
        /// their Id no longer matches cpsId or bankId.
        /// </summary>
        protected CheckPicAndSets _CheckPic;
        protected BankAccounts _BankAccount;

        /// <summary>
        /// ایجاد نمونه جدید
        /// </summary>
        /// <param name="t3Id">کارگزاری</param>
        /// <param name="bankId">حساب بانکی</param>
        public CheckBook(int t3Id, int bankId)
        {
            this.t3Id = t3Id;
            this.bankId = bankId;
        }


        public Int32 T3Id
        {
            get { return t3Id; }
        }
        public Int32 BankId
        {
            get { return bankId; }
        }
        public Int32 CpsId
        {
            get { return cpsId; }
            set
            {
                if (cpsId != value)
                {
                    cpsId = value;
                    // Drops the cached format so that the next GetCheckPic loads the format for
                    // the new id.
                    _CheckPic = null;
                    mustSave = true;
                }
            }
        }
        public Int64 FromSerial
        {
            get { return fromSerial; }
            set
            {
                if (fromSerial != value)
                {
                    fromSerial = value;
                    mustSave = true;
                }
            }
        }
        public Int64 ToSerial
        {
            get { return toSerial; }
            set
            {
                if (toSerial != value)
                {
                    toSerial = value;
                    mustSave = true;
                }
            }
        }
        public String SerialText
        {
            get { return serialText; }
            set
            {
                if (serialText != value)
                {
                    serialText = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// راوری شئ فرمت چک
        /// </summary>
        /// <returns></returns>
        public CheckPicAndSets GetCheckPic()
        {

            // Reloads only when nothing is cached or the cached format belongs to another id.
            // Outside BELDEVAN.RUNTIME nothing is loaded and the current cache, possibly null, is
            // returned. Any load error is swallowed and yields null.
            if (_CheckPic == null || _CheckPic.Id != cpsId)
            {
                try
                {
                    if (BELDEVAN.RUNTIME)
                    {
                        _CheckPic = CheckPicAndSets.GetById(cpsId, T3Id);
                    }
                }
                catch
                {
                    _CheckPic = null;
                }
            }
            return _CheckPic;
        }


        /// <summary>
        /// تنظیم فرمت چک
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SetCheckPic(CheckPicAndSets value)
        {
            if (_CheckPic != value)
            {
                // CpsId is set first because its setter clears _CheckPic; assigning _CheckPic
                // afterwards keeps the given object cached. A null value stores -1 as the id.
                this.CpsId = (value == null) ? -1 : value.Id;
                _CheckPic = value;
                return true;
            }
            return false;
        }


        /// <summary>
        /// دریافت شئ حساب بانکی صاحب دسته چک
        /// </summary>
        /// <returns></returns>
        public BankAccounts GetBankAccount()
        {
            // Same lazy reload as GetCheckPic, keyed on bankId; load errors are swallowed and
            // yield null.
            if (_BankAccount == null || _BankAccount.Id != bankId)
            {
                try
                {
                    if (BELDEVAN.RUNTIME)
                    {
                        _BankAccount = BankAccounts.GetById(bankId, T3Id);
                    }
                }
                catch
                {
                    _BankAccount = null;
                }
            }
            return _BankAccount;
        }


        /// <summary>
        /// محاسبه تعدد چک های دسته چک
        /// </summary>
        public byte CheckCounts
        {
            get
            {
                // Counts the inclusive range only when toSerial is strictly greater, so 100 to 124
                // gives 25. Equal or reversed serials give 0. The difference is passed to
                // Convertors.Getbyte with 0 as its fallback argument.
                return (toSerial > fromSerial) ? Convertors.Getbyte(toSerial - fromSerial + 1, 0) : (byte)0;
            }
        }


        /// <summary>
        /// دریافت سریال چک اول به فرمت مناسب
        /// </summary>
        public String FirstCheckSerial
        {
            // The numeric serial is followed directly by SerialText, so 100 and "A" give "100A".
            get { return FromSerial.ToString() + SerialText; }
        }


        /// <summary>
        /// دریافت سریال چک آخر به فرمت مناسب
        /// </summary>
        public String LastCheckSerial
        {
            get { return ToSerial.ToString() + SerialText; }
        }


        public long PagesCount
        {
            // Inclusive count, so 100 to 124 gives 25. The setter moves only ToSerial: with
            // FromSerial 1000, setting 50 gives ToSerial 1049, so FromSerial must be set first.
            get { return ToSerial - FromSerial + 1; }
            set { ToSerial = FromSerial + value - 1; }
        }

        /// <summary>
        /// No setter is shown for this flag, and GetSaveParams does not send it.
        /// </summary>
        public bool Finalized
        {
            get { return finalized; }
        }

        public String FinalizedStr
        {
            get { return (finalized) ? "استفاده شده" : "قابل استفاده"; }
        }


        public bool Delete(int UserId)
        {
            return Delete(Id, UserId);
        }

        public bool Save(int UserId)
        {
            int NewId = Save(this, UserId);
            // Static Save returns -1 both on failure and when nothing changed, so an unchanged
            // object reports false here. A positive id is adopted and the dirty flag is cleared.
            if (NewId > 0)
            {
                this.id = NewId;
                this.mustSave = false;
                return true;
            }
            return false;
        }

        public List<Check> LoadAllCheks()
        {
            return Check.LoadAllForCheckBook(this.Id);
        }



        public static CheckBook BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // Uses the protected parameterless constructor and lets FillBy populate the fields
                // from the row. Failures are reported through ErrorReporter and yield null.
                CheckBook temp = new CheckBook();
                temp.FillBy(dr);
                return temp;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        public static CheckBook GetById(int id, int t3Id)
        {
            // Ids below 1 are treated as unsaved and return null without any lookup.
            if (id < 1)
                return null;
            try
            {
                // Off the server the call is forwarded through APSHelper under the current method
                // name, so that name must match this method on the server side.
                if (BELDEVAN.ExecutedIsServer)
                {

                    // On the server this is a linear search over the cached list for this t3Id.
                    CachableList<CheckBook> splist = LoadAll(t3Id);
                    if (splist == null)
                        return null;
                    foreach (CheckBook item in splist)
                    {
                        if (item.Id == id)
                        {
                            return item;
                        }
                    }
                    return null;
                }
                else
                    return APSHelper.ExecuteGetObject<CheckBook>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id, t3Id });
            }
            catch { throw; }
        }

        public static bool Delete(int id, int UserId)
        {
            // An unsaved id counts as already deleted.
            if (id < 1) return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.Delete(id, SPNames.Delete, UserId);
                    // The cache is refreshed before the result is checked, so it is reloaded even
                    // when the deletion reports failure. The first cell of the first row is read
                    // as a bool; anything else gives false.
                    CacheControl.Refresh();
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as bool?).GetValueOrDefault();
                    else
                        return false;
                }
                else
                {
                    object o = APSHelper.Execute<CheckBook>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id, UserId });
                    if (o != null)
                        return (o as bool?).GetValueOrDefault();
                    else
                        return false;
                }
            }
            catch { throw; }
        }

        public static int Save(CheckBook t1, int UserId)
        {
            if (t1 == null || !t1.MustSave) return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The first cell of the first row is taken as the saved id; an empty result or
                    // a non-int value gives -1. The cache is refreshed either way.
                    DataContainer dc = DALCaller.DoExecute(10301, SPNames.Save, GetSaveParams(t1, UserId));
                    CacheControl.Refresh();
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as int?) ?? -1;
                    else
                        return -1;
                }
                else
                {
                    return (APSHelper.Execute<CheckBook>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t1, UserId }) as int?) ?? -1;
                }
            }
            catch { throw; }
        }

        public static TELVEVIO.DATA.Types.SP_Parameter[] GetSaveParams(CheckBook itemForSave, int UserId)
        {
            // Parameter names must match usp_RP_Save_CheckBook. Fields are read directly rather
            // than through properties, and the current Id is sent along with them.
            return new TELVEVIO.DATA.Types.SP_Parameter[] {
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@Id", System.Data.ParameterDirection.Input, itemForSave.Id ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@t3Id", System.Data.ParameterDirection.Input, itemForSave.t3Id ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@bankId", System.Data.ParameterDirection.Input, itemForSave.bankId ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@cpsId", System.Data.ParameterDirection.Input, itemForSave.cpsId ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.BigInt, "@fromSerial", System.Data.ParameterDirection.Input, itemForSave.fromSerial ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.BigInt, "@toSerial", System.Data.ParameterDirection.Input, itemForSave.toSerial ),            
								new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.NVarChar, "@serialText", System.Data.ParameterDirection.Input, itemForSave.serialText ),
                                new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.Int, "@checkremain", System.Data.ParameterDirection.Input, itemForSave.checkremain ),
                                new TELVEVIO.DATA.Types.SP_Parameter( TELVEVIO.DATA.Types.ParamType.BigInt, "@maxucval", System.Data.ParameterDirection.Input, itemForSave.maxUCValue ),
                                
													};
        }

        public static RATES.BL.Cache.CachableList<CheckBook> LoadAll(int t3Id)
        {
            // Returns the cached list for this t3Id, loaded through usp_RP_Load_Checkbook; GetById
            // and LoadAllForBank both read from it.
            return CachableList<CheckBook>.GetLoadedAfterCheck(SPNames.Load, t3Id);
        }

        public static List<CheckBook> LoadAllForBank(int t3Id, int bankId)
        {
            List<CheckBook> res = new List<CheckBook>();
            // Filters the whole t3Id list in memory, so a bank with no checkbooks yields an empty
            // list.
            foreach (CheckBook item in LoadAll(t3Id))
            {
                if (item.BankId == bankId)
                    res.Add(item);
            }
            return res;
        }

        public static class SPNames
        {
            public const String Save = "usp_RP_Save_CheckBook", Delete = "usp_RP_Del_CheckBook", Load = "usp_RP_Load_Checkbook";
        }

    }
}
