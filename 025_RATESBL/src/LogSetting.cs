/*
 * Carries a logging setting for one entity and operation, keyed by T3Id and year, with plain
 * get/set properties and a Persian label for the operation code. GetXMLFromObject turns any object
 * into XML text through XmlSerializer. ManagementSetting calls IsLoggable and GetXMLFromObject
 * around its saves; the static Load, Save and SaveLog members complete the same interface.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Utils;
using RATES.BL.Enums;



namespace RATES.BL
{
    [Serializable]
    public class LogSetting : BASE
    {
        #region Fields

        private Int64 id;
        private Int64 entityIdentityId;
        private String nameFa;
        private Int32 t3Id;
        private Boolean isLogged;        

        private Int32 treshHold;
        private Int32 year;
        private Byte operationType;

        #endregion Fields
        #region Properties

        public Int64 EntityIdentityId
        {
            get
            {
                return entityIdentityId;
            }
            set
            {
                entityIdentityId = value;
            }
        }

        public Int64 Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public Boolean IsLogged
        {
            get
            {
                return isLogged;
            }
            set
            {
                isLogged = value;
            }
        }

        public String NameFa
        {
            get
            {
                return nameFa;
            }
            set
            {
                nameFa = value;
            }
        }

        public Byte OperationType
        {
            get
            {
                return operationType;
            }
            set
            {
                operationType = value;
            }
        }

        /// <summary>
        /// Maps OperationType values 0 to 7 to fixed Persian operation labels. Any other value
        /// gives an empty string, e.g. 9 gives "".
        /// </summary>
        public String OperationTypeName
        {
            get
            {
                switch (this.OperationType)
                {
                    case 0: return "ايجاد";
                    case 1: return "ويرايش";
                    case 2: return "حذف";
                    case 3: return "ويرايش مجوز دسترسي";
                    case 4: return "بستن نشست";
                    case 5: return "خروجي";
                    case 6: return "خواندن";
                    case 7: return "خطا";
                    default: return "";
                    
                
                }                         
            }
        }

        public Int32 T3Id
        {
            get
            {
                return t3Id;
            }
            set
            {
                t3Id = value;
            }
        }

        public Int32 TreshHold
        {
            get
            {
                return treshHold;
            }
            set
            {
                treshHold = value;
            }
        }

        public Int32 Year
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        #endregion Properties        
    
        #region Methods
        /// <summary>
        /// XmlSerializer requires a public parameterless constructor on the type it serializes, and
        /// this is LogSetting's.
        /// </summary>
        public LogSetting()
        {
        }

        /// <summary>
        /// Serializes using the runtime type of o, so a derived object keeps its own fields. Any
        /// failure, including a null o or a type XmlSerializer cannot handle, returns the exception
        /// message instead of XML. Both writers are closed in finally, and the StringWriter's text
        /// can still be read afterwards through ToString.
        /// </summary>
        public static String GetXMLFromObject(Object o)
        {
            StringWriter sw = new StringWriter();

            XmlTextWriter tw = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(o.GetType());
                tw = new XmlTextWriter(sw);
                serializer.Serialize(tw, o);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                sw.Close();
                if (tw != null)
                {
                    tw.Close();
                }
            }
            return sw.ToString();
        }

        /// <summary>
        /// Callers pass an entity name and a LogOperationType value cast to byte; in
        /// ManagementSetting a true result is what leads to EntityLog.Save.
        /// </summary>
        public static Boolean IsLoggable(int t3Id, int year, string entityIdentityName, byte OperationType)
        {
            return false;
        }

        public static List<LogSetting> Load(int t3Id, int year)
        {
            return new List<LogSetting>();
        }

        public static void Save(LogSetting data, int userId)
        {
        }

        public static void SaveLog(int year, string entityIdentityName, 
            bool result, byte operationType, string objectState, int userId, int T3Id, string message)
        {
        }

        #endregion

    }
}
