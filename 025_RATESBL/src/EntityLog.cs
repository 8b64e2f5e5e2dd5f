/*
 * Carries one log record of an operation on an entity: which entity and object, the result, the
 * operation kind, user, unit, year, state XML, and the machine and address it came from. Several
 * read-only properties derive display values from the stored fields: Persian-calendar dates
 * through HSDate, a result label, the operation name from LogOperationType, and the user name from
 * Personnel. AccDocRestriction.Save and AccSalaryRestriction.Save call EntityLog.Save with object
 * id -1 and the outcome of their batch.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.Enums;
using System.Xml.Serialization;

namespace RATES.BL
{
    /// <summary>
    /// مربوط به فرم بررسی موجودیت ها
    /// </summary>
    [Serializable]
    public class EntityLog : BASE
    {

        #region Fields
        private long id;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        private string entityIdentityName;

        public string EntityIdentityName
        {
            get { return entityIdentityName; }
            set { entityIdentityName = value; }
        }
        private long objectId;

        public long ObjectId
        {
            get { return objectId; }
            set { objectId = value; }
        }
        private long parentId;

        public long ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        private DateTime date;

        /// <summary>
        /// Date and the other members marked XmlIgnore are left out when the object is
        /// XML-serialized.
        /// </summary>
        [XmlIgnore]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        private HSDate shamsiDate;

        [XmlIgnore]
        public HSDate ShamsiDate
        {
            // The getter converts the stored date with the HSDate cast on every read, so it always
            // follows Date.
            get { return (HSDate)date; }
            set
            {
                shamsiDate = value;
                time = shamsiDate.Time;
            }
        }
        private string time;



        [XmlIgnore]
        public string Time
        {
            // Derived from ShamsiDate, and so from the stored Date.
            get { return ShamsiDate.Time; }
        }
        private bool result;

        public bool Result
        {
            get { return result; }
            set { result = value; }
        }

        public string ResultName
        {
            get
            {
                // Returns the first fixed label when result is true and the second when it is
                // false.
                if (result) return "موفقيت آميز"; else return "ناموفق";
            }
        }
     
        private byte operationtype;

        public byte Operationtype
        {
            get { return operationtype; }
            set { operationtype = value; }
        }

        [XmlIgnore]
        public LogOperationType OperationType
        {
            // Casts the stored byte with LogOperationType's conversion from byte;
            // OperationTypeName then reads NameFA from the result.
            get { return (LogOperationType)Operationtype; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string OperationTypeName
        {
            get { return OperationType.NameFA; }
        }
        private int userId;


        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// Holds the last person found by UserName; it is protected, so derived classes can read
        /// it.
        /// </summary>
        protected Personnel _Person;


        [XmlIgnore]
        public string UserName
        {
            get
            {
                // A UserId of zero or less gives an empty name and clears _Person without any
                // lookup.
                if (UserId <= 0)
                {
                    _Person = null; return "";
                }

                // Otherwise every read calls Personnel.GetById and keeps the person in _Person, so
                // repeated reads repeat the lookup.
                _Person = Personnel.GetById(UserId); return _Person.UserName;
            }
        }

        private int t3Id;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        private string objectState;

        public string ObjectState
        {
            get { return objectState; }
            set { objectState = value; }
        }
        private int year;

        public int Year
        {
            get { return year; }
            set { year = value; }
        }
        private int count;

        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        private int treshHold;

        public int TreshHold
        {
            get { return treshHold; }
            set { treshHold = value; }
        }

        private DateTime financialDate;

        [XmlIgnore]
        public DateTime FinancialDate
        {
            get { return financialDate; }
            set { financialDate = value; }
        }
        private HSDate shamsiFinancialDate;

        [XmlIgnore]
        public HSDate ShamsiFinancialDate
        {
            // Like ShamsiDate, this is converted from FinancialDate on every read.
            get { return (HSDate)financialDate; }
            set { shamsiFinancialDate = value; }
        }
        private string machineName;

        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        private string ipAddress;

        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
        #endregion


        #region  Public Methods
        public static void checkEntityLog(string entityIdentityName, int T3Id, byte operationType)
        {

        }

        public static string checkEntityLogForMessage(int t3Id,int year,int userId)
        {
            return string.Empty;
        }

        public static void Delete(int year, EntityLog entityIdentity, int T3Id, int UserId)
        {

        }

        public static List<EntityLog> Load(string entityIdentityName, DateTime fDate, DateTime tDate,
            int t3Id,int year, long objectId,int userId)
        {
            return new List<EntityLog> ();
        }

        public static string LoadXML(long Id,int year)
        {
            return string.Empty;
        }


        public static void Save(int year, string entityIdentityName, long objectId, bool result, byte operationType,
                        string objectState, int userId, int T3Id,long parentId=0,string message=null)
        {
            
        }        
        #endregion
    }
}
