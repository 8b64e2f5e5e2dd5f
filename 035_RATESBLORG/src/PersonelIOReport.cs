/*
 * Loads report rows for an id, a T3Id and a date range. On a non-server process the call is
 * forwarded by method name to a remote helper. On the server it runs the stored procedure
 * USP_ORG_LOAD_USERIO. BaseConverter then turns each returned row into an object, filling its
 * fields and formatting the two timestamps as strings for the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;

namespace RATES.BL.ORG
{
    [Serializable]

    public class PersonelIOReport : BASE
    {
        public static PersonelIOReport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PersonelIOReport o = new PersonelIOReport();
                o.FillBy(dr);
                // ONDATE and OFFDATA expose these formatted strings, while the DateTime fields
                // keep the values FillBy set.
                o._oNDATE = new HSDate( o.oNDATE).ToString("YYYY-MM-DD HH:mm:ss.ff");
                o._oFFDATA = new HSDate( o.oFFDATA).ToString("YYYY-MM-DD HH:mm:ss.ff");
                return o;
            }
            catch
            {
                // Any failure in filling or formatting yields null, which Loadpersonel then skips.
                return null;
            }
        }
        public static List<PersonelIOReport> Loadpersonel(int id, int T3Id, DateTime FROMDATE, DateTime TODATE)
        {
            try
            {
                // The same arguments go to APSHelper.Execute, and the result is cast with as, so a
                // result of another type becomes null.
                if (!Helper.BELDEVAN.ExecutedIsServer)
                    return Helper.APSHelper.Execute<PersonelIOReport>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id, T3Id, FROMDATE, TODATE }) as List<PersonelIOReport>;
                else
                {
                    SP_Parameter[] pp = new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int,"@id" ,ParameterDirection.Input,id),
                    new SP_Parameter(ParamType.Int,"@T3Id" ,ParameterDirection.Input,T3Id),
                    new SP_Parameter(ParamType.datetime,"@FROMDATE",ParameterDirection.Input,FROMDATE),
                    new SP_Parameter(ParamType.datetime,"@TODATE",ParameterDirection.Input,TODATE)
                    };
                    TELVEVIO.DATA.Types.DataContainer r = DALCaller.DoExecute(10301, "USP_ORG_LOAD_USERIO", pp);
                    // A missing container or zero rows gives an empty list; null comes back only
                    // when an exception is caught.
                    if (r == null || r.Data.Count == 0)
                        return new List<PersonelIOReport>();
                    List<PersonelIOReport> res = new List<PersonelIOReport>();
                    PersonelIOReport tmp = null;
                    // Rows that fail conversion are dropped, so the list can be shorter than the
                    // row count.
                    r.AllRows().ForEach(dr =>
                    {
                        tmp = BaseConverter(dr);
                        if (tmp != null)
                        {
                            res.Add(tmp);
                        }
                    });
                    return res;
                }
            }
            catch
            {
                return null;
            }
        }
        public string Name { get { return name; } }
        public string MachinName { get { return machinName; } }
        public string ONDATE { get { return _oNDATE; } }
        public string OFFDATA { get { return _oFFDATA; } }
        private string _oNDATE;
        private string _oFFDATA;
        string name = "";
        string machinName = "";
        /// <summary>
        /// These DateTime.Now defaults remain if FillBy does not set the fields.
        /// </summary>
        DateTime oNDATE = DateTime.Now;
        DateTime oFFDATA = DateTime.Now;


    }
}
