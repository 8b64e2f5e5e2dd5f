/*
 * Holds one salary personnel record (identity fields, gender and marital codes, a T1 link, and a
 * Date and T3Code scope) and loads or saves such records. LoadPersonnel and SavePersonnel check
 * BELDEVAN.ExecutedIsServer. When it is true, they call stored procedures on the Acc database
 * through DALCaller and build objects with the inherited FillBy. Otherwise they pass their method
 * name and arguments to APSHelper. The T1 link is held twice, as a cached T1 object and as T1Code,
 * and the setters keep the two consistent. Gender and Marital return labels computed from the
 * numeric codes.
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
    public class SalaryPersonnel : BASE
    {
        private string personnelCode;
        private string nationalCode;
        private string firstName;
        private string lastName;
        private string fatherName;
        private short genderStatus;
        private string idNo;
        private DateTime birthDate;
        private string placeOfBirth;
        private short maritalStatus;

        private string gender;
        private string marital;

        private string t1Code;
        private int t1Id;
        private string t1Name;

        private int date;
        private string t3Code;
        private int id;

        /// <summary>
        /// This flag lives only on the object, because SavePersonnel does not send it to the
        /// database.
        /// </summary>
        public bool UI_GRD_UnMatched { get; set; }

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        public int Date
        {
            get { return date; }
            set { date = value; }
        }

        public string T1Name
        {
            get { return t1Name; }
            set { t1Name = value; }
        }
        public int T1Id
        {
            get { return t1Id; }
            set { t1Id = value; }
        }
        /// <summary>
        /// Cached T1 object. It is null after T1Code changes, until SetT1 supplies one again.
        /// </summary>
        private T1 _T1;
        public T1 GetT1()
        {
            return _T1;
        }
        /// <summary>
        /// Stores the T1 and copies its Code into T1Code. Once a T1 is cached, passing null is
        /// ignored, so the link can only be cleared by assigning T1Code. With nothing cached, null
        /// sets T1Code to string.Empty. T1Id and T1Name are not touched here.
        /// </summary>
        public void SetT1(T1 value)
        {
            if (_T1 != null && value == null) return;
            _T1 = value;
            t1Code = _T1 == null ? string.Empty : _T1.Code;
        }
        public string T1Code
        {
            get { return t1Code; }
            set
            {
                // A changed code drops the cached T1, so GetT1 cannot return an object whose Code
                // differs. Assigning the same code keeps the cache.
                if (t1Code == value) return;
                t1Code = value;
                _T1 = null;
            }
        }

        public string Marital
        {
            get
            {
                // Derived from MaritalStatus: values 0 to 3 give fixed labels and any other value
                // gives an empty string. A new object has MaritalStatus 0, so it reads the label
                // for 0.
                if (maritalStatus == 0) return "متأهل";
                if (maritalStatus == 1) return "مجرد";
                if (maritalStatus == 2) return "معيل";
                if (maritalStatus == 3) return "متکفل";
                return "";
            }
            set
            {
                // Stores into marital, which the getter does not read, so assigning Marital leaves
                // its returned label unchanged. Only MaritalStatus changes that label.
                marital = value;
            }
        }
        public string Gender
        {
            get
            {
                // GenderStatus 1 and 2 map to labels. 0 (the default) and every other value give
                // an empty string. Setting Gender does not change this result.
                if (genderStatus == 1) return "مذکر";
                if (genderStatus == 2) return "مؤنث";
                return "";
            }
            set
            {
                gender = value;
            }
        }
        public short MaritalStatus
        {
            get { return maritalStatus; }
            set { maritalStatus = value; }
        }
        public string PlaceOfBirth
        {
            get { return placeOfBirth; }
            set { placeOfBirth = value; }
        }
        public DateTime BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }
        public HSDate HSBirthDate
        {
            // Reads and writes the same birthDate field as BirthDate, using implicit conversions
            // between DateTime and HSDate. A change through either property shows in the other.
            get { return birthDate; }
            set { birthDate = value; }
        }
        public string IdNo
        {
            get { return idNo; }
            set { idNo = value; }
        }
        public short GenderStatus
        {
            get { return genderStatus; }
            set { genderStatus = value; }
        }
        public string FatherName
        {
            get { return fatherName; }
            set { fatherName = value; }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public string NationalCode
        {
            get { return nationalCode; }
            set { nationalCode = value; }
        }
        public string PersonnelCode
        {
            get { return personnelCode; }
            set { personnelCode = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// Returns the personnel for a date and T3Code through usp_ACC_Load_SalaryPersonnel. On the
        /// server path, a null or empty result gives an empty list. On the other path, the as cast
        /// gives null if APSHelper returns anything but a List&lt;SalaryPersonnel&gt;.
        /// </summary>
        public static List<SalaryPersonnel> LoadPersonnel(int date, string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SalaryPersonnel> Personnels = new List<SalaryPersonnel>();

                SP_Parameter[] param = new SP_Parameter[2];
                param[0] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, date);
                param[1] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, t3Code);

                DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Load_SalaryPersonnel", param);
                if (Results != null && Results.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryPersonnel supPersonnel = new SalaryPersonnel();
                        supPersonnel.FillBy(row);
                        Personnels.Add(supPersonnel);
                    }
                }
                return Personnels;
            }
            else
            {
                object[] args = { date, t3Code };
                return APSHelper.Execute<SalaryPersonnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, args) as List<SalaryPersonnel>;

            }
        }

        /// <summary>
        /// Sends the sixteen stored fields to usp_ACC_Save_SalaryPersonnel and returns a new object
        /// built from the first returned row. GenderStatus and MaritalStatus go as Tinyint and
        /// BirthDate as SmallDateTime. UI_GRD_UnMatched, Gender, Marital and the cached T1 object
        /// are not sent.
        /// </summary>
        public static SalaryPersonnel SavePersonnel(SalaryPersonnel p)
        {
            try
            {
                SalaryPersonnel Personnel;
                List<SalaryPersonnel> Personnels = new List<SalaryPersonnel>();

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { p };
                    Personnel = APSHelper.ExecuteGetObject<SalaryPersonnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, args);
                }
                else
                {
                    // The array size and the index order must stay in step. Adding a field means
                    // growing the array and adding one more slot.
                    SP_Parameter[] param = new SP_Parameter[16];
                    param[0] = new SP_Parameter(ParamType.Nvarchar, "@PersonnelCode", System.Data.ParameterDirection.Input, p.PersonnelCode);
                    param[1] = new SP_Parameter(ParamType.Nvarchar, "@NationalCode", System.Data.ParameterDirection.Input, p.NationalCode);
                    param[2] = new SP_Parameter(ParamType.Nvarchar, "@FirstName", System.Data.ParameterDirection.Input, p.FirstName);
                    param[3] = new SP_Parameter(ParamType.Nvarchar, "@LastName", System.Data.ParameterDirection.Input, p.LastName);
                    param[4] = new SP_Parameter(ParamType.Nvarchar, "@FatherName", System.Data.ParameterDirection.Input, p.FatherName);
                    param[5] = new SP_Parameter(ParamType.Tinyint, "@GenderStatus", System.Data.ParameterDirection.Input, p.GenderStatus);
                    param[6] = new SP_Parameter(ParamType.Nvarchar, "@IdNo", System.Data.ParameterDirection.Input, p.IdNo);
                    param[7] = new SP_Parameter(ParamType.SmallDateTime, "@BirthDate", System.Data.ParameterDirection.Input, p.BirthDate);
                    param[8] = new SP_Parameter(ParamType.Nvarchar, "@PlaceOfBirth", System.Data.ParameterDirection.Input, p.PlaceOfBirth);
                    param[9] = new SP_Parameter(ParamType.Tinyint, "@MaritalStatus", System.Data.ParameterDirection.Input, p.MaritalStatus);
                    param[10] = new SP_Parameter(ParamType.Nvarchar, "@T1Code", System.Data.ParameterDirection.Input, p.T1Code);
                    param[11] = new SP_Parameter(ParamType.Nvarchar, "@T1Name", System.Data.ParameterDirection.Input, p.T1Name);
                    param[12] = new SP_Parameter(ParamType.Int, "@T1Id", System.Data.ParameterDirection.Input, p.T1Id);
                    param[13] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, p.Date);
                    param[14] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, p.T3Code);
                    param[15] = new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, p.Id);


                    DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Save_SalaryPersonnel", param);

                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryPersonnel supPersonnel = new SalaryPersonnel();
                        supPersonnel.FillBy(row);
                        Personnels.Add(supPersonnel);
                    }
                    // This step needs at least one returned row. With none, Personnels[0] throws
                    // ArgumentOutOfRangeException, which the catch passes on.
                    Personnel = Personnels[0];
                }
                return Personnel;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Saves each record in list order and discards the returned copies, so the values the
        /// procedure returns do not reach the list items. The first failure ends the loop, and
        /// earlier records have already been sent.
        /// </summary>
        public static void UpdatePersonnel(List<SalaryPersonnel> personnel)
        {
            try
            {
                for (int i = 0; i < personnel.Count; i++)
                    SavePersonnel(personnel[i]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
