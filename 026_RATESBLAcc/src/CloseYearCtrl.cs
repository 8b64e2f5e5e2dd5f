/*
 * Runs one year-closing check per CloseYearCtrlType for a given t3Id and year, and keeps track of
 * its outcome. GETALL builds one instance per type. The instance LoadResult then calls the static
 * LoadResult, which runs the type's stored procedure directly on the server and otherwise hands
 * the call to APSHelper. The returned text is read by markers: $OK$ means success, $ERROR$ means
 * failure, and anything else means nothing ran. Code, Name and Id all come from the wrapped type,
 * so a null type is refused.
 */
using System;
using System.Collections.Generic;
using System.Data;

using TELVEVIO.DATA.Types;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.BL.RP;

namespace RATES.BL.Acc
{
    [Serializable]
    public class CloseYearCtrl : BaseNameCode
    {
       
        #region Enums
        /// <summary>
        /// Only NONE, Processing and Processed are assigned in this class; Waiting can only come in
        /// through the State setter.
        /// </summary>
        public enum STATE : byte { NONE = 0, Waiting = 1, Processing = 2, Processed = 3 }
        /// <summary>
        /// ERROR is 3, not 2, and ResultByte exposes these raw numbers.
        /// </summary>
        public enum RESULT : byte { NONE = 0, OK = 1, ERROR = 3 }
        #endregion

        #region Atts
        CloseYearCtrlType _Type;
        STATE state;
        RESULT result;
        string resultDetail = "";
        bool ignore;
        /// <summary>
        /// The only constructor replaces both defaults, so every instance carries the caller's t3Id
        /// and year.
        /// </summary>
        int t3Id = -1;
        byte year = 92;
        #endregion

        public CloseYearCtrl(CloseYearCtrlType type, int t3Id, byte year)
        {
            // Refused at once because Code, Name, Id and both LoadResult paths read _Type without
            // checking it.
            if (type == null)
            {
                throw new NullReferenceException();
            }
            _Type = type;
            this.t3Id = t3Id;
            this.year = year;
        }

        #region Methods
        /// <summary>
        /// Runs the check, stores its outcome in the fields and returns Result. Example: the reply
        /// "$OK$ 5" gives Result OK, State Processed, and a ResultDetail made of the type's
        /// OKMessage, a space and " 5".
        /// </summary>
        public RESULT LoadResult(int UserId)
        {
            // Processing lasts only for the duration of the call, because every branch below
            // overwrites the state.
            State = STATE.Processing;
            result = RESULT.NONE;
            resultDetail = "";

            try
            {
                string res = CloseYearCtrl.LoadResult(this, UserId);
                if (res.Contains("$OK$"))
                {
                    result = RESULT.OK;
                    state = STATE.Processed;
                    resultDetail = _Type.OKMessage + " " + res.Replace("$OK$", "");
                }
                else if (res.Contains("$ERROR$"))
                    throw new Exception(res.Replace("$ERROR$", ""));
                else
                {
                    // No marker in the reply, for example the empty string returned when SPName is
                    // empty or no row comes back, resets everything to NONE, so the check reads as
                    // not run.
                    result = RESULT.NONE;
                    state = STATE.NONE;
                    resultDetail = "";
                }
            }
            catch (Exception ex)
            {
                // Reached from the $ERROR$ branch, whose marker-stripped text becomes the detail,
                // and from any exception thrown by the call itself; a null reply also ends here,
                // because res.Contains throws on null.
                result = RESULT.ERROR;
                state = STATE.Processed;
                resultDetail = ex.Message;
            }

            return Result;
        }

        /// <summary>
        /// Builds a fresh, unrun control for every registered type, all sharing the same t3Id and
        /// year; no procedure is executed here.
        /// </summary>
        public  static List<CloseYearCtrl> GETALL(int t3Id, byte year)
        {
            List<CloseYearCtrl> types = new List<CloseYearCtrl>();
            foreach (CloseYearCtrlType type in CloseYearCtrlType.AllTypes)
            {
                types.Add(new CloseYearCtrl(type, t3Id, year));
            }

            return types;
        }

        [Obsolete("Use Object.LoadResult(int UserId) instead.")]
        public static string LoadResult(CloseYearCtrl ctrl, int UserId)
        {
            // Returns the empty string, which the instance method treats as not run, when there is
            // no procedure to execute.
            if (ctrl==null || ctrl._Type == null || ctrl._Type.SPName == "") return "";
            // On the server the procedure runs here; otherwise APSHelper.Execute receives this
            // method's name, the control and UserId, and its result is cast to string.
            if (BELDEVAN.ExecutedIsServer == true)
            {
                // Passes UserId and the control's t3Id and year to the procedure named by the
                // type; year goes as tinyint.
                DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301,
                   ctrl._Type.SPName,
                   new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, ctrl.t3Id),
                    new SP_Parameter(ParamType.Tinyint, "@Year", System.Data.ParameterDirection.Input, ctrl.year));

                // Only the first cell of the first row is used as the reply text.
                if (dataContainer != null && dataContainer.Data.Count > 0)
                   return dataContainer.Data[0][0].ToString();
                
                return "";
            }
            else
                return APSHelper.Execute<CloseYearCtrl>(System.Reflection.MethodInfo.GetCurrentMethod().Name, ctrl, UserId) as string;
        }
        #endregion

        #region Base Overrides
        public override string Code
        {
            get
            {
                return _Type.Code;
            }
        }

        public override string Name
        {
            get
            {
                return _Type.NameFA;
            }
        }

        public override int Id
        {
            get
            {
                // Index is shifted by one, so the type at index 0 gets Id 1.
                return _Type.Index + 1;
            }
        }
        #endregion

        #region Properties
        public STATE State
        {
            get { return state; }
            set { if (state != value) state = value; }
        }

        public string StateStr
        {
            get
            {
                // Each state maps to a fixed display label; NONE and any unknown value give an
                // empty string.
                switch (State)
                {
                    case STATE.NONE: return "";
                    case STATE.Processed: return "پردازش شد.";
                    case STATE.Processing: return "در حال پردازش";
                    case STATE.Waiting: return "در انتظار";
                    default:
                        return "";
                }
            }
        }

        public RESULT Result
        {
            get { return result; }
            set { if (result != value) result=value; }
        }

        public string ResultTypeName
        {
            get
            {
                // Same pattern as StateStr: a fixed label for OK and ERROR, and an empty string
                // for NONE or any other value.
                switch (Result)
                {
                    case RESULT.NONE: return "";
                    case RESULT.ERROR: return "خطا";
                    case RESULT.OK: return "صحيح";
                    default:
                        return "";
                }
            }
        }

        public string ResultDetail
        {
            get { return resultDetail; }
        }

        public bool Ignore
        {
            get { return ignore; }
            set { ignore = value; }
        }

        public byte ResultByte
        {
            // Numeric form of Result: NONE gives 0, OK gives 1, ERROR gives 3.
            get { return (byte)Result; }
        }
        #endregion
    }
}
