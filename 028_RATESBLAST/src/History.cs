/*
 * Represents one history entry of a card, with its date, value, type, locale data and note, and
 * loads lists of entries for a card. Setters of the stored fields mark the entry as needing a
 * save, while T1Id, OrgCardId and T3Id change silently. Loading goes through stored procedures on
 * the server, with each row turned into an entry by BaseConverter. On other machines the same
 * method is called remotely through APSHelper.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA;
using RATES.BL.Cache;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using System.Reflection;
using RATES.DAL.Helper;
using System.Xml.Serialization;
using System.Data;
using RATES.BL.AST.Enums;

namespace RATES.BL.AST
{
    [Serializable]
    public class History : BASE
    {
        #region Variables
        /// <summary>
        /// Set only by the marking setters below; nothing shown clears it.
        /// </summary>
        private bool mustSave = false;                                    
        private long id;                                             
        private long cardId = -1;                                                
        /// <summary>
        /// HSDate.DefaultDateTimeForAPP stands for an unset date.
        /// </summary>
        private DateTime date=HSDate.DefaultDateTimeForAPP;                    
        private double hValue = 0;
        /// <summary>
        /// Only read by BaseConverter, as a fallback source for hValue.
        /// </summary>
        private double value = 0;
        private byte typeIndex=(byte)HistoryTypes.Bye;                                     
        private string note="";                                     
        private int localeDataId;        
        int t3Id = -1;
        int cCId = -1;
        int t1Id = -1;
        long orgCardId = -1;
        #endregion
        
        #region Constructors and internals
        /// <summary>
        /// Sets id and localeDataId to -1; the internal constructor does not, so entries made there
        /// keep 0 for both.
        /// </summary>
        public History() 
        {
            mustSave = false;
            id = -1;
            cardId = -1;
            date = HSDate.DefaultDateTimeForAPP;
            hValue = 0;
            typeIndex=(byte)HistoryTypes.Bye;
            localeDataId = -1;
            t1Id = -1;
            this.orgCardId = -1L;
        }

        internal int CCId
        {
            get { return cCId; }
        }

      

        public int T1Id
        {
            get { return this.t1Id; }
            set { if (this.t1Id == value) return; this.t1Id = value; }
        }

        public long OrgCardId
        {
            get { return this.orgCardId; }
            set { if (this.orgCardId == value) return; this.orgCardId = value; }
        }
        public int T3Id
        {
            get { return this.t3Id; }
            set { if (this.t3Id == value) return; this.t3Id = value; }
        }
        #endregion

        

        #region Properties
        public bool MustSave      
        {
            get { return mustSave; }
        }

        public long Id            
        {
            get { return id; }
        }

        public long CardId           
        {
            get { return cardId; }
            set
            {
                if (cardId != value)
                {
                    mustSave = true;
                    cardId = value;
                }
            }
        }

        public DateTime Date         
        {
            get { return date; }
            set
            {
                if (date != value)
                {
                    mustSave = true;
                    date = value;
                }
            }
        }

        /// <summary>
        /// Derived from Date and excluded from XML serialization, so only Date is written out.
        /// </summary>
        [XmlIgnore]
        public HSDate DateHS         
        {
            get { return date; }
        }

        public double HValue     
        {
            get { 
                return this.hValue; }
            set
            {
                if (this.hValue != value)
                {
                    mustSave = true;
                    this.hValue = value;
                }
            }
        }

        /// <summary>
        /// The custom format groups digits, so 1234567 shows as 1,234,567 with the culture's
        /// separator, and 0 shows as an empty string.
        /// </summary>
        public string ValueStr
        {
            get
            {
                return HValue.ToString("###,###,###");
            }
        }

        /// <summary>
        /// Packs year and month into one sortable number, so year 1400 month 2 gives 140002.
        /// </summary>
        public int GEtNumericalHSDateMonth()
        { 
            return DateHS.Year *100 + DateHS.Month;
        }
        public byte TypeIndex
        {
            get { return typeIndex; }
            set
            {
                if (typeIndex != value)
                {
                    mustSave = true;
                    typeIndex = value;
                }
            }
        }

        /// <summary>
        /// Setting goes through TypeIndex, so changing the type marks the entry for saving.
        /// </summary>
        [XmlIgnore]
        public HistoryTypes HistoryType
        {
            get { return (HistoryTypes)this.TypeIndex; }
            set { this.TypeIndex = (byte)value; }
        }

        public string TypeStr
        {
            get { return HistoryType.NameFA; }
        }

        public int LocaleDataId
        {
            get { return localeDataId; }
            set
            {
                if (localeDataId != value)
                {
                    mustSave = true;
                    localeDataId = value;
                }
            }
        }

        public string Note
        {
            get { return note; }
            set 
            {
                if (note != value)
                {
                    note = value;
                    mustSave = true;
                }
            }
        }
        #endregion

        #region Converter

        /// <summary>
        /// Rows whose HValue column is 0 take value instead, as long as value is non-zero. Any
        /// exception is swallowed and null is returned, without reporting it.
        /// </summary>
        public static History BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                History retBase = new History();
                retBase.FillBy(dr);                
                if (retBase.hValue == 0 && retBase.value != 0)
                    retBase.hValue = retBase.value;
                return retBase;
            }
            catch
            {

            }
            return null;
        }

        #endregion

        #region Load
        public static CachableList<History> LoadLastListForCardId(long cardId)
        {
            CachableList<History> historyList = null;
            try
            {
                if(RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The two -100 arguments and the card id key the cached list; rows are
                    // converted by the method named BaseConverter.
                    historyList = new CachableList<History>(-100, -100, cardId, "usp_AST_Load_LastHistoryForCardId", "BaseConverter");
                    historyList.Load();
                }
                else
                {
                    // The "as" cast gives null if the remote result is not a CachableList of
                    // History.
                    historyList = APSHelper.Execute(typeof(History), null, MethodInfo.GetCurrentMethod().Name, new object[] {cardId}) as CachableList<History>;
                }
                return historyList;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Assigns fields directly, so the new entry is not marked for saving.
        /// </summary>
        internal History(DateTime date, double hValue, long cardId, byte typeIndex)
        {
            this.date = date;
            this.hValue = hValue;
            this.cardId = cardId;
            this.typeIndex = typeIndex;
        }
       
        #region Static methods

        const string SP_Load = "USP_AST_LOAD_CardHistories";
        /// <summary>
        /// The card id goes as BigInt to match its long type, and the user id goes as Int.
        /// </summary>
        static SP_Parameter[] GetLoadParams(long cardId, int userId)
        {
            return new SP_Parameter[] 
                              {new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId),
                               new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                              };
        }
        /// <summary>
        /// Takes the same card and user parameter pair as the load procedure.
        /// </summary>
        internal const string SP_ValSetForCalced = "USP_AST_SAVE_HistoryValSetForCalced";
        internal static SP_Parameter[] GetValSetForCalcedParams(long cardId, int userId)
        {
            return new SP_Parameter[] 
                              {new SP_Parameter(ParamType.BigInt, "@CardId", ParameterDirection.Input, cardId),
                               new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                              };
        }


        /// <summary>
        /// On the server an empty or missing result gives an empty list, not null, and rows that
        /// fail conversion are left out. On other machines the remote result may be null if it is
        /// not a List of History.
        /// </summary>
        public static List<History> LoadCardHistories(long cardId, int userId)
        {
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
              
                    DataContainer dcnt = DALCaller.DoExecute(10301, SP_Load, GetLoadParams(cardId, userId));

                    List<History> result = new List<History>();
                    if (dcnt == null || dcnt.Data.Count == 0)
                    {
                        return result;
                    }
                    History retBase = null;
                    dcnt.AllRows().ForEach(
                                                                    delegate(DataContainer.DataRow lb)
                                                                    {
                                                                        retBase = BaseConverter(lb);
                                                                        if (retBase != null)
                                                                            result.Add(retBase);
                                                                    }
                                                                    );
                    return result;


                }
                return APSHelper.Execute(typeof(History), null, MethodInfo.GetCurrentMethod().Name, new object[] { cardId, userId }) as List<History>;
            }
            catch (Exception Ex)
            {
                throw;
            }
        }


        #endregion
        #endregion
    }
}
