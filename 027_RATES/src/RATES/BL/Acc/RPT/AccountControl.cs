/*
 * Holds the filter settings for an account control sheet (T3, Year, account code, optional T1, and
 * the N-data and pre-document switches) and loads its detail lines. LoadAndSetRows runs the stored
 * procedure when executing on the server. Otherwise it forwards the call by method name to the
 * server and merges the returned object into the caller's instance. Each returned data row becomes
 * an AccountControlRows, whose constructor appends it to this object's Rows() list, so the list
 * fills as a side effect. Afterwards the rows read DetailType and ForNDataOnly back from this
 * parent to shape their text and amounts.
 */
using System;
using System.Data;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;

using RATES.BL.Helper;
using RATES.BL.RP;
using RATES.DAL.Helper;

namespace RATES.BL.Acc.RPT
{
    /// <summary>
    /// برگه كنترل حساب
    /// </summary>
    [Serializable]
    public class AccountControl:BaseObject
    {
        /// <summary>
        /// LoadAndSetRows passes seven named parameters to this procedure, and their names and
        /// types must match its signature.
        /// </summary>
        private const string SPLoad = "usp_ACC_Load_AccountControlData";
        private string _Result = "";

        private T1 _T1;
        /// <summary>
        /// When true, LoadAndSetRows sends T1.Id, so T1 must be set; when false it sends -1.
        /// </summary>
        private bool isT1 = false;

        private byte year;

        private RATES.BL.ORG.T3 _T3;

        private AccountControlTypes _AccountControlTypes1;
        private AccountControlTypes _AccountControlTypes2;
        private AccountControlTypes _AccountControlTypes3;
        private AccountControlTypes _AccountControlTypes4;
        private AccountControlTypes _AccountControlTypes5;
        private AccountControlTypes _AccountControlTypes6;

        private AccCode _AccCode;

        /// <summary>
        /// It has no initializer, so it starts as FullData (value 0), which gives rows their
        /// fullest Detail text.
        /// </summary>
        AccountControlRows.DetailType _DetailType;

        private bool forNDataOnly = false;

        /// <summary>
        /// Rows() creates it lazily, and this class never clears it, so every load appends to
        /// whatever is already there.
        /// </summary>
        private List<AccountControlRows> _Rows;


        private bool withPreDocs;


        #region properties

        public bool IsT1
        {
            get { return isT1; }
            set { isT1 = value; }
        }

        public T1 T1
        {
            get { return _T1; }
            set { _T1 = value; }
        }

        public AccountControlRows.DetailType DetailType
        {
            get { return _DetailType; }
            set { _DetailType = value; }
        }

        public bool ForNDataOnly
        {
            get { return forNDataOnly; }
            set { forNDataOnly = value; }
        }

        public bool WithPreDocs
        {
            get { return withPreDocs; }
            set { withPreDocs = value; }
        }

        /// <summary>
        /// Creating the list lazily means callers, including the AccountControlRows constructor,
        /// never get null, and every call returns the same instance.
        /// </summary>
        public List<AccountControlRows> Rows()
        {
            if (_Rows == null)
            {
                _Rows = new List<AccountControlRows>();
            }

            return _Rows;
        }

        public RATES.BL.ORG.T3 T3
        {
            get { return _T3; }
            set { _T3 = value; }
        }

        public byte Year
        {
            get { return year; }
            set { year = value; }
        }



        public AccountControlTypes AccountControlTypes1
        {
            get { return _AccountControlTypes1; }
            set
            {
                // The field is replaced only when ISEqualByCompare returns false for the stored
                // and new values; the other five setters and AccCode use the same guard.
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes1, value) == false)
                {
                    _AccountControlTypes1 = value;
                }
            }
        }

        public AccountControlTypes AccountControlTypes2
        {
            get { return _AccountControlTypes2; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes2, value) == false)
                {
                    _AccountControlTypes2 = value;
                }
            }
        }

        public AccountControlTypes AccountControlTypes3
        {
            get { return _AccountControlTypes3; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes3, value) == false)
                {
                    _AccountControlTypes3 = value;
                }
            }
        }

        public AccountControlTypes AccountControlTypes4
        {
            get { return _AccountControlTypes4; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes4, value) == false)
                {
                    _AccountControlTypes4 = value;
                }
            }
        }

        public AccountControlTypes AccountControlTypes5
        {
            get { return _AccountControlTypes5; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes5, value) == false)
                {
                    _AccountControlTypes5 = value;
                }
            }
        }

        public AccountControlTypes AccountControlTypes6
        {
            get { return _AccountControlTypes6; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccountControlTypes6, value) == false)
                {
                    _AccountControlTypes6 = value;
                }
            }
        }

        public AccCode AccCode
        {
            get { return _AccCode; }
            set
            {
                if (BaseNameCode.ISEqualByCompare(_AccCode, value) == false)
                {
                    _AccCode = value;
                }
            }
        }
             

        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        private string _CompanyName;

        #endregion properties

        #region server_side_methods

        /// <summary>
        /// Fills ac.Rows() and returns the same ac it was given. Loading needs ac, ac.T3 and
        /// ac.AccCode to be non-null; otherwise nothing is queried and ac comes back unchanged.
        /// </summary>
        public static AccountControl LoadAndSetRows(AccountControl ac)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc1 = null;
                    
                    if (ac != null && ac.T3 != null && ac.AccCode != null)
                    {
                        // -1 stands for no T1 when IsT1 is false; with IsT1 true and T1 null, this
                        // line throws.
                        int t1Id = ac.IsT1 ? ac.T1.Id : -1;

                        // Year is sent as TinyInt and the two switches and IsT1 as Bit. For
                        // example, T3.Id 5, Year 3 and AccCode.Id 120 with IsT1 false send @T1Id
                        // -1 and @IsT1 0.
                        dc1 = DALCaller.DoExecute((short)10301, SPLoad,
                       new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, ac.T3.Id),
                       new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, ac.Year),
                       new SP_Parameter(ParamType.Bit, "@WithPreDoc", ParameterDirection.Input, ac.WithPreDocs),
                       new SP_Parameter(ParamType.Bit, "@NDocOnly", ParameterDirection.Input, ac.ForNDataOnly),
                       new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, ac.AccCode.Id),
                       new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, t1Id),
                       new SP_Parameter(ParamType.Bit, "@IsT1", ParameterDirection.Input, ac.IsT1));
                    }

                    if (dc1 != null && dc1.Data != null && dc1.Data.Count > 0)
                    {
                        AccountControlRows bck;

                        foreach (DataContainer.DataRow dr in dc1.AllRows())
                        {
                            // The constructor already adds the new row to ac.Rows(), so no
                            // explicit Add is needed; FillBy then loads the row's fields from the
                            // data row.
                            bck = new AccountControlRows(ac);
                            bck.FillBy(dr);
                            bck._Parent = ac;
                        }
                    }

                    return ac;
                }
                else
                {
                    // On the client side, the server runs this same method, found through the
                    // current method's name, and the result is merged into ac through Combine, so
                    // callers keep their own reference.
                    AccountControl ac1 =
                    (AccountControl)( APSHelper.ExecuteGetObject<AccountControl>( System.Reflection.MethodInfo.GetCurrentMethod().Name, ac));

                    // A null reply leaves ac as it was.
                    if (ac1 != null) { ac.Combine(ac1); }
                    return ac;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion server_side_methods

        /// <summary>
        /// Builds an instance from one data row. Any exception from FillBy is swallowed and null is
        /// returned, so callers must check for null.
        /// </summary>
        public static AccountControl BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AccountControl obj = new AccountControl();
                obj.FillBy(dr);
                return obj;
            }
            catch { }

            return null;
        }
    }
}
