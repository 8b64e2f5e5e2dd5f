/*
 * Represents one check leaf of a check book and loads and saves it through stored procedures. Each
 * static data method has two branches: when BELDEVAN.ExecutedIsServer is true it calls the
 * procedure through DALCaller or DALHelperForAPS, otherwise it forwards the current method name
 * and arguments through APSHelper, so the server side runs the same method again. Property setters
 * set mustSave only when the value actually changes, and the Save paths skip checks whose MustSave
 * is false, then store the returned id and clear the flag. The owning CheckBook is fetched lazily
 * from bookId and t3Id and cached in _parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.DAL.Helper;
using System.Reflection;
using RATES.BL.Helper;
using RATES.BL.Interfaces.RP;
using RATES.BL.RP.Enums;

namespace RATES.BL.RP
{
    [Serializable]
    public class Check : BaseObject, ICheck
    {
        /// <summary>
        /// Stored procedure names used by this class; Save is shared by the single-check, Sayad and
        /// list save paths.
        /// </summary>
        public static class SPNames
        {
            public const string Save = "usp_RP_Save_UpdateCheck";
            public const string Delete = "";
            public const string LoadLastSayadT1Id = "USP_RP_LOAD_LastSayadT1Id";
            public const string Load = "usp_RP_Load_Check";
            public const string DocNature = "usp_ACC_Save_CtrlDocNatureOnSetCheckForDoc";
        }

        /// <summary>
        /// Cache for GetParent; changing BookId clears it so the next GetParent fetches the book
        /// for the new id.
        /// </summary>
        protected CheckBook _parent;
        protected long docId;
        protected long sayadId;

        private string description = "";
        public string Description
        {
            // A null field is returned as an empty string, so readers of Description never see
            // null.
            get => description == null ? string.Empty : description;
            set
            {
                if (description == value) return;
                description = value;
            }
        }
        private string nationalCode = "";
        public string NationalCode
        {
            get => nationalCode;
            set
            {
                if (nationalCode == value) return;
                nationalCode = value;
                mustSave = true;
            }
        }
        protected long serial = 0;
        /// <summary>
        /// Besides marking the check for saving, a new book id drops the cached parent so GetParent
        /// cannot return the previous book.
        /// </summary>
        public int BookId
        {
            get => bookId;
            private set
            {
                if (bookId == value) return;
                bookId = value;
                _parent = null;
                mustSave = true;
            }
        }
        public long Serial
        {
            get => serial;
            set
            {
                if (serial == value) return;
                serial = value;
                mustSave = true;
            }
        }
        protected double value = 0;
        public double Value
        {
            get => this.value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                mustSave = true;
            }
        }

        protected DateTime date = HSDate.DefaultDateTimeForAPP;
        public DateTime Date
        {
            get => date;
            set
            {
                if (date == value) return;
                date = value;
                mustSave = true;
            }
        }

        protected string forwho = "";
        public string Forwho
        {
            get => forwho;
            set
            {
                if (forwho == value) return;
                forwho = value;
                mustSave = true;
            }
        }

        protected bool cleareRedirect = false;
        public bool CleareRedirect
        {
            get => cleareRedirect;
            set
            {
                if (cleareRedirect == value) return;
                cleareRedirect = value;
                mustSave = true;
            }
        }

        protected byte state = (byte)CheckStates.UnUsed;
        public CheckStates State
        {
            get => (CheckStates)state;
            set
            {
                if (state == (byte)value) return;
                state = (byte)value;
                mustSave = true;
            }
        }
        public string StateName => State.NameFA;
        public string SerialFull
        {
            get
            {
                // A zero serial means no serial has been assigned, so nothing is shown. Otherwise
                // the parent book's SerialText is prefixed to the number; if the parent is null or
                // loading it throws, only the bare number is returned.
                if (serial == 0) return "";
                try
                {
                    if (GetParent() != null)
                        return GetParent().SerialText + Serial;
                }
                catch
                {
                }
                return Serial.ToString();
            }
        }
        public HSDate DateHs
        {
            // Relies on an implicit conversion from DateTime to HSDate.
            get => Date;
            set
            {
                // Writes through the Date property so mustSave follows the change; a null value or
                // a failing conversion leaves Date as it was.
                try
                {
                    if (value != null)
                        Date = value.Miladi;
                }
                catch
                {
                }
            }
        }
        public string DateHsStr
        {
            get => DateHs.ToString();
            set
            {
                try
                {
                    // The string is converted to HSDate implicitly; a failing conversion is
                    // swallowed and the date stays unchanged.
                    DateHs = value;
                }
                catch
                {
                }
            }
        }
        public string DateFullString
        {
            get
            {
                HSDate d = DateHs;
                // An empty HSDate text means no usable date, so no spelled-out form is built.
                if (d.ToString() == "")
                    return "";
                // Day and year are spelled out by NumToAlpha and the month name comes from
                // FarsiMonth, then all three are joined with single spaces.
                string day = Convertors.NumToAlpha.GetConvert(d.Day);
                string month = HSDate.FarsiMonth(d.Month);
                string year = Convertors.NumToAlpha.GetConvert(d.Year);
                return day + " " + month + " " + year;
            }
        }
        public string ValueFullString
        {
            get
            {
                double v = Value;
                // Values above long.MaxValue cannot be converted to a long, so they give an empty
                // string, as does a value that converts to 0; any other value is spelled out by
                // NumToAlpha.
                if (v > long.MaxValue)
                    return "";
                long l = Convertors.GetInt64(v, 0);
                if (l == 0)
                    return "";
                return Convertors.NumToAlpha.GetConvert(l);
            }
        }


        protected int bookId = -1;
        private int t3Id = -1;
        private int t1Id = -1;
        protected int sayadT1Id = -1;


        public const short TypeId = 67;
        public const string FATypeName = "برگ چك";
        /// <summary>
        /// Reads the first cell of the first row returned for the given user and t3Id, or -1 when
        /// nothing comes back. On the client the call is forwarded through APSHelper and any
        /// non-int result also gives -1.
        /// </summary>
        public static int loadLastSayadT1Id(int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var dc =
                    DALCaller.DoExecute(
                        (short)10301, 
                        SPNames.LoadLastSayadT1Id,
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                            new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
                if (dc == null || dc.Data.Count == 0)
                    return -1;
                // The as int? cast yields null for a cell of any other type, such as a long or
                // DBNull, which is then returned as -1.
                int? res = dc.Data[0][0] as int?;
                return res != null ? res.Value : -1;
            }
            else
            {
                var res = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, t3Id, userId) as int?;
                return res != null ? res.Value : -1;
            }
        }
        /// <summary>
        /// Single-row convenience overload that wraps the id in a one-element array.
        /// </summary>
        public bool Save(int UserId, long docRowIds)
        {
            return Save(UserId, new[] { docRowIds });
        }
        /// <summary>
        /// Joins the row ids with commas, e.g. {5, 9, 12} becomes "5,9,12" and an empty array
        /// becomes "". A positive result from the static Save is taken as the stored id and clears
        /// mustSave. An unchanged check makes the static Save return -1, so this returns false
        /// without any database call.
        /// </summary>
        public bool Save(int UserId, long[] docRowIds)
        {
            string rId = "";
            foreach (long id in docRowIds)
            {
                rId += (rId == "" ? "" : ",") + id.ToString();
            }
            int res = Check.Save(this, UserId, rId);
            if (res > 0)
            {
                this.id = res;
                this.mustSave = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same flow as the overload above, but sayadId and sayadT1Id are sent as given rather than
        /// taken from this check's fields.
        /// </summary>
        public bool Save(int UserId, long[] docRowIds, long sayadId, int sayadT1Id)
        {
            string rId = "";
            foreach (long id in docRowIds)
            {
                rId += (rId == "" ? "" : ",") + id.ToString();
            }
            int res = Check.Save(this, UserId, rId, sayadId, sayadT1Id);
            if (res > 0)
            {
                this.id = res;
                this.mustSave = false;
                return true;
            }
            return false;
        }
        public long SayadId
        {
            get => sayadId;
            set
            {
                if (sayadId == value) return;
                sayadId = value;
                mustSave = true;
            }
        }
        public string SayadIdSTR
        {
            // Zero shows a fixed placeholder text; any other id is left-padded with zeros to 16
            // digits, e.g. 12345 shows as "0000000000012345".
            get => sayadId == 0 ? "وارد نشده" : sayadId.ToString().PadLeft(16, '0');
            set
            {
                // An empty input clears both SayadId and SayadT1Id.
                if (string.IsNullOrEmpty(value))
                {
                    SayadId = 0;
                    SayadT1Id = 0;
                    return;
                }
                // Padding shorter input to 16 characters with leading zeros matches the getter's
                // format and does not change the parsed number.
                if (value.Length < 16)
                    value = value.PadLeft(16, '0');
                SayadId = Convertors.GetInt64(value);
            }
        }
        public int SayadT1Id
        {
            get => sayadT1Id; set
            {
                if (sayadT1Id == value) return;
                sayadT1Id = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Returns the parent book's picture settings, or null when there is no parent or reading
        /// it throws.
        /// </summary>
        public CheckPicAndSets GetCheckPicAndSets()
        {
            try
            {
                if (GetParent() != null)
                    return GetParent().GetCheckPic();
            }
            catch
            {

            }
            return null;
        }
        /// <summary>
        /// Explicit ICheck implementation that exposes the concrete result through the interface
        /// type.
        /// </summary>
        Interfaces.RP.ICheckPicAndSets ICheck.GetCheckPicAndSets() => GetCheckPicAndSets();
        /// <summary>
        /// When GetById returns null nothing is cached, so every later call queries again.
        /// </summary>
        public CheckBook GetParent()
        {
            if (_parent == null)
                _parent = CheckBook.GetById(bookId, t3Id);
            return _parent;
        }
        public long DocId
        {
            // Any non-positive docId is reported as 0.
            get => docId > 0 ? docId : 0;
        }
        public CheckBook GetCheckBook()
        {
            return GetParent();
        }
        /// <summary>
        /// Swaps this check's identity (id, serial, book, parent and SayadId) for the first
        /// available check of t3Id and t1Id, while fields such as Value, Date and Forwho keep their
        /// edited values. Returns false when it already holds that check and true when it switched.
        /// The fields are assigned directly, so mustSave keeps its current value. A null lookup
        /// result throws with a fixed message.
        /// </summary>
        public bool RefreshForAvailableSerial()
        {
            var readCheck = GetFirstAvalableForDocRow(t3Id, t1Id);
            if (readCheck == null)
                throw new Exception("در دريافت اطلاعات اشکالي به وجود آمده است. لطفا مجددا سعي کنيد.");
            if (readCheck.Id == id)
                return false;
            id = readCheck.Id;
            serial = readCheck.Serial;
            _parent = readCheck._parent;
            bookId = readCheck.BookId;
            sayadId = readCheck.sayadId;
            // The loaded SayadT1Id is taken only if this check has none yet: own 0 and loaded 4
            // gives 4, while own 2 and loaded 4 keeps 2.
            if (readCheck.sayadT1Id > 0 && sayadT1Id < 1)
                sayadT1Id = readCheck.sayadT1Id;
            return true;
        }
        /// <summary>
        /// On the server, true means the procedure ran without throwing; on the client, only a
        /// forwarded result of exactly true gives true. Exceptions from either branch reach the
        /// caller.
        /// </summary>
        public static bool CtrlDocNature(int userId, long docId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALCaller.DoExecute((short)10301, SPNames.DocNature, GetParamsForDocNature(userId, docId));
                    return true;
                }
                else
                {
                    var res = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, userId, docId) as bool?;
                    return res == true;
                }
            }
            catch (Exception ex) { throw ex; }
        }
        private static SP_Parameter[] GetParamsForDocNature(int UserId, long dId)
        {
            return new SP_Parameter[]
                {
					new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input,UserId),
                    new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input,dId),
                };
        }
        /// <summary>
        /// The procedure's first row holds two counts. When the first is greater than the second
        /// the result is empty; otherwise a message containing the first count is returned. For
        /// example, (3, 5) gives the message with 3, and (6, 5) gives "". No data or any exception
        /// also gives "".
        /// </summary>
        public static string LoadCheckRemain(int t3id, int bookId)
        {
            string s = "";
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                    s = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, t3id, bookId) as string;
                else
                {
                    SP_Parameter[] spP = new SP_Parameter[]{new SP_Parameter(ParamType.Int, "@t3id", ParameterDirection.Input,t3id )
														      ,new SP_Parameter(ParamType.Int, "@bookid", ParameterDirection.Input,bookId )};
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_RP_Load_CheckRemain", spP);
                    s = dc == null || dc.Data.Count <= 0 ? "" : Convert.ToInt32(dc.Data[0][0]) > Convert.ToInt32(dc.Data[0][1]) ? "" : "از برگه های این دسته چک " + Convert.ToString(Convert.ToInt32(dc.Data[0][0])) + " فقره باقی مانده است";
                }
            }
            catch { s = ""; }
            return s;
        }
        /// <summary>
        /// Returns the first cell of the result as a long, or 0 when there is no data or any step
        /// throws.
        /// </summary>
        public static long LoadMaxUCVal(int bookId, int t3id)
        {
            long maxValue = 0;
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                    maxValue = Convert.ToInt64(APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, bookId, t3id));
                else
                {
                    SP_Parameter[] spP = new SP_Parameter[]{new SP_Parameter(ParamType.Int, "@bookid", ParameterDirection.Input,bookId )
														      ,new SP_Parameter(ParamType.Int, "@t3id", ParameterDirection.Input,t3id )};
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_RP_Load_MaxUCValue", spP);
                    maxValue = dc == null || dc.Data.Count <= 0 ? 0 : Convert.ToInt64(dc.Data[0][0]);
                }
            }
            catch { maxValue = 0; }
            return maxValue;
        }

        /// <summary>
        /// Sends the raw description field, not the Description property, together with id and
        /// t3Id. It does not check or clear mustSave. After a server-side save all cached data is
        /// cleared so later loads see the new text.
        /// </summary>
        public static void SaveCheckDescription(Check c)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                    APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, c);
                else
                {
                    SP_Parameter[] spP = new SP_Parameter[]{new SP_Parameter(ParamType.Nvarchar, "@description", ParameterDirection.Input,c.description )
														      ,new SP_Parameter(ParamType.Int, "@id", ParameterDirection.Input,c.id )
															  ,new SP_Parameter(ParamType.Int, "@t3id", ParameterDirection.Input,c.t3Id)};
                    DALCaller.DoExecute((short)10301, "usp_RP_Save_CheckDescription", spP);
                    CacheControl.ClearAllCachedData();
                }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Builds a check from one data row and tries to load its parent at once. A failing parent
        /// load is ignored, leaving _parent null, which GetFirstAvalableForDocRow treats as an
        /// error. Any other failure is passed to ErrorReporter and null is returned.
        /// </summary>
        public static Check BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Check c = new Check();
                c.FillBy(dr);
                try
                {
                    c.GetParent();
                }
                catch { }
                return c;
            }
            catch (Exception ex) { ErrorReporter.SaveError(ex); }
            return null;
        }

        /// <summary>
        /// On the server there is no direct query: it walks every check book of t3Id and each
        /// book's checks, returning the first whose Id matches. Books whose checks fail to load are
        /// skipped. An id below 1 returns null before any lookup.
        /// </summary>
        public static Check LoadById(int id, int t3Id)
        {
            if (id < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<CheckBook> ch = CheckBook.LoadAll(t3Id);
                if (ch == null)
                    return null;
                foreach (CheckBook cb in ch)
                {
                    try
                    {
                        List<Check> ck = cb.LoadAllCheks();
                        if (ck == null)
                            continue;
                        foreach (Check c in ck)
                        {
                            if (c.Id == id)
                                return c;
                        }
                    }
                    catch { }
                }
                return null;
            }
            else
                return APSHelper.ExecuteGetObject<Check>(MethodBase.GetCurrentMethod().Name, id, t3Id);
        }
        /// <summary>
        /// Returns -1 for a null or unchanged check. Otherwise the new or existing id is read from
        /// the first cell of the procedure's result, and -1 is returned when that cell is missing
        /// or not an int.
        /// </summary>
        public static int Save(Check c, int UserId, string rowIds)
        {
            if (c == null || !c.MustSave)
                return -1;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute((short)10301, SPNames.Save, GetSaveParams(c, UserId, rowIds));
                // The cache is refreshed before the result is inspected, so it is refreshed even
                // when the result is empty.
                CacheControl.Refresh();
                if (dc == null || dc.Data.Count == 0)
                    return -1;
                int? res = dc.Data[0][0] as int?;
                return res == null ? -1 : res.Value;
            }
            else
            {
                var res = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, c, UserId, rowIds) as int?;
                return res == null ? -1 : res.Value;
            }
        }
        public static int Save(Check c, int UserId, string rowIds, long sayadId, int sayadT1Id)
        {
            if (c == null || !c.MustSave)
                return -1;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute((short)10301, SPNames.Save, GetSaveParams(c, UserId, rowIds, sayadId, sayadT1Id));
                CacheControl.Refresh();
                if (dc == null || dc.Data.Count == 0)
                    return -1;
                int? res = dc.Data[0][0] as int?;
                return res == null ? -1 : res.Value;
            }
            else
            {
                var res = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, c, UserId, rowIds, sayadId, sayadT1Id) as int?;
                return res == null ? -1 : res.Value;
            }
        }
        /// <summary>
        /// Only checks that have changed and have no document (DocId &lt; 1) are saved. Each is
        /// sent with "-1" as row ids, its own SayadId and a SayadT1Id of -1, except the last
        /// collected set, which gets the supplied sayadT1Id. For example, with three checks of
        /// which two qualify, two calls are made and only the second carries sayadT1Id. Returns
        /// false when no check qualifies. Ids and mustSave on the checks are not updated here.
        /// </summary>
        public static bool Save(List<Check> cList, int UserId, int sayadT1Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                var paramList = new List<SP_Parameter[]>();
                cList.ForEach(row =>
                {
                    if (row.mustSave && row.DocId < 1)
                        paramList.Add(GetSaveParams(row, UserId, "-1", row.SayadId, -1));
                });
                if (paramList.Count == 0)
                    return false;
                // The parameter is found by a case-insensitive match on a name ending in
                // "SayadT1Id".
                var ki = paramList[paramList.Count - 1].FirstOrDefault(x => !string.IsNullOrEmpty(x.Name) && x.Name.EndsWith("SayadT1Id", true, System.Globalization.CultureInfo.CurrentCulture));
                if (ki != null)
                    ki.Value = sayadT1Id;
                DALCaller.ListAction(SPNames.Save, paramList);
                CacheControl.Refresh();
                return true;
            }
            else
            {
                var res = APSHelper.Execute<Check>(MethodBase.GetCurrentMethod().Name, cList, UserId, sayadT1Id) as bool?;
                return res == null ? false : res.Value;
            }
        }
        public static List<Check> LoadAllForCheckBook(int CheckBookId)
        {
            // Loaded through CachableList, keyed by the check book id.
            return CachableList<Check>.GetLoadedAfterCheck(CheckBookId, "usp_RP_Load_Check");
        }
        public static Check GetFirstAvalableForDocRow(int t3Id, int t1Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer selectedItem = DALHelperForAPS.DoExecute((short)10301, "usp_RP_Load_Check", Check.GetParamsForFirstAvailableLoad(t3Id, t1Id));
                if (selectedItem == null || selectedItem.Data.Count == 0)
                    return null;
                var res = Check.BaseConverter(selectedItem.AllRows()[0]);
                if (res == null || res._parent == null)
                    throw new Exception("در دريافت اطلاعات اشکالي به وجود آمده است. لطفا مجددا سعي کنيد.");
                return res;
            }
            else
            {
                return APSHelper.ExecuteGetObject<Check>(MethodBase.GetCurrentMethod().Name, t3Id, t1Id);
            }
        }
        /// <summary>
        /// Returns the checks of the first book in list order that is not Finalized, or null when
        /// the list is null or every book is finalized.
        /// </summary>
        public static List<Check> LoadAllAvalableForDocRow(int t3Id, int t1Id)
        {
            List<CheckBook> cbList = CheckBook.LoadAllForBank(t3Id, t1Id);
            if (cbList == null)
                return null;
            foreach (CheckBook cb in cbList)
            {
                if (!cb.Finalized)
                    return Check.LoadAllForCheckBook(cb.Id);
            }
            return null;
        }

        private static SP_Parameter[] GetSaveParams(Check itemForSave, int UserId, string rowIds)
        {
            return new SP_Parameter[]
                {
					new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input,UserId)
                    ,new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, itemForSave.Id)
					,new SP_Parameter(ParamType.Float, "@Value", ParameterDirection.Input,itemForSave.Value)
                    , new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, itemForSave.Date)
                    , new SP_Parameter(ParamType.NVarChar, "@Forwho", ParameterDirection.Input, itemForSave.Forwho)
                    , new SP_Parameter(ParamType.Bit, "@CleareRedirect", ParameterDirection.Input, itemForSave.CleareRedirect)
                    , new SP_Parameter(ParamType.Tinyint, "@State", ParameterDirection.Input, itemForSave.state)
                    , new SP_Parameter(ParamType.Int, "@BookId", ParameterDirection.Input, itemForSave.BookId)
                    , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, itemForSave.t3Id)
                    , new SP_Parameter(ParamType.NVarChar, "@RowIds", ParameterDirection.Input, rowIds)
                    , new SP_Parameter(ParamType.NVarChar, "@NationalCode", ParameterDirection.Input, itemForSave.NationalCode)
				};
        }
        private static SP_Parameter[] GetSaveParams(Check itemForSave, int UserId, string rowIds, long sayadId, int sayadT1Id)
        {
            return new SP_Parameter[]
                {
					new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input,UserId)
                    ,new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, itemForSave.Id)
					,new SP_Parameter(ParamType.Float, "@Value", ParameterDirection.Input,itemForSave.Value)
                    , new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, itemForSave.Date)
                    , new SP_Parameter(ParamType.NVarChar, "@Forwho", ParameterDirection.Input, itemForSave.Forwho)
                    , new SP_Parameter(ParamType.Bit, "@CleareRedirect", ParameterDirection.Input, itemForSave.CleareRedirect)
                    , new SP_Parameter(ParamType.Tinyint, "@State", ParameterDirection.Input, itemForSave.state)
                    , new SP_Parameter(ParamType.Int, "@BookId", ParameterDirection.Input, itemForSave.BookId)
                    , new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, itemForSave.t3Id)
                    , new SP_Parameter(ParamType.NVarChar, "@RowIds", ParameterDirection.Input, rowIds)
                    , new SP_Parameter(ParamType.NVarChar, "@NationalCode", ParameterDirection.Input, itemForSave.NationalCode)
                    , new SP_Parameter(ParamType.bigint, "@SayadId", ParameterDirection.Input, sayadId)
                    , new SP_Parameter(ParamType.Int, "@SayadT1Id", ParameterDirection.Input, sayadT1Id)
				};
        }
        private static SP_Parameter[] GetParamsForFirstAvailableLoad(int t3Id, int t1id)
        {
            return new SP_Parameter[]
                {
					new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,t3Id)
					,new SP_Parameter(ParamType.Int, "@LevelId", ParameterDirection.Input,t1id)
                    ,new SP_Parameter(ParamType.Bit, "@SelectFirstState0", ParameterDirection.Input,true)
                };
        }
    }
}
