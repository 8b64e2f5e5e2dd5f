/*
 * Represents one node of an account coding tree for a given MId and moves nodes to and from the
 * database. SaveCode writes a single node through usp_ACC_Save_Coding, and SaveCoding does this
 * for each node in a list. LoadCoding reads every node of an MId, loadByCode searches those nodes
 * by formula text, and LoadName reads one node by its code. SetMid turns a year into the MId these
 * calls expect. On the server each data method runs its procedure directly; elsewhere it forwards
 * the call by name through APSHelper.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Data;
using System.Collections.Generic;

using RATES.BL.Helper;
using RATES.BL.Cache;
using System.Reflection;
using TELVEVIO.DATA;
using TELVEVIO.IO.Helper;

namespace RATES.BL.Acc
{
    [Serializable]
    public class CodeDetails : BASE
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        int codeId;

        public int CodeId
        {
            get { return codeId; }
            set { codeId = value; }
        }

        int parentId;

        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        byte codeLevel;

        public byte CodeLevel
        {
            get { return codeLevel; }
            set { codeLevel = value; }
        }

        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        int code;

        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        string formula;

        public string Formula
        {
            get { return formula; }
            set { formula = value; }
        }

        int mId;

        public int MId
        {
            get { return mId; }
            set { mId = value; }
        }

        List<CodeDetails> childrenCodes;

        public List<CodeDetails> ChildrenCodes
        {
            get { return childrenCodes; }
            set { childrenCodes = value; }
        }

        #region Static Methods
        /// <summary>
        /// Saves the nodes in list order and ignores what SaveCode returns. True therefore only
        /// means the list was non-empty, not that every save produced a row. An empty list gives
        /// false, and a null list throws.
        /// </summary>
        public static bool SaveCoding(List<CodeDetails> codeList)
        {

            codeList.ForEach(cl => SaveCode(cl));

            return (codeList.Count > 0) ? true : false;
        }

        public static CodeDetails SaveCode(CodeDetails code)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.ExecuteGetObject<CodeDetails>(MethodInfo.GetCurrentMethod().Name, code) as CodeDetails;

            DataContainer dataContainer;
            // A level-0 node is saved without @ParentId, so top-level codes reach the procedure
            // with no parent; nodes at deeper levels pass ParentId.
            if (code.CodeLevel == 0)
            {
                dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                "usp_ACC_Save_Coding",
                new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, code.CodeId),
                new SP_Parameter(ParamType.NVarChar, "@MId", ParameterDirection.Input, code.MId),
                new SP_Parameter(ParamType.TinyInt, "@CodeLevel", ParameterDirection.Input, code.CodeLevel),
                new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, code.Name),
                new SP_Parameter(ParamType.Int, "@Code", ParameterDirection.Input, code.Code),
                new SP_Parameter(ParamType.NVarChar, "@Formula", ParameterDirection.Input, code.Formula)
                );
            }
            else
            {
                dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                "usp_ACC_Save_Coding",
                new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, code.CodeId),
                new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, code.ParentId),
                new SP_Parameter(ParamType.NVarChar, "@MId", ParameterDirection.Input, code.MId),
                new SP_Parameter(ParamType.TinyInt, "@CodeLevel", ParameterDirection.Input, code.CodeLevel),
                new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, code.Name),
                new SP_Parameter(ParamType.Int, "@Code", ParameterDirection.Input, code.Code),
                new SP_Parameter(ParamType.NVarChar, "@Formula", ParameterDirection.Input, code.Formula)
                );
            }
            


            // Returns the first row that FillBy accepts and skips rows that throw. Null comes back
            // when the procedure gives no rows or none of them can be read.
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                {
                    CodeDetails d = new CodeDetails();
                    try
                    {
                        d.FillBy(dr);
                        return d;
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// برای پیدا کردن حساب مجازی مورد نظر که جدید ایجاد شده 
        /// از اینتر تودرتو استفاده شده
        /// </summary>
        public static CodeDetails loadByCode(string accCode, int mId)
        {
            // Loads the whole coding for mId with the accrual flag set, then returns the first
            // node whose Formula contains accCode as plain text. Example: "12" matches a formula
            // holding "3124", because this is a substring test.
            List<CodeDetails> codeList = LoadCoding(mId, true);
            for (int i = 0; i < codeList.Count; i++)
            {
                // Nodes without a formula are skipped rather than tested; null is returned when no
                // node matches.
                if (codeList[i].Formula != null)
                    if (codeList[i].Formula.Contains(accCode))
                        return codeList[i];
            }
            return null;           
        }

        public static List<CodeDetails> LoadCoding(int MId, bool accrual)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<CodeDetails>(MethodInfo.GetCurrentMethod().Name, MId, accrual) as List<CodeDetails>;

            List<CodeDetails> codeDetailsList = new List<CodeDetails>();
            // The accrual flag is sent as @IsAccrualT1.
            DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                "usp_ACC_Load_Coding",
                new SP_Parameter(ParamType.Int, "@MId", ParameterDirection.Input, MId),
                new SP_Parameter(ParamType.Int, "@IsAccrualT1", ParameterDirection.Input, accrual)
                );       
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                (dataContainer.AllRows()).ForEach(dr =>
                    {
                        CodeDetails d = new CodeDetails();
                        // Rows that fail FillBy are dropped silently, so the list can be shorter
                        // than the number of rows returned.
                        try { d.FillBy(dr); codeDetailsList.Add(d); }
                        catch { };
                    });
            }
            return codeDetailsList;
        }

        public static int SetMid(int year)
        {
            // Only the last two digits are passed on, so 1396 and 96 give HSDate.GetYer_YYYY the
            // same input.
            year = HSDate.GetYer_YYYY(year % 100);

            int mId = 0;

            // Years 1394 to 1400 map to 1 to 7 in order, and every other year, earlier or later,
            // also gets 7. Example: 1397 gives 4, and 1393 gives 7.
            if (year == 1394)
            {
                mId = 1;
            }
            else if (year == 1395)
            {
                mId = 2;
            }
            else if (year == 1396)
            {
                mId = 3;
            }
            else if (year == 1397)
            {
                mId = 4;
            }
            else if (year == 1398)
            {
                mId = 5;
            }
            else if (year == 1399)
            {
                mId = 6;
            }
            else if (year == 1400)
            {
                mId = 7;
            }
            else
            {
                mId = 7;
            }

            return mId;
        }

        public static CodeDetails LoadName(int Code, int Mid)
        {
            CodeDetails aCodeDetails;
            // Never returns null: the client path puts an empty instance in place of a null reply,
            // and the server path falls back to the empty instance created below.
            if (!BELDEVAN.ExecutedIsServer)
            {
                return (APSHelper.Execute<CodeDetails>(MethodInfo.GetCurrentMethod().Name, Code, Mid) as CodeDetails) ?? new CodeDetails();
            }
            else
            {
                DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                   "usp_ACC_Load_TCode",
                   new SP_Parameter(ParamType.Int, "@TCode", System.Data.ParameterDirection.Input, Code),
                   new SP_Parameter(ParamType.Int, "@MId", ParameterDirection.Input, Mid)
                   );
                CodeDetails fi = new CodeDetails();
                // fi and aCodeDetails are the same object. A row that fails FillBy leaves the next
                // row to fill that same instance, and if no row succeeds, the fallback return
                // hands it back as it is.
                aCodeDetails = fi;
                if (dataContainer != null && dataContainer.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                    {
                        try
                        {
                            fi.FillBy(dr);
                            return fi;
                        }
                        catch (Exception) { fi = aCodeDetails; }
                    }
                }
            }
            return aCodeDetails;
        }
        #endregion
    }
}
