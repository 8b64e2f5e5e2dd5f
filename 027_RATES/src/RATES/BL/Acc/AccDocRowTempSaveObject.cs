/*
 * Stores snapshots of an accounting document row and persists them two ways: through stored
 * procedures that the shared cache reads, and as a compressed per-user file on the client. A
 * snapshot holds either just the Detail text or, when AllData is set, the row's codes, flags and
 * period too. Every settable property raises mustSave only on a real change, and the static Save
 * returns -1 early unless that flag is set. Save and Delete run their stored procedure directly
 * when BELDEVAN.ExecutedIsServer is true and otherwise forward the call by method name through
 * APSHelper. The -100 value stands for "any" t3Id or user in saved rows, in loaded rows and in the
 * cache keys LoadToDate merges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.IO.Helper;

namespace RATES.BL.Acc
{
    [Serializable]
    public class AccDocRowTempSaveObject : BaseObject
    {

        private const short TypeId = 107;
        /// <summary>
        /// Stored procedure names for saving and deleting, and the load procedure handed to the
        /// cache in LoadToDate.
        /// </summary>
        private const string SP_Save = "usp_ACC_Save_RowTempSave";
        private const string SP_Load = "usp_ACC_LOAD_RowTempSave";
        private const string SP_Delete = "usp_ACC_DEL_RowTempSave";

        /// <summary>
        /// Cap on the per-user local history kept by LoacalUserDataAdd; a new Detail arriving when
        /// 50 entries exist drops the last entry.
        /// </summary>
        private const byte MaxLocalRowCount = 50;
        #region Props And Field
        /// <summary>
        /// When false, only Detail, ids and date carry meaning; the code and flag fields keep the
        /// defaults below, but GetParams still sends them.
        /// </summary>
        private bool saveAllData = false;
        private int shortCutCode = 0;
        private bool isN = false;
        private bool isPrePay = false;
        private bool isTempPay = false;

        /// <summary>
        /// -100 is the "all" placeholder: Save writes it when the forAll flags are set, and
        /// BaseConverter maps any loaded id below 1 back to it.
        /// </summary>
        private int t3Id = -100;
        private int userId = -100;
        private string detail = "";

        private DateTime date = DateTime.Now;

        private string accCode = "";
        private string t1Code = "";
        private string ccCode = "";
        private string projCode = "";
        private string t3Code = "";
        private bool isBed = true;
        private int organUnitId = -1;
        /// <summary>
        /// Defaults to the current period, parsed as an int from HSDate.Now formatted with
        /// "YYYYMM"; the constructor overwrites it only when AllData is true.
        /// </summary>
        private int yyyyMM = int.Parse(HSDate.Now.ToString("YYYYMM"));

        /// <summary>
        /// Throws on a null row. Detail, t3Id and userId are always copied; codes, flags and YYYYMM
        /// only when AllData is true. mustSave is forced true at the end because the SaveAllData
        /// setter raises it only when AllData differs from the default false.
        /// </summary>
        public AccDocRowTempSaveObject(AccDocRow dr, bool AllData, int t3Id, int userId)
        {
            if (dr == null) throw new Exception("ADRTSO01Ln14: dr Is NULL");
            detail = dr.Detail;
            this.t3Id = t3Id;
            this.userId = userId;

            this.SaveAllData = AllData;
            if (AllData == true)
            {
                this.accCode = dr.CodeCode;
                this.t1Code = dr.T1Code;
                this.ccCode = dr.CCCode;
                this.organUnitId = dr.OrganUnitId;
                this.projCode = dr.ProjectCode;
                this.t3Code = dr.T3Code;
                // True when either Bed-side amount is positive, e.g. NBed 0 and Bed 1500 gives
                // true; a row with only Bes amounts gives false.
                this.isBed = (dr.NBed > 0 || dr.Bed > 0);
                // True when either N amount is positive on either side, e.g. NBes 200 with NBed 0
                // gives IsN true while IsBed stays false if Bed is 0.
                this.isN = (dr.NBed > 0 || dr.NBes > 0);
                this.isPrePay = dr.ISPrePay;
                this.isTempPay = dr.ISTempPey;
                this.yyyyMM = dr.YYYYMM;
            }
            mustSave = true;
        }

        /// <summary>
        /// Reached only from BaseConverter, which fills the fields from a data row through FillBy.
        /// </summary>
        private AccDocRowTempSaveObject()
        {
        }

        /// <summary>
        /// This setter and every setter below return early on an equal value, so mustSave is raised
        /// only by an actual change.
        /// </summary>
        public string Detail
        {
            get { return detail; }
            set
            {
                if (detail == value) return;
                detail = value;
                this.mustSave = true;
            }
        }

        public bool SaveAllData
        {
            get { return saveAllData; }
            set
            {
                if (saveAllData == value) return;
                saveAllData = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Read-only text form of DateHS; change the date through DateHS.
        /// </summary>
        public string Date { get { return this.DateHS.ToString("YYYY/MM/DD HH:mm:ss.ff"); } }
        public HSDate DateHS
        {
            get { return (HSDate)date; }
            set
            {
                // Compares the stored DateTime with the value's Miladi form, so assigning the same
                // moment does not mark the object dirty.
                if (date == value.Miladi) return;
                date = (DateTime)value;
                this.mustSave = true;
            }
        }

        public int ShortCutCode
        {
            get { return shortCutCode; }
            set
            {
                if (shortCutCode == value) return;
                shortCutCode = value;
                this.mustSave = true;
            }
        }

        public string AccCode
        {
            get { return accCode; }
            set
            {
                if (accCode == value) return;
                accCode = value;
                this.mustSave = true;
            }
        }

        public string T1Code
        {
            get { return t1Code; }
            set
            {
                if (t1Code == value) return;
                t1Code = value;
                this.mustSave = true;
            }
        }

        public string CcCode
        {
            get { return ccCode; }
            set
            {
                if (ccCode == value) return;
                ccCode = value;
                this.mustSave = true;
            }
        }

        public int OrganUnitId
        {
            get { return organUnitId; }
            set
            {
                if (organUnitId == value) return;
                organUnitId = value;
                this.mustSave = true;
            }
        }

        public string ProjCode
        {
            get { return projCode; }
            set
            {
                if (projCode == value) return;
                projCode = value;
                this.mustSave = true;
            }
        }

        public string T3Code
        {
            get { return t3Code; }
            set
            {
                if (t3Code == value) return;
                t3Code = value;
                this.mustSave = true;
            }
        }

        public bool IsBed
        {
            get { return isBed; }
            set
            {
                if (isBed == value) return;
                isBed = value;
                this.mustSave = true;
            }
        }

        public bool IsN
        {
            get { return isN; }
            set
            {
                if (isN == value) return;
                isN = value;
                this.mustSave = true;
            }
        }

        public bool IsPrePay
        {
            get { return isPrePay; }
            set
            {
                if (isPrePay == value) return;
                isPrePay = value;
                this.mustSave = true;
            }
        }

        public bool IsTempPay
        {
            get { return isTempPay; }
            set
            {
                if (isTempPay == value) return;
                isTempPay = value;
                this.mustSave = true;
            }
        }

        public int YYYYMM
        {
            get { return yyyyMM; }
            set
            {
                if (yyyyMM == value) return;
                yyyyMM = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// No public setters; only the constructor, the static Save's forAll flags and
        /// BaseConverter change these two ids.
        /// </summary>
        public int T3Id { get { return t3Id; } }
        public int UserId { get { return userId; } }
        #endregion Props

        /// <summary>
        /// Any positive id from the static Save counts as success; its -1 (not dirty, no result row
        /// or a rejected id) counts as failure.
        /// </summary>
        public bool Save(bool AllData, bool forAllT3Ids, bool forAllUserIds, int UserId)
        {
            return AccDocRowTempSaveObject.Save(this, AllData, forAllT3Ids, forAllUserIds, UserId) > 0;
        }

        /// <summary>
        /// Delegates to the static Delete, which also handles the server and client split.
        /// </summary>
        public bool Delete(int UserId)
        {
            return AccDocRowTempSaveObject.Delete(this, UserId);
        }

        /// <summary>
        /// Passing null lets LoadToDate allocate the list, which holds the global, then the
        /// t3Id-wide, then the user's own entries.
        /// </summary>
        public static List<AccDocRowTempSaveObject> LoadAll(int t3Id, int UserId)
        {
            List<AccDocRowTempSaveObject> res = null;
            LoadToDate(ref res, t3Id, UserId);
            return res;
        }

        /// <summary>
        /// Rejects a t3Id or UserId below 1 before touching the cache. A list passed in is cleared
        /// and refilled in place, so anyone holding that reference sees the new contents.
        /// </summary>
        public static void LoadToDate(ref List<AccDocRowTempSaveObject> data, int t3Id, int UserId)
        {
            if (t3Id < 1 || UserId < 1) throw new Exception("ADRTSO_LO_Ln293: Wrong input");
            if (data == null) data = new List<AccDocRowTempSaveObject>();
            else data.Clear();
            // Merges the cached lists for the keys (-100, -100), (t3Id, -100) and (t3Id, UserId),
            // in that order; the second key is a long.
            data.AddRange(CachableList<AccDocRowTempSaveObject>.GetLoadedAfterCheck(-100, -100L, SP_Load));
            data.AddRange(CachableList<AccDocRowTempSaveObject>.GetLoadedAfterCheck(t3Id, -100L, SP_Load));
            data.AddRange(CachableList<AccDocRowTempSaveObject>.GetLoadedAfterCheck(t3Id, UserId, SP_Load));
        }

        /// <summary>
        /// Returns the saved id, or -1. The forAll flags overwrite the object's own userId and t3Id
        /// with -100 before the save, and AllData false clears saveAllData through the field,
        /// leaving mustSave as it was. The separate UserId argument is sent as the saver and may
        /// differ from obj.UserId.
        /// </summary>
        public static int Save(AccDocRowTempSaveObject obj, bool AllData, bool forAllT3Ids, bool forAllUserIds, int UserId)
        {
            // A null or unchanged object is not sent anywhere; the caller sees -1 in both cases.
            if (obj == null || !obj.MustSave) return -1;
            if (forAllUserIds) obj.userId = -100;
            if (forAllT3Ids) obj.t3Id = -100;
            if (!AllData) obj.saveAllData = false;
            if (BELDEVAN.ExecutedIsServer) // AccDocRowTempSaveObject
            {
                DataContainer dc = DALCaller.DoExecute(10301, AccDocRowTempSaveObject.SP_Save, AccDocRowTempSaveObject.GetParams(obj, UserId));
                // Runs before the result is checked, so the cache for the object's t3Id (possibly
                // -100) is refreshed even when the procedure returns no rows.
                CacheControl.Refresh(obj.t3Id);
                if (dc != null && dc.Data.Count > 0)
                {
                    // The first cell of the first result row becomes the id; if it is not an int,
                    // the existing id is kept and returned.
                    obj.id = dc.Data[0][0] as int? ?? obj.id;
                    return obj.id; // AccDocRowTempSaveObject
                }
                else return -1;
            }
            else
            {
                // Client path: the same arguments go through APSHelper by method name. Only a
                // positive int result is accepted, after which this copy takes the id and is
                // marked clean.
                int? savedId = APSHelper.Execute<AccDocRowTempSaveObject>("Save", obj, AllData, forAllT3Ids, forAllUserIds, UserId) as int?;
                if (savedId == null || savedId.Value < 1) return -1;
                obj.id = savedId.Value;
                obj.mustSave = false;
                return obj.Id;
            }
        }

        /// <summary>
        /// Returns false for null and true for an object whose Id is below 1, since it never
        /// reached the store. Otherwise the result is the bool in the first result cell, and any
        /// other result shape gives false.
        /// </summary>
        public static bool Delete(AccDocRowTempSaveObject obj, int UserId)
        {
            if (obj == null) return false;
            if (obj.Id < 1) return true;
            if (BELDEVAN.ExecutedIsServer) // AccDocRowTempSaveObject
            {
                DataContainer dc = DALCaller.Delete(obj.id, AccDocRowTempSaveObject.SP_Delete, UserId);
                // The cache for the object's t3Id is refreshed whatever the procedure returns.
                CacheControl.Refresh(obj.T3Id);
                if (dc != null && dc.Data.Count > 0) return (dc.Data[0][0] as bool?) ?? false;
                else return false;
            }
            else
            {
                object res = APSHelper.Execute<AccDocRowTempSaveObject>("Delete", obj, UserId);
                if (res != null) return (res as bool?) ?? false;
                return false;
            }
        }

        /// <summary>
        /// Builds the 18 SP_Save parameters in a fixed order. Code strings are sent as numbers,
        /// with 0 as the conversion fallback for empty or non-numeric text. T1Code loses its dashes
        /// first, e.g. "3-1205" is sent as 31205; BaseConverter reverses these encodings on load.
        /// </summary>
        private static SP_Parameter[] GetParams(AccDocRowTempSaveObject obj, int UserId)
        {
            SP_Parameter[] param = new SP_Parameter[18];
            param[0] = new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, obj.Id);
            param[1] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, obj.T3Id);
            param[2] = new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, obj.UserId);
            param[3] = new SP_Parameter(ParamType.NVarChar, "@Detail", System.Data.ParameterDirection.Input, obj.Detail);
            param[4] = new SP_Parameter(ParamType.Bit, "@SaveAllData", System.Data.ParameterDirection.Input, obj.SaveAllData);
            // Sends the raw DateTime field rather than the DateHS wrapper.
            param[5] = new SP_Parameter(ParamType.Datetime, "@Date", System.Data.ParameterDirection.Input, obj.date);
            param[6] = new SP_Parameter(ParamType.Int, "@ShortCutCode", System.Data.ParameterDirection.Input, obj.ShortCutCode);
            param[7] = new SP_Parameter(ParamType.Int, "@AccCode", System.Data.ParameterDirection.Input, Convertors.GetInt32(obj.AccCode, 0));
            param[8] = new SP_Parameter(ParamType.BigInt, "@T1Code", System.Data.ParameterDirection.Input, Convertors.GetInt64(obj.T1Code.Replace("-", ""), 0L));
            param[9] = new SP_Parameter(ParamType.Int, "@CcCode", System.Data.ParameterDirection.Input, Convertors.GetInt32(obj.CcCode, 0));
            param[10] = new SP_Parameter(ParamType.Int, "@ProjCode", System.Data.ParameterDirection.Input, Convertors.GetInt32(obj.ProjCode, 0));
            param[11] = new SP_Parameter(ParamType.BigInt, "@T3Code", System.Data.ParameterDirection.Input, Convertors.GetInt64(obj.T3Code, 0L));
            param[12] = new SP_Parameter(ParamType.Bit, "@IsBed", System.Data.ParameterDirection.Input, obj.IsBed);
            param[13] = new SP_Parameter(ParamType.Bit, "@IsN", System.Data.ParameterDirection.Input, obj.IsN);
            param[14] = new SP_Parameter(ParamType.Bit, "@IsPrePay", System.Data.ParameterDirection.Input, obj.IsPrePay);
            param[15] = new SP_Parameter(ParamType.Bit, "@IsTempPay", System.Data.ParameterDirection.Input, obj.IsTempPay);
            param[16] = new SP_Parameter(ParamType.Int, "@UserIdSaver", System.Data.ParameterDirection.Input, UserId);
            param[17] = new SP_Parameter(ParamType.Int, "@UnitId", System.Data.ParameterDirection.Input, obj.OrganUnitId);
            return param;
        }

        #region convert and local
        /// <summary>
        /// Turns a data row back into an object. Stored zeros become empty strings, and T1Code gets
        /// a dash after its first character, e.g. "31205" becomes "3-1205". Ids below 1 become
        /// -100, and mustSave is cleared so a loaded item is not saved again unless edited. Any
        /// exception while filling returns null instead of throwing.
        /// </summary>
        public static AccDocRowTempSaveObject BaseConverter(DataContainer.DataRow dr)
        {

            try
            {
                AccDocRowTempSaveObject obj = new AccDocRowTempSaveObject();
                obj.FillBy(dr);
                if (obj.accCode == "0") obj.accCode = "";
                // T1Code values "0" or shorter than two characters become empty, because the dash
                // split needs at least two characters.
                if (obj.t1Code == "0" || obj.t1Code.Length < 2) obj.t1Code = "";
                else obj.t1Code = obj.t1Code[0] + "-" + obj.t1Code.Substring(1);
                if (obj.ccCode == "0") obj.ccCode = "";
                if (obj.projCode == "0") obj.projCode = "";
                if (obj.t3Code == "0") obj.t3Code = "";
                if (obj.T3Id < 1) obj.t3Id = -100;
                if (obj.userId < 1) obj.userId = -100;
                obj.mustSave = false;
                return obj;
            }
            catch { }
            return null;
        }

        public static string GetLocalDataFileName(int UserId)
        {
            // One file per user id in the per-user program folder, so users on the same machine
            // keep separate histories.
            return TELVEVIO.IO.Helper.Folders.ProgramFolderPerUser + "AccDocRowTempSaveObject_" + UserId.ToString("0") + "V2059.DAT";
        }

        /// <summary>
        /// Client-only loader of the local history. With no logged-in user it returns an empty list
        /// before the server check, so it throws only for a logged-in caller where ExecutedIsServer
        /// is true. A null result from the deserializer, such as a missing or unreadable file, also
        /// becomes an empty list.
        /// </summary>
        public static List<AccDocRowTempSaveObject> LoacalUserDataLoad()
        {
            int UserId = BELDEVAN.Client.IDofLogedUser;
            if (UserId < 1) return new List<AccDocRowTempSaveObject>();

            if (BELDEVAN.ExecutedIsServer) throw new Exception("RATES.BL.Acc.AccDocRowTempSaveObject.LoacalUserDataLoad Called from APS Side");

            List<AccDocRowTempSaveObject> res = Serializer.DeSeriallizeCompressdSafe<List<AccDocRowTempSaveObject>>(AccDocRowTempSaveObject.GetLocalDataFileName(UserId));
            if (res == null) res = new List<AccDocRowTempSaveObject>();
            return res;
        }

        public static void LoacalUserDataSave(int UserId, List<AccDocRowTempSaveObject> Data)
        {
            // A null list or a user id below 1 writes nothing, without error.
            if (Data == null || UserId < 1) return;

            Serializer.SerializeWithComperssSafe(AccDocRowTempSaveObject.GetLocalDataFileName(UserId), Data);

        }

        /// <summary>
        /// Keeps the local list as a most-recent-first history with one entry per Detail text. A
        /// null Data is first loaded from the current user's file. An entry with the same Detail is
        /// replaced; otherwise a full list loses its last element. The item's date is stamped now,
        /// the item is inserted at index 0, and the whole list is written back. Example: 50 entries
        /// and a new Detail drop index 49 and leave 50 with the new item first.
        /// </summary>
        public static List<AccDocRowTempSaveObject> LoacalUserDataAdd(List<AccDocRowTempSaveObject> Data, AccDocRowTempSaveObject item)
        {
            if (item == null) return null;
            int UserId = BELDEVAN.Client.IDofLogedUser;
            if (Data == null) Data = LoacalUserDataLoad();
            AccDocRowTempSaveObject toRemove = null;
            foreach (AccDocRowTempSaveObject _item in Data)
            {
                if (_item.Detail == item.Detail)
                {
                    toRemove = _item;
                    break;
                }
            }
            if (toRemove == null)
            {
                // Trims only at exactly the cap; replacing a duplicate needs no trim because the
                // count drops by one before the insert.
                if (Data.Count == MaxLocalRowCount) Data.RemoveAt(MaxLocalRowCount - 1);
            }
            else Data.Remove(toRemove);

            // Sets the date field directly, so mustSave is unaffected by this stamp.
            item.date = DateTime.Now;
            Data.Insert(0, item);
            AccDocRowTempSaveObject.LoacalUserDataSave(UserId, Data);
            return Data;
        }

        public static List<AccDocRowTempSaveObject> LoacalUserDataAdd(List<AccDocRowTempSaveObject> Data, AccDocRow item)
        {
            if (item == null) return null;
            // Wraps the row as a full snapshot (AllData true) for the logged-in user's T3Id and
            // id.
            return LoacalUserDataAdd(Data, new AccDocRowTempSaveObject(item, true, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser));
        }

        public static List<AccDocRowTempSaveObject> LoacalUserDataAdd(AccDocRow item)
        {
            if (item == null) return null;
            // Passes null Data so the existing history is loaded from the user's file before the
            // new row is added.
            return LoacalUserDataAdd(null, new AccDocRowTempSaveObject(item, true, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser));
        }
        #endregion convert and local
    }
}
