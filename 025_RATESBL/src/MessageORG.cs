/*
 * Message records, each tied to a year and a unit identifier string, are listed, saved, moved to
 * another unit and deleted here through stored procedures. Every static method branches on
 * BELDEVAN.ExecutedIsServer. On the server it builds an SP_Parameter array and calls
 * DALCaller.DoExecute with the code 10301 and a procedure name. Otherwise it forwards its
 * arguments through APSHelper.Execute under its own method name. Load also fills T3Name and T3Code
 * for each row from the unit identifier, while Load_Unit returns rows as filled.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.ORG;
using System.Reflection;
using RATES.DAL.Helper;
using RATES.BL.ORG;

namespace RATES.BL
{
    /// <summary>
    /// Messagesave hands whole instances to APSHelper.Execute on the non-server path.
    /// </summary>
    [Serializable]
    public class MessageORG : BaseNameCode
    {
        private int years;
        private string number;
        private string subject;
        private DateTime date;
        private string text;
        /// <summary>
        /// Held as a string, not a number, because Load handles three cases differently: an empty
        /// value, a value longer than six characters, and a numeric unit id. The property named
        /// t3Id exposes it.
        /// </summary>
        private string T3Id;
        private HSDate shamsiDate;
        private int id;
        private int userId;
        private T3 t3Unit;
        private string t3Name;
        private string t3Code;
        private bool isVisible;

        /// <summary>
        /// Deletes one message by id. The id goes to the procedure typed as bigint, so any int
        /// value fits.
        /// </summary>
        public static void Delete(int data)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 3

                List<MessageORG> result = new List<MessageORG>();
                SP_Parameter[] arg = new SP_Parameter[1];
                arg[0] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, data);

                DALCaller.DoExecute(10301, "usp_Utils_Delete_Message", arg);
            }
            else
            {
                object[] iArgs = new object[1];
                iArgs[0] = data;

                // The forwarded name comes from the running method, so renaming Delete changes
                // what APSHelper receives. iArgs must keep the parameter order.
                APSHelper.Execute<MessageORG>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }
        /// <summary>
        /// Returns all messages for the year sal, each with its unit name and code resolved. On the
        /// server path a null or empty DataContainer yields an empty list, not null.
        /// </summary>
        public static List<MessageORG> Load(int sal)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    //-------------------------------------------------- 1

                    List<MessageORG> result = new List<MessageORG>();

                    SP_Parameter[] arg = new SP_Parameter[1];
                    arg[0] = new SP_Parameter(ParamType.Int, "@Years", ParameterDirection.Input, sal);

                    DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_Load_Message", arg);

                    // Rows are read only when the container exists and holds data; otherwise the
                    // empty list is returned.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow item in dc.AllRows())
                        {
                            MessageORG mg = new MessageORG();
                            mg.FillBy(item);

                            // Identifiers longer than six characters get a fixed label as both
                            // name and code instead of a unit lookup. For example, "1234567" gets
                            // the label, while "42" falls through to the lookup below.
                            if (mg.T3Id.Length > 6)
                            {
                                mg.T3Name = "واحدها";
                                mg.T3Code = "واحدها";
                            }
                            else if (mg.T3Id == "")
                            {
                                // An empty identifier is set to "0", and name and code stay unset.
                                mg.T3Id = "0";
                            }
                            else
                            {
                                // Any other value must parse as an int, or Convert.ToInt32 throws.
                                // T3.GetById supplies the name and code, one lookup per row.
                                T3 db = T3.GetById(Convert.ToInt32(mg.T3Id));
                                mg.T3Name = db.Name;
                                mg.T3Code = db.Code;
                            }

                            result.Add(mg);
                        }
                    }

                    return result;
                }
                else
                {
                    object[] iArgs = new object[1];
                    iArgs[0] = sal;

                    // The as cast yields null if the forwarded call returns anything other than a
                    // List<MessageORG>.
                    return APSHelper.Execute<MessageORG>(MethodBase.GetCurrentMethod().Name, iArgs) as List<MessageORG>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads messages for a year and a unit identifier passed as nvarchar. Unlike Load, rows
        /// are returned as FillBy leaves them, without resolving T3Name or T3Code.
        /// </summary>
        public static List<MessageORG> Load_Unit(int year, string t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 2

                List<MessageORG> result = new List<MessageORG>();
                SP_Parameter[] arg = new SP_Parameter[2];
                arg[0] = new SP_Parameter(ParamType.Int, "@Years", ParameterDirection.Input, year);
                arg[1] = new SP_Parameter(ParamType.nvarchar, "@T3Id", ParameterDirection.Input, t3Id);

                DataContainer dc = DALCaller.DoExecute(10301, "usp_Utils_LoadUnit_Message", arg);

                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow item in dc.AllRows())
                    {
                        MessageORG mg = new MessageORG();
                        mg.FillBy(item);

                        result.Add(mg);
                    }
                }

                return result;
            }

            // Reached only off the server, because the server branch returns first. Both arguments
            // are forwarded in parameter order.
            object[] iArgs = new object[2];
            iArgs[0] = year;
            iArgs[1] = t3Id;

            return APSHelper.Execute<MessageORG>(MethodBase.GetCurrentMethod().Name, iArgs) as List<MessageORG>;
        }
        /// <summary>
        /// Stores a message from its Number, Date, T3Id, Subject, Text, UserId and Years. Id,
        /// T3Name, T3Code and IsVisible are not sent, so they play no part in the save.
        /// </summary>
        public static void Messagesave(MessageORG data)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 4

                SP_Parameter[] arg = new SP_Parameter[7];
                arg[0] = new SP_Parameter(ParamType.nvarchar, "@Number", ParameterDirection.Input, data.Number);
                arg[1] = new SP_Parameter(ParamType.datetime, "@Date", ParameterDirection.Input, data.Date);
                arg[2] = new SP_Parameter(ParamType.nvarchar, "@T3Id", ParameterDirection.Input, data.T3Id);
                arg[3] = new SP_Parameter(ParamType.nvarchar, "@Subject", ParameterDirection.Input, data.subject);
                arg[4] = new SP_Parameter(ParamType.nvarchar, "@Text", ParameterDirection.Input, data.text);
                arg[5] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, data.UserId);
                arg[6] = new SP_Parameter(ParamType.Int, "@Years", ParameterDirection.Input, data.Years);

                DALCaller.DoExecute(10301, "usp_Utils_Save_Message", arg);
            }
            else
            {
                // Off the server the whole object is forwarded as a single argument.
                object[] iArgs = new object[1];
                iArgs[0] = data;

                APSHelper.Execute<MessageORG>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }
        /// <summary>
        /// Changes the unit identifier of the message whose Id is p to the value of output, as the
        /// two procedure parameters show.
        /// </summary>
        public static void Update(int p, string output)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                //-------------------------------------------------- 5

                List<MessageORG> result = new List<MessageORG>();
                SP_Parameter[] arg = new SP_Parameter[2];
                arg[0] = new SP_Parameter(ParamType.bigint, "@Id", ParameterDirection.Input, p);
                arg[1] = new SP_Parameter(ParamType.nvarchar, "@T3Id", ParameterDirection.Input, output);

                DALCaller.DoExecute(10301, "usp_Utils_Update_Message", arg);
            }
            else
            {
                object[] iArgs = new object[2];
                iArgs[0] = p;
                iArgs[1] = output;

                APSHelper.Execute<MessageORG>(MethodBase.GetCurrentMethod().Name, iArgs);
            }
        }

        public int Years
        {
            get { return years; }
            set { years = value; }
        }
        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// The property named t3Id wraps the field T3Id, so code outside the class reaches the
        /// identifier through this lower-case name.
        /// </summary>
        public string t3Id
        {
            get { return T3Id; }
            set { T3Id = value; }
        }
        /// <summary>
        /// The getter builds its value from date through an implicit DateTime-to-HSDate conversion,
        /// so ShamsiDate follows Date.
        /// </summary>
        public HSDate ShamsiDate
        {
            get { return date; }
            set { shamsiDate = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public T3 T3Unit
        {
            get { return t3Unit; }
            set { t3Unit = value; }
        }
        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }
        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }

        }
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

    }
}
