/*
 * Holds one fiscal year record of a T3 id plus the static helpers around fiscal years. Year lists
 * come from a CachableList keyed by usp_ACC_Load_ActiceYears, can be written to and read back from
 * a local file under the application config folder, and a per-user list can be edited through
 * FinalByUser and saved with SAVEFinalYearByUser, which writes only items marked by mustSave.
 * GetYer_YYYY turns a two-digit year into four digits, and the first and last days of the current
 * and next years derive from it. CreateYearDocs runs the year-end procedure only for a year before
 * the server's year, and ActiveYear works only on the client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using TELVEVIO.IO.Helper;

using RATES.BL.Helper;
using RATES.BL.Cache;
using RATES.DAL.Helper;

namespace RATES.BL.Acc
{
    [Serializable]
    public class ActiceYears : BASE
    {
        public const Int16 TypeId = 71;
        public const string FATypeName = "سال مالي فعال";
        /// <summary>
        /// Passed with the T3 id to CachableList in LoadCreatedYears.
        /// </summary>
        const string SPLoad = "usp_ACC_Load_ActiceYears";
        const string SPSaveFinalAndFirstDoc = "usp_ACC_Save_CreateYearDocs";
        const string SPSAVEFinalYearByUser = "USP_ACC_SAVE_FinalYearByUser";
        const string SPLOADFinalYearByUserData = "USP_ACC_LOAD_FinalYearByUserData";
        /// <summary>
        /// Set only by the FinalByUser setter when the value changes, read by SAVEFinalYearByUser
        /// to pick the items to write, and cleared on the client after a successful save.
        /// </summary>
        protected bool mustSave = false;
        protected int t3Id;
        protected byte year;
        protected bool nextYear;
        protected long dId;
        protected bool final;
        protected bool finalByUser;
        protected long dIdFi;

        protected string t3Code = "";
        protected string t3Name = "";

        /// <summary>
        /// -1 marks ids not yet set; year 88 stands for 1388 under GetYer_YYYY.
        /// </summary>
        protected ActiceYears()
        {
            t3Id = -1;
            year = 88;
            nextYear = false;
            dId = -1;
            final = false;
            dIdFi = -1;
        }

        /// <summary>
        /// Failures are passed to ErrorReporter.SaveError and turned into a null result, so callers
        /// must skip nulls, as LoadYearForSetFinalByUser does.
        /// </summary>
        public static ActiceYears BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ActiceYears res = new ActiceYears();
                res.FillBy(dr);
                return res;
            }
            catch (Exception Exc)
            {
                ErrorReporter.SaveError(Exc);
            }
            return null;
        }

        public static List<ActiceYears> LoadCreatedYears(Int32 t3Id)
        {
            RATES.BL.Cache.CachableList<ActiceYears> list =
                RATES.BL.Cache.CachableList<ActiceYears>.GetLoadedAfterCheck(SPLoad, t3Id);

            // An empty cached list is refreshed once by force; a null list is returned as is, and
            // a list still empty after the refresh is returned empty.
            if ((list != null) && (list.Count == 0))
            {
                list.RefreshByForce();
            }

            return list;
        }

        /// <summary>
        /// کد شرکت
        /// </summary>
        public int T3Id { get { return t3Id; } }

        /// <summary>
        /// کد سال به صورت دو رقمی
        /// </summary>
        public byte Year { get { return year; } }

        /// <summary>
        /// کد سال به صورت چهار رقمی به صورت متن
        /// </summary>
        public string YearStr { get { return this.Year_YYYY.ToString(); } }

        /// <summary>
        /// کد سال به صورت چهار رقمی به صورت عدد
        /// </summary>
        public Int32 Year_YYYY { get { return GetYer_YYYY(this.year); } }

        /// <summary>        
        /// سال مالی جاری هست یا سال مالی بعد
        /// </summary>
        public bool NextYear { get { return nextYear; } }

        /// <summary>
        /// شماره سند صفر ابتداي سال 
        /// همه حسابها درطرف بدهکار و بستانکار 
        /// اين سند تشکيل مي گردد
        /// mboud ba aval sheroo  <= dIdFi
        /// </summary>
        public long DId { get { return dId; } }

        /// <summary>
        /// سال مالی بسته شده یا نشده 
        /// در فيلد 
        /// a.Final 
        /// </summary>
        public bool Final { get { return final; } }

        /// <summary>
        /// jane final ro ebtedaa  (fi)
        /// شماره سند خالی پایان سال      
        /// mabout ba akharin document < ==DId
        /// </summary>
        public long DIdFi { get { return dIdFi; } }

        public HSDate FirstDay { get { return GetFirstDayOfCurrentYear(this.Year); } }

        /// <summary>
        /// One hour before the next year's first day; for year 88 this spans from the first day of
        /// 1388 to one hour before the first day of 1389.
        /// </summary>
        public HSDate LastDay { get { return this.FirstDay.AddYears(1).AddHours(-1); } }

        public bool FinalByUser
        {
            get { return this.finalByUser; }
            // Setting the same value does nothing; setting a new value marks the item for saving,
            // and setting it back later still leaves it marked.
            set
            {
                if (this.finalByUser != value)
                {
                    this.finalByUser = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// A year counts as closed if either the stored Final flag or the user's flag is set.
        /// </summary>
        public bool FinalResult { get { return (this.Final || this.FinalByUser); } } 

        public string T3Code { get { return this.t3Code; } }

        public string T3Name { get { return this.t3Name; } }

        /// <summary>
        /// Gives the four-digit year as text, for example "1388" for year 88.
        /// </summary>
        public override string ToString()
        {
            return this.YearStr;
        }
#region Locallize
        private static string LocalFilePath
        {
            get
            {
                return Application.ApplicationConfigFolder;
            }
        }

        private static string LocalFileName( Int32 t3Id )
        {
            // The current file is Years\Years_<t3Id>.txt inside the config folder; if it exists it
            // is returned at once.
            string localfName = string.Format("{0}{1}{2}.txt", LocalFilePath, @"\Years\Years_", t3Id.ToString());

            try
            {
                if (File.Exists(localfName))
                {
                    return localfName;
                }

                // Older location of the same data, a years_<t3Id>.ini file, used only to move its
                // content to the new path.
                string OldFileName = LocalFilePath + "years_" + t3Id.ToString() + ".ini";

                if (!Directory.Exists(LocalFilePath + @"\Years")) Directory.CreateDirectory(LocalFilePath + @"\Years");
                
                try
                {
                    try
                    {
                        // Copies the old file's text to the new path and deletes the old file; if
                        // any of this throws, a move is tried instead, and if that also throws,
                        // the years are loaded from the server and serialized to the new path.
                        try
                        {
                            String str = File.ReadAllText(OldFileName);
                            File.WriteAllText(localfName, str);
                            File.Delete(OldFileName);
                        }
                        catch
                        {
                            File.Move(OldFileName, localfName);
                        }
                        }
                    catch {
                        List<ActiceYears> years = ActiceYears.LoadCreatedYears(t3Id);
                        Serializer.Serialize(localfName, years);
                    }
                }
                catch
                { 
                
                }
            }
            catch { }

            // Every exception above is swallowed and this path is returned even if no file was
            // written.
            return localfName;
        }

        public static void SaveActiveYearsLocaly(Int32 t3Id)
        {
            // Overwrites the local file with the cached or freshly loaded list; LocalFileName may
            // first migrate or write the file itself.
            List<ActiceYears> list = LoadCreatedYears(t3Id);            
            Serializer.Serialize(LocalFileName(t3Id), list);                
        }

        /// <summary>
        ///گرفتن سال های مالی به صورت محلی
        ///در صورت عدم وجود از سرور بارگذاری کن
        /// </summary>
        /// <param name="t3Id"></param>
        /// <returns></returns>
        public static List<ActiceYears> GetLocalActiveYears(Int32 t3Id)
        {
            try
            {
                // Any read or deserialization failure, or content that is not a List<ActiceYears>,
                // gives null.
                return Serializer.DeSeriallize(LocalFileName(t3Id)) as List<ActiceYears>;
            }
            catch
            { }
            return null;
        }

        public static List<ActiceYears> LoadYearForSetFinalByUser(Int32 t3Id, Int32 userId)
        {
            // The server path runs the user-specific procedure with the user's T3 id and user id.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute((Int16)DALHelperForAPS.DbTypes.ACC,
                SPLOADFinalYearByUserData,
                new SP_Parameter[]{                    
                    new SP_Parameter(ParamType.Int,"@UserT3Id", ParameterDirection.Input, t3Id),
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,userId)
                });

                // No result or no rows gives an empty list rather than null.
                if ((dc == null) || (dc.Data.Count == 0)) return (new List<ActiceYears>());

                List<ActiceYears> result = new List<ActiceYears>();
                dc.AllRows().ForEach
                (
                    delegate(DataContainer.DataRow dr)
                    {
                        // Rows that BaseConverter cannot fill come back null and are left out.
                        ActiceYears item = ActiceYears.BaseConverter(dr);
                        if (item != null)
                        {
                            result.Add(item);
                        }
                    }
                );

                return result;

            }

            // Off the server the call is forwarded with t3Id and userId in signature order.
            return APSHelper.Execute<ActiceYears>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3Id, userId }) as List<ActiceYears>;
        }

        public static bool DateIsValidOnActiveYear( HSDate dt)
        {
            // Both bounds are inclusive; adding back the hour removed by the last-day helper makes
            // the upper bound the first moment of the next year.
            return ((dt >= GetFirstDayOfActiveYear) && (dt <= GetLastDayOfActiveYear.AddHours(1)));
        }
#endregion

        public static Int32 GetYer_YYYY(Byte year)
        {
            // Years below 70 fall in the 1400s and others in the 1300s: 5 gives 1405, 88 gives
            // 1388.
            return (year < 70 ? 1400 : 1300) + year;
        }

        public static HSDate GetFirstDayOfCurrentYear(Byte CurrenClientYear)
        {
            // Day 1 of month 1 of the four-digit year, built by HSDate.
            return new HSDate(GetYer_YYYY(CurrenClientYear), 1, 1, true);
        }

        public static HSDate GetLastDayOfCurrentYear(Byte CurrenClientYear)
        {
            // One hour before the first day of the next year.
            return (GetFirstDayOfCurrentYear(CurrenClientYear).AddYears(1).AddHours(-1));
        }

        public static HSDate GetFirstDayOfNextYear(Byte CurrenClientYear)
        {
            return GetFirstDayOfCurrentYear(CurrenClientYear).AddYears(1);
        }

        public static HSDate GetLastDayOfNextYear(Byte CurrenClientYear)
        {
            // Next year's first day plus one year, minus one hour.
            return GetFirstDayOfNextYear(CurrenClientYear).AddYears(1).AddHours(-1);
        }

        public static Byte ActiveYear 
        { 
            get { 
                // Only the client knows its current year, so the server path throws; every helper
                // below that uses ActiveYear, including DateIsValidOnActiveYear, therefore works
                // only on the client.
                if (BELDEVAN.ExecutedIsServer) throw new Exception("RATES.BL.Acc.ActiceYears.ActiveYear: Call From CL Only");
                return BELDEVAN.Client.CurrenClientYear;
            } 
        }
        
        /// <summary>
        /// اولین روز سال مالی جاری
        /// </summary>
        public static HSDate GetFirstDayOfActiveYear { get { return GetFirstDayOfCurrentYear(ActiveYear); } }

        /// <summary>
        /// آخرین تاریخ سال مالی جاری
        /// </summary>
        public static HSDate GetLastDayOfActiveYear { get { return GetLastDayOfCurrentYear(ActiveYear); } }

        /// <summary>
        /// اولین روز سال مالی بعد
        /// </summary>
        public static HSDate GetFirstDayOfNextOfActiveYear { get { return GetFirstDayOfNextYear(ActiveYear); } }

        /// <summary>
        /// آخرین تاریخ سال مالی بعد
        /// </summary>
        public static HSDate GetLastDayOfNextOfActiveYear { get { return GetLastDayOfNextYear(ActiveYear); } }

        /// <summary>
        /// Runs the year-end procedure for a past year on the server and reports success as a bool;
        /// off the server the call is forwarded.
        /// </summary>
        public static bool CreateYearDocs(Int32 UserId, Int32 t3Id, Byte ActiveYaer,Boolean finalized)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                HSDate today = (HSDate)BELDEVAN.DSRealDate;
                // Two-digit form of the server year, used only in the error text.
                Int32 serverYearShamsi_YY = today.Year % 100;

                Int32 currentYearShamsi_YYYY = today.Year;

                Int32 wantedYear = HSDate.GetYer_YYYY(ActiveYaer);

                // Only years strictly before the server's year pass: with a server year of 1390,
                // year 89 (1389) runs and year 90 (1390) throws a message showing both two-digit
                // years padded to two places.
                if (currentYearShamsi_YYYY <= wantedYear) throw new Exception(
                    String.Format("در محدوده زماني سال جاري، بستن مانده حساب\u200Fها امکان پذير نيست.\n سال مالي انتخابي شما: {0}\n سال مالي جاري سرور: {1}",
                        ActiveYaer.ToString().PadLeft(2, '0'), serverYearShamsi_YY.ToString().PadLeft(2, '0')));

                // @DId is always -1; the four boundary dates are sent in their Miladi form,
                // derived from the same two-digit year.
                DataContainer dc = DALCaller.DoExecute((Int16)DALHelperForAPS.DbTypes.ACC,
                SPSaveFinalAndFirstDoc,
                new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,UserId),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                    new SP_Parameter(ParamType.TinyInt,"@Year",ParameterDirection.Input,ActiveYaer),
                    new SP_Parameter(ParamType.BigInt,"@DId",ParameterDirection.Input,-1),
                    new SP_Parameter(ParamType.SmallDateTime,"@FirstDayOfYear",ParameterDirection.Input,GetFirstDayOfCurrentYear(ActiveYaer).Miladi),
                    new SP_Parameter(ParamType.SmallDateTime,"@LastDayOfYear",ParameterDirection.Input,GetLastDayOfCurrentYear(ActiveYaer).Miladi),
                    new SP_Parameter(ParamType.SmallDateTime,"@FirstDayOfNextYear",ParameterDirection.Input,GetFirstDayOfNextYear(ActiveYaer).Miladi),
                    new SP_Parameter(ParamType.SmallDateTime,"@LastDayOfNextYear",ParameterDirection.Input,GetLastDayOfNextYear(ActiveYaer).Miladi),
                    new SP_Parameter(ParamType.Bit,"@Finalized",ParameterDirection.Input,finalized)
                },1000000);

                // The cache of this T3 id is refreshed before the result is read, so it is
                // refreshed even when the procedure's message is thrown below.
                CacheControl.Refresh((Int32)t3Id);

                if ((dc != null) && (dc.Data.Count != 0))
                {

                    // First column of the first row: "ok" in any letter case means success, a null
                    // value counts as no message, and any other text is thrown as the exception
                    // message.
                    Object Res = dc.AllRows()[0][0].Value;
                    if (Res == null) Res = String.Empty;

                    if (Res.ToString().ToLower() == "ok") return true;
                    if (Res != String.Empty)
                    {
                        throw new Exception(Res.ToString());
                    }

                }

                // No rows, or no message, also count as success.
                return true;
            }

            else
            {
                Object R = APSHelper.Execute<ActiceYears>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[]{
                UserId, t3Id, ActiveYaer,finalized});

                // A null forwarded result gives false; otherwise the boolean it carries, false if
                // it holds none.
                return (R == null) ? false : (R as Nullable<Boolean>).GetValueOrDefault();
            }
        }

        public static bool SAVEFinalYearByUser(List<ActiceYears> list,Int32 UserId)
        {
            // A null list returns false at once on both sides.
            if (list == null) return false;

            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> ParamsForSave = new List<SP_Parameter[]>();
                List<string> SPsForSave = new List<string>();
                // Procedure names and parameter arrays are collected in two parallel lists, one
                // entry each per marked item, so index i of one belongs to index i of the other.
                list.ForEach
                (
                    delegate(ActiceYears ac)
                    {
                        if (ac.mustSave)
                        {
                            ParamsForSave.Add(new SP_Parameter[]{
                                new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,ac.T3Id),
                                new SP_Parameter(ParamType.TinyInt,"@Year",ParameterDirection.Input,ac.Year),
                                new SP_Parameter(ParamType.Bit,"@FinalByU",ParameterDirection.Input,ac.FinalByUser),
                                new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,UserId)
                            });
                            SPsForSave.Add(SPSAVEFinalYearByUser);
                        }
                    }
                );


                // With nothing marked, no database call or cache refresh happens and the method
                // still returns true.
                if (ParamsForSave.Count > 0)
                {
                    DALHelperForAPS.ListAction(SPsForSave, ParamsForSave);
                    // Uses the parameterless CacheControl.Refresh, unlike CreateYearDocs, which
                    // passes the T3 id.
                    CacheControl.Refresh();
                }

                return true;
            }
            else
            {
                bool res = (APSHelper.Execute<ActiceYears>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { list, UserId})
            as Nullable<Boolean>).GetValueOrDefault();

                if (res)
                {
                    // After a successful forwarded save, every item's flag is cleared so a later
                    // save does not send the same changes again.
                    list.ForEach(
                        delegate(ActiceYears ac)
                        {
                            ac.mustSave = false;
                        }
                        );
                }

                return res;


            }
        }
    }

}
