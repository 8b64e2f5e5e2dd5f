/*
 * Saves edits to an accounting document and its rows as one batch. On the server, updateDoc queues
 * one usp_Acc_Save_DocRowEdit call per row marked MustSave, then one usp_Acc_Save_DocEdit call for
 * the document, and hands both lists to DALCaller.ListAction. Elsewhere the same arguments are
 * forwarded to APSHelper.Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;

using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using System.Reflection;

namespace RATES.BL.Acc
{
    [Serializable]
    public class DocEdit : BASE
    {
        private const string SP_SaveDocEdit = "usp_Acc_Save_DocEdit";

        /// <summary>
        /// Returns true when a batch was sent and false when nothing was marked for saving. The
        /// forwarded path gives true only for a bool result equal to true, so a null or non-bool
        /// result reads as false.
        /// </summary>
        public static bool updateDoc(AccDoc doc, bool ControlCodeFullUpdate, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // spList and paramList are index-aligned: each Add to one is paired with an Add to
                // the other, so spList[i] runs with paramList[i].
                List<SP_Parameter[]> paramList = new List<SP_Parameter[]>();
                List<string> spList = new List<string>();
                doc.Rows.ForEach(delegate(AccDocRow row)
                {
                    // Null rows and unmarked rows are skipped. A saved row needs a non-null
                    // Detail, because its Length is passed as the parameter size.
                    if (row != null && row.MustSave)
                    {
                        paramList.Add(new SP_Parameter[]{new SP_Parameter("@DId",ParamType.BigInt,doc.Id),
                                                 new SP_Parameter("@Id",ParamType.BigInt,row.Id),
                                                 new SP_Parameter("@Detail",ParamType.Nvarchar,row.Detail,row.Detail.Length)
                                                 });
                        spList.Add(SP_SaveDocRowEdit);
                    }
                }
                );
                // The document call always comes after all row calls. A changed document sends its
                // editable fields with @JustCacheUpdate false, and if only rows changed, a short
                // call with @JustCacheUpdate true is still queued.
                if (doc.MustSave)
                {
                    paramList.Add(new SP_Parameter[]{new SP_Parameter("@UserId", ParamType.Int, userId),
                                                     new SP_Parameter(ParamType.BigInt,"@Id",ParameterDirection.Input,doc.Id),
                                                     new SP_Parameter(ParamType.Nvarchar,"@Detail",ParameterDirection.Input,doc.Detail),
					                                 new SP_Parameter(ParamType.Nvarchar,"@ControlCode",ParameterDirection.Input,doc.ControlCode),
                                                     new SP_Parameter(ParamType.Datetime,"@UserDate",ParameterDirection.Input,doc.UserDate.Miladi),
                                                     new SP_Parameter(ParamType.TinyInt, "@DocType", ParameterDirection.Input,(byte)doc.DocType),
                                                     new SP_Parameter(ParamType.Bit,"@ControlCodeFullUpdate", ParameterDirection.Input, ControlCodeFullUpdate),
                                                     new SP_Parameter("@JustCacheUpdate", ParamType.Bit, false)
                                });
                    spList.Add(SP_SaveDocEdit);
                }
                else if (spList.Count > 0)
                {
                    paramList.Add(new SP_Parameter[]{new SP_Parameter("@UserId", ParamType.Int, userId),
                                                     new SP_Parameter("@Id",ParamType.BigInt,doc.Id),
                                                     new SP_Parameter("@JustCacheUpdate",ParamType.Bit,true)});
                    spList.Add(SP_SaveDocEdit);
                }

                // With no marked rows and an unmarked document, both lists are empty and nothing
                // is sent.
                if (paramList.Count > 0)
                {
                    DALCaller.ListAction(spList, paramList);
                    return true;
                }
                else
                    return false;
            }
            else
                return APSHelper.Execute<DocEdit>(MethodBase.GetCurrentMethod().Name, doc, ControlCodeFullUpdate, userId) as bool? == true;
        }

        private const string SP_SaveDocRowEdit = "usp_Acc_Save_DocRowEdit";
    }
}
