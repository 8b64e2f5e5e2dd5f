/*
 * Holds a read-only list entry for an accounting document. The BaseConverter overloads build an
 * entry from one data row, and LoadList loads entries in batches through CachableList with the
 * usp_ACC_Load_DocListByState procedure, filtered by T3 id, document state index and year. Fields
 * are protected and exposed through getters. Dates come out as strings through HSDate, and the
 * state and type bytes become DocStateTypes and DocTypes, whose NameFA gives the display text.
 * Converter failures go to ErrorReporter and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using RATES.BL.Acc.Enums;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.Cache;
namespace RATES.BL.Acc
{
    [Serializable]
    public class DocListItem : TELVEVIO.DATA.Types.BASE
    {
        public const short TypeId = 5;
        /// <summary>
        /// These defaults hold for an instance from the parameterless constructor until FillBy
        /// fills it. Ids start at -1, year at 88 and docType at 3.
        /// </summary>
        protected long id = -1;
        protected DateTime date = HSDate.DefaultDateTimeForAPP;
        protected string detail = "";
        protected int docNo = 0;
        protected short daybookNo = 0;
        protected string t3Name = "";
        protected string t3Code = "";
        protected string t3OrgName = "";
        protected string t3OrgCode = "";
        protected int t3Id = -1;
        protected double nTotal = 0;
        protected double total = 0;
        protected bool finishd = false;
        protected bool sendForT3owner = false;
        protected long docIdAtOrg = -1;
        protected bool rejectedByAouditor = false;
        protected int t3IdOrg = -1;
        protected byte state = 0;
        protected string controlCode = "";
        protected DateTime t2FlgDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime userDate = HSDate.DefaultDateTimeForAPP;
        protected int controlCodeInt = 0;
        protected bool t2Flg = false;
        protected byte year = 88;
        /// <summary>
        /// Backs IndexOfRow, the only property with a setter. Nothing else in this class reads or
        /// writes it.
        /// </summary>
        protected int _IndexOfRow = 0;
        protected string creator = "";
        protected string auditor = "";
        protected bool needBankTransfer = false;
        protected byte docType = 3;
        
        public DocListItem() { }
        public long Id { get { return this.id; } }
        public int DocNo { get { return this.docNo; } }

        /// <summary>
        /// Zero-pads the number to at least four characters. For example, docNo 27 gives "0027",
        /// while 12345 comes back unchanged as "12345".
        /// </summary>
        public string DocNoStr { get { return this.docNo.ToString().PadLeft(4, '0'); } }

        public short DaybookNo { get { return this.daybookNo; } }
        /// <summary>
        /// The DateTime is cast to HSDate and then to string, so the text format is whatever
        /// HSDate's string conversion produces. T2FlgDate and UserDate take the same path.
        /// </summary>
        public string Date { get { return (string)(HSDate)this.date; } }
        public string Detail { get { return this.detail; } }
        public double NTotal { get { return this.nTotal; } }
        public double Total { get { return this.total; } }
        public string T3Name { get { return this.t3Name; } }
        public string T3Code { get { return this.t3Code; } }
        public string T3OrgName { get { return this.t3OrgName; } }
        public string T3OrgCode { get { return this.t3OrgCode; } }
        public int T3Id { get { return this.t3Id; } }
        public bool Finishd { get { return this.finishd; } }
        public bool SendForT3owner { get { return this.sendForT3owner; } }
        public long DocIdAtOrg { get { return this.docIdAtOrg; } }
        public bool RejectedByAouditor { get { return this.rejectedByAouditor; } }
        public int T3IdOrg { get { return this.t3IdOrg; } }
        public byte State { get { return this.state; } }
        public string ControlCode { get { return this.controlCode; } }
        public string T2FlgDate { get { return (string)(HSDate)this.t2FlgDate; } }
        public string UserDate { get { return (string)(HSDate)this.userDate; } }
        public bool T2Flg { get { return this.t2Flg; } }
        /// <summary>
        /// Display name of the state: the state byte is converted to DocStateTypes by explicit
        /// conversion and its NameFA is returned. DocType does the same with docType and DocTypes.
        /// </summary>
        public string DocState { get { return this.DocStateTypes.NameFA; } }
        public RATES.BL.Acc.Enums.DocStateTypes DocStateTypes { get { return (RATES.BL.Acc.Enums.DocStateTypes)this.State; } }
        public string DocType { get { return this.DocTypeType.NameFA; } }
        public DocTypes DocTypeType { get { return (DocTypes)this.docType; } }
        public string Creator { get { return this.creator; } }
        public string Auditor { get { return this.auditor; } }
        public byte Year { get { return this.year; } }
        public int IndexOfRow { get { return _IndexOfRow; } set { _IndexOfRow = value; } }
        public int ControlCodeInt { get { return this.controlCodeInt; } }
        public bool NeedBankTransfer { get { return this.needBankTransfer; } } 
        /// <summary>
        /// Returns the same value as DocTypeType, exposed as a method.
        /// </summary>
        public DocTypes GetTypeType()
        {
            return (DocTypes)this.docType;
        }
        

        
        #region LoadForT3
        /// <summary>
        /// Builds an entry from one row via FillBy. Any exception goes to ErrorReporter.SaveError
        /// and null is returned, so callers must handle null.
        /// </summary>
        public static DocListItem BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                DocListItem result = new DocListItem();
                result.FillBy(dr);
                return result;
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            return null;
        }

        /// <summary>
        /// After FillBy, this overload overwrites the T3 code and name from It3 when it is an IT3.
        /// Any other object, including null, gets the entry back exactly as FillBy left it.
        /// </summary>
        public static DocListItem BaseConverter(DataContainer.DataRow dr, object It3)
        {
            try
            {
                DocListItem result = new DocListItem();
                result.FillBy(dr);
                // The inner catch swallows errors raised while copying from It3. The entry is
                // still returned, keeping whatever T3 fields were set before the failure.
                try
                {
                    RATES.BL.Interfaces.ORG.IT3 t3 = It3 as RATES.BL.Interfaces.ORG.IT3;
                    if (t3 == null)
                        return result;
                    result.t3Code = t3.Code;
                    result.t3Name = t3.Name;

                    // When the document's T3 is its own org, the org name is the passed T3's name.
                    // Otherwise the org T3 is looked up by t3OrgCode, and its name is used if one
                    // is found.
                    if (result.t3Id == result.t3IdOrg)
                        result.t3OrgName = t3.Name;
                    else
                    {
                        RATES.BL.Interfaces.ORG.IT3 orgT3 = RATES.BL.ORG.T3.GetBy(result.t3OrgCode);
                        if (orgT3 != null)
                            result.t3OrgName = orgT3.Name;
                    }
                }
                catch { }
                return result;
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            return null;
        }

        [Obsolete("USE LoadList(BL.Interfaces.ORG.IT3 It3 INSTEAD")]
        static List<DocListItem> LoadListForAoudit(int t3id, byte year)
        {
            return LoadList(t3id, RATES.BL.Acc.Enums.DocStateTypes.NeedAudit, year);
        }

        [Obsolete("USE LoadList(BL.Interfaces.ORG.IT3 It3 INSTEAD")]
        static void LoadAndSetList(ref List<DocListItem> data, int t3id, RATES.BL.Acc.Enums.DocStateTypes state, byte year)
        {
            // A null list is replaced with a new one. If the load returns null, the list is left
            // as it is; otherwise its contents are replaced in place, so anyone holding the same
            // reference sees the new items.
            if (data == null)
                data = new List<DocListItem>();
            List<DocListItem> temp = LoadList(t3id, state, year);
            if (temp == null)
                return;
            data.Clear();
            data.AddRange(temp);
        }
        
        [Obsolete("USE LoadList(BL.Interfaces.ORG.IT3 It3 INSTEAD")]
        static CachableList<DocListItem> LoadList(int t3id, RATES.BL.Acc.Enums.DocStateTypes state, byte year)
        {
            // Loads through CachableList.GetLoadedAfterCheck, passing the procedure name, the T3
            // id, the state's Index widened to long, and the year boxed as object.
            return CachableList<DocListItem>.GetLoadedAfterCheck("usp_ACC_Load_DocListByState", t3id, (long)state.Index,
                (object)year);
        }


        public static CachableList<DocListItem> LoadList(BL.Interfaces.ORG.IT3 It3, RATES.BL.Acc.Enums.DocStateTypes state,
            byte year)
        {
            // Public form of LoadList: it puts It3.Id in the T3 id slot and also appends It3
            // itself as the last argument.
            return CachableList<DocListItem>.GetLoadedAfterCheck("usp_ACC_Load_DocListByState", It3.Id, (long)state.Index,
                (object)year, It3);

        }
        
        #endregion
        
        
    }//DocListItem

}//namespace
