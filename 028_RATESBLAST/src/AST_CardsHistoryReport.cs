/*
 * Loads the history of one asset card within a T3Id as numbered report rows, and exposes each
 * row's fields as read-only properties. LoadCardHistory forwards the call through APSHelper on a
 * client. On the server it runs usp_AST_Load_History through DALHelperForAPS and converts each
 * returned row with BaseConverter, giving it a sequence number. Typeindex turns the stored numeric
 * event type into a display label.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using System.Data;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Reflection;
using RATES.BL.STK;

namespace RATES.BL.AST
{
    [Serializable]
    public class AST_CardsHistoryReport : BaseObject
    {

        /// <summary>
        /// Returns null when FillBy throws; LoadCardHistory skips such rows without giving them a
        /// row number.
        /// </summary>
        public static AST_CardsHistoryReport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AST_CardsHistoryReport ast = new AST_CardsHistoryReport();
                ast.FillBy(dr);
                return ast;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Backing fields for the read-only properties below; none of them has a setter in this
        /// class.
        /// </summary>
        int cardid, typeindex, value, t3code, orgcardid, tot3code, costcentercode, distanccardid, fromt3code;
        string t3name, username, roomname, floorname, locationname, note, costcentername, tot3name,fromt3name;
        string nationalCode, fullName;
        /// <summary>
        /// Starts as the time the object is created, so Date shows that moment unless the filled
        /// data replaces it.
        /// </summary>
        protected DateTime date = DateTime.Now;

        /// <summary>
        /// Returns the card's history rows in the order the procedure returns them; an empty list
        /// means no rows, or that every row failed to convert.
        /// </summary>
        public static List<AST_CardsHistoryReport> LoadCardHistory(long cardid, int t3id)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                // Arguments are passed in signature order, matching what the server-side call of
                // the same name receives.
                object[] o = new object[2] { cardid, t3id };
                return APSHelper.Execute<AST_CardsHistoryReport>(MethodInfo.GetCurrentMethod().Name, o) as List<AST_CardsHistoryReport>;
            }
            else
            {
                // cardid is a long but is sent as an Int parameter.
                SP_Parameter[] prms = new SP_Parameter[2];
                prms[0] = new SP_Parameter(ParamType.Int, "@cardid", System.Data.ParameterDirection.Input, cardid);
                prms[1] = new SP_Parameter(ParamType.Int, "@t3id", System.Data.ParameterDirection.Input, t3id);

                DataContainer data = DALHelperForAPS.DoExecute((short)10301, "usp_AST_Load_History", prms);

                List<AST_CardsHistoryReport> sc = new List<AST_CardsHistoryReport>();
                // With a null or empty result the method returns the empty list built above, never
                // null.
                if (data != null && data.Data.Count > 0)
                {
                    // Numbering starts at 1 and advances only for rows that are added, so the
                    // numbers have no gaps; e.g. three rows where the second fails give RowNum 1
                    // and 2.
                    int row = 1;
                    foreach (DataContainer.DataRow dr in data.AllRows())
                    {
                        // An exception from a single row is ignored so the remaining rows still
                        // load.
                        try
                        {
                            
                             AST_CardsHistoryReport ic = BaseConverter(dr);
                            if (ic != null)
                            {
                                ic.RowNum = row++;
                                sc.Add(ic);
                            }
                        }
                        catch { }
                    }
                }
                return sc;
            }
        }

        #region Properties

        public int Cardid { get { return this.cardid; } }
        public int Distanccardid { get { return this.distanccardid; } }
        public int Value { get { return this.value; } }
        public int T3code { get { return this.t3code; } }
        public string T3name { get { return this.t3name; } }
        public int OrgCardid { get { return this.orgcardid; } }
        /// <summary>
        /// Set only by LoadCardHistory while it builds the list; it is the row's position in the
        /// report, not a stored value.
        /// </summary>
        public int RowNum { get; private set; }
        public int Tot3Code { get { return this.tot3code; } }
        public string Tot3Name { get { return this.tot3name; } }
        public int Fromt3code { get { return this.fromt3code; } }
        public string Fromt3name { get { return this.fromt3name; } }

        /// <summary>
        /// Casts the stored DateTime to HSDate on every read; DateStr formats it with HSDate's
        /// ToString.
        /// </summary>
        public HSDate Date { get { return (HSDate)date; } }
        public string DateStr { get { return Date.ToString(); } }

        public string UserName { get { return this.username; } }
        public string RoomName { get { return this.roomname; } }
        public string FloorName { get { return this.floorname; } }
        public string LocationName { get { return this.locationname; } }
        public string Note { get { return this.note; } }
        public string CostcenterName { get { return this.costcentername; } }
        public int CostcenterCode { get { return this.costcentercode; } }
        public string NationalCode { get { return this.nationalCode; } }
        public string FullName { get { return this.fullName; } }
        
        
        /// <summary>
        /// Maps the numeric type code to a display label. Some pairs of codes share one label: 5
        /// and 15, 6 and 16, 11 and 21. Any code not listed, such as 2, yields an empty string
        /// rather than an error.
        /// </summary>
        public string Typeindex
        {
            get
            {
                string ret = "";
                switch (typeindex)
                {                                    
                    case -1 : ret = "ايجاد نشده"; break;
                    case 0: ret = "خرید"; break;
                    case 1: ret = "بهره برداری"; break;
                    case 5: case 15: ret = "اسقاط"; break;
                    case 6: case 16: ret = "فروش"; break;
                    case 8: ret = "جابه جایی"; break;
                    case 11: case 21: ret = "حذف"; break;
                    case 12: ret = "پردازش ناقص"; break;
                    case 13: ret = "اهدا شده"; break;
                    case 18: ret = "منتقل شده"; break;
                    case 23: ret = "انتقال"; break;
                    case 24: ret = "تجدید ارزیابی شده"; break;
                }

                return ret;
            }
        }

        #endregion
    }
}
