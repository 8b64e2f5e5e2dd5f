/*
 * Holds one salary item's link to a Bed and a Bes account code, four T1 selections (Setad and
 * Ostan, each for Bed and Bes) and two force-sum flags, and moves it to and from the RATES_ASSETS
 * database. The setter methods copy an id plus its display text and raise the inherited mustSave
 * flag only when an id or flag really changes. Save checks that flag first, so an unchanged object
 * costs no round trip. On the server it runs the save procedure directly; elsewhere it forwards
 * the call through APSHelper. LoadSalaryBaseCode builds instances row by row through
 * BaseConverter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.DAL.Helper;
using RATES.BL.ORG;

namespace RATES.BL.Acc
{
    [Serializable]
    public class SalaryBaseCode : BaseObject
    {
        /// <summary>
        /// Stored procedure names; both run against ExternalDB.RATES_ASSETS through DALCaller.
        /// </summary>
        private const string SP_Save = "USP_LINK_PRL_SAVE_SalaryBaseCode";
        private const string SP_Load = "USP_LINK_PRL_LOAD_SalaryBaseCode";

        string f_salaryitemcode;
        string salaryitemname;
        string c_salarytypecode;
        string salarytypename;

        /// <summary>
        /// Account code ids; -1 means cleared by SetBesCode or SetBedCode with null, while a fresh
        /// instance starts at 0.
        /// </summary>
        int besCodeId;
        int bedCodeId;
        int setadT1BedId;
        int ostanT1BedId;
        int setadT1BesId;
        int ostanT1BesId;
        /// <summary>
        /// Sent to the save procedure as Bit parameters; their public setters raise mustSave only
        /// on an actual change.
        /// </summary>
        bool bedForceSUM = false;
        bool besForceSUM = false;

        /// <summary>
        /// Display text copied next to each id; changing only these strings never raises mustSave.
        /// </summary>
        string besCodeCode = "";
        string bedCodeCode = "";

        string setadT1BedName = "";
        string ostanT1BedName = "";
        string setadT1BesName = "";
        string ostanT1BesName = "";

        public int BesCode { get { return besCodeId; } }
        public int BedCode { get { return bedCodeId; } }
        public int SetadT1BedId
        {
            get { return setadT1BedId; }
            // Private setter so only the T1 methods below change the id, and only a different
            // value marks the object dirty.
            private set { if (setadT1BedId != value) { setadT1BedId = value; mustSave = true; } }
        }
        public int OstanT1BedId
        {
            get { return ostanT1BedId; }
            private set { if (ostanT1BedId != value) { ostanT1BedId = value; mustSave = true; } }
        }
        public int SetadT1BesId
        {
            get { return setadT1BesId; }
            private set { if (setadT1BesId != value) { setadT1BesId = value; mustSave = true; } }
        }
        public int OstanT1BesId
        {
            get { return ostanT1BesId; }
            private set { if (ostanT1BesId != value) { ostanT1BesId = value; mustSave = true; } }
        }
        public bool BedForceSUM
        {
            get { return bedForceSUM; }
            set { if (bedForceSUM != value) { bedForceSUM = value; mustSave = true; } }
        }
        public bool BesForceSUM
        {
            get { return besForceSUM; }
            set { if (besForceSUM != value) { besForceSUM = value; mustSave = true; } }
        }
        public string F_SalaryItemCode { get { return f_salaryitemcode; } }
        public string SalaryItemName { get { return salaryitemname; } }
        public string C_SalaryTypeCode { get { return c_salarytypecode; } }
        public string SalaryTypeName { get { return salarytypename; } }
        public string SetadT1BedName { get { return setadT1BedName; } }
        public string OstanT1BedName { get { return ostanT1BedName; } }
        public string SetadT1BesName { get { return setadT1BesName; } }
        public string OstanT1BesName { get { return ostanT1BesName; } }
        public string BesCodeCode { get { return besCodeCode; } }
        public string BedCodeCode { get { return bedCodeCode; } }

        /// <summary>
        /// Stores the item's id and name in the Setad Bed slot, while null gives id -1 and an empty
        /// name. Only an id change raises mustSave, so a renamed item with the same id is not
        /// saved. The other three T1 methods follow the same pattern for their slots.
        /// </summary>
        public void T1SetadBedSet(T1 item)
        {
            if (item == null)
            {
                SetadT1BedId = -1;
                setadT1BedName = "";
            }
            else
            {
                SetadT1BedId = item.Id;
                setadT1BedName = item.Name;
            }
        }
        public void T1OstanBedSet(T1 item)
        {
            if (item == null)
            {
                OstanT1BedId = -1;
                ostanT1BedName = "";
            }
            else
            {
                OstanT1BedId = item.Id;
                ostanT1BedName = item.Name;
            }
        }
        public void T1SetadBesSet(T1 item)
        {
            if (item == null)
            {
                SetadT1BesId = -1;
                setadT1BesName = "";
            }
            else
            {
                SetadT1BesId = item.Id;
                setadT1BesName = item.Name;
            }
        }
        public void T1OstanBesSet(T1 item)
        {
            if (item == null)
            {
                OstanT1BesId = -1;
                ostanT1BesName = "";
            }
            else
            {
                OstanT1BesId = item.Id;
                ostanT1BesName = item.Name;
            }
        }

        /// <summary>
        /// Passing null clears the code to -1 and marks the object for saving unless the id was
        /// already -1.
        /// </summary>
        public void SetBesCode(AccCode code)
        {
            // Writes the field directly and sets mustSave itself. With besCodeId 5 and a code
            // whose Id is 5, only besCodeCode is refreshed and mustSave keeps its earlier value.
            if (code == null)
            {
                if (besCodeId != -1)
                    mustSave = true;
                besCodeId = -1;
                besCodeCode = "";
            }
            else
            {
                if (besCodeId != code.Id)
                    mustSave = true;
                besCodeId = code.Id;
                besCodeCode = code.Code;
            }
        }
        public void SetBedCode(AccCode code)
        {
            if (code == null)
            {
                if (bedCodeId != -1)
                    mustSave = true;
                bedCodeId = -1;
                bedCodeCode = "";
            }
            else
            {
                if (bedCodeId != code.Id)
                    mustSave = true;
                bedCodeId = code.Id;
                bedCodeCode = code.Code;
            }
        }
        /// <summary>
        /// Delegates to the static form with this instance and the given user id.
        /// </summary>
        public bool Save(int UserId)
        {
            return SaveSalaryBaseCode(this, UserId);
        }
        public static bool SaveSalaryBaseCode(SalaryBaseCode OBJ, int UserId)
        {
            // A null object reports failure rather than throwing.
            if (OBJ == null)
                return false;

            // Nothing changed since the last successful save, so success is reported without
            // calling the database.
            if (!OBJ.mustSave)
                return true;

            try
            {
                // On the server, every id and flag goes to the save procedure, along with the
                // caller's UserId.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_Save,
                    new SP_Parameter("@Id", ParamType.Int, OBJ.Id),
                    new SP_Parameter("@BedCodeId", ParamType.Int, OBJ.BedCode),
                    new SP_Parameter("@BesCodeId", ParamType.Int, OBJ.BesCode),
                    new SP_Parameter("@SetadT1BedId", ParamType.Int, OBJ.SetadT1BedId),
                    new SP_Parameter("@OstanT1BedId", ParamType.Int, OBJ.OstanT1BedId),
                    new SP_Parameter("@SetadT1BesId", ParamType.Int, OBJ.SetadT1BesId),
                    new SP_Parameter("@OstanT1BesId", ParamType.Int, OBJ.OstanT1BesId),
                    new SP_Parameter("@BedForceSUM", ParamType.Bit, OBJ.BedForceSUM),
                    new SP_Parameter("@BesForceSUM", ParamType.Bit, OBJ.BesForceSUM),
                    new SP_Parameter("@UserId", ParamType.Int, UserId));

                    // Success is the first column of the first returned row read as a bool; a null
                    // container, no rows or a non-bool value all count as false.
                    if (dc == null || dc.Data.Count == 0) return false;
                    return (dc.Data[0][0] as bool?) ?? false;
                }
                else
                {
                    // Off the server, forwards this method by name with the object and the
                    // logged-in client user's id rather than the UserId argument. A true result
                    // marks the local copy clean so the next Save is a no-op.
                    if ((APSHelper.Execute<SalaryBaseCode>(MethodBase.GetCurrentMethod().Name, OBJ, BELDEVAN.Client.LogedUser.Id) as bool?) ?? false)
                    {
                        OBJ.mustSave = false;
                        return true;
                    }
                    return false;
                }

            }
            catch
            {
                // Rethrows unchanged so callers see the original exception and stack.
                throw;
            }


        }
        public static List<SalaryBaseCode> LoadSalaryBaseCode(int id = 0)
        {
            // A negative id returns an empty list without a database call; 0, the default, is sent
            // as @Id like any other value.
            if (id < 0)
                return new List<SalaryBaseCode>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)ExternalDB.RATES_ASSETS, SP_Load,
                    new SP_Parameter("@Id", ParamType.Int, id));

                    List<SalaryBaseCode> baseCodes = new List<SalaryBaseCode>();
                    if (dc != null)
                    {
                        SalaryBaseCode sbc = null;
                        // Rows that BaseConverter cannot build come back as null and are skipped,
                        // so the list may be shorter than the result set.
                        dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
                        {
                            sbc = BaseConverter(dr);
                            if (sbc != null)
                                baseCodes.Add(sbc);
                        });
                    }
                    return baseCodes;
                }
                else
                {
                    // The forwarded result is cast with as, so anything other than a
                    // List<SalaryBaseCode> comes back as null.
                    return APSHelper.Execute<SalaryBaseCode>(System.Reflection.MethodBase.GetCurrentMethod().Name, id) as List<SalaryBaseCode>;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Creates an instance and lets the inherited FillBy populate it from the row. Any
        /// exception is swallowed and null is returned, which the load loop treats as a row to
        /// skip.
        /// </summary>
        public static SalaryBaseCode BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                SalaryBaseCode res = new SalaryBaseCode();
                res.FillBy(dr);
                return res;
            }
            catch { }
            return null;
        }
    }

}
