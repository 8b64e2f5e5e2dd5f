/*
 * Holds the voucher signature block for one T3Id (seven title and name pairs numbered 0 to 6, plus
 * a user id) and reads or writes it through stored procedures on the Acc database. LoadSignature
 * and UpdateSignature check BELDEVAN.ExecutedIsServer. When it is true, they run
 * usp_ACC_Load_VoucherSignature and usp_ACC_Save_VoucherSignature through DALCaller and build
 * objects with the inherited FillBy. Otherwise they forward their method name and arguments to
 * APSHelper. UpdateSignature takes pairs 1 to 6 as separate string arguments rather than an
 * object, so it never writes pair 0.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;

using RATES.BL.Helper;
using RATES.BL.Interfaces;

namespace RATES.BL.Acc
{
    [Serializable]
    public class SignCreator : BaseNameCode
    {
        /// <summary>
        /// Pair 0 has fields and properties but no parameter in UpdateSignature. It gets values
        /// through its setters or from FillBy when a row is loaded.
        /// </summary>
        private string sign0Title;
        private string sign1Title;
        private string sign2Title;
        private string sign3Title;
        private string sign4Title;
        private string sign5Title;
        private string sign6Title;

        private string sign0Name;
        private string sign1Name;
        private string sign2Name;
        private string sign3Name;
        private string sign4Name;
        private string sign5Name;
        private string sign6Name;

        private int userId;
        private int t3Id;
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Sign6Name
        {
            get { return sign6Name; }
            set { sign6Name = value; }
        }
        public string Sign5Name
        {
            get { return sign5Name; }
            set { sign5Name = value; }
        }
        public string Sign4Name
        {
            get { return sign4Name; }
            set { sign4Name = value; }
        }
        public string Sign3Name
        {
            get { return sign3Name; }
            set { sign3Name = value; }
        }
        public string Sign2Name
        {
            get { return sign2Name; }
            set { sign2Name = value; }
        }
        public string Sign1Name
        {
            get { return sign1Name; }
            set { sign1Name = value; }
        }
        public string Sign0Name
        {
            get { return sign0Name; }
            set { sign0Name = value; }
        }


        public string Sign6Title
        {
            get { return sign6Title; }
            set { sign6Title = value; }
        }
        public string Sign5Title
        {
            get { return sign5Title; }
            set { sign5Title = value; }
        }
        public string Sign4Title
        {
            get { return sign4Title; }
            set { sign4Title = value; }
        }
        public string Sign3Title
        {
            get { return sign3Title; }
            set { sign3Title = value; }
        }
        public string Sign2Title
        {
            get { return sign2Title; }
            set { sign2Title = value; }
        }
        public string Sign1Title
        {
            get { return sign1Title; }
            set { sign1Title = value; }
        }
        public string Sign0Title
        {
            get { return sign0Title; }
            set { sign0Title = value; }
        }

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// Returns the signature for a T3Id built from the first returned row, or null when the
        /// procedure gives null or no rows. Any further rows are built but ignored.
        /// </summary>
        public static SignCreator LoadSignature(int _t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SignCreator> Signs = new List<SignCreator>();

                SP_Parameter[] param = new SP_Parameter[1];
                param[0] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, _t3Id);

                DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Load_VoucherSignature", param);

                if (Results != null && Results.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SignCreator Sign = new SignCreator();
                        Sign.FillBy(row);
                        Signs.Add(Sign);
                    }
                }
                // Returning null here differs from the list-returning methods, so callers must
                // check for null before reading a pair.
                if (Signs.Count == 0) return null;
 
                return Signs[0];
            }
            else
            {
                object[] args =   { _t3Id};
                // Because of the as cast, a result from APSHelper that is not a SignCreator also
                // comes back as null.
                return APSHelper.Execute<SignCreator>(System.Reflection.MethodBase.GetCurrentMethod().Name, args) as SignCreator;

            }
        }

        /// <summary>
        /// Saves pairs 1 to 6 for a T3Id together with the user id. It returns every row the
        /// procedure sends back, or an empty list on the server path when there are none. Each pair
        /// is passed as title then name. All twelve are strings, so swapping two arguments compiles
        /// without error.
        /// </summary>
        public static List<SignCreator> UpdateSignature(int _t3Id, int _userId
                , string s1t, string s1n
                , string s2t, string s2n
                , string s3t, string s3n
                , string s4t, string s4n
                , string s5t, string s5n
                , string s6t, string s6n)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SignCreator> Signs = new List<SignCreator>();

                SP_Parameter[] param = new SP_Parameter[14];
                // The fourteen slots follow the method's parameter order: T3Id, UserId, then title
                // and name for pairs 1 to 6. Adding a pair means growing this array and the args
                // array below together.
                param[0] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, _t3Id);
                param[1] = new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, _userId);
                param[2] = new SP_Parameter(ParamType.Nvarchar, "@Sign1Title", System.Data.ParameterDirection.Input, s1t);
                param[3] = new SP_Parameter(ParamType.Nvarchar, "@Sign1Name", System.Data.ParameterDirection.Input, s1n);
                param[4] = new SP_Parameter(ParamType.Nvarchar, "@Sign2Title", System.Data.ParameterDirection.Input, s2t);
                param[5] = new SP_Parameter(ParamType.Nvarchar, "@Sign2Name", System.Data.ParameterDirection.Input, s2n);
                param[6] = new SP_Parameter(ParamType.Nvarchar, "@Sign3Title", System.Data.ParameterDirection.Input, s3t);
                param[7] = new SP_Parameter(ParamType.Nvarchar, "@Sign3Name", System.Data.ParameterDirection.Input, s3n);
                param[8] = new SP_Parameter(ParamType.Nvarchar, "@Sign4Title", System.Data.ParameterDirection.Input, s4t);
                param[9] = new SP_Parameter(ParamType.Nvarchar, "@Sign4Name", System.Data.ParameterDirection.Input, s4n);
                param[10] = new SP_Parameter(ParamType.Nvarchar, "@Sign5Title", System.Data.ParameterDirection.Input, s5t);
                param[11] = new SP_Parameter(ParamType.Nvarchar, "@Sign5Name", System.Data.ParameterDirection.Input, s5n);
                param[12] = new SP_Parameter(ParamType.Nvarchar, "@Sign6Title", System.Data.ParameterDirection.Input, s6t);
                param[13] = new SP_Parameter(ParamType.Nvarchar, "@Sign6Name", System.Data.ParameterDirection.Input, s6n);

                DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Save_VoucherSignature", param);

                if (Results != null && Results.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SignCreator Sign = new SignCreator();
                        Sign.FillBy(row);
                        Signs.Add(Sign);
                    }
                }
                return Signs;
            }
            else
            {
                // Lists every argument in the method's own parameter order, matching the method
                // name passed to APSHelper.
                object[] args = { _t3Id, _userId
                    , s1t, s1n, s2t, s2n
                    , s3t, s3n, s4t, s4n
                    , s5t, s5n, s6t, s6n };
                // The as cast gives null, not an empty list, when APSHelper returns anything but a
                // List<SignCreator>.
                return APSHelper.Execute<SignCreator>(System.Reflection.MethodBase.GetCurrentMethod().Name, args) as List<SignCreator>;

            }
        }
    }
}
