/*
 * Defines a document template owned by a T3 and a folder, holding a list of DocShablonRow entries.
 * Its load, save and delete paths each branch on BELDEVAN.ExecutedIsServer. Rows load lazily on
 * the first call to Rows(), and an empty row list is seeded with one blank row. On the server,
 * Save writes the template and its rows in one master-detail call and copies the returned ids
 * back. On a client it validates first, forwards the call through APSHelper and merges the
 * server's copy into the local object with Combine. Server-side save and delete both refresh the
 * cache afterwards.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.DAL.Helper;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA;
using RATES.BL.Cache;
using RATES.BL.Helper;
namespace RATES.BL.Acc
{
    [Serializable]
    public partial class DocShablon :BaseNameCode
    {
        public const short TypeId = 63;
        public const string FATypeName = "الگوي صدور سند";
        protected int t3Id, folderId;
        /// <summary>
        /// Null until Rows() first loads it. GetClonedForSave sets it directly on the clone.
        /// </summary>
        protected List<DocShablonRow> _Rows;

        public DocShablon()
        {
            t3Id = -1;
            folderId = -1;
            name = "";
            code = "";
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one uses the T3Id and FolderId setters. They
        /// set mustSave whenever the value differs from the field's default of 0.
        /// </summary>
        public DocShablon(int folderId, string name, int t3Id)
        {
            this.T3Id = t3Id;
            this.FolderId = folderId;
            
            Name = name;
            code = "";
        }
        #region Props
        public int T3Id
        {
            get { return t3Id; }
            set { if (t3Id != value) { t3Id = value; mustSave = true; } }
        }
        
        public int FolderId
        {
            get { return folderId; }
            set { if (folderId != value) { folderId = value; mustSave = true; } }
        }
        
        /// <summary>
        /// Code is fixed: the getter always returns an empty string, and the setter discards its
        /// value.
        /// </summary>
        public override string Code
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// Lazy load. If the load returns null for an unsaved template (id below 1), an empty list
        /// is used, and an empty list then gets one blank row. GetNewRow calls Rows() again, which
        /// does not recurse because _Rows is already assigned. For a saved template whose load
        /// returns null, the result is null and the next call tries loading again.
        /// </summary>
        public List<DocShablonRow> Rows()
        {
            if (_Rows == null)
            {
                _Rows = LoadRows(this);
                if (_Rows == null && id < 1)
                    _Rows = new List<DocShablonRow>();
                if (_Rows != null && _Rows.Count == 0)
                    GetNewRow();
            }
            return _Rows;
        }
        #endregion

        /// <summary>
        /// Never returns null. On null or an exception it hands back a new empty list that is not
        /// stored, so any edits to that list are lost.
        /// </summary>
        public List<DocShablonRow> RowsSafe()
        {
            try
            {
                if (Rows() == null)
                    return new List<DocShablonRow>();
            }
            catch
            {
                return new List<DocShablonRow>();
            }
            return Rows();
        }

        /// <summary>
        /// Removal goes through RowsSafe, so when the rows could not be loaded nothing is removed
        /// and false is returned.
        /// </summary>
        public bool DeleteRow(DocShablonRow row)
        {
            if (RowsSafe().Remove(row))
            {
                mustSave = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The new row is created with this template as its parent and appended to Rows().
        /// </summary>
        public DocShablonRow GetNewRow()
        {
            DocShablonRow result = new DocShablonRow(this);

            Rows().Add(result);
            return result;
        }

        /// <summary>
        /// Succeeds only when the static Save returns an object and the template has a positive Id
        /// afterwards.
        /// </summary>
        public bool Save(int UserId)
        {
            return Save(this, UserId) != null && this.Id > 0;
        }
        
        internal SP_Parameter[] GetParams(int UserId)
        {
            return GetParams(this, UserId);
        }
        
        internal List<SP_Parameter[]> GetParamsOfRows()
        {
            return DocShablon.GetParamsOfRows(this);
        }

        public override string ToString()
        {
            return Name;
        }
        
        /// <summary>
        /// An unsaved template (id below 1) has nothing stored, so deleting it counts as done.
        /// </summary>
        public bool Delete(int UserId)
        {
            if (id < 1)
                return true;
            return DocShablon.Delete(this.Id, UserId);
        }
        #region LoadForT3
        /// <summary>
        /// Loads through the cache, passing the folder id and the procedure name.
        /// </summary>
        public static CachableList<DocShablon> LoadForFolder(int folderID, int t3Id)
        {
            try
            {
                return CachableList<DocShablon>.GetLoadedAfterCheck((long)folderID, "usp_ACC_Load_DocShablonList");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same converter pattern as the other types: FillBy from the row, with errors reported and
        /// null returned.
        /// </summary>
        public static DocShablon BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                DocShablon result = new DocShablon();
                result.FillBy(dr);
                return result;
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            return null;
        }
        #endregion

        #region LoadOneWithRow
        internal static CachableList<DocShablonRow> LoadRows(DocShablon shab)
        {
            return DocShablonRow.LoadRows(shab);
        }


        #endregion


        #region Save
        /// <summary>
        /// Copies the template and each row with CloneSimple and gives the clone a new row list, so
        /// adding or removing rows on the clone does not touch this object's list. Rows whose clone
        /// is not a DocShablonRow are dropped. Calling Rows() here may trigger the lazy load.
        /// </summary>
        public DocShablon GetClonedForSave()
        {
            try
            {


                DocShablon clon = this.CloneSimple() as DocShablon;
                List<DocShablonRow> rowsClone = new List<DocShablonRow>();
                DocShablonRow t;
                foreach (DocShablonRow tr in this.Rows())
                {
                    t = tr.CloneSimple() as DocShablonRow;
                    if (t != null)
                        rowsClone.Add(t);
                }
                clon._Rows = rowsClone;
                return clon;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Merges the values of Cloned into this object through Combine.
        /// </summary>
        public void SetClonedTothis(DocShablon Cloned)
        {
            this.Combine(Cloned);
        }

        public static DocShablon Save(DocShablon shab, int UserId)
        {

            try
            {
                if (shab == null)
                    return null;
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<DataContainer> r;
                    try
                    {
                         // One call runs the template procedure with the template's parameters and
                         // the row procedure with each row's parameter array, passing "@ParentId"
                         // as the link name. The code then reads result 0 as the template's and
                         // result i+1 as row i's.
                         r = DALCaller.MasterDetailSave(
                             "usp_ACC_Save_DocShablon",
                             "usp_ACC_Save_DocShablonRow",
                             shab.GetParams(UserId), shab.GetParamsOfRows(), "@ParentId");
                         // The new id is the first value of the first result when that value is an
                         // int, otherwise -1.
                         if (r != null && r.Count > 0 && r[0].Data.Count > 0)
                             shab.id = (r[0].Current[0] as int?) ?? -1;
                         
                         // Needs one result per row after the template's. For example, 3 rows need
                         // at least 4 results; otherwise an exception is thrown before any row id
                         // is set.
                         if (shab.RowsSafe().Count > r.Count - 1)
                             throw new Exception(
                                 "IndexOutOfRangeException: \"RowsSafe().Count > drs.Count - 1\"");
                         for (int i = 0; i < shab.RowsSafe().Count; i++)
                         {
                             // Each row is re-linked to this template and given the id returned
                             // for it.
                             shab.RowsSafe()[i].Parent = shab;

                             shab.RowsSafe()[i].SetIdAfterSave((r[i + 1].Current[0] as int?) ?? -1);
                         }
                    }
                    catch  {throw; }
                    CacheControl.Refresh();
                    return shab;
                }
                else
                {
                    // Validation runs only on this client branch, before anything is sent. The
                    // first problem found is thrown as its Ex.
                    ShablonExceptions vs = ValidateShablonForSave(shab);
                    if (vs != null)
                        throw vs.Ex;
                    // Calls the server-side Save by this method's name, passing the logged-in
                    // user's Id as the user.
                    DocShablon result = APSHelper.ExecuteGetObject<DocShablon>(MethodBase.GetCurrentMethod().Name,
                        new object[] { shab, BELDEVAN.Client.LogedUser.Id });
                    // The returned copy is merged into shab, but the caller receives the returned
                    // object itself.
                    if (result != null)
                        shab.Combine(result);
                    return result;
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Checks in this order: a non-blank name, at least two rows, an account code on every row
        /// (the first row missing one is reported with its index), then at least one IsAuto row. So
        /// rows [auto with code, non-auto without code] give NonAccCodeAndIndex(1). An exception
        /// during the checks, such as a null Name, comes back wrapped with index -1. Null means the
        /// template is valid.
        /// </summary>
        public static ShablonExceptions ValidateShablonForSave(DocShablon shab)
        {
            try
            {
                if (shab.Name.Trim().Length < 1)
                    return ShablonExceptions.NameOfShablon;
                if (shab.Rows() == null || shab.Rows().Count < 2)//حداقل دو ردیف سند
                    return ShablonExceptions.NorowsForShablon;
                bool atLeasthOne = false;
                DocShablonRow row;
                for (int i = 0; i < shab.Rows().Count; i++)
                {
                    row = shab.Rows()[i];
                    if (row.IsAuto)
                        atLeasthOne = true;
                    if (row.ACCCode == null)
                        return ShablonExceptions.NonAccCodeAndIndex(i);
                }
                if (!atLeasthOne)
                    return ShablonExceptions.NonAoutoRow;

            }
            catch (Exception ex)
            {
                return new ShablonExceptions(-1, ex);
            }
            return null;
        }

        /// <summary>
        /// One parameter array per row, in RowsSafe order, which is the order Save uses to match
        /// the returned ids.
        /// </summary>
        static List<SP_Parameter[]> GetParamsOfRows(DocShablon shob)
        {
            List<SP_Parameter[]> result = new List<SP_Parameter[]>();
            foreach (DocShablonRow sr in shob.RowsSafe())
                result.Add(sr.GetParams());
            return result;
        }

        /// <summary>
        /// Template-level parameters. Id is sent as Int and carries the current id, which is -1 for
        /// a template built by the parameterless constructor and not yet saved.
        /// </summary>
        static SP_Parameter[] GetParams(DocShablon itemForSave, int UserId)
        {
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input,UserId),
                new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input,itemForSave.Id),
                new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input,itemForSave.T3Id),
                new SP_Parameter(ParamType.Int, "@FolderId", System.Data.ParameterDirection.Input,itemForSave.FolderId),
                new SP_Parameter(ParamType.NVarChar, "@Name", System.Data.ParameterDirection.Input,itemForSave.Name)
            };
        }
        #endregion

        #region Delete

        /// <summary>
        /// Ids below 1 return true without any call. The server path refreshes the cache and
        /// reports success only when the first cell of the first returned row is the boolean true.
        /// The client path forwards to the server's Delete and applies the same true-only test to
        /// the reply.
        /// </summary>
        public static bool Delete(int shobId, int UserId)
        {
            if (shobId < 1)
                return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer drs = DALCaller.Delete(shobId,"usp_ACC_Del_DocShablon", UserId);
                    CacheControl.Refresh();
                    return drs != null && drs.Data.Count > 0 ? (drs.Data[0][0] as bool?) == true : false;
                }
                else
                {
                    object result = APSHelper.Execute<DocShablon>(MethodBase.GetCurrentMethod().Name,
                        new object[] { shobId, UserId });
                    return result != null && (result as bool?) == true;
                }
            }
            catch { throw; }
        }

        #endregion

    }//Shablon
}//namespace
