/*
 * Models one liquidation record attached to a contract and provides its save, load,
 * document-creation and delete operations. Each operation either runs a stored procedure in the
 * ACC scope when BELDEVAN.ExecutedIsServer is true, or hands the same arguments to
 * APSHelper.Execute under its own method name. After a server-side save, delete or document
 * creation, an entity log entry is written when LogSetting.IsLoggable allows it, using a
 * four-digit year derived from the two-digit Year field. Contract and Type carry XmlIgnore. Their
 * mirrored strings, XmlContract and XmlType, are public read-write properties that XmlSerializer
 * includes.
 */
using System;
using System.Reflection;
using System.Data;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.DAL;
using RATES.BL.Acc.Contracts;
using RATES.BL.ORG;


using T3Enum = RATES.BL.Enums;
using RATES.BL.Acc.Enums;
using RATES.BL.Acc.Contracts;

namespace RATES.BL.Acc.Contracts
{
	[Serializable]
    public class Liquidation : BASE
	{
        #region Proerties

        private Int32 id;
        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }

        private Int32 cnts;
        public Int32 CntsId
        {
            get { return cnts; }
            set { cnts = value; }
        }

        private Contract contract;
        [XmlIgnore]
        public Contract Contract
        {
            get { return contract; }
            // Setting a non-null contract also stores its ToString() text in xmlContract; setting
            // null leaves xmlContract as it was.
            set
            {
                contract = value;
                if (contract != null)
                    xmlContract = this.contract.ToString();
            }
        }

        private Int64 amount;
        /// <summary>
        /// Sent to the save procedure as BigInt.
        /// </summary>
        public Int64 Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private String description;
        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        private String controlCode;
        public String ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }


        private DateTime userDate;
        [XmlIgnore]
        public HSDate UserDate
        {
            get 
            {
                return (HSDate)userDate;
            }
            set 
            {
                // Compares through the same cast and stores value.Miladi only when the dates
                // differ, so assigning an equal date leaves the field untouched.
                if ((HSDate)this.userDate != value) userDate = value.Miladi;
            }
        }

        private Byte type;
        [XmlIgnore]
        public LiquidationType Type
        {
            get 
            {
                return (LiquidationType)type;
            }
            set
            {
                // Stores the enum's numeric value as a byte and mirrors it as decimal text in
                // xmlType: a LiquidationType whose value is 2 gives "2".
                type = (Byte)value;
                this.xmlType = this.type.ToString();
            }
        }

        private Int32 userId;
        public Int32 UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private Byte year;
        /// <summary>
        /// Two-digit year. The save, delete and document paths map values below 80 to 1400 + Year
        /// and the rest to 1300 + Year, so 3 becomes 1403 and 95 becomes 1395.
        /// </summary>
        public Byte Year
        {
            get { return year; }
            set { year = value; }
        }
        
        private T3 t3;
        [XmlIgnore()]
        public T3 T3
        {
            get { return t3; }
            set { t3 = value; }
        }

        private Int32 t3Id;
        public Int32 T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        private Int64 docId;
        /// <summary>
        /// CreateDoc reads this both to choose Add or Update for logging and to load the AccDoc of
        /// each returned row.
        /// </summary>
        public Int64 DocId
        {
            get { return docId; }
            set { docId = value; }
        }
        #region Xml support
        private String xmlType;
        /// <summary>
        /// Written by the Type setter; assigning XmlType directly does not change type.
        /// </summary>
        public String XmlType
        {
            get { return xmlType; }
            set { xmlType = value; }
        }


        private String xmlContract;
        /// <summary>
        /// Written by the Contract setter; assigning XmlContract directly neither loads nor changes
        /// contract.
        /// </summary>
        public String XmlContract
        {
            get { return xmlContract; }
            set { xmlContract = value; }
        }
        #endregion

        #endregion


        #region Methods

        public Liquidation()
        {
            id = -1;
        }

        public static Liquidation SaveLiquidation(Liquidation liq)
        {
            try
            {
                Boolean insert;
                // The insert flag depends only on liq.Id and only selects the logged operation: -1
                // gives Add and 17 gives Update.
                if (liq.Id < 0) insert = true;
                else insert = false;

                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Liquidation> liqs = new List<Liquidation>();
                    // Every stored field is sent: UserDate as its Miladi DateTime and Type as its
                    // byte value.
                    TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                        (short)DataScope.ACC,
                        "usp_CNTS_Save_Liquidation",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, liq.Id),
                        new SP_Parameter(ParamType.BigInt, "@CntsId", ParameterDirection.Input, liq.CntsId),
                        new SP_Parameter(ParamType.BigInt, "@Amount", ParameterDirection.Input, liq.Amount),
                        new SP_Parameter(ParamType.NVarChar, "@Description", ParameterDirection.Input, liq.Description),
                        new SP_Parameter(ParamType.NVarChar, "@ControlCode", ParameterDirection.Input, liq.ControlCode),
                        new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, liq.UserDate.Miladi),
                        new SP_Parameter(ParamType.TinyInt, "@Type", ParameterDirection.Input, (byte)liq.Type),
                        new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, liq.Year),
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, liq.UserId),
                         new SP_Parameter(ParamType.BigInt, "@T3Id", ParameterDirection.Input, liq.T3Id)
                    );

                    // Each returned row becomes a Liquidation whose Contract and T3 are loaded by
                    // id, costing one lookup pair per row.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in dc.AllRows())
                        {
                            Liquidation liquidation = new Liquidation();
                            liquidation.FillBy(dr);
                            liquidation.Contract = Contract.GetById(liquidation.CntsId);
                            liquidation.T3 = T3.GetById(liquidation.T3Id);
                            liqs.Add(liquidation);
                           
                        }
                    }

                    // Only the first returned row is logged and returned. With no rows, the caller
                    // gets a fresh instance with Id -1 rather than null.
                    if (liqs.Count > 0)
                    {
                        // The loggability check uses the input's T3Id, the mapped year, the entity
                        // name "Liquidation" and the operation. The logged XML and entity Id come
                        // from the first returned row, while the user and T3 ids come from the
                        // input.
                        if (LogSetting.IsLoggable(liq.t3Id, liq.Year < 80 ? 1400 + liq.Year : 1300 + liq.Year, "Liquidation", insert ? (byte)T3Enum.LogOperationType.Add : (byte)T3Enum.LogOperationType.Update))
                        {
                            String xml = LogSetting.GetXMLFromObject(liqs[0]);
                            EntityLog.Save(liq.Year < 80 ? 1400 + liq.Year : 1300 + liq.Year, "Liquidation", liqs[0].Id, true, insert ? (byte)T3Enum.LogOperationType.Add : (byte)T3Enum.LogOperationType.Update,
                                xml, liq.userId, liq.t3Id);
                        }

                        return liqs[0];
                    }
                    else
                        return new Liquidation();
                }
                else
                {
                    // Forwards liq as-is; the as cast yields null when the result is not a
                    // Liquidation.
                    return APSHelper.Execute<Liquidation>(MethodInfo.GetCurrentMethod().Name, liq) as Liquidation;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<Liquidation> LoadLiquidations(Contract parent)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Liquidation> liqs = new List<Liquidation>();
                    // On this path parent.Id is read immediately, so a null parent throws here.
                    TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                        (short)DataScope.ACC,
                        "usp_CNTS_Load_Liquidation",
                        new SP_Parameter(ParamType.Int, "@CntsId", ParameterDirection.Input, parent.Id)
                    );

                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in dc.AllRows())
                        {
                            Liquidation liquidation = new Liquidation();
                            liquidation.FillBy(dr);
                            // Assigning the parent through the Contract setter also refreshes
                            // xmlContract on every row. Unlike in SaveLiquidation, no T3 lookup is
                            // made here.
                            liquidation.Contract = (Contract)parent;

                            liqs.Add(liquidation);
                        }
                    }

                    // An empty or null result gives an empty list, not null.
                    return liqs;
                }
                else
                {
                    return APSHelper.Execute<Liquidation>(MethodInfo.GetCurrentMethod().Name, parent) as List<Liquidation>;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static Liquidation CreateDoc(Liquidation selectedLiquidation, int userId, int t3Id)
        {
            try
            {
                Boolean insert;
                // Here insert depends on docId rather than Id: a negative docId logs Add and
                // anything else logs Update, and a new instance starts with docId 0.
                if (selectedLiquidation.docId < 0 ) insert = true;
                else insert = false;

                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Liquidation> liqs = new List<Liquidation>();
                    // Only the liquidation Id plus the caller-supplied userId and t3Id are sent;
                    // the docId of each returned row is then used to load an AccDoc.
                    TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                        (short)DataScope.ACC,
                        "usp_CNTS_Save_CreateLiquidationDocs",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, selectedLiquidation.Id),
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                    );

                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in dc.AllRows())
                        {
                            Liquidation liquidation = new Liquidation();
                            liquidation.FillBy(dr);
                            liqs.Add(liquidation);
                            // Every returned row triggers AccDoc.LoadById and, when loggable, an
                            // "AccDoc" log entry with that document's XML and Id, so several rows
                            // give several entries. The year comes from selectedLiquidation, the
                            // user and T3 ids from the arguments.
                            AccDoc doc = AccDoc.LoadById(liquidation.docId);

                            if (LogSetting.IsLoggable(t3Id, selectedLiquidation.Year < 80 ? 1400 + selectedLiquidation.Year : 1300 + selectedLiquidation.Year, "AccDoc",
                                insert ? (byte)T3Enum.LogOperationType.Add : (byte)T3Enum.LogOperationType.Update))
                            {
                                String xml = LogSetting.GetXMLFromObject(doc);
                                EntityLog.Save(selectedLiquidation.Year < 80 ? 1400 + selectedLiquidation.Year : 1300 + selectedLiquidation.Year, "AccDoc", doc.Id, true, insert ? (byte)T3Enum.LogOperationType.Add : (byte)T3Enum.LogOperationType.Update,
                                    xml, userId, t3Id);
                            }
                        }

                    }

                    // Returns the first row's liquidation, carrying the docId read from the
                    // result, or a fresh instance when nothing came back.
                    if (liqs.Count > 0)
                    {
                        return liqs[0];
                    }
                    else
                        return new Liquidation();
                }
                else
                {
                    // Forwards the three arguments in the method's parameter order.
                    return APSHelper.Execute<Liquidation>(MethodInfo.GetCurrentMethod().Name, selectedLiquidation,  userId, t3Id ) as Liquidation;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static Boolean DeleteLiquidation(Liquidation liq)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    TELVEVIO.DATA.Types.DataContainer dc = DALCaller.DoExecute(
                        (short)DataScope.ACC,
                        "usp_CNTS_Del_Liquidation",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, liq.Id)
                    );

                    // The log is written after the procedure call without examining dc, and it
                    // records the XML and Id of liq as passed in.
                    if (LogSetting.IsLoggable(liq.t3Id, liq.Year < 80 ? 1400 + liq.Year : 1300 + liq.Year, "Liquidation", (byte)T3Enum.LogOperationType.Delete))
                    {
                        String xml = LogSetting.GetXMLFromObject(liq);
                        EntityLog.Save(liq.Year < 80 ? 1400 + liq.Year : 1300 + liq.Year, "Liquidation", liq.Id, true, (byte)T3Enum.LogOperationType.Delete,
                            xml, liq.userId, liq.t3Id);
                    }

                    // The server path returns true whenever no exception is thrown; the returned
                    // container is never inspected.
                    return true;
                }
                else
                {
                    // The as Boolean? cast turns a null or non-Boolean result into null, which is
                    // not equal to true, so the forwarding path then reports false.
                    return APSHelper.Execute<Liquidation>(MethodInfo.GetCurrentMethod().Name, liq) as Boolean? == true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        #endregion
	}
}
