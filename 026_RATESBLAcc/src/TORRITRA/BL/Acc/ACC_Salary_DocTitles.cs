/*
 * Loads salary document titles through a stored procedure and keeps them in static fields, reusing
 * them for up to thirty minutes when running on the server. Off the server, the call is forwarded
 * by method name through a helper. Each row becomes an object filled from that row, and rows that
 * fail to convert are dropped.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;


namespace TORRITRA.BL.Acc
{
    [Serializable]
    public
    class ACC_Salary_DocTitles : TELVEVIO.DATA.Types.BASE
    {
        const string SP_Load = "USP_ACC_LOAD_Salary_DocTitles";

        int id;
        string title = string.Empty;

        private static DateTime _lstLoadTime = DateTime.Now;
        private static List<ACC_Salary_DocTitles> _AllData;
    
        public ACC_Salary_DocTitles()
        {
        }

        public int Id
        {
            get { return id; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public static
        List<ACC_Salary_DocTitles> LoadAllData(int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                if ((_AllData != null) && (_AllData.Count > 0))
                {

                    // The cached list is reused whatever userId is passed. For example, data
                    // loaded 10 minutes ago is returned, while data loaded 31 minutes ago triggers
                    // a reload.
                    if ((DateTime.Now - _lstLoadTime).TotalMinutes < 30)
                    {
                        return _AllData;
                    }
                }

                DataContainer dc = DALCaller.DoExecute((short)10301,
                        SP_Load,
                        new SP_Parameter("@UserId", ParamType.Int, userId));
                if (dc != null && dc.Data.Count > 0)
                {
                    List<ACC_Salary_DocTitles> loaded = new List<ACC_Salary_DocTitles>();
                    dc.AllRows().ForEach(delegate(TELVEVIO.DATA.Types.DataContainer.DataRow r)
                    {
                        ACC_Salary_DocTitles cc = BaseConverter(r);
                        if (cc != null) loaded.Add(cc);
                    });
                    // The cache is replaced even when no row converted, so the empty list fails
                    // the count check above and the next call reloads.
                    _AllData = loaded;

                    if (loaded.Count > 0) _lstLoadTime = DateTime.Now;
                    return loaded;
                }

                // If the procedure returns no rows, the previous list is returned, however old it
                // is.
                if (_AllData != null) return _AllData;
                return new List<ACC_Salary_DocTitles>();
            }

            Object a = APSHelper.Execute<ACC_Salary_DocTitles>(MethodInfo.GetCurrentMethod().Name, userId);
            // The result is null if the forwarded call does not return this list type.
            return a as List<ACC_Salary_DocTitles>;
        }

        public static
        ACC_Salary_DocTitles BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ACC_Salary_DocTitles _fsl = new ACC_Salary_DocTitles();
                _fsl.FillBy(dr);
                return _fsl;
            }
            catch
            {
            }
            // This is reached only when filling from the row throws.
            return null;
        }
    }
}
