/*
 * Report requests are stored, listed and removed through stored procedures. Each request is a
 * queued record with a method name, parameters, request and due dates, a state and a queue
 * position. Every static method branches on BELDEVAN.ExecutedIsServer: the server side calls
 * DALCaller.DoExecute with code 10301, and the other side forwards its arguments through
 * APSHelper.Execute under its own method name. Load and Save also send
 * DALMachineData.Instance().Id as @ApsId, which the forwarding side never supplies, so that value
 * always comes from where the server branch runs. Several properties derive their value from other
 * fields instead of returning their own backing field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using System.Reflection;

namespace RATES.BL
{
    [Serializable]
    public class ReportBuilder : BaseNameCode
    {
        private long id;
        /// <summary>
        /// Stored as a byte, so it holds 0 to 255. Year4CH turns it into a four-digit year.
        /// </summary>
        private byte year;
        private int userId;
        private string userName;
        private string machineName;
        private DateTime requstDate;
        private HSDate shamsiRequstDate;
        private DateTime dueDate;
        private HSDate shamsiDueDate;
        private string description;
        private string hyperLink;
        private string parameters;
        private string textError;
        private string methodName;
        private int t3Id;
        /// <summary>
        /// Name distinguishes only the value 1. Save sends it as an Int.
        /// </summary>
        private int type;
        /// <summary>
        /// StateValue has labels for 0, 1 and 2. Load filters on this value and Save sends it as
        /// TinyInt.
        /// </summary>
        private byte state;
        private string stateValue;
        private int lineUp;
        private string name;

        /// <summary>
        /// Removes one request by id.
        /// </summary>
        public static void Delete(long id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
               
                SP_Parameter[] arg = new SP_Parameter[1];
                arg[0] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, id);

                DALCaller.DoExecute(10301, "usp_Utils_Del_ReportRequest", arg);
            }
            else
            {
                object[] iArgs = new object[1];
                iArgs[0] = id;

                APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }
        /// <summary>
        /// Deletes failed requests by request date. The procedure decides which rows count as
        /// failed; this method only passes the date.
        /// </summary>
        public static void DeleteFailedReport(DateTime requstDate)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 2

                SP_Parameter[] arg = new SP_Parameter[1];
                arg[0] = new SP_Parameter(ParamType.DateTime, "@RequstDate", ParameterDirection.Input, requstDate);

                DALCaller.DoExecute(10301, "usp_Utils_Del_FailedReportRequest", arg);
            }
            else
            {
                object[] iArgs = new object[1];
                iArgs[0] = requstDate;

                APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }
        public static List<ReportBuilder> Load(int t3Id, int userId, int state)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    //-------------------------------------------------- 3

                    List<ReportBuilder> result = new List<ReportBuilder>();
                    SP_Parameter[] arg = new SP_Parameter[4];
                    arg[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);
                    arg[1] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId);
                    // state is an int but travels as TinyInt, so values outside 0 to 255 do not
                    // fit the parameter type.
                    arg[2] = new SP_Parameter(ParamType.TinyInt, "@State", ParameterDirection.Input, state);
                    arg[3] = new SP_Parameter(ParamType.Int, "@ApsId", ParameterDirection.Input, DALMachineData.Instance().Id);

                    DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_Load_ReportRequests", arg);

                    // Rows are read only when the container exists and has data.
                    if (dc != null && dc.Data.Count > 0)
                        foreach (DataContainer.DataRow item in dc.AllRows())
                        {
                            ReportBuilder rb = new ReportBuilder();
                            rb.FillBy(item);
                            result.Add(rb);
                        }

                    return result;
                }
                else
                {
                    object[] iArgs = new object[3];
                    iArgs[0] = t3Id;
                    iArgs[1] = userId;
                    iArgs[2] = state;

                    // The as cast gives null if the forwarded result is not a List<ReportBuilder>.
                    return APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs) as List<ReportBuilder>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists requests by due date, each row filled as returned.
        /// </summary>
        public static List<ReportBuilder> LoadReportRestriction(DateTime dueDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    //-------------------------------------------------- 4

                    List<ReportBuilder> result = new List<ReportBuilder>();
                    SP_Parameter[] arg = new SP_Parameter[1];
                    arg[0] = new SP_Parameter(ParamType.DateTime, "@dueDate", ParameterDirection.Input, dueDate);

                    DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_Load_ReportRestriction", arg);

                    if (dc != null && dc.Data.Count > 0)
                        foreach (DataContainer.DataRow item in dc.AllRows())
                        {
                            ReportBuilder rb = new ReportBuilder();
                            rb.FillBy(item);
                            result.Add(rb);
                        }

                    return result;
                }
                else
                {
                    object[] iArgs = new object[1];
                    iArgs[0] = dueDate;

                    return APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs) as List<ReportBuilder>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static long Save(ReportBuilder data)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 5

                SP_Parameter[] arg = new SP_Parameter[16];

                arg[0] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, data.UserId);
                arg[1] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, data.Id);
                arg[2] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, data.T3Id);
                arg[3] = new SP_Parameter(ParamType.nvarchar, "@MethodName", ParameterDirection.Input, data.MethodName);
                arg[4] = new SP_Parameter(ParamType.nvarchar, "@Parameters", ParameterDirection.Input, data.Parameters);
                arg[5] = new SP_Parameter(ParamType.nvarchar, "@Description", ParameterDirection.Input, data.Description);
                arg[6] = new SP_Parameter(ParamType.nvarchar, "@HyperLink", ParameterDirection.Input, data.HyperLink);
                arg[7] = new SP_Parameter(ParamType.datetime, "@RequstDate", ParameterDirection.Input, data.RequstDate);
                arg[8] = new SP_Parameter(ParamType.datetime, "@DueDate", ParameterDirection.Input, data.DueDate);
                arg[9] = new SP_Parameter(ParamType.Int, "@Type", ParameterDirection.Input, data.Type);
                arg[10] = new SP_Parameter(ParamType.Int, "@LineUp", ParameterDirection.Input, data.LineUp);
                arg[11] = new SP_Parameter(ParamType.TinyInt, "@State", ParameterDirection.Input, data.State);
                arg[12] = new SP_Parameter(ParamType.NVarChar, "@MachineName", ParameterDirection.Input, data.MachineName);
                arg[13] = new SP_Parameter(ParamType.Int, "@ApsId", ParameterDirection.Input, DALMachineData.Instance().Id);
                arg[14] = new SP_Parameter(ParamType.nvarchar, "@TextError", ParameterDirection.Input, data.TextError);
                // @Year goes as TinyInt, matching the byte field.
                arg[15] = new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, data.Year);

                DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_Save_ReportRequest", arg);

                // Only the first cell is read, and Convert.ToInt64 throws if that cell cannot be
                // converted.
                if (dc != null && dc.Data.Count > 0)
                    return Convert.ToInt64(dc.Data[0][0]);
                else
                    return 0;
            }
            else
            {
                object[] iArgs = new object[1];
                iArgs[0] = data;

                // The forwarded result is converted the same way; Convert.ToInt64 of a null result
                // gives 0.
                return Convert.ToInt64(APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs));
            }
        }
        /// <summary>
        /// Sends only Id and LineUp, so no other change on data is stored by this call.
        /// </summary>
        public static void SaveLineUp(ReportBuilder data)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 6

                SP_Parameter[] arg = new SP_Parameter[2];
                arg[0] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, data.Id);
                arg[1] = new SP_Parameter(ParamType.Int, "@LineUp", ParameterDirection.Input, data.lineUp);

                DALCaller.DoExecute(10301, "usp_Utils_Save_ReportLineUp", arg);
            }
            else
            {

                object[] iArgs = new object[1];
                iArgs[0] = data;

                APSHelper.Execute<ReportBuilder>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public byte Year
        {
            get { return year; }
            set { year = value; }
        }
        /// <summary>
        /// Computed on each read from year by HSDate.GetYer_YYYY. There is no setter.
        /// </summary>
        public int Year4CH
        {
            get { return HSDate.GetYer_YYYY(year); }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public string UserName
        {
            // Each read calls Personnel.GetById(userId).FullName(), one lookup per access. The
            // getter does not read the userName field that the setter stores.
            get { return Personnel.GetById(userId).FullName(); }
            set { userName = value; }
        }
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        public DateTime RequstDate
        {
            get { return requstDate; }
            set { requstDate = value; }
        }
        public HSDate ShamsiRequestDate
        {
            // Derived from requstDate through an implicit DateTime-to-HSDate conversion, so it
            // follows RequstDate.
            get { return requstDate; }
            set { shamsiRequstDate = value; }
        }
        public DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }
        public HSDate ShamsiDueDate
        {
            // Derived from dueDate the same way, so it follows DueDate.
            get { return dueDate; }
            set { shamsiDueDate = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string HyperLink
        {
            get { return hyperLink; }
            set { hyperLink = value; }
        }
        public string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public string TextError
        {
            get { return textError; }
            set { textError = value; }
        }
        public string MethodName
        {
            get { return methodName; }
            set { methodName = value; }
        }
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        public byte State
        {
            get { return state; }
            set { state = value; }
        }
        public string StateValue
        {
            get
            {
                // Maps state to a display label: 0, 1 and 2 each have one, and any other value,
                // such as 5, gives an empty string. The result is also written to stateValue, so
                // each read replaces any value set earlier.
                switch (state)
                {
                    case 1:
                        stateValue = "پردازش شده";
                        break;
                    case 2:
                        stateValue = "در حال پردازش";
                        break;
                    case 0:
                        stateValue = "در انتظار پردازش";
                        break;
                    default:
                        stateValue = "";
                        break;
                }
                return stateValue;
            }
            set { stateValue = value; }
        }
        public int LineUp
        {
            get { return lineUp; }
            set { lineUp = value; }
        }
        public string Name
        {
            get
            {
                // Type 1 gives one label and every other type, including 0, gives the other. The
                // getter never uses the value passed to the setter.
                if (type == 1)
                    return "اموال";
                else return "استهلاک";
            }
            set { name = value; }
        }
    }

}
