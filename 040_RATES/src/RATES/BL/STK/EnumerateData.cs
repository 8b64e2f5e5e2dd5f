/*
 * Holds one stock count for a stock and a year: up to three counting rounds, each with its own
 * enumerator id and date, the last completed level, and a list of EnumerateDataRow lines that is
 * loaded on first use. Each static operation first checks BELDEVAN.ExecutedIsServer. Off the
 * server it forwards its own name and arguments through APSHelper.Execute. On the server it runs a
 * stored procedure through DALHelperForAPS under ModuleId and builds objects from the result rows
 * with BaseConverter. Instance Save and FinalizeLevel call their static counterparts and pass the
 * returned object to base.Combine. Save sends its detail lines only from the cached row list, so
 * rows must be loaded or added first.
 */
#region ?Using

using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using System.Data.SqlClient;
using RATES.BL.Cache;
using RATES.BL.Helper;
using System.Reflection;

#endregion ?Using

namespace RATES.BL.STK
{
    /// <summary>
    /// Instances are passed to APSHelper.Execute as arguments and come back from it as return
    /// values on the client path, which is why the class is marked serializable.
    /// </summary>
    [Serializable]
    public class EnumerateData : BaseObject
    {
        #region ?SPs

		/// <summary>
		/// The master save procedure; Save pairs it with the detail procedure
		/// USP_STK_SAVE_EnumerateDataRow in one MasterDetailSave call.
		/// </summary>
		private const string SP_Save = "USP_STK_SAVE_EnumerateData";
		private const string SP_Load = "usp_STK_LOAD_EnumerateData";
        private const string SP_Save_StartEn = "usp_STK_SAVE_StartEnumeration";
        /// <summary>
        /// DeleteSys and DeleteSyscourse both run this same delete procedure; they differ only in
        /// whether the result is read.
        /// </summary>
        private const string SP_Del = "USP_STK_Del_EnumerateData";
        private const string SP_FinalizeLevel = "USP_STK_SAVE_EnumerateDataFinalize";
        /// <summary>
        /// Sent with every DoExecute call in this class. The MasterDetailSave call in Save does not
        /// receive it.
        /// </summary>
        private const short ModuleId = 10301;

        #endregion ?SPs
        #region Constructors

        public EnumerateData(int stockId, byte yY)
        {
            this.stockId = stockId;
            this.yY = yY;
        }

        /// <summary>
        /// Used only by BaseConverter, which fills every field from a data row through FillBy.
        /// </summary>
        private EnumerateData()
        {
        }

        #endregion Constructors

        #region Fields
        int stockId;
        byte yY;
        string enumeratorIdL1;
        string enumeratorIdL2;
        string enumeratorIdL3;
        DateTime dateL1;
        DateTime dateL2;
        DateTime dateL3;
        byte lastEnLevel;
        /// <summary>
        /// Drives the Stateenumerat label; 0 to 3 are the only values with a label.
        /// </summary>
        int levelEnum;
        bool result;
        int importid;
        int exportid;
        string stateenumerat;
        string stockcode;
        string stockname;

        bool typenumerate;
        #endregion Fields

        #region ?Properties
        List<EnumerateDataRow> _Rows;
        /// <summary>
        /// Loads the lines from EnumerateDataRow.Load on the first call and returns the same cached
        /// list afterwards. Save and FinalizeLevel set _Rows to null and call this again, so the
        /// list is re-read after each change.
        /// </summary>
        public List<EnumerateDataRow> Rows()
        {
            if (_Rows == null)
                _Rows = EnumerateDataRow.Load(this);

            return _Rows;
        }

        public int StockId
        {
            get { return stockId; }
        }

        public bool Result
        {
            get { return result; }
        }

        public int LevelEnum
        {
            get { return levelEnum; }
        }

        /// <summary>
        /// Takes the month from the third-round date. FinalizeLevel sends MM2, the first-round
        /// month, not this value.
        /// </summary>
        public byte MM
        {
            get { return Convert.ToByte(dateL3.Month); }
        }

        public string Stateenumerat
        {
            get
            {
                string state = "";
                // Maps LevelEnum 0, 1, 2 and 3 to a fixed label for each counting stage. Any other
                // value leaves the empty string.
                switch (LevelEnum)
                {
                    case 0:
                        state = "پردازش نشده";
                        break;
                    case 1:
                        state = "شمارش نوبت اول";
                        break;
                    case 2:
                        state = "شمارش نوبت دوم";
                        break;
                    case 3:
                        state = "شمارش نوبت سوم و نهایی";
                        break;
                }
                return state;
            }
        }

        public TELVEVIO.DATA.Types.HSDate DateL1
        {
            // Relies on the explicit DateTime-to-HSDate conversion from TELVEVIO.DATA.Types. An
            // unset field therefore converts DateTime.MinValue.
            get { return (TELVEVIO.DATA.Types.HSDate)dateL1; }
        }
        /// <summary>
        /// تاریخ انجام شمارش نوبت اول بصورت رشته ای
        /// </summary>
        public string DateL1Str
        {
            get { return DateL1.ToString(); }
        }

        public byte MM2
        {
            // FinalizeLevel sends this month as @MM. For example, a first-round date falling in
            // month 7 sends 7.
            get { return Convert.ToByte(DateL1.Month); }
        }
        
        public TELVEVIO.DATA.Types.HSDate DateL2
        {
            get { return (TELVEVIO.DATA.Types.HSDate)dateL2; }
        }
        /// <summary>
        /// تاریخ انجام شمارش نوبت دوم بصورت رشته ای
        /// </summary>
        public string DateL2Str
        {
            get { return DateL2.ToString(); }
        }

        public TELVEVIO.DATA.Types.HSDate DateL3
        {
            get { return (TELVEVIO.DATA.Types.HSDate)dateL3; }
        }
        /// <summary>
        /// تاریخ انجام شمارش نوبت سوم بصورت رشته ای
        /// </summary>
        public string DateL3Str
        {
            get { return DateL3.ToString(); }
        }
        public string Stockcode 
        {
            get { return stockcode; }
        }

        public string Stockname
        {
            get { return stockname; }
        }

        public  string EnumeratorIdL1 
        {
            get { return enumeratorIdL1; }
        }


        public  string EnumeratorIdL2 
        {
            get { return enumeratorIdL2; }
        }


        public string EnumeratorIdL3 
        {
            get { return enumeratorIdL3; }
        }


        public int Importid
        {
            get { return importid; }
    }

        public int Exportid
        {
            get { return exportid; }
        }
        public bool Typenumerate 
        {
            get { return typenumerate; }
        }
        public byte YY
        {
            get { return yY; }
        }
        public byte LastEnLevel
        {
            get { return lastEnLevel; }
        }
        #endregion ?Properties

        #region ?Methods
        /// <summary>
        /// Unlike Rows(), this does not trigger a load. It reports 0 until the list has been loaded
        /// or a row added.
        /// </summary>
        public int GetCurrentRowCount()
        {
            if (_Rows == null)
                return 0;
            return _Rows.Count;
        }

        private TELVEVIO.DATA.Types.SP_Parameter[] GetParams(int UserId, bool FinalizeLevel)
        {
            return new TELVEVIO.DATA.Types.SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, id),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, yY),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@LastEnLevel", System.Data.ParameterDirection.Input, lastEnLevel),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Bit, "@FinalizeLevel", System.Data.ParameterDirection.Input, FinalizeLevel)
            };
        }

        /// <summary>
        /// Builds one parameter array per line in list order. It reads _Rows directly, not Rows(),
        /// so a count whose lines were never loaded throws here instead of saving.
        /// </summary>
        private List<TELVEVIO.DATA.Types.SP_Parameter[]> GetParamsForRow()
        {
            if (_Rows == null || _Rows.Count == 0)
                throw new Exception("شمارشي براي ذخيره شدن وجود ندارد");

            List<TELVEVIO.DATA.Types.SP_Parameter[]> prs = new List<TELVEVIO.DATA.Types.SP_Parameter[]>();
            foreach (EnumerateDataRow enr in this._Rows)
            {
                prs.Add( enr.GetParams());
            }
            return prs;
        }
        
        /// <summary>
        /// Returns an empty string when the procedure gives no rows. Otherwise it joins the first
        /// two cells of the first row with a newline.
        /// </summary>
        public static string checkCloseCtrlByStockId(int t3Id, byte year, int stockId,bool typenumerate)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, year, stockId, typenumerate }) as string;

            string error = string.Empty;
            string dt = "";
            string nt = "";

            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@Year", System.Data.ParameterDirection.Input, year),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.bit, "@typenumerate", System.Data.ParameterDirection.Input, typenumerate)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, "USP_STK_LOAD_CloseCtrlByStockId", prs);
            if (dc == null || dc.Data.Count <= 0)
                error = "";
            else
            {
                dt = dc.Data[0][0].ToString();
                nt = dc.Data[0][1].ToString();
                // Only when both cells are empty is the result empty. For example, dt "X" and nt
                // "" give "X" followed by a newline, so callers get a non-empty message.
                error = ((((dt == "") && (nt == ""))) ? "" : dt + System.Environment.NewLine + nt);
            }
            return error;
        }


        /// <summary>
        /// Returns the first cell of the first row as an int, or 0 when the procedure gives
        /// nothing.
        /// </summary>
        public static int CloseCtrlStockCount(int t3Id, byte year)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return Convert.ToInt32(APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, year }));

            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@Year", System.Data.ParameterDirection.Input, year)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, "USP_STK_LOAD_CloseCtrlStockCount", prs);
            if (dc == null || dc.Data.Count <= 0)
                return 0;
            return Convert.ToInt32(dc.Data[0][0]);
        }

        /// <summary>
        /// Deletes by ed.Id and reports the procedure's answer. On the client path a null or
        /// non-bool reply becomes false.
        /// </summary>
        public static bool DeleteSyscourse(EnumerateData ed, int UserId)
        {
            try
            {

                if (BELDEVAN.ExecutedIsServer == false)
                    return (APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { ed, UserId }) as bool?).GetValueOrDefault();

                SP_Parameter[] prs = new SP_Parameter[]
                {
                    new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, ed.Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId)
                };

                DataContainer r = DALHelperForAPS.DoExecute(ModuleId, SP_Del, prs);

                // The cache is refreshed after every save, finalize and delete in this class.
                BL.Cache.CacheControl.Refresh();

                // A missing or empty result counts as success. Otherwise the first cell decides,
                // and a value that is not a bool gives false.
                if (r == null || r.Data == null || r.Data.Count <= 0 || r.Data[0].Length == 0)
                    return true;
                return (r.Data[0][0] as bool?).GetValueOrDefault();
            }
            catch
            {
                throw;
            }
        }

         /// <summary>
         /// Returns the first cell of the first row as text, or an empty string when there is no
         /// container or no row.
         /// </summary>
         public static string ImportcheckCloseCtrlNullStockId(int t3Id, byte year,bool typenumerate)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, year, typenumerate }) as string;

             string exporterror = "";
            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@Year", System.Data.ParameterDirection.Input, year),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.bit, "@typenumerate", System.Data.ParameterDirection.Input, typenumerate)
            };

             DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, "USP_STK_LOAD_CloseCtrl05WithoutStockId", prs);
            if (dc != null)
            {
                if (dc.Data.Count > 0)
                {
                    exporterror      = dc.Data[0][0].ToString();
                }
            }
             return exporterror;
        }
        /// <summary>
        /// بارگذاری اطلاعات یک شمارش بر اساس  کد شمارش
        /// </summary>
        public static EnumerateData Load(int t3Id, int UserId, int stockId, byte yy, bool typenumerate)
        {
            // Passes the forwarded call's arguments in the same order as this method's parameters.
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, UserId, stockId, yy, typenumerate }) as EnumerateData;

            // @T3Id and @ParentId are sent as -100. The stock goes in @LevelId and the year in
            // @Etc as a variant.
            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, -100),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@LevelId", System.Data.ParameterDirection.Input, stockId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, -100),

                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Variant, "@Etc", System.Data.ParameterDirection.Input, yy),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.bit, "@typenumerate", System.Data.ParameterDirection.Input, typenumerate)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, SP_Load, prs);
            // Gives null for no rows. It also gives null when the first row has a single column,
            // so only a full row is converted.
            return dc.Data.Count == 0 ? null : dc.Data[0].Length == 1 ? null : BaseConverter(dc.AllRows()[0]);
        }

        public static List<EnumerateData> LoadEnumerateArticlescourse(int t3Id, int UserId, int stockId, byte yy)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, UserId, stockId, yy }) as List<EnumerateData>;

            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@LevelId", System.Data.ParameterDirection.Input, stockId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, -100),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Variant, "@Etc", System.Data.ParameterDirection.Input, yy),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.bit, "@typenumerate", System.Data.ParameterDirection.Input, 0)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, SP_Load, prs);
            List<EnumerateData> lisEnumerste = new List<EnumerateData>();

            // Rows that fail conversion are skipped rather than failing the whole list, because
            // BaseConverter returns null on error. An empty result yields an empty list, not null.
            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataContainer.DataRow item in dc.AllRows())
                {
                    try
                    {
                        EnumerateData iC = BaseConverter(item);
                        if (iC != null)
                            lisEnumerste.Add(iC);
                    }
                    catch
                    {
                    }
                }
            }
            return lisEnumerste;
        }

        public static EnumerateData StartEnumeration(int stockId, byte yy, int UserId,bool typeform)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { stockId, yy, UserId, typeform }) as EnumerateData;

            SP_Parameter[] prs = new SP_Parameter[]
            {
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, yy),
                new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId),
                new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                new SP_Parameter(ParamType.bit, "@typeform", System.Data.ParameterDirection.Input, typeform)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, SP_Save_StartEn, prs);
            
            if (dc.Data.Count == 0)
                return null;
            return BaseConverter(dc.AllRows()[0]);
        }
        /// <summary>
        /// Does a plain save with FinalizeLevel false. A null result leaves this instance
        /// unchanged; otherwise the returned object is passed to base.Combine.
        /// </summary>
        public void Save(int UserId)
        {
            EnumerateData savedEnumerateData = Save(this, UserId, false);

            if (savedEnumerateData == null)
                return ;

            base.Combine(savedEnumerateData);
        }
        /// <summary>
        /// Advances the counting level through the static FinalizeLevel. Its exceptions reach the
        /// caller, including the one raised at level 3.
        /// </summary>
        public void FinalizeLevel(int UserId)
        {
            EnumerateData savedEnumerateData = FinalizeLevel(this, UserId);

            if (savedEnumerateData == null)
                return;

            base.Combine(savedEnumerateData);
        }
        public void DeleteSys(int UserId)
        {
            DeleteSys(this, UserId);
        }

        /// <summary>
        /// Renumbers the loaded lines from 1 in list order. For example, after removing the second
        /// of three lines, the remaining two become 1 and 2. Nothing happens before the list is
        /// loaded.
        /// </summary>
        public void ResetRowNos()
        {
            if (_Rows == null)
                return;
            int i = 1;
            _Rows.ForEach(r =>
                                {
                                    r.RowNo = i;
                                    i++;
                                });
        }

        /// <summary>
        /// Only lines never stored (Id of 0 or less) and not created by the system can be removed.
        /// Any other line returns false and stays in the list.
        /// </summary>
        public bool RemoveRow(EnumerateDataRow row)
        {
            if (_Rows == null || row == null)
                return false;
            if (row.Id > 0 || row.LoadBySystem == true)
                return false;
            return _Rows.Remove(row);
        }
        /// <summary>
        /// Goes through Rows(), so existing lines are loaded before the new one is appended at the
        /// end.
        /// </summary>
        public EnumerateDataRow AddFreeRow(int t3ID)
        {
            EnumerateDataRow r = new EnumerateDataRow(this, t3ID);
            
            Rows().Add( r);
            return r;
        }
        #endregion ?Methods

        #region ?Statics

        public static EnumerateData Save(EnumerateData ed, int UserId,bool FinalizeLevel)
        {
            // The check runs before forwarding, so a null count or a UserId below 1 is rejected on
            // the client as well.
            if (ed == null || UserId < 1)
                throw new Exception("اطلاعات وارد شده پذيرفته نشد.");

            
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { ed, UserId, FinalizeLevel }) as EnumerateData;

            // Sends the master parameters and one detail array per line in a single
            // MasterDetailSave call, with @EId named as the detail key parameter. GetParamsForRow
            // throws first if there are no lines.
            List<TELVEVIO.DATA.Types.DataContainer> result = DALHelperForAPS.MasterDetailSave(SP_Save, "USP_STK_SAVE_EnumerateDataRow",
                ed.GetParams(UserId,FinalizeLevel), ed.GetParamsForRow(), "@EId");

            BL.Cache.CacheControl.Refresh();
            // A null or empty result leaves the count unsaved as far as this method can tell, and
            // null is returned. The cache has already been refreshed by then.
            if (result == null || result.Count == 0)
                return null;

            // A new count (Id below 1) takes the Id from the first returned row, so later saves
            // update it instead of inserting again.
            if (result[0].Data.Count > 0 && ed.Id < 1)
                ed.SetFieldValue("Id", result[0].AllRows()[0]["Id"].Value, ed.Id);

            // Drops the cached lines and reloads them, so the caller sees line ids and values as
            // stored.
            ed._Rows = null;
            ed.Rows();
            return ed;
        }
        public static EnumerateData FinalizeLevel(EnumerateData ed, int UserId)
        {
            if (ed == null || UserId < 1)
                throw new Exception("اطلاعات وارد شده پذيرفته نشد.");
            // Level 3 is final, and this check runs before the client/server branch. For example,
            // a count at level 2 passes, and the procedure receives 2 as @Currentlevel.
            if (ed.LastEnLevel == 3)
                throw new Exception("شمارش کالا در اين انبار براي سال مالي انتخابي نهايي شده است");

            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { ed, UserId }) as EnumerateData;

            DataContainer result = DALHelperForAPS.DoExecute(ModuleId, SP_FinalizeLevel,
                new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, ed.Id),
                new SP_Parameter(ParamType.TinyInt, "@Currentlevel", System.Data.ParameterDirection.Input, ed.LastEnLevel),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@MM", System.Data.ParameterDirection.Input, ed.MM2)
            );

            BL.Cache.CacheControl.Refresh();
            if (result == null)
                return null;

            // Only a returned row updates LastEnLevel and reloads the lines. An empty result
            // returns ed unchanged.
            if (result.Data.Count > 0)
            {
                ed.SetFieldValue("LastEnLevel", result.AllRows()[0]["LastEnLevel"].Value, ed.LastEnLevel, false);

                ed._Rows = null;
                ed.Rows();
            }
            return ed;
        }
        public static void DeleteSys(EnumerateData ed, int UserId)
        {
            if (ed == null || UserId < 1)
                throw new Exception("اطلاعات وارد شده پذيرفته نشد.");

            // On the client path the call is only forwarded; the cache refresh below runs only on
            // the server path.
            if (BELDEVAN.ExecutedIsServer == false)
                APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { ed, UserId });

            else
            {
                DALHelperForAPS.DoExecute(ModuleId, SP_Del,
                    new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, ed.Id),
				    new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId)
                );

                BL.Cache.CacheControl.Refresh();
            }
        }
        public static EnumerateData StartEnumeration(int stockId, byte yy, int UserId)
        {
        

            if (BELDEVAN.ExecutedIsServer == true)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, SP_Save_StartEn,
                    new TELVEVIO.DATA.Types.SP_Parameter(ParamType.TinyInt, "@YY", System.Data.ParameterDirection.Input, yy),
                    new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId),
                    new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId));
                if (dc == null)
                    return null;
                if (dc.Data.Count == 0)
                    return null;
                return BaseConverter(dc.AllRows()[0]);
            }
            else
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { stockId, yy, UserId }) as EnumerateData;
        }
        #endregion Statics


        /// <summary>
        /// Builds an empty instance through the private constructor and lets FillBy map the row
        /// into its fields. Any exception during mapping is swallowed and null is returned, so
        /// callers must check for null.
        /// </summary>
        public static EnumerateData BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                EnumerateData ed = new EnumerateData();
                ed.FillBy(dr);

                return ed;
            }
            catch
            {
            }
            return null;
        }

        public static EnumerateData Load(int t3Id, int UserId, int stockId, byte yy)
        {
            if (BELDEVAN.ExecutedIsServer == false)
                return APSHelper.Execute<EnumerateData>(MethodInfo.GetCurrentMethod().Name, new object[] { t3Id, UserId, stockId, yy }) as EnumerateData;

            SP_Parameter[] prs = new SP_Parameter[]
            {
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, -100),
				new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@LevelId", System.Data.ParameterDirection.Input, stockId),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Int, "@ParentId", System.Data.ParameterDirection.Input, -100),
                new TELVEVIO.DATA.Types.SP_Parameter(ParamType.Variant, "@Etc", System.Data.ParameterDirection.Input, yy)
            };

            DataContainer dc = DALHelperForAPS.DoExecute(ModuleId, SP_Load, prs);
            if (dc == null)
                return null;

            if (dc.Data.Count == 0)
                return null;
            
            // A first row with only one column is treated as no count found, the same rule the
            // other Load overload applies.
            if (dc.Data[0].Length == 1)
                return null;

            return BaseConverter(dc.AllRows()[0]);
        }
    }
}
