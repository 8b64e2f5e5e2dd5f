// RATES.BL.Search.SearchHelper, which no part of the tree declares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Search
{
    /// <summary>
    /// Runs a search procedure and returns its rows. The searched field goes in as "@" + its name
    /// with the searched text, then @LevelSelector (when given), @T3Id, and the extra arguments as
    /// @ETC, @ETC1, @ETC2, ... On a client the call goes to the APS, which runs it against the DS.
    /// </summary>
    public static class SearchHelper
    {
        private const short DataCode = 10301;

        public static DataContainer DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute(typeof(SearchHelper), null, MethodBase.GetCurrentMethod().Name, FieldObject, SP_Name, T3Id) as DataContainer;
            return DALCaller.DoExecute(DataCode, SP_Name, Parameters(FieldObject, T3Id, null));
        }

        public static DataContainer DoSearch(SearchObject FieldObject, string SP_Name, int T3Id, string LevelCanSelect)
        {
            // The APS finds the method by the types of the arguments, so a null level list travels as "".
            LevelCanSelect = LevelCanSelect ?? "";
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute(typeof(SearchHelper), null, MethodBase.GetCurrentMethod().Name, FieldObject, SP_Name, T3Id, LevelCanSelect) as DataContainer;
            return DALCaller.DoExecute(DataCode, SP_Name, Parameters(FieldObject, T3Id, LevelCanSelect));
        }

        private static List<SP_Parameter> Parameters(SearchObject o, int t3Id, string levelSelector)
        {
            List<SP_Parameter> result = new List<SP_Parameter>();
            result.Add(new SP_Parameter(ParamType.NVarChar, "@" + o.fieldName, ParameterDirection.Input, (object)o.fieldView ?? DBNull.Value));
            if (levelSelector != null)
                result.Add(new SP_Parameter(ParamType.NVarChar, "@LevelSelector", ParameterDirection.Input, levelSelector));
            result.Add(new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
            if (o.Args != null)
                for (int i = 0; i < o.Args.Length; i++)
                    result.Add(new SP_Parameter(ParamType.Variant, i == 0 ? "@ETC" : "@ETC" + i, ParameterDirection.Input, o.Args[i] ?? DBNull.Value));
            return result;
        }
    }
}
