/*
 * Holds one contract record, with its amounts, dates, related-record ids and liquidation list, and
 * moves it between the client and the database through stored procedures. Every static method
 * first checks BELDEVAN.ExecutedIsServer. Off the server, it passes the call to APSHelper.Execute
 * by method name and arguments. On the server, it calls DALCaller.DoExecute and turns each
 * returned row into a new Contract with FillBy. Most property setters raise the private mustSave
 * flag only when the value really changes. LoadContracts and SaveContract also fetch the related
 * objects and liquidations for each row, and SaveContract clears the flag on the copy it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.ORG;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using System.Reflection;
using RATES.DAL.Helper;
using System.Data;
using RATES.BL.Acc.Enums;
using RATES.BL.CRDT;


namespace RATES.BL.Acc.Contracts
{
    /// <summary>
    /// Instances are passed to and returned from APSHelper.Execute in the methods below, and every
    /// loaded row is copied into a fresh instance with FillBy before anything else is set on it.
    /// </summary>
    [Serializable]
    public class Contract : TELVEVIO.DATA.Types.BASE
    {
        #region variables

        /// <summary>
        /// Starts at -1 from the constructor, so a Contract that no stored procedure filled carries
        /// Id -1; this includes the empty one that CreateDoc or SaveContract return when no row
        /// comes back.
        /// </summary>
        private int id;
        /// <summary>
        /// Each related record is kept twice: an id, which is saved, and a loaded object, which
        /// only LoadContracts and SaveContract fill. The same pairing holds for t1IdBed/t1Bed,
        /// t1IdBes/t1Bes, t2Id/t2 and projectId/project.
        /// </summary>
        private int t3Id;
        private T3 t3;
        /// <summary>
        /// nature, type, assuranceKindIndex and state each keep their value as a single byte; the
        /// matching properties cast to and from the exposed types.
        /// </summary>
        private byte nature;
        private byte type;
        private string cntNo;
        private string subject;
        /// <summary>
        /// Every date is held as a plain DateTime; the HSDate properties keep only the Miladi part
        /// of what they are given.
        /// </summary>
        private DateTime settlementDate;
        private DateTime startDate;
        private DateTime terminateDate;
        private long amount;
        private int t1IdBed;
        private T1 t1Bed;
        private int t2Id;
        private T2 t2;
        private int projectId;
        private Project project;
        private DateTime userDate;
        private string controlCode;
        private string description;
        private string archiveNo;
        private Byte quanOfAttached;
        /// <summary>
        /// Set to an empty list by the constructor; if Liquidations is later assigned null, the
        /// Remain getter throws on its foreach.
        /// </summary>
        private List<Liquidation> liquidations;
        private int t1IdBes;
        private T1 t1Bes;
        private Byte year;
        private int userId;
        /// <summary>
        /// Change flag: most setters raise it only when the new value differs. SaveContract clears
        /// it on the copy it returns, and nothing else in this class resets it.
        /// </summary>
        private bool mustSave = false;
        private long remain;
        private long docId;
        private string permitNumber;
        private DateTime permitDate;
        private byte assuranceKindIndex;
        private byte state;
        private string considerations;
        private int groupId;
        /// <summary>
        /// Filled by LoadContracts only when groupId is not -1, and by SaveContract in every case.
        /// </summary>
        private ContractGroups group; 
        private DateTime recieveDate;
        private DateTime expireDate;
        #endregion

        #region constructor

        /// <summary>
        /// Starts with an empty liquidation list so Remain can sum without a null check. It writes
        /// id and groupId to -1 through the fields, not the properties, so a new Contract reports
        /// MustSave false.
        /// </summary>
        public Contract()
        {
            this.Liquidations = new List<Liquidation>();
            id = -1;
            groupId = -1;
        }

        #endregion

        #region properties

        public long Amount
        {
            get { return amount; }
            set 
            {
                // Only a real change sets mustSave, so assigning the same amount again leaves the
                // contract unflagged; the other checked setters follow the same rule.
                if (this.amount != value)
                {
                    this.amount = value;
                    mustSave = true;
                }
            }
        }

        public string ArchiveNo
        {
            get { return archiveNo; }
            set 
            {
                if (this.archiveNo != value)
                {
                    this.archiveNo = value;
                    mustSave = true;
                }
            }
        }

        public AssuranceKind AssuranceKindIndex
        {
            // The stored byte is cast back to AssuranceKind on read. The setter compares through
            // an int conversion and keeps the value as a byte.
            get { return (AssuranceKind)assuranceKindIndex; }
            set 
            {
                if (this.assuranceKindIndex != (int)value)
                {
                    this.assuranceKindIndex = (byte)value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, a changed contract number does not raise mustSave.
        /// </summary>
        public string CntNo
        {
            get { return cntNo; }
            set 
            {
                if (this.cntNo != value)
                {
                    this.cntNo = value;
                }
            }
        }

        public string Considerations
        {
            get { return considerations; }
            set 
            {
                if (this.considerations != value)
                {
                    this.considerations = value;
                    mustSave = true;
                }
            }
        }

        public string ControlCode
        {
            get { return controlCode; }
            set 
            {
                if (this.controlCode != value)
                {
                    this.controlCode = value;
                    mustSave = true;
                }
            }
        }

        public string Description
        {
            get { return description; }
            set 
            {
                if (this.description != value)
                {
                    this.description = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Plain field access with no change check, so setting DocId never raises mustSave;
        /// SaveContract does not send it either.
        /// </summary>
        public long DocId
        {
            get { return docId; }
            set { docId = value; }
        }

        /// <summary>
        /// The getter turns the stored DateTime into an HSDate. The setter compares and keeps only
        /// value.Miladi, so two HSDate values with the same Miladi count as equal and do not flag a
        /// change.
        /// </summary>
        public HSDate ExpireDate
        {
            get { return expireDate; }
            set 
            {
                if (this.expireDate != value.Miladi)
                {
                    this.expireDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Assigning the loaded group object changes neither GroupId nor mustSave; SaveContract
        /// sends only GroupId.
        /// </summary>
        public ContractGroups Group
        {
            get { return group; }
            set 
            {
                if (this.group != value)
                {
                    this.group = value;
                }
            }
        }

        /// <summary>
        /// -1 is the constructor default, and LoadContracts skips the group lookup for that value.
        /// </summary>
        public int GroupId
        {
            get { return groupId; }
            set 
            {
                if (this.groupId != value)
                {
                    this.groupId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Setting Id through this property flags the contract for saving, which the constructor
        /// avoids by writing the field directly.
        /// </summary>
        public int Id
        {
            get { return id; }
            set 
            {
                if (this.id != value)
                {
                    this.id = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// LoadContracts and SaveContract replace the whole list with Liquidation.LoadLiquidations.
        /// SaveContract sends no liquidation data, so changes to these items are not stored by it.
        /// </summary>
        public List<Liquidation> Liquidations
        {
            get { return liquidations; }
            set { liquidations = value; }
        }

        /// <summary>
        /// Read-only outside the class; only setters and SaveContract change the underlying field.
        /// </summary>
        public bool MustSave
        {
            get 
            {
                return mustSave;
            }
        }

        /// <summary>
        /// Same byte storage and cast pattern as AssuranceKindIndex; SaveContract sends
        /// Nature.Index.
        /// </summary>
        public ContractNatures Nature
        {
            get { return (ContractNatures)nature; }
            set 
            {
                if (this.nature != (int)value)
                {
                    this.nature = (byte)value;
                    mustSave = true;
                }
            }
        }

        public HSDate PermitDate
        {
            get { return permitDate; }
            set 
            {
                if (this.permitDate != value.Miladi)
                {
                    this.permitDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        public string PermitNumber
        {
            get { return permitNumber; }
            set 
            {
                if (this.permitNumber != value)
                {
                    this.permitNumber = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Loaded object only; ProjectId is what SaveContract sends.
        /// </summary>
        public Project Project
        {
            get { return project; }
            set { project = value; }
        }

        public int ProjectId
        {
            get { return projectId; }
            set 
            {
                if (this.projectId != value)
                {
                    this.projectId = value;
                    mustSave = true;
                }
            }
        }

        public Byte QuanOfAttached
        {
            get { return quanOfAttached; }
            set 
            {
                if (this.quanOfAttached != value)
                {
                    this.quanOfAttached = value;
                    mustSave = true;
                }
            }
        }

        public HSDate RecieveDate
        {
            get { return recieveDate; }
            set 
            {
                if (this.recieveDate != value.Miladi)
                {
                    this.recieveDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Computed on every read as Amount minus the sum of all liquidation amounts. For example,
        /// Amount 1000 with liquidations of 300 and 200 gives 500, and liquidations totalling more
        /// than Amount give a negative result.
        /// </summary>
        public long Remain
        {
            get 
            {
                long rate = 0;
                foreach (Liquidation liq in this.liquidations)
                {
                    rate += liq.Amount;
                }
                return Amount - rate;
            }
            set { remain = value; }
        }

        public HSDate SettlementDate
        {
            get { return settlementDate; }
            set 
            {
                if (this.settlementDate != value.Miladi)
                {
                    this.settlementDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        public HSDate StartDate
        {
            get { return startDate; }
            set 
            {
                if (this.startDate != value)
                {
                    this.startDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Stored as a byte like Nature; SaveContract sends State.Index.
        /// </summary>
        public ContractState State
        {
            get { return (ContractState)state; }
            set 
            {
                if (this.state != (int)value)
                {
                    this.state = (byte)value;
                    mustSave = true;
                }
            }
        }

        public string Subject
        {
            get { return subject; }
            set 
            {
                if (this.subject != value)
                {
                    this.subject = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// T1Bed and T1Bes hold two separate T1 records, looked up from T1IdBed and T1IdBes
        /// respectively; both ids are sent on save.
        /// </summary>
        public T1 T1Bed
        {
            get { return t1Bed; }
            set { t1Bed = value; }
        }

        public T1 T1Bes
        {
            get { return t1Bes; }
            set { t1Bes = value; }
        }

        public int T1IdBed
        {
            get { return t1IdBed; }
            set 
            {
                if (this.t1IdBed != value)
                {
                    this.t1IdBed = value;
                    mustSave = true;
                }
            }
        }

        public int T1IdBes
        {
            get { return t1IdBes; }
            set 
            {
                if (this.t1IdBes != value)
                {
                    this.t1IdBes = value;
                    mustSave = true;
                }
            }
        }

        public T2 T2
        {
            get { return t2; }
            set { t2 = value; }
        }

        public int T2Id
        {
            get { return t2Id; }
            set 
            {
                if (this.t2Id != value)
                {
                    this.t2Id = value;
                    mustSave = true;
                }
            }
        }

        public T3 T3
        {
            get { return t3; }
            set { t3 = value; }
        }

        public int T3Id
        {
            get { return t3Id; }
            set 
            {
                if (this.t3Id != value)
                {
                    this.t3Id = value;
                    mustSave = true;
                }
            }
        }

        public HSDate TerminateDate
        {
            get { return terminateDate; }
            set 
            {
                if (this.terminateDate != value.Miladi)
                {
                    this.terminateDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        public ContractTypes Type
        {
            get { return (ContractTypes)type; }
            set 
            {
                if (this.type != (int)value)
                {
                    this.type = (byte)value;
                    mustSave = true;
                }
            }
        }

        public HSDate UserDate
        {
            get { return userDate; }
            set 
            {
                if (this.userDate != value.Miladi)
                {
                    this.userDate = value.Miladi;
                    mustSave = true;
                }
            }
        }

        public int UserId
        {
            get { return userId; }
            set 
            {
                if (this.userId != value)
                {
                    this.userId = value;
                    mustSave = true;
                }
            }
        }

        public Byte Year
        {
            get { return year; }
            set 
            {
                if (this.year != value)
                {
                    this.year = value;
                    mustSave = true;
                }
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Runs usp_CNTS_Save_CreateContractDocs for the given contract's Id together with the user
        /// and T3 ids. It returns only the first Contract built from the rows, with none of its
        /// related objects loaded. When no row comes back, it returns an empty Contract with Id -1.
        /// </summary>
        public static Contract CreateDoc(Contract selectedContract, int userId, int t3Id)
        {
            try
            {
                // Off the server, the same call is passed to APSHelper.Execute under this method's
                // name, with the arguments in this method's parameter order; a result that is not
                // a Contract becomes null.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    return APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] { 
                                                        selectedContract, userId, t3Id }) as Contract;

                }

                List<Contract> lst = new List<Contract>();
                DataContainer dc =
                        DALCaller.DoExecute(10301, "usp_CNTS_Save_CreateContractDocs",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, selectedContract.Id),
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                        );
                // A null container or one with no data leaves lst empty, which leads to the
                // empty-Contract result below.
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dro in dc.AllRows())
                    {
                        Contract d = new Contract();
                        d.FillBy(dro);
                        lst.Add(d);
                    }
                }
                // An empty list gives a new Contract with Id -1 rather than null, so callers check
                // Id instead of testing for null.
                return lst.Count > 0 ? lst[0] : new Contract();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs usp_CNTS_Del_Contracts with only cont.Id and returns true once the call comes back.
        /// The returned container is not examined, so false can come only from the client path.
        /// </summary>
        public static bool DeleteContract(Contract cont)
        {

            try
            {


                if (!BELDEVAN.ExecutedIsServer)
                {
                    // The remote result counts as true only when it is a boxed true; null or any
                    // other type gives false.
                    return (APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] { 
                                                        cont}) as bool?) == true;

                }


                DataContainer dc =
                        DALCaller.DoExecute(10301, "usp_CNTS_Del_Contracts",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, cont.Id)
                        );
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static Contract GetById(int id)
        {
            try
            {

                if (!BELDEVAN.ExecutedIsServer)
                {
                    return APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] { 
                                                        id}) as Contract;
                }


                List<Contract> lst = new List<Contract>();
                DataContainer dc =
                        DALCaller.DoExecute(10301, "usp_CNTS_Load_Contracts",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input,id),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, 0)
                        );
                // Every returned row is built, even though only the first one is used.
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dro in dc.AllRows())
                    {
                        Contract d = new Contract();
                        d.FillBy(dro);
                        lst.Add(d);
                    }
                }
                // No row gives null here, unlike CreateDoc and SaveContract, which return an empty
                // Contract.
                if (lst.Count <= 0)
                {
                    return null;
                }
                else
                {
                    return lst[0];
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static List<Contract> LoadContracts(int t3Id)
        {
            try
            {

                // On the client, a remote result that is not a List<Contract> becomes null rather
                // than an empty list.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    return APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] { 
                                                        t3Id}) as List<Contract>;

                }


                List<Contract> lst = new List<Contract>();
                DataContainer dc =
                        DALCaller.DoExecute(10301, "usp_CNTS_Load_Contracts",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, -1),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                        );
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dro in dc.AllRows())
                    {
                        Contract d = new Contract();
                        d.FillBy(dro);
                        // Related objects are looked up only after FillBy has set the ids they
                        // depend on.
                        d.T3 = T3.GetById(d.T3Id);
                        d.T2 = T2.GetById(d.T2Id);
                        d.T1Bed = T1.GetById(d.T1IdBed);
                        d.T1Bes = T1.GetById(d.T1IdBes);
                        d.Project = Project.GetById(d.ProjectId);
                        // LoadLiquidations receives the contract itself, so it must run after
                        // FillBy has filled it.
                        d.Liquidations = Liquidation.LoadLiquidations(d);
                        // -1 is the constructor default for GroupId; a contract with that value
                        // keeps Group null.
                        if (d.GroupId != -1)
                        {
                            d.Group = ContractGroups.GetById(d.GroupId, d.T3Id);
                        }
                        lst.Add(d);
                    }
                }
                // When nothing matched, the result is an empty list, not null.
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Process-wide list of user ids whose expiring contracts were already returned on the
        /// server. It is created on first use and only ever grows.
        /// </summary>
        static List<int> ExpireListLoadedUserIds;
        
        /// <summary>
        /// Returns the expiring contracts for a user once per user id in the process. For example,
        /// the first server call for user 7 runs usp_CNTS_Load_ExpireContracts and records 7; every
        /// later call for user 7 returns an empty list without touching the database. Rows are
        /// filled by FillBy only, with no related objects.
        /// </summary>
        public static List<Contract> LoadExpireContracts(
            int userId, int t3Id, int userT1Id)
		{
			List<Contract> result = new List<Contract>();

            if (!BELDEVAN.ExecutedIsServer)
            {
                result = APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] {
                    userId, t3Id, userT1Id }) as List<Contract>;
                return result;
            }
            else
            {
                // When the list does not exist yet, no lookup is needed, since no id can have been
                // recorded.
                if (ExpireListLoadedUserIds == null) ExpireListLoadedUserIds = new List<int>();
                else if (ExpireListLoadedUserIds.Contains(userId)) return result;

                DataContainer dc =
				DALCaller.DoExecute(10301, "usp_CNTS_Load_ExpireContracts",
					new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId),
					new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
					new SP_Parameter(ParamType.Int, "@UserT1Id", ParameterDirection.Input, userT1Id)
					);

                if (dc != null && dc.Data.Count > 0)
				{
					// Each row becomes its own Contract and is added in the order the procedure
					// returns them.
					dc.AllRows().ForEach(
					dataRow =>
					{
						Contract contract = new Contract();
						contract.FillBy(dataRow);
						result.Add(contract);
					});
				}
                // Recorded only after the query completes, so if DoExecute throws, the id is not
                // added and the next call queries again.
                ExpireListLoadedUserIds.Add(userId);
            }

			return result;
		}

        /// <summary>
        /// Takes the server branch first, but the split is the same as in the other methods. On the
        /// server, it sends every saved field to USP_CNTS_SAVE_CONTRACTS and rebuilds the contract
        /// from the returned row with all related objects and liquidations. The returned instance,
        /// not cont, carries what the procedure sent back and reports MustSave false.
        /// </summary>
        public static Contract SaveContract(Contract cont)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<Contract> lst = new List<Contract>();
                // Enum-like values are sent as their Index and every HSDate as its Miladi
                // DateTime. Remain, DocId, Liquidations and the loaded objects are not sent.
                DataContainer dc =
                        DALCaller.DoExecute(10301, "USP_CNTS_SAVE_CONTRACTS",
                        new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, cont.Id),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, cont.T3Id),
                        new SP_Parameter(ParamType.TinyInt, "@Nature", ParameterDirection.Input, cont.Nature.Index),
                        new SP_Parameter(ParamType.TinyInt, "@Type", ParameterDirection.Input, cont.Type.Index),
                        new SP_Parameter(ParamType.NVarChar, "@CntNo", ParameterDirection.Input, cont.CntNo),
                        new SP_Parameter(ParamType.NVarChar, "@Subject", ParameterDirection.Input, cont.Subject),
                        new SP_Parameter(ParamType.DateTime, "@SettlementDate", ParameterDirection.Input, cont.SettlementDate.Miladi),
                        new SP_Parameter(ParamType.DateTime, "@StartDate", ParameterDirection.Input, cont.StartDate.Miladi),
                        new SP_Parameter(ParamType.DateTime, "@TerminateDate", ParameterDirection.Input, cont.TerminateDate.Miladi),
                        new SP_Parameter(ParamType.Int, "@T1IdBes", ParameterDirection.Input, cont.T1IdBes),
                        new SP_Parameter(ParamType.Int, "@T1IdBed", ParameterDirection.Input, cont.T1IdBed),
                        new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, cont.T2Id),
                        new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, cont.ProjectId),
                        new SP_Parameter(ParamType.BigInt, "@Amount", ParameterDirection.Input, cont.Amount),
                        new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, cont.UserDate.Miladi),
                        new SP_Parameter(ParamType.NVarChar, "@ControlCode", ParameterDirection.Input, cont.ControlCode),
                        new SP_Parameter(ParamType.NVarChar, "@Description", ParameterDirection.Input, cont.Description),
                        new SP_Parameter(ParamType.NVarChar, "@ArchiveNo", ParameterDirection.Input, cont.ArchiveNo),
                        new SP_Parameter(ParamType.TinyInt, "@QuanOfAttached", ParameterDirection.Input, cont.QuanOfAttached),
                        new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, cont.Year),
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, cont.UserId),
                        new SP_Parameter(ParamType.NVarChar, "@PermitNumber", ParameterDirection.Input, cont.PermitNumber),
                        new SP_Parameter(ParamType.DateTime, "@PermitDate", ParameterDirection.Input, cont.PermitDate.Miladi),
                        new SP_Parameter(ParamType.TinyInt, "@AssuranceKindIndex", ParameterDirection.Input, cont.AssuranceKindIndex.Index),
                        new SP_Parameter(ParamType.TinyInt, "@State", ParameterDirection.Input, cont.State.Index),
                        new SP_Parameter(ParamType.NVarChar, "@Considerations", ParameterDirection.Input, cont.Considerations),
                        new SP_Parameter(ParamType.Int, "@GroupId", ParameterDirection.Input, cont.GroupId),
                        new SP_Parameter(ParamType.DateTime, "@RecieveDate", ParameterDirection.Input, cont.RecieveDate.Miladi),
                        new SP_Parameter(ParamType.DateTime, "@ExpireDate", ParameterDirection.Input, cont.ExpireDate.Miladi)
                        );
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dro in dc.AllRows())
                    {
                        Contract d = new Contract();
                        d.FillBy(dro);
                        d.T3 = T3.GetById(d.T3Id);
                        d.T2 = T2.GetById(d.T2Id);
                        d.T1Bed = T1.GetById(d.T1IdBed);
                        d.T1Bes = T1.GetById(d.T1IdBes);
                        d.Project = Project.GetById(d.ProjectId);
                        d.Liquidations = Liquidation.LoadLiquidations(d);
                        // Here the group is looked up even when GroupId is -1, without the check
                        // that LoadContracts makes.
                        d.Group = ContractGroups.GetById(d.GroupId, d.T3Id);
                        // Cleared last, through the field, so the returned copy reports MustSave
                        // false whatever the filling above did.
                        d.mustSave = false;
                        lst.Add(d);
                    }
                }
                if (lst.Count > 0)
                {
                    return lst[0];
                }
                else
                {
                    // An empty Contract with Id -1 is the result when the procedure returned no
                    // row.
                    return new Contract();
                }
                
            }
            else
            {
               // Off the server, a result that is not a Contract becomes null.
               return  APSHelper.Execute<Contract>(MethodBase.GetCurrentMethod().Name, new object[] { 
                                                        cont}) as Contract;
            }
        }
        #endregion

    }
}
