/*
 * Represents one article request, with its lazily loaded detail rows, that is read from and
 * written to the database through stored procedures and exposed for printing through IPrintable.
 * Every load and save method branches on BELDEVAN.ExecutedIsServer: on the server it builds
 * SP_Parameter arrays and calls DALCaller, and elsewhere it passes the same arguments to
 * APSHelper.Execute under the method's own name, then copies the returned values back into the
 * caller's objects. Setters set the inherited mustSave flag only when a value actually changes,
 * and the save methods send only objects or detail rows flagged that way. SaveMasterDetail writes
 * the request and its changed rows in one master-detail call and then copies the generated keys
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.ORG;
using TORRITRA.BL.Interfaces.STM;
using RATES.BL.Helper;


namespace TORRITRA.BL.STM
{
    [Serializable]
    public class ArticleRequest : BaseObject, IPrintable
    {
        /// <summary>
        /// SP_LOAD serves both getById and Load; which rows come back depends only on the parameter
        /// set each of them passes.
        /// </summary>
        private const string SP_LOAD = "USP_STM_LOAD_ArticleRequest";
        private const string SP_SAVE = "USP_STM_Save_ArticleRequest";
        private const string SP_SAVE_Detail = "USP_STM_Save_ArticleRequestDetail";
        /// <summary>
        /// Passed as the first argument of every DALCaller.DoExecute call in this class.
        /// </summary>
        private const short KDCI_STM_ArticleRequest = 10301;

        #region variable & Prop
        public string KindName
        {
            get
            {
                return "درخواست كالا";
            }
        }

        #region variables 
        /// <summary>
        /// These string fields are caches passed by ref to the HSDate formatting helpers by the
        /// date properties below, one cache per date.
        /// </summary>
        private string lstEditDateSTR;
        private string createDateSTR;
        private string reviewedDateSTR;
        private string reviewedBossDateSTR;
        private int stockManagerId;
        private string stockManagerName;
        private int stockId;
        private string stockName;
        private string description;
        private bool isArchived;
        private bool isDone;
        private bool isReviewed;
        private bool isReviewedBoss;
        private bool hasExportIdNotConfirmed;
        private bool hasExportIdConfirmed;
        private List<ArticleRequestDetail> rows;
        /// <summary>
        /// -1 is the "not set" value: SetCreator(null) and SetReceiver(null) restore it, and
        /// GetReceiver only looks up a person when the id is above zero.
        /// </summary>
        private int userId = -1;
        private int receiverId = -1;
        private string userName = string.Empty;
        private string receiverName = string.Empty;
        private string confirmDateSTR = string.Empty;
        private string confirmName = string.Empty;
        /// <summary>
        /// Blank until IsReviewed is true; after that it formats LstEditDate, the date of the last
        /// save, not reviewedDate. Date2 on the print form uses this value.
        /// </summary>
        public string ConfirmDate
        {
            get
            {
                if (IsReviewed)
                    return HSDate.SetDateToShamsiString(ref confirmDateSTR, LstEditDate);
                else
                    return "";
            }
        }
        public string ConfirmName { get { return confirmName; } set { confirmName = value; } }        
        /// <summary>
        /// Checks in a fixed order and returns the label of the first state that matches: done,
        /// export not confirmed, export confirmed, reviewed (split by isReviewedBoss), otherwise
        /// the default registered label. For example, a request that is both done and reviewed
        /// shows only the done label.
        /// </summary>
        public string StateName
        {
            get
            {
                if (isDone)
                    return "خاتمه يافته";
                else
                    if (hasExportIdNotConfirmed)
                        return "آماده تحويل";
                    else
                        if (hasExportIdConfirmed)
                            return "در حال انجام";
                        else
                            if (IsReviewed)
                            {
                                if (isReviewedBoss)
                                    return "تاييد رئيس امور اداري";
                                else
                                    return "تاييد مسئول واحد";
                            }
                            else
                                return "ثبت شده";
            }
        }
        public DateTime LstEditDate { get { return lstEditDate; } }
        public string LstEditDateSTR { get { return HSDate.SetDateAndTimeToShamsiString(ref lstEditDateSTR, lstEditDate); } }
        public string ReviewedDate { get { return HSDate.SetDateAndTimeToShamsiString(ref reviewedDateSTR, reviewedDate); } }
        public string ReviewedBossDate { get { return HSDate.SetDateAndTimeToShamsiString(ref reviewedBossDateSTR, reviewedBossDate); } }
        public string CreateDate { get { return HSDate.SetDateAndTimeToShamsiString(ref createDateSTR, createDate); } }
        /// <summary>
        /// Every date starts at HSDate.DefaultDateTimeForAPP, so a new request that has not been
        /// filled from a row formats that default value.
        /// </summary>
        DateTime createDate = HSDate.DefaultDateTimeForAPP;
        DateTime lstEditDate = HSDate.DefaultDateTimeForAPP;
        DateTime reviewedDate = HSDate.DefaultDateTimeForAPP;
        DateTime reviewedBossDate = HSDate.DefaultDateTimeForAPP;
        string reviewedName = string.Empty;
        string reviewedBossName = string.Empty;
        string unitManagerName = string.Empty;
        string officeBossName = string.Empty;
        public string ReviewedName { get { return reviewedName; } }
        public string ReviewedBossName { get { return reviewedBossName; } }
        public string UnitManagerName{ get { return unitManagerName; } }
        public string OfficeBossName { get { return officeBossName; } }
        private int rowNum;
        public int RowNum { get{ return rowNum; } }
        /// <summary>
        /// Like the other change-tracking setters, assigning the current value again leaves
        /// mustSave unchanged, so a save can skip the object.
        /// </summary>
        public int StockManagerId
        {
            get { return stockManagerId; }
            set
            {
                if (stockManagerId == value)
                    return;
                mustSave = true;
                stockManagerId = value;
            }
        }
        public string StockManagerName { get { return stockManagerName; } set { stockManagerName = value; } }
        public int StockId
        {
            get { return stockId; }
            set
            {
                stockId = value;
            }
        }
        public string StockName { get { return stockName; } set { stockName = value; } }
        public bool IsArchived
        {
            get { return isArchived; }
            set
            {
                if (isArchived == value)
                    return;
                isArchived = value;
                mustSave = true;
            }
        }
        public bool IsDone { get { return isDone; } }
        public bool IsReviewed
        {
            get { return isReviewed; }
            set
            {
                if (isReviewed == value)
                    return;
                isReviewed = value;
                mustSave = true;
            }
        }
        public bool IsReviewedBoss
        {
            get { return isReviewedBoss; }
            set
            {
                if (isReviewedBoss == value)
                    return;
                isReviewedBoss = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// Private, so it can only be changed through SetCreator, which also keeps userName in step
        /// with the id.
        /// </summary>
        public int UserId
        {
            get { return userId; }
            private set
            {
                if (userId == value)
                    return;
                mustSave = true;
                userId = value;
            }
        }
        public string UserName { get { return userName; } }
        public int ReceiverId
        {
            get { return receiverId; }
            private set
            {
                if (receiverId == value)
                    return;
                mustSave = true;
                receiverId = value;
            }
        }
        public string ReceiverName { get { return receiverName; } }
        public string Description
        {
            get { return description; }
            set
            {
                if (description == value)
                    return;
                mustSave = true;
                description = value;
            }
        }
        #endregion

        /// <summary>
        /// Calls the cartable overload with enumCratableType.None (-1).
        /// </summary>
        public List<ArticleRequestDetail> Rows(int userId)
        {
            return Rows(userId, enumCratableType.None);
        }

        /// <summary>
        /// Loads only once. After the first call the cached list is returned, and any later userId
        /// or cartableType is ignored. A request whose id is below 1 has never been saved, so it
        /// gets an empty list and nothing is read from the database.
        /// </summary>
        public List<ArticleRequestDetail> Rows(int userId, enumCratableType cartableType)
        {
            if (rows == null)
            {
                if (id < 1)
                    rows = new List<ArticleRequestDetail>();
                else
                    rows = ArticleRequestDetail.Load(this, userId, cartableType);
            }
            return rows;
        }

        #region Receiver
        /// <summary>
        /// Cached receiver object. GetReceiver checks it against ReceiverId before reusing it.
        /// </summary>
        private RATES.BL.ORG.Personnel _Receiver;

        /// <summary>
        /// Sets the id and the name together. The cached object is filled only when value is
        /// actually a Personnel; for any other IPersonnel it stays null, and GetReceiver later
        /// reloads it by id.
        /// </summary>
        public void SetReceiver(RATES.BL.Interfaces.ORG.IPersonnel value)
        {
            _Receiver = value as Personnel;

            if (value == null)
            {
                ReceiverId = -1;
                receiverName = String.Empty;
            }
            else
            {
                ReceiverId = value.Id;
                receiverName = value.FullName();
            }
        }

        /// <summary>
        /// Returns the cached receiver while its Id still equals ReceiverId, and otherwise reloads
        /// it with Personnel.GetById and refreshes receiverName. When ReceiverId is -1 or 0,
        /// nothing is loaded and the cached value, which may be null, is returned as it is.
        /// </summary>
        public Personnel GetReceiver()
        {
            if (ReceiverId > 0)
            {
                if ((_Receiver ==null) || (_Receiver.Id != ReceiverId))
                {
                    _Receiver = Personnel.GetById(ReceiverId);

                    // If the lookup finds nobody, the name is cleared but ReceiverId keeps its
                    // value, so the next call tries the lookup again.
                    if (_Receiver == null)
                        receiverName = "";
                    else
                        receiverName = _Receiver.FullName();
                }
            }

            return _Receiver;
        }

        #endregion
        #region UserId
        public void SetCreator(RATES.BL.Interfaces.ORG.IPersonnel value)
        {
            if (value == null)
            {
                UserId = -1;
                userName = String.Empty;
            }
            else
            {
                UserId = value.Id;
                userName = value.FullName();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Any exception thrown while filling from the row is swallowed and turns into null.
        /// PrepairList drops those nulls, so a bad row disappears from the list without an error.
        /// </summary>
        public static ArticleRequest BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ArticleRequest retVal = new ArticleRequest();
                retVal.FillBy(dr);
                return retVal;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list rather than null.
        /// </summary>
        public static List<ArticleRequest> PrepairList(DataContainer dc)
        {
            List<ArticleRequest> retVal = new List<ArticleRequest>();
            if (dc != null)
                dc.AllRows().ForEach(dr =>
                {
                    ArticleRequest curPF = BaseConverter(dr);
                    if (curPF != null)
                        retVal.Add(curPF);
                }
                );
            return retVal;
        }

        /// <summary>
        /// Delegates to ArticleRequestDetail.GetNewAddedRow, so the way a row gets attached to this
        /// request is decided there.
        /// </summary>
        public static ArticleRequestDetail getNewAddedRow(ArticleRequest data, int userId)
        {
            return ArticleRequestDetail.GetNewAddedRow(data, userId);
        }

        #region Save
        private static SP_Parameter[] PrepairParameterlist(ArticleRequest data, int t3Id, int userId)
        {
            return
                new SP_Parameter[]
            {
                new SP_Parameter("@Id",ParamType.Int,data.Id),
                new SP_Parameter("@T3Id",ParamType.Int,t3Id),                
		        new SP_Parameter("@Description",ParamType.Nvarchar,data.Description),    		
                new SP_Parameter("@ReceiverId",ParamType.Int,data.ReceiverId),
                new SP_Parameter("@IsArchived",ParamType.Bit,data.IsArchived),
		        new SP_Parameter("@IsReviewed",ParamType.Bit,data.IsReviewed),
                new SP_Parameter("@IsReviewedBoss",ParamType.Bit,data.IsReviewedBoss),
                new SP_Parameter("@UserId",ParamType.Int,userId),
                new SP_Parameter("@StockManagerId",ParamType.Int ,data.StockManagerId),
                new SP_Parameter("@LstEditDate",ParamType.DateTime,data.LstEditDate)
            };
        }
        #endregion

        #region Load
        /// <summary>
        /// Returns the first request that SP_LOAD yields for this id and user, or null if none
        /// comes back.
        /// </summary>
        public static ArticleRequest getById(int id, int userId)
        {
            // On the server the stored procedure runs directly. Otherwise the call goes through
            // APSHelper.Execute, which is given this method's name (read by reflection at run
            // time) and its arguments in declaration order, so renaming the method or reordering
            // its parameters changes what is sent.
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(RATES.DAL.Helper.DALCaller.DoExecute(KDCI_STM_ArticleRequest, SP_LOAD,
                    new SP_Parameter("@Id", ParamType.Int, id),
                    new SP_Parameter("@UserId", ParamType.Int, userId))
                ).FirstOrDefault();
            }
            else
                return APSHelper.Execute<ArticleRequest>(
                    System.Reflection.MethodInfo.GetCurrentMethod().Name,
                    new object[] { id, userId }
                ) as ArticleRequest;
        }

        /// <summary>
        /// Loads requests with the filter parameters, then removes on the server side every request
        /// whose Id is in FilterRequestIds. That list must therefore not be null: for example, with
        /// FilterRequestIds = {5}, request 5 is left out even when SP_LOAD returns it.
        /// </summary>
        public static List<ArticleRequest> Load(int t3Id, bool isArchived, bool isDone, DateTime fromDate, DateTime toDate, int userId, enumCratableType CartableType, int recieverId, List<int> FilterRequestIds)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(RATES.DAL.Helper.DALCaller.DoExecute(KDCI_STM_ArticleRequest, SP_LOAD,
                        new SP_Parameter("@UserId", ParamType.Int, userId),
                        new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                        new SP_Parameter("@IsArchived", ParamType.Bit, isArchived),
                        new SP_Parameter("@IsDone", ParamType.Bit, isDone),
                        new SP_Parameter("@FromDate", ParamType.DateTime, fromDate),
                        new SP_Parameter("@ToDate", ParamType.DateTime, toDate),
                        new SP_Parameter("@CartableType", ParamType.Int, (int)CartableType),
                        new SP_Parameter("@RecieverId", ParamType.Int, recieverId)
                    )).Where(rw => !FilterRequestIds.Contains(rw.Id)).ToList();
            }
            else
                return APSHelper.Execute<ArticleRequest>(
                    System.Reflection.MethodInfo.GetCurrentMethod().Name,
                    new object[] { t3Id, isArchived, isDone, fromDate, toDate, userId, CartableType, recieverId, FilterRequestIds }
                ) as List<ArticleRequest>;
        }
        #endregion

        #region Save
        /// <summary>
        /// Wraps one request in a list and returns the first element of the result, or null when
        /// the result is null or empty.
        /// </summary>
        public static ArticleRequest SaveArticle(ArticleRequest data, int t3Id, int userId)
        {
            List<ArticleRequest> retVal = SaveArticle(new System.Collections.Generic.List<ArticleRequest>() { data }, t3Id, userId);
            if ((retVal != null) && (retVal.Count > 0))
                return retVal[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the same list object it was given. Only requests with mustSave set are sent, and
        /// each result container refreshes its request in place.
        /// </summary>
        public static List<ArticleRequest> SaveArticle(List<ArticleRequest> data, int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<ArticleRequest> rowsToSave = new List<ArticleRequest>();
                List<SP_Parameter[]> forSaveParams = new List<SP_Parameter[]>();
                foreach (ArticleRequest r in data)
                {
                    if (r.mustSave)
                    {
                        rowsToSave.Add(r);
                        forSaveParams.Add(PrepairParameterlist(r, t3Id, userId));
                    }
                }
                // Nothing changed, so the database is never called and the input is returned as it
                // is.
                if (rowsToSave.Count == 0)
                    return data;
                // ListAction gets one parameter set per changed request, and result container ctr
                // is matched to rowsToSave[ctr] by position. For example, if only requests 2 and 4
                // of five changed, save[1] refills request 4.
                List<DataContainer> save = RATES.DAL.Helper.DALCaller.ListAction(SP_SAVE, forSaveParams);
                for (int ctr = 0; ctr < save.Count; ctr++)
                {
                    DataContainer curDC = save[ctr];
                    if ((curDC != null) && (curDC.Data.Count > 0))
                        rowsToSave[ctr].FillBy(curDC.AllRows()[0]);
                }
                return data;
            }
            else
            {
                // The client path does not filter by mustSave; it sends the whole list and assumes
                // the returned list has the same order and count.
                List<ArticleRequest> retVal1 = APSHelper.Execute<ArticleRequest>(
                        System.Reflection.MethodInfo.GetCurrentMethod().Name,
                        new object[] { data, t3Id, userId }
                    ) as List<ArticleRequest>;
                // Clears the dirty flag and copies each returned object back into the caller's
                // instance, so references the caller already holds stay valid.
                for (int ctr = 0; ctr < data.Count; ctr++)
                {
                    data[ctr].mustSave = false;
                    data[ctr].FillBy((BASE)retVal1[ctr]);
                }
                return data;
            }
        }

        /// <summary>
        /// Returns null, and saves nothing, when data is null or has no loaded rows. Call Rows
        /// first, or add rows, before saving.
        /// </summary>
        public static ArticleRequest SaveMasterDetail(ArticleRequest data, int t3Id, int userId)
        {
            // This checks the rows field directly, so rows that have never been loaded through
            // Rows count as none.
            if ((data == null) || (data.rows == null) || (data.rows.Count < 1))
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> forSaveParams = new List<SP_Parameter[]>();
                List<ArticleRequestDetail> rowsToSave = new List<ArticleRequestDetail>();
                data.rows.ForEach(r =>
                {
                    if (r.MustSave)
                    {
                        rowsToSave.Add(r);
                        forSaveParams.Add(ArticleRequestDetail.PrepairParameterlistDetail(r, data.UserId));
                    }
                }
                );
                // The master is only written through MasterDetailSave, which runs only when at
                // least one detail parameter set exists. When only the master changed, the first
                // row is therefore sent so that the master change still reaches the database.
                if ((forSaveParams.Count == 0) && data.MustSave)
                {
                    rowsToSave.Add(data.rows[0]);
                    forSaveParams.Add(ArticleRequestDetail.PrepairParameterlistDetail(data.rows[0], data.UserId));
                }

                List<DataContainer> save = null;

                if (forSaveParams.Count > 0)
                {
                    save =
                        RATES.DAL.Helper.DALCaller.MasterDetailSave(SP_SAVE,      // Save Procedure
                        SP_SAVE_Detail,    // Detail Save Procedure
                        PrepairParameterlist(data, t3Id, userId),   // Master Parameterlist    
                        forSaveParams, "@ArticleRequestId");    // Detail Parameterlist & Master Field Detail Referenced Field
                }

                // save[0] holds the master result and save[1..] hold one result each for
                // rowsToSave, in order.
                if ((save != null) && (save.Count > 0) && (save[0] != null) && (save[0].Data.Count > 0))
                {
                    var masterRows = save[0].AllRows();
                    var cpro = masterRows[0]["Id"];
                    // A returned value that is not an int keeps the previous id instead of
                    // failing.
                    if (cpro != null)
                        data.id = (cpro.Value as int?) ?? data.id;
                    cpro = masterRows[0]["LstEditDate"];
                    if (cpro != null)
                        data.lstEditDate = (cpro.Value as DateTime?) ?? data.lstEditDate;

                    // Detail results start at index 1, hence rctr - 1. For example, with two
                    // changed rows, save has three entries and save[2] gives the new id of
                    // rowsToSave[1]. Detail ids are read as long values.
                    for (int rctr = 1; rctr < save.Count; rctr++)
                    {
                        DataContainer row = save[rctr];
                        if ((row != null) && (row.Data.Count > 0))
                        {
                            cpro = row.AllRows()[0]["Id"];
                            if (cpro != null)
                                rowsToSave[rctr - 1].id = (cpro.Value as long?) ?? rowsToSave[rctr - 1].id;
                        }
                    }
                }
                return data;
            }
            else
            {
                // The client path matches the returned rows to data.rows by index, so both lists
                // must hold the same rows in the same order.
                ArticleRequest retVal = APSHelper.Execute<ArticleRequest>(
                        System.Reflection.MethodInfo.GetCurrentMethod().Name,
                        new object[] { data, t3Id, userId }
                    ) as ArticleRequest;
                if (retVal == null)
                    return null;
                // Only the key, the edit date and the dirty flags are copied back. The instance
                // the caller holds is kept and returned, not retVal.
                data.id = retVal.id;
                data.lstEditDate = retVal.lstEditDate;
                data.mustSave = false;
                for (int ctr = 0; ctr < data.rows.Count; ctr++)
                {
                    data.rows[ctr].id = retVal.rows[ctr].id;
                    data.rows[ctr].mustSave = false;
                }
                return data;
            }
        }
        #endregion

        /// <summary>
        /// Looks a person up through Personnel.FindById, while GetReceiver uses Personnel.GetById.
        /// </summary>
        private Personnel GetPerson(int PId)
        {
            return Personnel.FindById(PId);
        }

        /// <summary>
        /// Reads the logged-in client's LogedUserT3IsSetad flag. Sign2Title to Sign5Title use it to
        /// choose between two sets of signature titles.
        /// </summary>
        private bool userIsFromT3Owner
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3IsSetad;
            }
        }

        /// <summary>
        /// None (-1) is the value Rows(userId) passes when no cartable filter is wanted.
        /// </summary>
        public enum enumCratableType { None = -1, UnitManager = 1, StockManager = 2, UnitManagerBoss = 3 };


        #region IPrintable Members

        public int KindIndex { get { return 0; } }

        public int PrintKind { get { return 4; } }

        private string date1;
        /// <summary>
        /// Formats createDate as a date only, caching it in date1, whereas CreateDate and SignDate1
        /// format the date with the time.
        /// </summary>
        public string Date1
        {
            get
            {
                return HSDate.SetDateToShamsiString(ref date1, createDate);
            }
        }

        private string date2;
        public string Date2
        {
            get
            {
                return ConfirmDate;
            }
        }

        public string Date1Title
        {
            get
            {
                return "تاريخ ثبت درخواست:";
            }
        }

        public string Date2Title
        {
            get
            {
                return "تاريخ تاييد:";
            }
        }

        public string StockIdPrint { get { return stockId.ToString(); } }

        public string StockNamePrint { get { return stockName; } }

        public string StockManagerIdPrint { get { return stockManagerId.ToString(); } }

        public string StockManagerNamePrint { get { return stockManagerName; } }

        public string RecieverIdPrint { get { return UserId.ToString(); } }

        public string RecieverNamePrint { get { return userName; } }

        public string DescriptionPrint { get { return Description; } }

        public string DescriptionTitle { get { return ""; } }

        /// <summary>
        /// The three filled signature slots pair with SignDate1 to SignDate3: requester and
        /// creation date, reviewer and review date, boss and boss review date. Slots 4 and 5 return
        /// empty strings for both the name and the date.
        /// </summary>
        public string Sign1 { get { return UserName; } }

        public string Sign2 { get { return ReviewedName; } }

        public string Sign3 { get { return ReviewedBossName; } }

        public string Sign4 { get { return ""; } }

        public string Sign5 { get { return ""; } }

        public string SignDate1 { get { return CreateDate; } }

        public string SignDate2 { get { return ReviewedDate; } }

        public string SignDate3 { get { return ReviewedBossDate; } }

        public string SignDate4 { get { return ""; } }

        public string SignDate5 { get { return ""; } }

        public string Sign1Title
        {
            get { return "درخواست كننده"; }
        }

        /// <summary>
        /// Each title below returns one of two fixed labels, picked by userIsFromT3Owner.
        /// </summary>
        public string Sign2Title
        {
            get { return (userIsFromT3Owner) ? "مديرکل واحد" : "رئيس اداره"; }
        }

        public string Sign3Title
        {
            get { return (userIsFromT3Owner) ? "مديرکل منابع مالي و پشتيباني" : "رئيس امور اداري"; }
        }

        public string Sign4Title
        {
            get { return (userIsFromT3Owner) ? "معاون پشتيباني" : "انباردار"; }
        }

        public string Sign5Title
        {
            get { return (userIsFromT3Owner) ? "اداره تدارکات و پشتيباني" : "تحويل گيرنده"; }
        }

        /// <summary>
        /// Returns a new list holding the detail rows, each treated as an IPrintableRow. Because
        /// Rows caches, a request whose rows were already loaded for another user prints those rows
        /// instead of reloading them for the logged-in user.
        /// </summary>
        public List<TORRITRA.BL.Interfaces.STM.IPrintableRow> ForPrint()
        {
            List<TORRITRA.BL.Interfaces.STM.IPrintableRow> retVal = new List<TORRITRA.BL.Interfaces.STM.IPrintableRow>();
            // The foreach casts each ArticleRequestDetail to IPrintableRow, so an element that
            // does not implement that interface throws an InvalidCastException here.
            foreach (TORRITRA.BL.Interfaces.STM.IPrintableRow item in Rows(BELDEVAN.Client.IDofLogedUser))
            {
                retVal.Add(item);
            }
            return retVal;
        }

        public byte ImportExportType { get { return 0; } }

        #endregion
    }
}
