/*
 * Gives business code one static entry point for the data layer: each method passes its arguments
 * unchanged to the matching DALCaller method and returns its DataContainer or list. The only logic
 * of its own is LoadByID, which builds a single integer "@Id" input parameter and sends it with
 * code 10301 through the single-parameter DoExecute. The overloads differ only in how parameters
 * are supplied, so results and errors are whatever the chosen DALCaller overload returns or
 * throws.
 */
using System.Collections.Generic;
using System.Data;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using RATES.DAL.Common;
using TELVEVIO.IO.Helper;
using System.Diagnostics;

namespace RATES.BL.Helper
{
    [DebuggerNonUserCode]

    public static class DALHelperForAPS
    {
        /// <summary>
        /// Request codes of the database parts, sent as DoExecute's code; the data server runs any code other than
        /// its own connections' codes on a free connection. 10301 is the code the data layer's other calls send.
        /// </summary>
        public enum DbTypes : short
        {
            /// <summary>
            /// The same value LoadByID and other callers in these files pass as a literal cast to
            /// short.
            /// </summary>
            ACC = 10301
        }

        #region DoExecute
        /// <summary>
        /// جهت اجراي يک عمليات پايه بر روي بانک اطلاعاتي و با استفاده از
        /// پروسيجرهاي فروشگاهي استفاده مي شود.در صورت نياز بيشتر از يک پارامتر فراخواني مناسب است
        /// </summary>
        /// <param name="code">همان مقدار خروجي فراخواني شوند</param>
        /// <param name="spName">نام پروسيجر فروشگاهي</param>
        /// <param name="spParamArry">پارامترهاي فراخواني </param>
        /// <returns>DataContainer</returns>
        public static DataContainer DoExecute(short code, string spName, params SP_Parameter[] spParamArry)
        {
            // Called with no parameters after the name, this overload passes an empty array to
            // DALCaller.
            return DALCaller.DoExecute(code, spName, spParamArry);
        }


        public static DataContainer DoExecute(short code, string spName, List<SP_Parameter> spParams)
        {
            return DALCaller.DoExecute(code, spName, spParams);
        }
        /// <summary>
        /// جهت اجراي يک عمليات پايه بر روي بانک اطلاعاتي و با استفاده از
        /// پروسيجرهاي فروشگاهي استفاده مي شود.در صورت نياز بيشتر از يک پارامتر فراخواني مناسب است
        /// </summary>
        /// <param name="code">همان مقدار خروجي فراخواني شوند</param>
        /// <param name="spName">نام پروسيجر فروشگاهي</param>
        /// <param name="spParam">پارامترهاي فراخواني </param>
        /// <returns>DataContainer</returns>
        public static DataContainer DoExecute(short code, string spName, SP_Parameter spParam)
        {
            // A single SP_Parameter binds here rather than to the params overload, because C#
            // prefers an overload that applies without expanding the params array.
            return DALCaller.DoExecute(code, spName, spParam);
        }
        /// <summary>
        /// جهت اجراي يک عمليات پايه بر روي بانک اطلاعاتي و با استفاده از
        /// پروسيجرهاي فروشگاهي استفاده مي شود.تنها يک پرامتر قابل استفاده در روال فوق است
        /// </summary>
        /// <param name="id">مقدار پارامتر ورودي که بايد فراخواني شود</param>
        /// <param name="SPName">نام پروسيجر فروشگاهي</param>
        /// <returns>DataContainer</returns>
        public static DataContainer DoExecute(long id, string SPName, short ObjectTypeId, int UserId)
        {
            // Argument order is id, procedure name, object type id, then user id; Delete has
            // overloads with both orders, so the types decide which one is called.
            return DALCaller.DoExecute(id, SPName, ObjectTypeId, UserId);
        }
        #endregion

        #region MasterDetailSave
        public static List<DataContainer> MasterDetailSave(string MasterSPName, string RowsSPName, SP_Parameter[] MasterSpParamArry, List<SP_Parameter[]> RowsSpParamArry, string RowsParamNameForMasterId)
        {
            return DALCaller.MasterDetailSave(MasterSPName, RowsSPName, MasterSpParamArry, RowsSpParamArry, RowsParamNameForMasterId);
        }
        #endregion

        #region ListAction
        public static List<DataContainer> ListAction(List<ListActicnOject> Lao)
        {

            return DALCaller.ListAction(Lao);
        }
        /// <summary>
        /// The procedure names and the parameter arrays are passed as two separate lists; DALCaller
        /// pairs and runs them.
        /// </summary>
        public static List<DataContainer> ListAction(List<string> SPNames, List<SP_Parameter[]> SpParams)
        {
            return DALCaller.ListAction(SPNames, SpParams);
        }
        #endregion

        #region LoadById
        /// <summary>
        /// جهت بازيابي اطلاعات متناظر با يک رکورد 
        /// مشخص است.
        /// </summary>
        /// <param name="id">مقدار ايديِ تعيين کننده رکورد</param>
        /// <param name="SPName"> مورد استفاده body نام فروشگاه</param>
        /// <returns>DataContainer</returns>
        public static DataContainer LoadByID(int id, string SPName)
        {
            // The short cast and the single SP_Parameter select the single-parameter DoExecute;
            // for example LoadByID(42, name) runs that procedure with one Int input "@Id" set to
            // 42 under code 10301.
            return DoExecute((short)10301, SPName, new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
        }
        #endregion


        #region Delete
        public static DataContainer Delete(long id, string SPName, int UserId)
        {
            return DALCaller.Delete(id, SPName, UserId);
        }
        /// <summary>
        /// Overloads are told apart by the id's type and by the order of user id and object type;
        /// Delete(5, name, 3, (short)1) with an int id binds to this one, which takes the user
        /// before the object type.
        /// </summary>
        public static DataContainer Delete(int id, string SPName, int UserId, short ObjectTypeId)
        {
            return DALCaller.Delete(id, SPName, UserId, ObjectTypeId);
        }
        public static DataContainer Delete(long id, string SPName, short ObjectTypeId, int UserId)
        {
            return DALCaller.Delete(id, SPName, ObjectTypeId, UserId);
        }
        #endregion
    }
   
}
