/*
 * Handles salary document lines and the accounting documents built from them, all through stored
 * procedures. Each static method branches on BELDEVAN.ExecutedIsServer. On the client it forwards
 * the call through APSHelper under its own method name. On the server it builds SP_Parameter
 * arrays and runs a procedure through DALCaller. Loaded rows become SalaryDoc instances through
 * FillBy. SaveDoc and UpdateDocs write individual lines, and isBalance and isLoad turn a
 * procedure's first column into a bool. CreateDoc, CreateReserveDoc and SalaryCtrl run procedures
 * for their effect only and return nothing to the caller.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;

namespace RATES.BL.Acc
{
    #region SalaryDoc
    [Serializable]
    public class SalaryDoc : BASE
    {
        /// <summary>
        /// Backing fields for the properties further down. SaveDoc sends every one of them except
        /// returned, together with Id and Cs.
        /// </summary>
        private long row;
        private string grpRecrCode;
        private string benefitCode;
        private string rAccCode;
        private double amount;
        private string personnelNationalCode;
        private string t1Code;
        private string rT1Code;
        private string unitId;
        private int rUnitId;
        private int date;
        private string t3Code;
        private int rT1Id;
        private long docId;
        private bool returned;
        private string cC_Code;
        /// <summary>
        /// An auto-property that no procedure call in this class sends; its value stays on the
        /// object only.
        /// </summary>
        public bool UI_GRD_UnMatched { get; set; }
        /// <summary>
        /// Runs the document-creation procedure for one period and returns nothing. Both branches
        /// ignore what comes back, so callers only learn of failure through an exception.
        /// </summary>
        public static void CreateDoc(int date, int t3Id, short year, int userId, short Cs, string detail, string ControlCode, DateTime UserDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    // Argument order here matches the signature, including UserDate last, and is
                    // what the forwarded call receives.
                    object[] Params = new object[] { date, t3Id, year, userId, Cs, detail, ControlCode, UserDate };
                    APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params);
                }
                else
                {
                    List<SalaryDoc> arrayList = new List<SalaryDoc>();
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint, "@Year", ParameterDirection.Input,year)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@YearMonth", ParameterDirection.Input,date)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@UserId", ParameterDirection.Input,userId)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint, "@CS", ParameterDirection.Input,Cs)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@Detail", ParameterDirection.Input,detail)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@ControlCode", ParameterDirection.Input,ControlCode)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "@UserDate", ParameterDirection.Input,UserDate)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_CreateSalaryDocs", _params);
                 }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Deletes one document line identified by its Row, national code, date, T3Code and Id. On
        /// the server it returns true whenever the procedure call does not throw. On the client, a
        /// null or non-bool result is turned into false by the as bool? cast and GetValueOrDefault.
        /// </summary>
        public static bool DeleteDoc(SalaryDoc doc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { doc };
                    return (APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params) as bool?).GetValueOrDefault();
                }
                else
                {
                    // Row is a long property but is declared here as an Int parameter.
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Row", ParameterDirection.Input, doc.Row)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@NationalCode", ParameterDirection.Input,doc.PersonnelNationalCode)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, doc.Date)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input,doc.T3Code)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Id", ParameterDirection.Input, doc.Id)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Del_SalaryDoc", _params);
                    return true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Asks USP_ACC_SalaryDocSumIsTrue whether the period's document totals hold, and returns
        /// false when the container is null or empty.
        /// </summary>
        public static bool isBalance(int date, string t3Code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { date, t3Code };
                    // As in DeleteDoc, a missing or non-bool forwarded result reads as false.
                    return (APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params) as bool?).GetValueOrDefault();
                }
                else
                {
                    bool result = false;
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Yearmounth", ParameterDirection.Input, date)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "USP_ACC_SalaryDocSumIsTrue", _params);
                    if (cont != null && cont.Data.Count > 0)
                    {
                        // Every row overwrites result, so the last row's first column decides. For
                        // example, rows [true] then [false] give false, and a single row [1] gives
                        // true through Convert.ToBoolean.
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            result = Convert.ToBoolean(row.Cols[0].Value);
                        }
                    }
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        public static bool isLoad(int date, string t3Code)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { date, t3Code };
                    return (APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params) as bool?).GetValueOrDefault();
                }
                else
                {
                    bool result = false;
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, date)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Load_SalaryExcel", _params);
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            result = Convert.ToBoolean(row.Cols[0].Value);
                        }
                    }
                    return result;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Loads the document lines for a date and T3Code. HasDoc is passed through as a bit
        /// filter. A null or empty container gives an empty list, and on the client a result that
        /// is not a List&lt;SalaryDoc&gt; gives null.
        /// </summary>
        public static List<SalaryDoc> LoadDocs(int date, string t3Code, bool HasDoc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { date, t3Code, HasDoc };
                    return APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params) as List<SalaryDoc>;
                }
                else
                {
                    List<SalaryDoc> arrayList = new List<SalaryDoc>();
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, date)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.bit, "@HasDoc", ParameterDirection.Input, HasDoc)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Load_SalaryDoc", _params);
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            SalaryDoc current = new SalaryDoc();
                            current.FillBy(row);
                            arrayList.Add(current);
                        }
                    }
                    return arrayList;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Loads balance lines from usp_ACC_Load_SalaryDocBalance for a CS value, a T3Code and a
        /// year-month. Only arrayList is returned; the docs list is left empty.
        /// </summary>
        public static List<SalaryDoc> LoadPreDocs(Int16 CS, string t3Code, int YearMonth)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { CS, t3Code, YearMonth };
                    return APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params) as List<SalaryDoc>;
                }
                else
                {
                    List<SalaryDoc> arrayList = new List<SalaryDoc>();
                    SP_Parameter[] _params = new SP_Parameter[] { 
                                              new SP_Parameter(TELVEVIO.DATA.Types.ParamType.tinyint, "@CS", ParameterDirection.Input, CS)
                                            , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3Code)
                                            , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@YearMonth", ParameterDirection.Input, YearMonth)};
                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Load_SalaryDocBalance", _params);
                    List<SalaryDoc> docs = new List<SalaryDoc>();
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            SalaryDoc current = new SalaryDoc();
                            current.FillBy(row);
                            arrayList.Add(current);
                        }
                    }
                    return arrayList;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Runs the cost-center control procedure for one line. The T3Code comes from the separate
        /// t3CodeS argument rather than doc.T3Code, while Row, RUnitId, CC_Code and Cs come from
        /// doc. The method returns nothing, and rows read back are not passed to the caller.
        /// </summary>
        public static void SalaryCtrl(SalaryDoc doc, string t3CodeS)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { doc, t3CodeS };
                    APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params);
                }
                else {
                    List<SalaryDoc> arrayList = new List<SalaryDoc>();
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Row", ParameterDirection.Input, doc.Row)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@RUnitId", ParameterDirection.Input, doc.RUnitId)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, t3CodeS)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@CC_Code", ParameterDirection.Input, doc.CC_Code)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint, "@CS", ParameterDirection.Input, doc.Cs) 
                                                   };

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_SalaryCostCenterCtrl", _params);
                    List<SalaryDoc> docs = new List<SalaryDoc>();
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            SalaryDoc current = new SalaryDoc();
                            current.FillBy(row);
                            arrayList.Add(current);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Sends every stored field of the line except Returned, Bed and Bes to
        /// usp_ACC_Save_SalaryDoc. It returns the object built from the first returned row, not the
        /// instance passed in.
        /// </summary>
        public static SalaryDoc SaveDoc(SalaryDoc doc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    object[] Params = new object[] { doc };
                    return APSHelper.ExecuteGetObject<SalaryDoc>(MethodBase.GetCurrentMethod().Name, Params);
                }
                else
                {
                    List<SalaryDoc> arrayList = new List<SalaryDoc>();
                    SP_Parameter[] _params = new SP_Parameter[] { 
                                             new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Row", ParameterDirection.Input, doc.Row)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@GrpRecrCode", ParameterDirection.Input, doc.GrpRecrCode)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@BenefitCode", ParameterDirection.Input, doc.BenefitCode)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Float, "@Amount", ParameterDirection.Input, doc.Amount)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@PersonnelNationalCode", ParameterDirection.Input, doc.PersonnelNationalCode)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T1Code", ParameterDirection.Input, doc.T1Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@UnitId", ParameterDirection.Input, doc.UnitId) 
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@RT1Code", ParameterDirection.Input, doc.RT1Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@RT1Id", ParameterDirection.Input, doc.RT1Id)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@RUnitId", ParameterDirection.Input, doc.RUnitId) 
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@RAccCode", ParameterDirection.Input, doc.RAccCode)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Date", ParameterDirection.Input, doc.Date)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Nvarchar, "@T3Code", ParameterDirection.Input, doc.T3Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@DocId", ParameterDirection.Input, doc.DocId)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Varchar, "@CC_Code", ParameterDirection.Input, doc.CC_Code)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@Id", ParameterDirection.Input, doc.Id)
                                           , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint, "@Cs", ParameterDirection.Input, doc.Cs)
                                           };

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_SalaryDoc", _params);
                    // There is no null check on cont before AllRows on this path.
                    foreach (DataContainer.DataRow row in cont.AllRows())
                    {
                        SalaryDoc current = new SalaryDoc();
                        current.FillBy(row);
                        arrayList.Add(current);
                    }
                    // If the procedure returns no rows, this index throws
                    // ArgumentOutOfRangeException. Any extra rows are ignored.
                    return arrayList[0];
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Saves the lines in list order and discards the returned objects. An exception from one
        /// line stops the loop after earlier lines have already been executed, and later lines are
        /// never sent.
        /// </summary>
        public static void UpdateDocs(List<SalaryDoc> docs)
        {
            try
            {
                for (int i = 0; i < docs.Count; i++)
                    SaveDoc(docs[i]);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Bed and Bes are not sent by SaveDoc or any other call here; they are only read and
        /// written on the object.
        /// </summary>
        private long bed;
        public long Bed {
            get { return bed; }
            set { bed = value; }
        }
        private long bes;
        public long Bes {
            get { return bes; }
            set { bes = value; }
        }
        /// <summary>
        /// Returned has a backing field but is sent by none of the procedure calls in this class.
        /// </summary>
        public bool Returned {
            get { return returned; }
            set { returned = value; }
        }
        public int RT1Id {
            get { return rT1Id; }
            set { rT1Id = value; }
        }
        public string RAccCode {
            get { return rAccCode; }
            set { rAccCode = value; }
        }
        public string T3Code {
            get { return t3Code; }
            set { t3Code = value; }
        }
        public int Date {
            get { return date; }
            set { date = value; }
        }
        public string UnitId {
            get { return unitId; }
            set { unitId = value; }
        }
        public string T1Code {
            get { return t1Code; }
            set { t1Code = value; }
        }
        public string PersonnelNationalCode {
            get { return personnelNationalCode; }
            set { personnelNationalCode = value; }
        }
        public double Amount {
            get { return amount; }
            set { amount = value; }
        }
        public string BenefitCode {
            get { return benefitCode; }
            set { benefitCode = value; }
        }
        public string GrpRecrCode {
            get { return grpRecrCode; }
            set { grpRecrCode = value; }
        }
        public long Row {
            get { return row; }
            set { row = value; }
        }
        public int RUnitId {
            get { return rUnitId; }
            set { rUnitId = value; }
        }
        public string RT1Code {
            get { return rT1Code; }
            set { rT1Code = value; }
        }
        public long DocId {
            get { return docId; }
            set { docId = value; }
        }
        public string CC_Code
        {
            get { return cC_Code; }
            set { cC_Code = value; }
        }

        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Cs is a short but is sent as Tinyint by SalaryCtrl and SaveDoc.
        /// </summary>
        private short cs;
        public short Cs
        {
            get { return cs; }
            set { cs = value; }
        }
        
        /// <summary>
        /// Runs usp_ACC_Save_CreateReverseSalaryDoc for a given DocId and returns nothing. Each
        /// returned row is loaded into a new AccDoc that is dropped straight away, as is the doc
        /// local declared at the top.
        /// </summary>
        public static void CreateReserveDoc(int t3Id, short year, int userId, long DocId, string ControlCode, DateTime UserDate)
        {
            AccDoc doc = new AccDoc();
            try
            {
                if (BELDEVAN.ExecutedIsServer == false)
                {
                    // The forwarded arguments must stay in signature order, with DocId fourth and
                    // UserDate last.
                    APSHelper.Execute<SalaryDoc>(MethodBase.GetCurrentMethod().Name, new object[] { t3Id, year, userId, DocId , ControlCode,UserDate});
                }
                else
                {
                    SP_Parameter[] _params = new SP_Parameter[] { new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.TinyInt, "@Year", ParameterDirection.Input,year)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@UserId", ParameterDirection.Input,userId)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.BigInt, "@DocId", ParameterDirection.Input,DocId)
                                                   ,new SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar, "@ControlCode", ParameterDirection.Input, ControlCode)
                                                   , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "@UserDate", ParameterDirection.Input,UserDate)};

                    DataContainer cont = DALCaller.DoExecute((short)10301, "usp_ACC_Save_CreateReverseSalaryDoc", _params);
                    // With a null or empty container, no AccDoc is built and the method still
                    // returns normally.
                    if (cont != null && cont.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow row in cont.AllRows())
                        {
                            new AccDoc().FillBy(row);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
    #endregion
}
