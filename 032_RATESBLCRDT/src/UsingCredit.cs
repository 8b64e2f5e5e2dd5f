/*
 * Represents a credit-provision document header and its rows, tracks edits through mustSave and
 * saves the header and rows in one call. On the server, Save requires at least one row and builds
 * one parameter set per row, bracketed by a leading and a trailing set. It calls
 * DALCaller.MasterDetailSave with "@ParentId" linking the rows to the header and refreshes the
 * cache for the T3Id. It then copies the returned id, serial and dates back and assigns row ids
 * from the later result sets. On a client, the object is sent through APSHelper and the response
 * is merged in with Combine.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Cache;
using RATES.BL.Interfaces;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;


using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Interfaces.CRDT;

namespace RATES.BL.CRDT
{
    [Serializable]
    public class UsingCredit : BASE
    {
        public const short TypeId = 75;
        public const string FATypeName = "تامين اعتبار";
        /// <summary>
        /// The header procedure passed to MasterDetailSave; rows use usp_CRDT_Save_UsingCreditRow.
        /// </summary>
        public const string SaveSp = "usp_CRDT_Save_UsingCredit";

        protected long id;
        protected bool mustSave;
        protected int t3Id;
        protected string detail;
        protected DateTime createDate;
        protected DateTime confirmDate;
        protected DateTime editDate;
        protected DateTime userDate;
        protected int editorId;
        protected int creatorId;
        protected long docId;
        protected byte yY;
        protected byte mM;
        protected int serial;

        /// <summary>
        /// New documents start with id and docId at -1, serial 0, and the three stamp dates at
        /// HSDate.DefaultDateTimeForAPP. mustSave stays false until a setter changes something.
        /// </summary>
        public UsingCredit(int T3Id, int CreatorId, HSDate UserDate)
        {
            id = -1;
            t3Id = T3Id;
            detail = "";
            createDate = HSDate.DefaultDateTimeForAPP;
            confirmDate = HSDate.DefaultDateTimeForAPP;
            editDate = HSDate.DefaultDateTimeForAPP;
            userDate = (DateTime)UserDate;
            creatorId = CreatorId;
            docId = -1;
            serial = 0;
        }

        public long Id { get { return id; } }
        public bool MustSave { get { return mustSave; } }
        public int T3Id
        {
            get { return t3Id; }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }
        public string Detail
        {
            get { return detail; }
            set
            {
                if (detail != value)
                {
                    detail = value;
                    mustSave = true;
                }
            }
        }
        public HSDate CreateDate { get { return (HSDate)createDate; } }
        public HSDate ConfirmDate { get { return (HSDate)confirmDate; } }
        public HSDate EditDate { get { return (HSDate)editDate; } }
        public HSDate UserDate
        {
            get { return (HSDate)userDate; }
            set
            {
                // A change is accepted only if the date differs and its year is above 1387.
                // Otherwise the assignment is silently ignored and mustSave is untouched.
                if (userDate != value.Miladi && value.Year > 1387)
                {
                    userDate = (DateTime)value;
                    mustSave = true;
                }
            }
        }
        public int CreatorId
        {
            get { return creatorId; }
            set
            {
                if (creatorId != value)
                {
                    creatorId = value;
                    mustSave = true;
                }
            }
        }
        public int EditorId
        {
            get { return editorId; }
            set
            {
                if (editorId != value)
                {
                    editorId = value;
                    mustSave = true;
                }
            }
        }

        public long DocId { get { return docId; } }
        /// <summary>
        /// Derived from UserDate rather than the yY and mM fields, e.g. a year ending in 03 gives
        /// 3. These computed values are the ones GetParams sends.
        /// </summary>
        public byte YY { get { return Convert.ToByte(UserDate.Year % 100); } }
        public byte MM { get { return Convert.ToByte(UserDate.Month); } }
        public int Serial { get { return serial; } }
        public bool Save()
        {
            // The server path throws rather than returning null, so false here comes only from a
            // null client response.
            return Save(this) != null;
        }

        private List<UsingCreditRow> _Rows;
        /// <summary>
        /// A missing list is created empty for an unsaved document (id ≤ 0). For a stored document
        /// it throws MissingMethodException, because nothing here loads rows from storage.
        /// </summary>
        public List<UsingCreditRow> Rows()
        {
            if (_Rows == null)
            {
                if (id > 0)
                    throw new MissingMethodException("RATES.BL.CRDT.UsingCredit.List<UsingCreditRow> Rows()");
                else _Rows = new List<UsingCreditRow>();
            }
            return _Rows;
        }
        public UsingCreditRow GetNewAddedRow()
        {
            // GetNewFreeRow calls Rows() first, which ensures _Rows exists before the Add.
            UsingCreditRow item = GetNewFreeRow();
            _Rows.Add(item);
            return item;
        }
        public UsingCreditRow GetNewFreeRow()
        {
            // The row number is Count + 1 and the row is not added, so two calls without adding
            // return the same number.
            return new UsingCreditRow(this.Id, this.Rows().Count + 1);
        }
        public void ReCreateRowNoms()
        {
            // Numbers rows from 1 in list order, e.g. after one of three rows is removed, the
            // remaining two become 1 and 2.
            int row = 1;
            foreach (UsingCreditRow item in Rows())
            {
                item.RowNo = row;
                row++;
            }
        }
        #region Converters
        public static UsingCredit BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            UsingCredit obj = null;
            try
            {
                obj = new UsingCredit(-1, -1, (HSDate)HSDate.DefaultDateTimeForAPP);
                obj.FillBy(dr);
                // A freshly read object must not look edited, so the flag is cleared after
                // filling.
                obj.mustSave = false;
                return obj;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                return null;
            }
        }
        #endregion
        #region Helper Functions
        public static bool ISEqualByCompare(UsingCredit x, UsingCredit y)
        {
            // Both null are equal and one null is not. Otherwise only Id, T3Id, YY and Serial are
            // compared; Detail, the dates and the user ids are ignored.
            if (x == null && y == null)
                return true;

            else if (x == null || y == null)
                return false;

            else if (
                 x.Id != y.Id ||
                 x.T3Id != y.T3Id ||
                 x.YY != y.YY ||
                 x.Serial != y.Serial
                )
                return false;
            return true;
        }
        #endregion

        public static SP_Parameter[] GetParams(UsingCredit itemForSave)
        {
            // UserDate is sent as its Miladi value, and YY and MM come from the computed
            // properties.
            return new SP_Parameter[]{
                            new SP_Parameter(ParamType.BigInt   ,"@Id"  ,System.Data.ParameterDirection.Input  ,itemForSave.Id),
                            new SP_Parameter(ParamType.Int      ,"@T3Id"        ,System.Data.ParameterDirection.Input  ,itemForSave.T3Id),
                            new SP_Parameter(ParamType.nvarchar   ,"@Detail"          ,System.Data.ParameterDirection.Input  ,itemForSave.Detail),
                            new SP_Parameter(ParamType.Smalldatetime,"@UserDate"       ,System.Data.ParameterDirection.Input  ,itemForSave.UserDate.Miladi),
                            new SP_Parameter(ParamType.Int   ,"@CreatorId"    ,System.Data.ParameterDirection.Input  ,itemForSave.CreatorId),
                            new SP_Parameter(ParamType.Int   ,"@EditorId"    ,System.Data.ParameterDirection.Input  ,itemForSave.EditorId),
                            new SP_Parameter(ParamType.Tinyint      ,"@YY"    ,System.Data.ParameterDirection.Input  ,itemForSave.YY),
                            new SP_Parameter(ParamType.Tinyint      ,"@MM"      ,System.Data.ParameterDirection.Input  ,itemForSave.MM)};
        }
        public static UsingCredit Save(UsingCredit uc)
        {
            if (uc == null)
                return null;

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<DataContainer> rtrn;
                    // A stored document whose rows were never set throws MissingMethodException
                    // from Rows() before this check is reached.
                    List<UsingCreditRow> lstData = uc.Rows(); if (lstData == null || lstData.Count < 1)
                        throw new Exception("تامين اعتبار انجام شده، معتبر نيست");
                    List<SP_Parameter[]> lstRowParams = new List<SP_Parameter[]>();
                    // Leading and trailing parameter sets built from a null row with opposite
                    // flags bracket the per-row sets.
                    lstRowParams.Add(UsingCreditRow.GetParams(null, true, false));
                    for (int i = 0; i < lstData.Count; i++)
                        lstRowParams.Add(UsingCreditRow.GetParams(lstData[i], false, false));
                    lstRowParams.Add(UsingCreditRow.GetParams(null, false, true));

                    rtrn = DALCaller.MasterDetailSave(SaveSp, "usp_CRDT_Save_UsingCreditRow",
                         GetParams(uc), lstRowParams, "@ParentId");

                    // The refresh is limited to this document's T3Id and happens before the
                    // results are read.
                    CacheControl.Refresh(uc.T3Id);
                    if (rtrn != null && rtrn.Count > 0 && rtrn[0].Data.Count > 0)
                    {
                        // The first row of the first result set becomes the header. An id of 0 or
                        // less there raises an exception instead of returning.
                        UsingCredit rslt = BaseConverter(rtrn[0].AllRows()[0]);
                        if (rslt != null && rslt.Id > 0)
                        {
                            uc.id = rslt.id;
                            uc.serial = rslt.Serial;

                            uc.createDate = (DateTime)rslt.CreateDate;
                            uc.userDate = (DateTime)rslt.UserDate;
                            uc.mustSave = false;
                        }
                        else
                            throw new Exception("CRDT_UC_SAV: مقدار برگشتي معتبر نيست");
                    }
                    try
                    {
                        // Row ids start at result set 2, so with three rows they are read from
                        // rtrn[2], rtrn[3] and rtrn[4]. A non-long value keeps the row's existing
                        // id, and only rows whose id ends up positive are marked saved.
                        int j = 2;
                        for (int i = 0; i < uc._Rows.Count; i++)
                        {
                            UsingCreditRow row = uc._Rows[i];
                            long? newId = rtrn[i + j].Data[0][0] as long?;
                            row.Id = (newId.HasValue) ? newId.Value : uc._Rows[i].Id;
                            if (uc._Rows[i].Id > 0)
                                uc._Rows[i].MustSave = false;
                        }
                    }
                    catch { throw; }
                    return uc;
                }
                else
                {
                    // The response is merged into the caller's instance, which is what gets
                    // returned; a null response returns null.
                    UsingCredit rslt = APSHelper.Execute<UsingCredit>(System.Reflection.MethodInfo.GetCurrentMethod().Name, uc) as UsingCredit;
                    if (rslt != null)
                    {
                        uc.Combine(rslt);
                        return uc;
                    }
                    else return null;
                }
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
