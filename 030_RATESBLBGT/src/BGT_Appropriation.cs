/*
 * Models budget appropriations, the bases they refer to and the payments drawn against them, and
 * moves each through stored procedures. Every static method checks BELDEVAN.ExecutedIsServer. Off
 * the server it forwards its own name and arguments through APSHelper.Execute. On the server it
 * builds an SP_Parameter array, calls DALCaller.DoExecute and turns each returned row into a fresh
 * object with FillBy. Loading appropriations for a T3 and year also resolves their T3, T2, state,
 * base and payments, and loading payments in turn fetches each parent appropriation and both bank
 * accounts. Saves read the Id of the related objects rather than the flat key fields, so those
 * objects must be set before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Reflection;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.Acc;

namespace RATES.BL.BGT
{
    /// <summary>
    /// One appropriation record: requested and approved amounts, its T3, T2, state, base, type,
    /// project and the payments drawn against it. Related objects and their integer keys are held
    /// side by side. Loading sets the keys from the row and then resolves the objects from them,
    /// while saving sends the objects' Id values.
    /// </summary>
    [Serializable]
    public class BgtAppropriation : BASE
    {
        private int id = -1;
        private int userId;
        private byte year; //0 => SAL
        private T3 applicantT3;
        private DateTime date;
        private T2 t2;
        /// <summary>
        /// Initialised to an empty list so Remain can sum it without a null check.
        /// LoadAppropriations replaces it with the loaded payments; assigning null through Payments
        /// would make Remain throw.
        /// </summary>
        private List<BgtAppropriationPayment> payments = new List<BgtAppropriationPayment>();
        private BgtAppropriationStates appropriationState;
        private double requestedAmount;
        private string detail;
        private double approvedAmount;
        /// <summary>
        /// These keys are filled from the row and used by LoadAppropriations to look up
        /// ApplicantT3, T2, AppropriationState and AppropriationBase. SaveAppropriation does not
        /// read them, so changing a key without also changing the matching object does not change
        /// what is saved.
        /// </summary>
        private int t3Id;
        private int t2Id;
        private int stateId;
        private HSDate persianDate;
        private double remain;
        private long docId;
        private long docIdAtOrg;
        private bool mustSave;
        private BgtAppropriationBase appropriationBase;
        private int baseId;
        private string controlCode;

        //الف)مصرف شود. -->نوع 0-اعتبارات
        //ب)حقوق مصرف شود. -->نوع 1-حقوق
        //ج)اضافه شود به حقوق -->نوع 0-اعتبارات
        //د)اضافه شود به حقوق -->نوع 1-حقوق
        private byte type;
        /// <summary>
        /// Only ever written by the TypeName getter, so it holds the last label that getter
        /// produced.
        /// </summary>
        private string typeName;
        /// <summary>
        /// Cache behind the Project property. SaveAppropriation does not send it; only ProjectId is
        /// sent.
        /// </summary>
        private Project project;
        private int projectId;
        #region properties
        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }
        public int BaseId
        {
            get { return baseId; }
            set { baseId = value; }
        }
        public BgtAppropriationBase AppropriationBase
        {
            get { return appropriationBase; }
            set { appropriationBase = value; }
        }
        public bool MustSave
        {
            get { return mustSave; }
            set { mustSave = value; }
        }
        public long DocIdAtOrg
        {
            get { return docIdAtOrg; }
            set { docIdAtOrg = value; }
        }
        public long DocId
        {
            get { return docId; }
            set { docId = value; }
        }
        public double Remain
        {
            // Recomputed on every read as ApprovedAmount minus the sum of the Amount of each
            // payment in Payments. For example, 1000 approved with payments of 300 and 200 gives
            // 500. Nothing stops the result going below zero when payments exceed the approved
            // amount.
            get
            {
                double paid = 0;
                foreach (BgtAppropriationPayment pay in payments)
                {
                    paid += pay.Amount;
                }
                return ApprovedAmount - paid;

            }
            set
            {
                remain = value;
            }
        }
        public List<BgtAppropriationPayment> Payments
        {
            get { return payments; }
            set { payments = value; }
        }
        public HSDate PersianDate
        {
            // Reads and writes the same date field as Date, converting through HSDate's
            // conversions to and from DateTime, so setting either property changes both.
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public int StateId
        {
            get { return stateId; }
            set { stateId = value; }
        }
        public int T2Id
        {
            get { return t2Id; }
            set { t2Id = value; }
        }
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        public byte Year
        {
            get { return year; }
            set { year = value; }
        }
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public double ApprovedAmount
        {
            get { return approvedAmount; }
            set { approvedAmount = value; }
        }
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }
        public double RequestedAmount
        {
            get { return requestedAmount; }
            set { requestedAmount = value; }
        }
        public BgtAppropriationStates AppropriationState
        {
            get { return appropriationState; }
            set { appropriationState = value; }
        }
        public T2 T2
        {
            get { return t2; }
            set { t2 = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public T3 ApplicantT3
        {
            get { return applicantT3; }
            set { applicantT3 = value; }
        }
        #region اضافه شود
        public byte Type
        {
            get { return type; }
            set { type = value; }
        }
        public int ProjectId
        {
            get { return projectId; }
            set { projectId = value; }
        }
        public string TypeName
        {
            // Maps Type 0 and 1 to their two fixed labels. For any other Type it returns whatever
            // an earlier read stored, which is null if Type was never 0 or 1 when read on this
            // instance.
            get
            {
                if (type == 0)
                {
                    typeName = "اعتبارات";
                }
                else if (type == 1)
                {
                    typeName = "حقوق";
                }
                return typeName;
            }
        }
        #endregion
        public Project Project
        {
            // Loaded lazily with Project.Find and reloaded whenever the cached object's Id no
            // longer equals ProjectId, so changing ProjectId alone is enough to switch projects.
            // Because the setter leaves ProjectId untouched, an assigned Project whose Id differs
            // from ProjectId is replaced on the next read.
            get
            {
                if (project == null || project.Id != ProjectId)
                {
                    project = Project.Find(projectId);
                }
                return project;
            }
            set
            {
                project = value;
            }
        }
        #endregion

        public static List<BgtAppropriation> LoadAppropriations(byte yy, int t3Id)
        {
            try
            {
                // APSHelper.Execute receives the current method's name and this argument array, so
                // renaming the method or reordering its parameters changes what is forwarded.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { yy, t3Id };
                    return APSHelper.Execute<BgtAppropriation>(MethodInfo.GetCurrentMethod().Name, p) as List<BgtAppropriation>;
                }
                else
                {
                    List<BgtAppropriation> _res = new List<BgtAppropriation>();
                    SP_Parameter[] parameters = new SP_Parameter[3]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,-1),
                     new SP_Parameter(ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,t3Id),
                     new SP_Parameter(ParamType.TinyInt,"@Year",System.Data.ParameterDirection.Input,yy)
                };
                    // A null container, or one with no data, leaves _res empty, so the server path
                    // then returns an empty list rather than null.
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Load_Appropriation", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriation item = new BgtAppropriation();
                                item.FillBy(row);
                                // Each lookup below is a separate call per row.
                                // BgtAppropriationPayment.LoadAppropriations then calls GetById
                                // once for every payment, so each appropriation record costs
                                // several further calls.
                                item.ApplicantT3 = T3.GetById(item.T3Id);
                                item.T2 = T2.GetById(item.T2Id);
                                item.AppropriationState = BgtAppropriationStates.GetById(item.StateId);
                                item.AppropriationBase = BgtAppropriationBase.GetById(item.BaseId);
                                // The payment loader fetches each payment's parent through
                                // GetById. Because GetById does not load payments, this does not
                                // recurse back into this method.
                                item.Payments = BgtAppropriationPayment.LoadAppropriations(item.Id);
                                _res.Add(item);
                            }
                        }
                    return _res;
                }
            }
            catch (Exception exc)
            {

                // Any failure is rethrown to the caller, including a null container member or a
                // failed lookup; nothing is swallowed or turned into an empty result.
                throw exc;
            }
        }

        /// <summary>
        /// Fetches one appropriation by id and returns the first row, or null when none comes back.
        /// Unlike LoadAppropriations it only fills the row's own fields. It does not resolve
        /// ApplicantT3, T2, AppropriationState or AppropriationBase, and it does not load Payments.
        /// </summary>
        public static BgtAppropriation GetById(int id)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { id };
                    return APSHelper.Execute<BgtAppropriation>(MethodInfo.GetCurrentMethod().Name, p) as BgtAppropriation;
                }
                else
                {
                    List<BgtAppropriation> _res = new List<BgtAppropriation>();
                    SP_Parameter[] parameters = new SP_Parameter[3]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,id),
                     new SP_Parameter(ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,0),
                     new SP_Parameter(ParamType.TinyInt,"@Year",System.Data.ParameterDirection.Input,0)
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Load_Appropriation", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {
                                BgtAppropriation item = new BgtAppropriation();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    // Only the first row is used; any further rows returned are ignored.
                    return _res.Count <= 0 ? null : _res[0];
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Saves the appropriation and returns the Id from the first row the procedure returns.
        /// ApplicantT3, T2, AppropriationState and AppropriationBase must all be non-null, because
        /// their Id is read while building the parameters. On the client path a result that is not
        /// an int becomes -1.
        /// </summary>
        public static int SaveAppropriation(BgtAppropriation _app)
        {

            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _app };
                    return (APSHelper.Execute<BgtAppropriation>(MethodInfo.GetCurrentMethod().Name, p) as int?) ?? -1;
                }
                else
                {
                    List<BgtAppropriation> _res = new List<BgtAppropriation>();
                    SP_Parameter[] parameters = new SP_Parameter[14]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_app.Id),
                     new SP_Parameter(ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,_app.ApplicantT3.Id),
                     new SP_Parameter(ParamType.Int,"@T2Id",System.Data.ParameterDirection.Input,_app.T2.Id),
                     new SP_Parameter(ParamType.DateTime,"@Date",System.Data.ParameterDirection.Input,_app.Date),
                     new SP_Parameter(ParamType.Int,"@StateId",System.Data.ParameterDirection.Input,_app.AppropriationState.Id),
                     new SP_Parameter(ParamType.Int,"@BaseId",System.Data.ParameterDirection.Input,_app.AppropriationBase.Id),
                     new SP_Parameter(ParamType.NVarChar,"@Detail",System.Data.ParameterDirection.Input,_app.Detail),
                     new SP_Parameter(ParamType.NVarChar,"@ControlCode",System.Data.ParameterDirection.Input,_app.ControlCode),
                     new SP_Parameter(ParamType.Float,"@RequestedAmount",System.Data.ParameterDirection.Input,_app.RequestedAmount),
                     new SP_Parameter(ParamType.Float,"@ApprovedAmount",System.Data.ParameterDirection.Input,_app.ApprovedAmount),
                     new SP_Parameter(ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,_app.UserId),
                     new SP_Parameter(ParamType.TinyInt,"@Year",System.Data.ParameterDirection.Input,_app.Year),
                     new SP_Parameter(ParamType.TinyInt,"@Type",System.Data.ParameterDirection.Input,_app.Type),
                     new SP_Parameter(ParamType.Int,"@ProjectId",System.Data.ParameterDirection.Input,_app.ProjectId)
                     
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Save_Appropriation", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriation item = new BgtAppropriation();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    // If the procedure returns no row, indexing _res[0] throws. The Id is read
                    // from a new object filled from the row; _app itself is not updated, so
                    // callers that need the stored Id must use the return value.
                    return _res[0].Id; ;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Returns true whenever the delete procedure runs without throwing; the procedure's result
        /// is not inspected. Only Id is sent.
        /// </summary>
        public static bool DeleteAppropriation(BgtAppropriation _app)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _app };
                    // A forwarded result that is not a bool becomes false.
                    return (APSHelper.Execute<BgtAppropriation>(MethodInfo.GetCurrentMethod().Name, p) as bool?) ?? false;
                }
                else
                {
                    List<BgtAppropriation> _res = new List<BgtAppropriation>();
                    SP_Parameter[] parameters = new SP_Parameter[1]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_app.Id)
                   
                   
                };
                    DALCaller.DoExecute(10301, "usp_BGT_Del_Appropriation", parameters);
                    return true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Runs usp_BGT_Save_CreateBudgetDocs for the appropriation's Id together with the given
        /// user and year. The result is a new instance filled from the first returned row, or null
        /// when there is none. The argument object is not modified here, so callers must read
        /// anything the procedure returns from the returned instance.
        /// </summary>
        public static BgtAppropriation CreateDoc(BgtAppropriation _appForDoc,int _userId,byte _logUserYear)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _appForDoc, _userId, _logUserYear };
                    return APSHelper.Execute<BgtAppropriation>(MethodInfo.GetCurrentMethod().Name, p)as BgtAppropriation;
                }
                else
                {
                    List<BgtAppropriation> _res = new List<BgtAppropriation>();
                    SP_Parameter[] parameters = new SP_Parameter[3]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_appForDoc.Id),
                     new SP_Parameter(ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,_userId),
                     new SP_Parameter(ParamType.TinyInt,"@LogUserYear",System.Data.ParameterDirection.Input,_logUserYear)
                   
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Save_CreateBudgetDocs", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {
                                BgtAppropriation item = new BgtAppropriation();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    return _res.Count > 0 ? _res[0] : null;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

    }
    /// <summary>
    /// The named base an appropriation refers to through BaseId. It holds only an id and a name,
    /// and uses the same forward-or-execute pattern for load, get, save and delete.
    /// </summary>
    [Serializable]
    public class BgtAppropriationBase : BASE
    {
        private int id;
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public static List<BgtAppropriationBase> LoadAppropriationBases()
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {

                    return APSHelper.Execute<BgtAppropriationBase>(MethodInfo.GetCurrentMethod().Name, new object[0]) as List<BgtAppropriationBase>;
                }
                else
                {
                    List<BgtAppropriationBase> _res = new List<BgtAppropriationBase>();
                    SP_Parameter[] parameters = new SP_Parameter[1]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,-1)
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Load_AppropriationBase", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriationBase item = new BgtAppropriationBase();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    return _res;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }
        /// <summary>
        /// Returns the base for the id from the first returned row, or null.
        /// BgtAppropriation.LoadAppropriations calls this once for each appropriation row.
        /// </summary>
        public static BgtAppropriationBase GetById(int id)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { id };
                    return APSHelper.Execute<BgtAppropriationBase>(MethodInfo.GetCurrentMethod().Name, p) as BgtAppropriationBase;
                }
                else
                {
                    List<BgtAppropriationBase> _res = new List<BgtAppropriationBase>();
                    SP_Parameter[] parameters = new SP_Parameter[1]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,id)
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Load_AppropriationBase", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriationBase item = new BgtAppropriationBase();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    return _res.Count <= 0 ? null : _res[0];
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }
        /// <summary>
        /// Sends Id and Name and returns the Id of the first returned row. As with
        /// BgtAppropriation.SaveAppropriation, an empty result makes _res[0] throw, and the client
        /// path maps a result that is not an int to -1.
        /// </summary>
        public static int SaveAppropriationBases(BgtAppropriationBase _base)
        {

            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _base };
                    return (APSHelper.Execute<BgtAppropriationBase>(MethodInfo.GetCurrentMethod().Name, p) as int?) ?? -1;
                }
                else
                {
                    List<BgtAppropriationBase> _res = new List<BgtAppropriationBase>();
                    SP_Parameter[] parameters = new SP_Parameter[2]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_base.Id),
                     new SP_Parameter(ParamType.NVarChar,"@Name",System.Data.ParameterDirection.Input,_base.Name)
                     
                 };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Save_AppropriationBase", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriationBase item = new BgtAppropriationBase();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    return _res[0].Id;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Sends Name as well as Id to the delete procedure and returns true once it completes
        /// without an exception.
        /// </summary>
        public static bool DeleteAppropriationBases(BgtAppropriationBase _base)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _base };
                    return (APSHelper.Execute<BgtAppropriationBase>(MethodInfo.GetCurrentMethod().Name, p) as bool?) ?? false;
                }
                else
                {
                    SP_Parameter[] parameters = new SP_Parameter[2]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_base.Id),
                     new SP_Parameter(ParamType.NVarChar,"@Name",System.Data.ParameterDirection.Input,_base.Name)
                   
                };
                    DALCaller.DoExecute(10301, "usp_BGT_Del_AppropriationBase", parameters);
                    return true;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }
    }
    /// <summary>
    /// A payment drawn against an appropriation, carrying the amount, date, control code and two
    /// bank accounts. The loaded keys resolve Parent, SetadBank and ApplicantBank, while saving
    /// sends those resolved objects' ids instead of the keys.
    /// </summary>
    [Serializable]
    public class BgtAppropriationPayment : BASE
    {
        private int id = -1;
        private BgtAppropriation parent;
        private int appId;//used for load
        private DateTime date;
        private string detail;
        private double amount;
        private long docId;
        private long docIdAtOrg;
        private string controlCode;
        private BankAccounts setadBank;
        private BankAccounts applicantBank;
        private int t1Id; //bank id in setad to used for load
        private int assignedT1Id; //bank id in applicant to used for load
        #region properties
        public int AssignedT1Id
        {
            get { return assignedT1Id; }
            set { assignedT1Id = value; }
        }
        public int T1Id
        {
            get { return t1Id; }
            set { t1Id = value; }
        }
        public BankAccounts ApplicantBank
        {
            get { return applicantBank; }
            set { applicantBank = value; }
        }
        public BankAccounts SetadBank
        {
            get { return setadBank; }
            set { setadBank = value; }
        }
        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }
        public long DocIdAtOrg
        {
            get { return docIdAtOrg; }
            set { docIdAtOrg = value; }
        }
        public long DocId
        {
            get { return docId; }
            set { docId = value; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public BgtAppropriation Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        public int AppId
        {
            get { return appId; }
            set { appId = value; }
        }
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Shares the date field with Date, converting through HSDate in both directions, the same
        /// way as BgtAppropriation.PersianDate.
        /// </summary>
        public HSDate PersianDate
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        #endregion

        public static int SaveAppropriation(BgtAppropriationPayment payment)
        {

            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { payment };
                    return (APSHelper.Execute<BgtAppropriationPayment>(MethodInfo.GetCurrentMethod().Name, p) as int?) ?? -1;
                }
                else
                {
                    List<BgtAppropriationPayment> _res = new List<BgtAppropriationPayment>();
                    SP_Parameter[] parameters = new SP_Parameter[8]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,payment.Id),
                     new SP_Parameter(ParamType.Int,"@AppId",System.Data.ParameterDirection.Input,payment.Parent.Id),
                     new SP_Parameter(ParamType.DateTime,"@Date",System.Data.ParameterDirection.Input,payment.Date),
                     new SP_Parameter(ParamType.NVarChar,"@Detail",System.Data.ParameterDirection.Input,payment.Detail),
                     new SP_Parameter(ParamType.NVarChar,"@ControlCode",System.Data.ParameterDirection.Input,payment.ControlCode),
                     new SP_Parameter(ParamType.Float,"@Amount",System.Data.ParameterDirection.Input,payment.Amount),
                     new SP_Parameter(ParamType.Int,"@T1Id",System.Data.ParameterDirection.Input,payment.SetadBank.Id),
                     new SP_Parameter(ParamType.Int,"@AssignedT1Id",System.Data.ParameterDirection.Input,payment.ApplicantBank.Id)
                   
                     
                 };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Save_AppropriationHistory", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriationPayment item = new BgtAppropriationPayment();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    // Unlike BgtAppropriation.SaveAppropriation, an empty result here yields 0
                    // instead of throwing.
                    return _res.Count <= 0 ? 0 : _res[0].Id; ;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }

        /// <summary>
        /// Loads the payments of one appropriation by its id. Each row is linked to a parent
        /// fetched with BgtAppropriation.GetById, so Parent carries only that row's own fields, not
        /// its resolved objects or payments. The same parent is fetched again for every payment
        /// row.
        /// </summary>
        public static List<BgtAppropriationPayment> LoadAppropriations(int parentId)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { parentId };
                    return APSHelper.Execute<BgtAppropriationPayment>(MethodInfo.GetCurrentMethod().Name, p) as List<BgtAppropriationPayment>;
                }
                else
                {
                    List<BgtAppropriationPayment> _res = new List<BgtAppropriationPayment>();
                    SP_Parameter[] parameters = new SP_Parameter[1]{
                     new SP_Parameter(ParamType.Int,"@AppId",System.Data.ParameterDirection.Input,parentId)
                    
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Load_AppropriationHistory", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {

                                BgtAppropriationPayment item = new BgtAppropriationPayment();
                                item.FillBy(row);
                                item.Parent = BgtAppropriation.GetById(item.AppId);
                                // The setad bank is looked up under the T3Id of the personnel
                                // record found by the parent's UserId. The applicant bank uses the
                                // parent's own T3Id. Both lines dereference Parent, so a parent
                                // that GetById cannot find makes this row throw.
                                item.SetadBank = BankAccounts.GetById(item.T1Id, Personnel.FindById(item.Parent.UserId).T3Id);
                                item.ApplicantBank = BankAccounts.GetById(item.AssignedT1Id, item.Parent.T3Id);
                                _res.Add(item);
                            }
                        }
                    return _res;
                }
            }
            catch (Exception exc)
            {

                throw exc;
            }
        }
        /// <summary>
        /// Runs usp_BGT_Save_CreatePaymentDocs for the payment's Id and the given user; unlike the
        /// appropriation version it takes no year. It returns a new instance from the first row, or
        /// null, and leaves the argument unchanged.
        /// </summary>
        public static BgtAppropriationPayment CreateDoc(BgtAppropriationPayment _paymentForDoc, int _userId)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _paymentForDoc, _userId };
                    return APSHelper.Execute<BgtAppropriationPayment>(MethodInfo.GetCurrentMethod().Name, p) as BgtAppropriationPayment;
                }
                else
                {
                    List<BgtAppropriationPayment> _res = new List<BgtAppropriationPayment>();
                    SP_Parameter[] parameters = new SP_Parameter[2]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_paymentForDoc.Id),
                     new SP_Parameter(ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,_userId)
                    
                   
                };
                    DataContainer container = DALCaller.DoExecute(10301, "usp_BGT_Save_CreatePaymentDocs", parameters);
                    if (container != null)
                        if (container.Data.Count > 0)
                        {
                            foreach (DataContainer.DataRow row in container.AllRows())
                            {
                                BgtAppropriationPayment item = new BgtAppropriationPayment();
                                item.FillBy(row);
                                _res.Add(item);
                            }
                        }
                    return _res.Count > 0 ? _res[0] : null;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Deletes by Id only and returns true once the procedure completes without an exception.
        /// On the client path a forwarded result that is not a bool becomes false.
        /// </summary>
        public static bool DeleteAppropriationPayment(BgtAppropriationPayment _pay)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] p = new object[] { _pay};
                    return (APSHelper.Execute<BgtAppropriationPayment>(MethodInfo.GetCurrentMethod().Name, p) as bool?) ?? false;
                }
                else
                {
                    List<BgtAppropriationPayment> _res = new List<BgtAppropriationPayment>();
                    SP_Parameter[] parameters = new SP_Parameter[1]{
                     new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,_pay.Id)
                   
                   
                };
                    DALCaller.DoExecute(10301, "usp_BGT_Del_AppropriationHistory", parameters);
                    return true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
