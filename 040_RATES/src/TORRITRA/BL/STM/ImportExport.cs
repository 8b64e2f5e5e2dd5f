/*
 * Represents a stock document that brings articles into or takes them out of a stock, with its
 * header fields, a lazily loaded list of ImportExportRow items and the captions used to print it.
 * Loaded records come in through PrepairList and BaseConverter, which fill instances from
 * data-container rows, while new ones are built from a type and a kind index. Rows() loads or
 * creates the row list that SaveMasterDetail later writes. On the server SaveMasterDetail writes
 * the header and every changed row in one master-detail call; elsewhere it hands the call to
 * APSHelper and copies back the generated ids, dates and serial. The print properties choose
 * signer names, dates and captions from PrintKind and the logged user's LogedUserT3IsSetad flag.
 */
using System.Collections.Generic;

namespace TORRITRA.BL.STM
{
    using TORRITRA.BL.Interfaces.STM;
    using TELVEVIO.DATA.Types;
    using RATES.BL.Helper;
    using System;
    using System.Reflection;
    using RATES.BL.Acc;
    using RATES.BL.ORG;
    using RATES.BL.STK;
    using RATES.DAL.Helper;

    /// <summary>حواله</summary>
    [Serializable]
    public class ImportExport : BaseObject, IPrintable
    {
        /// <summary>
        /// The parameterless constructor is kept private so outside code must supply a type and
        /// kind; BaseConverter uses it before FillBy sets the fields from a data row.
        /// </summary>
        private ImportExport() : base() { }
        /// <summary>
        /// Both enums are narrowed to their stored field types: the type to a byte, and the kind
        /// index is kept as an int, so a kind such as 114 is stored as is.
        /// </summary>
        public ImportExport(enumType type, enumKindIndex kindIndex) : this()
        {
            this.kindIndex = (byte)kindIndex;
            this.importExportType = (byte)type;
        }

        /// <summary>
        /// Values below 200 are looked up as ImportKind and the rest as ExportKind, in both cases
        /// by the last two digits: 114 gives ImportKind 14, 100 gives ImportKind 0 and 200 gives
        /// ExportKind 0. Any exception from the cast or the Name lookup is swallowed and an empty
        /// string is returned.
        /// </summary>
        internal static String getKindIndexName(enumKindIndex kind)
        {
            try
            {
                if ((int)kind < 200)
                    return ((ImportKind)((int)kind % 100)).Name;
                else
                    return ((ExportKind)((int)kind % 100)).Name;
            }
            catch
            {
            }
            return String.Empty;
        }

        /// <summary>
        /// Casting an int to the enum does not check that the value is defined, so any number
        /// reaches the other overload; KindName uses this with the stored int kind.
        /// </summary>
        internal static string getKindIndexName(int kind)
        {
            try
            {
                return ImportExport.getKindIndexName((enumKindIndex)kind);
            }
            catch { return ""; }
        }

        /// <summary>
        /// Enum.Parse on the decimal text of the stored value also accepts numbers that are not
        /// named members, so an unlisted kind such as 150 comes back as that raw value instead of
        /// failing.
        /// </summary>
        public enumKindIndex getEnum()
        {
            return (enumKindIndex)Enum.Parse(typeof(enumKindIndex), kindIndex.ToString());
        }

        public bool Control { get; set; }
        /// <summary>
        /// True only for kind 114; SaveMasterDetail's isDirectImport argument is passed separately
        /// and is not derived from this.
        /// </summary>
        public bool ISDirect { get { return kindIndex == (int)enumKindIndex.ImportAndDirectDelivery; } }

        /// <summary>
        /// Names of the stored procedures for the header and for each row, handed together to
        /// DALCaller.MasterDetailSave.
        /// </summary>
        private const string SP_SAVE = "USP_STM_Save_ImportAndExport";
        private const string SP_SAVERow = "USP_STM_Save_ImportAndExportRow";
        public enum enumType : int
        {
            Import = 1,
            Export = 2
        }
        /// <summary>
        /// Kind values are grouped by hundreds: under 200 counts as import and 200 and up as
        /// export, which getKindIndexName, PrintKind and the row save flag rely on.
        /// </summary>
        public enum enumKindIndex : int
        {
            Import = 100,
            ImportAndDirectDelivery = 114,
            Use = 200
        }
        public enum enumCratableType : int
        {
            ReadyToConfirm = 1,
            Confirmed = 2
        }
        
        private string receieverName;
        public String RecieverName
        {
            get { return receieverName; }
            set { receieverName = value; }
        }

        private int providerId;
        private string invoiceNo;
        /// <summary>
        /// Starts at HSDate.DefaultDateTimeForAPP rather than DateTime.MinValue, so an unset
        /// invoice date still carries the application's default.
        /// </summary>
        private DateTime invoiceDate = HSDate.DefaultDateTimeForAPP;


        private string articleReviewedName;
        private string articleReviewedBossName;
        private string articleCreateName;

        private DateTime articleReviewedDate;
        private DateTime articleReviewedBossDate;
        private DateTime articleCreateDate;

        /// <summary>
        /// String caches passed by ref to HSDate when SignDate4, SignDate5 and Date2 are formatted.
        /// </summary>
        private string signDate4, signDate5, date2;
        private int printKind;
        

        /// <summary>
        /// These strings are both the backing of the ArticleXxxDate properties and the ref targets
        /// of SignDate1 to SignDate3, so the setters and the sign dates share the same text.
        /// </summary>
        private string articleReviewedDateSTR = "";
        private string articleReviewedBossDateSTR = "";
        private string articleCreateDateSTR = "";

        private DateTime date;
        private String dateSTR;
        public String DateSTR
        {
            // An unconfirmed document (serial below 1) shows its creation date; once a public
            // serial exists, the stored document date is shown instead.
            get
            {
                if (publicSerial < 1) return CreateDate;
                return HSDate.SetDateToShamsiString(ref dateSTR, date);
            }
        }
        private int rowNum;
        public int RowNum { get { return rowNum; } }
        private int t3Id;
        public int T3Id { get { return t3Id; } }
        /// <summary>
        /// Starts at -1 so a year that was never set differs from any real one; changing it marks
        /// the document for saving.
        /// </summary>
        private int yyyy = -1;
        public int YYYY
        {
            get { return yyyy; }
            set
            {
                if (yyyy == value) return;
                mustSave = true;
                yyyy = value;
            }
        }
        private Byte mm;
        public Byte MM
        {
            get { return mm; }
            set
            {
                // Only a real change marks the document for saving; assigning the same month
                // leaves mustSave as it was.
                if (mm == value) return;
                mustSave = true;
                mm = value;
            }
        }
        private byte importExportType;
        /// <summary>
        /// Type and ImportExportType expose the same byte, set from enumType in the public
        /// constructor.
        /// </summary>
        public Byte Type { get { return importExportType; } }
        public Byte ImportExportType { get { return importExportType; } }
        private int kindIndex;
        public int KindIndex { get { return kindIndex; } }
        public string KindName
        {
            get { return getKindIndexName(kindIndex); }
        }
        private int stockId;
        public int StockId
        {
            get { return stockId; }
            set
            {
                if (stockId == value) return;
                stockId = value;
                mustSave = false;
            }
        }
        private String stockName;
        public String StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }
        private int stockManagerId;
        public int StockManagerId
        {
            get { return stockManagerId; }
            set { stockManagerId = value; }
        }
        private string stockManagerName;
        public String StockManagerName
        {
            get { return stockManagerName; }
            set { stockManagerName = value; }
        }
        private int publicSerial;
        public int PublicSerial { get { return publicSerial; } }
        /// <summary>
        /// A serial of zero or below means the document is not yet confirmed, so a fixed caption is
        /// shown instead of the number.
        /// </summary>
        public String PublicSerialSTR { get { if (publicSerial < 1) return "تاييد نشده"; return publicSerial.ToString(); } }
        private int kindSerial;
        public int KindSerial { get { return kindSerial; } }
        private int receiverId;
        public int ReceiverId
        {
            get { return receiverId; }
            set
            {
                if (receiverId == value) return;
                receiverId = value;
                mustSave = false;
            }
        }
        private DateTime userDate = HSDate.DefaultDateTimeForAPP;
        public DateTime UserDate
        {
            get { return userDate; }
        }
        private int accDocId;
        public int AccDocId { get { return accDocId; } }
        private String description;
        public String Description
        {
            get { return description; }
            set
            {
                if (description == value) return;
                description = value;
                mustSave = false;
            }
        }
        private Byte state;
        public Byte State { get { return state; } }
        private String processReport;
        public String ProcessReport { get { return processReport; } }
        private String createName;
        public String CreateName
        {
            get { return createName; }
            set { createName = value; }
        }
        private String editName;
        public String EditName { get { return editName; } }
        private String confirmName;
        public String ConfirmName { get { return confirmName; } }

        private DateTime createDate;
        public DateTime CreateDateValid { get { return createDate; } }
        private String createDateSTR;
        public String CreateDate { get { return HSDate.SetDateToShamsiString(ref createDateSTR, createDate); } }

        private DateTime LstEditDate;
        public DateTime LastEditDateValid { get { return LstEditDate; } }
        private String lastEditDateSTR;
        public String LastEditDate { get { return HSDate.SetDateToShamsiString(ref lastEditDateSTR, LstEditDate); } }

        private List<ImportExportRow> rows;
        /// <summary>
        /// Lazily builds the row list and caches it: a document not yet saved (id below 1) starts
        /// with an empty list, a stored one loads its rows once through ImportExportRow.Load. Later
        /// calls return the same list even if the id changes, and SaveMasterDetail reads this field
        /// directly, so rows must be reached through here before saving.
        /// </summary>
        public List<ImportExportRow> Rows()
        {
            if (rows == null)
            {
                if (id < 1) rows = new List<ImportExportRow>();
                else
                    rows = ImportExportRow.Load(this);
            }
            return rows;
        }
        /// <summary>
        /// Numbers the documents 1, 2, 3 and so on in list order, overwriting any row number they
        /// carried.
        /// </summary>
        public static void RepairRowNumber(List<ImportExport> dataList)
        {
            int i = 0;
            foreach (ImportExport d in dataList)
            {
                i++;
                d.rowNum = i;
            }
        }
        /// <summary>
        /// FillBy comes from BaseObject; any exception while filling gives null rather than a
        /// partial object.
        /// </summary>
        public static ImportExport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ImportExport ret = new ImportExport();
                ret.FillBy(dr);
                return ret;
            }
            catch { return null; }
        }
        /// <summary>
        /// A null container gives an empty list, and rows that fail to convert are dropped, so the
        /// result can be shorter than the container.
        /// </summary>
        public static List<ImportExport> PrepairList(DataContainer dc)
        {
            List<ImportExport> ret = new List<ImportExport>();
            if (dc != null)
            {
                dc.AllRows().ForEach((dr) =>
                {
                    ImportExport i = BaseConverter(dr);
                    if (i != null) ret.Add(i);
                });
            }
            return ret;
        }
        /// <summary>
        /// These overloads only forward to ImportExportRow.GetNewAddedRow, choosing its overload by
        /// argument order.
        /// </summary>
        public static ImportExportRow getNewAddedRow(ImportExport data, PurchaseRequestDetail prRow)
        {
            return ImportExportRow.GetNewAddedRow(data, prRow);
        }
        public static ImportExportRow getNewAddedRow(ArticleRequestDetail arRow, ImportExport data)
        {
            return ImportExportRow.GetNewAddedRow(arRow, data);
        }

        public static ImportExportRow getNewAddedRow(ImportExport data)
        {
            // The null is cast so the overload taking a PurchaseRequestDetail is the one called.
            return ImportExportRow.GetNewAddedRow(data, (PurchaseRequestDetail)null);
        }
        /// <summary>
        /// Print slots: Date1 carries the serial, or the not-confirmed caption, and Date2 the
        /// creation date, under the captions below.
        /// </summary>
        public String Date1 { get { return PublicSerialSTR; } }
        public String Date2 { get { return HSDate.SetDateToShamsiString(ref date2, createDate); } }

        public String Date1Title { get { return "شماره:"; } }
        public String Date2Title { get { return "تاريخ:"; } }

        public String StockIdPrint { get { return stockId.ToString(); } }
        public String StockNamePrint { get { return stockName; } } 
        /// <summary>
        /// For PrintKind 2 the T1 record for t1Id is fetched once and kept in t1forPrint; its Code
        /// is printed when found. If the lookup gives null it is tried again on the next read, and
        /// the stock manager id is printed meanwhile.
        /// </summary>
        public String StockManagerIdPrint { get { if (PrintKind == 2) {
                    if (t1forPrint == null) t1forPrint = T1.GetById(t1Id);
                    if (t1forPrint != null) return t1forPrint.Code;
                }

                return stockManagerId.ToString(); 
            } 
        }
        /// <summary>
        /// Same lookup and cache as StockManagerIdPrint, printing the T1 record's Name, or the
        /// stored stock manager name when none is found.
        /// </summary>
        public String StockManagerNamePrint
        {
            get
            {
                if (PrintKind == 2)
                {
                    if (t1forPrint == null) t1forPrint = T1.GetById(t1Id);
                    if (t1forPrint != null) return t1forPrint.Name;
                }
                return stockManagerName;
            }
        }
        public String RecieverIdPrint { get { return ReceiverId.ToString(); } }
        public String RecieverNamePrint { get { return receieverName; } }
        public String DescriptionPrint { get { return Description; } }


        /// <summary>
        /// PrintKind 2 picks the first caption and PrintKind 3 the second.
        /// </summary>
        public String DescriptionTitle { get { return string.Format("شرح {0}:", PrintKind < 3 ? "رسيد خريد" : "حواله" ); } }

        /// <summary>
        /// With PrintKind 3, an owner user signs as stock manager and others show the article
        /// creator; with PrintKind 2 only non-owner users get the creator's name.
        /// </summary>
        public String Sign1
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner) return ArticleCreateName;
                    return StockManagerName;
                }
                if (!userIsFromT3Owner) return createName;
                return String.Empty;
            }
        }

        /// <summary>
        /// With PrintKind 3 an owner user sees the receiver's name only after confirmation (serial
        /// above 0); non-owners see the article reviewer. PrintKind 2 always shows the stock
        /// manager.
        /// </summary>
        public String Sign2
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner) return ArticleReviewedName;
                    if (PublicSerial <= 0) return "";
                    return RecieverNamePrint;
                }
                return StockManagerName;
            }
        }

        /// <summary>
        /// Sign3 to Sign5 are filled only on PrintKind 3 documents printed by users without the
        /// LogedUserT3IsSetad flag; all other cases print blank.
        /// </summary>
        public String Sign3
        {
            get
            {
                if (PrintKind >= 3 && !userIsFromT3Owner)
                    return ArticleReviewedBossName;
                return String.Empty;
            }
        }

        public String Sign4
        {
            get
            {
                if (PrintKind >= 3 && !userIsFromT3Owner)
                    return CreateName;
                return String.Empty;
            }
        }

        public String Sign5
        {
            get
            {
                if (PrintKind >= 3 && !userIsFromT3Owner)
                {
                    // The receiver signs only once the document has a public serial.
                    if (PublicSerial <= 0) return String.Empty;
                    return RecieverNamePrint;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// The formatted text goes into articleCreateDateSTR, the same field ArticleCreateDate
        /// exposes. The chosen date is createDate except for a PrintKind 3 document printed by a
        /// non-owner, which uses articleCreateDate; an owner on PrintKind 2 gets blank.
        /// </summary>
        public String SignDate1
        {
            get
            {
                if(PrintKind >= 3 || !userIsFromT3Owner)
                    return HSDate.SetDateAndTimeToShamsiString(ref articleCreateDateSTR, PrintKind < 3 ? createDate : (userIsFromT3Owner ? createDate : articleCreateDate));
                return String.Empty;
            }
        }

        public String SignDate2
        {
            get
            {
                // Unlike SignDate1 it is never blank: createDate is used unless the document is
                // PrintKind 3 and the user lacks the owner flag, where articleReviewedDate is
                // used, written into the ArticleReviewedDate string.
                return HSDate.SetDateAndTimeToShamsiString(ref articleReviewedDateSTR, PrintKind < 3 ? createDate : (userIsFromT3Owner ? createDate : articleReviewedDate));
            }
        }

        /// <summary>
        /// Depends on the user flag alone, not on PrintKind, and writes into the string behind
        /// ArticleReviewedBossDate.
        /// </summary>
        public String SignDate3 
        {
            get
            {
                if (!userIsFromT3Owner)
                    return HSDate.SetDateAndTimeToShamsiString(ref articleReviewedBossDateSTR, articleReviewedBossDate);
                return String.Empty;
            }
        }

        public String SignDate4
        {
            get
            {
                if (PrintKind >= 3 && !userIsFromT3Owner)
                    return HSDate.SetDateAndTimeToShamsiString(ref signDate4, createDate);
                return String.Empty;
            }
        }

        /// <summary>
        /// Uses the document date and needs a public serial, matching Sign5 which also shows only
        /// after confirmation.
        /// </summary>
        public String SignDate5
        {
            get
            {
                if (PrintKind >= 3 && !userIsFromT3Owner && PublicSerial > 0)
                    return HSDate.SetDateAndTimeToShamsiString(ref signDate5, date);
                return String.Empty;
            }
        }

        /// <summary>
        /// The captions follow the same two tests as Sign1 to Sign5, PrintKind 3 or not and owner
        /// user or not, so each title sits over the name chosen for the same slot.
        /// </summary>
        public String Sign1Title
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner)
                        return "درخواست كننده";
                    return "مسئول انبار";
                }
                if (!userIsFromT3Owner)
                    return "توليد كننده";
                return "کارپرداز";
            }
        }

        public String Sign2Title
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner)
                        return "رئيس اداره";
                    return "تحويل گيرنده";
                }
                if (!userIsFromT3Owner)
                    return "انباردار";
                return "مسئول انبار";
            }
        }

        public String Sign3Title
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner)
                        return "رئيس امور اداري";
                    return "رئيس اداره تدارکات و پشتيباني";
                }
                // On PrintKind 2 a non-owner gets blank titles for slots 3 to 5, matching the
                // blank names in those slots.
                if (!userIsFromT3Owner)
                    return String.Empty;
                return "رئيس اداره تدارکات و پشتيباني";
            }
        }

        public String Sign4Title
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner)
                        return "انباردار";
                    return "معاون پشتيباني";
                }
                if (!userIsFromT3Owner)
                    return String.Empty;
                return "معاون پشتيباني";
            }
        }

        public String Sign5Title
        {
            get
            {
                if (PrintKind >= 3)
                {
                    if (!userIsFromT3Owner)
                        return "تحويل گيرنده";
                    return "مديرکل منابع انساني و پشتيباني";
                }
                if (!userIsFromT3Owner)
                    return String.Empty;
                return "مديرکل منابع انساني و پشتيباني";
            }
        }

        /// <summary>
        /// Worked out on first read when the field is below 1 and then kept: integer division by
        /// 200 gives 1 for kinds 200 to 399, so 200 prints as kind 3, while 100 and 114 give 0 and
        /// print as kind 2.
        /// </summary>
        public int PrintKind
        {
            get
            {
                if (printKind < 1)
                    printKind = KindIndex / 200 == 1 ? 3 : 2;
                return printKind;
            }
        }

        /// <summary>
        /// Name of the row parameter that tells the database which row is the last one in a save
        /// batch; SaveMasterDetail finds it by this name.
        /// </summary>
        private static string lastRowParamName = "@LastRow";
        private T1 t1forPrint;

        #region static
        /// <summary>
        /// Header parameters for the master procedure; the year is taken from the argument rather
        /// than the YYYY property, and the provider id is sent under the Float type.
        /// </summary>
        private static SP_Parameter[] PrepairParameterlist(ImportExport data, int t3Id, int userId, int yyyy)
        {
            return new SP_Parameter[] {
                            new SP_Parameter("@UserId", ParamType.Int, userId),
                            new SP_Parameter("@Id", ParamType.Int, data.Id),
                            new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                            new SP_Parameter("@YYYY", ParamType.Int, yyyy),
                            new SP_Parameter("@MM", ParamType.TinyInt, data.MM),
                            new SP_Parameter("@KindIndex", ParamType.Int, data.KindIndex),
                            new SP_Parameter("@StockId", ParamType.Int, data.StockId),
                            new SP_Parameter("@UserDate", ParamType.DateTime, data.UserDate ),
                            new SP_Parameter("@Description", ParamType.Nvarchar, data.Description),
                            new SP_Parameter("@ReceiverId", ParamType.Int, data.ReceiverId ),
                            new SP_Parameter("@ProviderT1Id", ParamType.Float, data.T1Id ),
                    };
        }
        private static SP_Parameter[] PrepairParameterlistDetail(bool isImport, ImportExportRow data, int userId)
        {
            return new SP_Parameter[] {
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Id", ParamType.BigInt, data.Id),
                    new SP_Parameter("@IsImoprt", ParamType.Bit, isImport),
                    new SP_Parameter("@FromMainRowId", ParamType.BigInt, data.FromMainRowId),
                    new SP_Parameter("@ImportAndExportId", ParamType.Int, data.ImportAndExportId),
                    new SP_Parameter("@ArticleRequestDetailId", ParamType.BigInt, data.ArticleRequestDetailId),
                    new SP_Parameter("@PurchaseRequestDetailId", ParamType.BigInt, data.PurchaseRequestDetailId ),
                    new SP_Parameter("@ArticleId", ParamType.BigInt, data.ArticleId ),
                    new SP_Parameter("@Quantity", ParamType.Float, data.Quantity),
                    new SP_Parameter("@Description", ParamType.Nvarchar, data.Description),
                    new SP_Parameter(lastRowParamName, ParamType.Bit, false),
                    new SP_Parameter("@Rack", ParamType.NVarChar, data.Rack),
                    new SP_Parameter("@RackRow", ParamType.NVarChar, data.RackRow)
                };
        }
        /// <summary>
        /// Sends only the pricing fields of the header: description, provider, invoice number and
        /// invoice date.
        /// </summary>
        private static SP_Parameter[] PrepairParameterlistPricing(ImportExport data, int t3Id, int userId)
        {
            return new SP_Parameter[] {
                            new SP_Parameter("@UserId", ParamType.Int, userId),
                            new SP_Parameter("@Id", ParamType.Int, data.Id),
                            new SP_Parameter("@Description", ParamType.Nvarchar, data.Description),
                            new SP_Parameter("@ProviderT1Id", ParamType.Float, data.T1Id ),
                            new SP_Parameter("@InvoiceNo", ParamType.Nvarchar, data.InvoiceNo),
                            new SP_Parameter("@InvoiceDate", ParamType.DateTime, data.InvoiceDate )
                    };
        }

        /// <summary>
        /// Convenience overload that saves with isDirectImport set to false.
        /// </summary>
        public static ImportExport SaveMasterDetail(ImportExport data, int t3Id, int userId, int yyyy)
        {
            return SaveMasterDetail(data, t3Id, userId, false, yyyy);
        }
        /// <summary>
        /// Returns null when the document or its cached row list is missing or empty, so Rows()
        /// must have been filled first. On the server only rows whose MustSave is set are sent; on
        /// a client the whole call is handed on and the returned ids, dates and serial are copied
        /// onto the same data object, which is then returned.
        /// </summary>
        public static ImportExport SaveMasterDetail(ImportExport data, int t3Id, int userId, bool isDirectImport, int yyyy)
        {
            if (data == null || data.rows == null || data.rows.Count < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> forSaveParams = new List<SP_Parameter[]>();
                List<ImportExportRow> rowsToSave = new List<ImportExportRow>();
                data.rows.ForEach((r) =>
                {
                    if (r.MustSave)
                    {
                        rowsToSave.Add(r);
                        // A row is saved as an import when the document type is Import or its kind
                        // is below 200, so kind 114 counts as import whatever its type.
                        forSaveParams.Add(ImportExport.PrepairParameterlistDetail(data.importExportType == (int)enumType.Import || data.KindIndex < 200, r, userId));
                    }
                });
                // Marking only the last parameter set lets the row procedure know when the batch
                // ends; with no changed rows nothing is marked.
                if (forSaveParams.Count > 0)
                    foreach (SP_Parameter p in forSaveParams[forSaveParams.Count - 1])
                        if (p.Name == lastRowParamName) p.Value = true;

                List<DataContainer> ret = null;
                // When no row needs saving, nothing is sent to the database, ret stays null and
                // the data comes back unchanged, header edits included.
                if (forSaveParams.Count > 0)
                    ret = DALCaller.MasterDetailSave(SP_SAVE, SP_SAVERow, ImportExport.PrepairParameterlist(data, t3Id, userId, yyyy), forSaveParams, "@ImportAndExportId");
                if (ret != null && ret.Count > 0 && ret[0] != null && ret[0].Data.Count > 0)
                {
                    List<DataContainer.DataRow> rows = ret[0].AllRows();
                    DataContainer.DataCol col = rows[0]["Id"];
                    // Each column is copied only if it exists and holds the expected type; a
                    // missing column or a value of another type leaves the current value.
                    if (col != null) data.id = (col.Value as int? == null) ? data.id : col.Value as int? ?? default(int);
                    col = rows[0]["CreateDate"];
                    if (col != null) data.createDate = (col.Value as DateTime? == null) ? data.createDate : col.Value as DateTime? ?? default(DateTime);
                    col = rows[0]["UserDate"];
                    if (col != null) data.userDate = (col.Value as DateTime?==null)? data.userDate : col.Value as DateTime? ?? default(DateTime);
                    col = rows[0]["PublicSerial"];
                    if (col != null) data.publicSerial = (col.Value as int?==null)? data.publicSerial : col.Value as int? ?? default(int);
                    // Containers after the first match rowsToSave in order: with two changed rows,
                    // ret is header, row one, row two, and rowsToSave[0] gets its new long id from
                    // ret[1].
                    for (int i = 1; i < ret.Count; i++)
                    {
                        DataContainer dc = ret[i];
                        if (dc != null && dc.Data.Count > 0)
                        {
                            col = dc.AllRows()[0]["Id"];
                            if (col != null) rowsToSave[i - 1].id = (col.Value as long?==null)? rowsToSave[i - 1].id : col.Value as long? ?? default(long);
                        }
                    }
                    // The last row result may carry a newer PublicSerial than the header result,
                    // so when it has one it replaces the value read above; with two changed rows
                    // it comes from ret[2].
                    if (ret != null && ret.Count > 1 && ret[ret.Count - 1] != null && ret[ret.Count - 1].Data.Count > 0)
                    {
                        col = ret[ret.Count - 1].AllRows()[0]["PublicSerial"];
                        if (col != null) data.publicSerial = (col.Value as int? == null) ? data.publicSerial : col.Value as int? ?? default(int);
                    }
                }
                return data;
            }
            else
            {
                object[] Params = new object[] { data, t3Id, userId, isDirectImport, yyyy };
                // The current method name and the same five arguments are passed to
                // APSHelper.Execute, and its result is treated as the saved copy.
                ImportExport ret = APSHelper.Execute<ImportExport>(MethodBase.GetCurrentMethod().Name, Params) as ImportExport;
                if (ret == null) return null;
                // A negative id marks a document not stored before: the creator is the logged
                // user, and a direct import also records that user as confirmer.
                if (data.id < 0)
                {
                    data.CreateName = BELDEVAN.Client.LogedUser.FullName();
                    if (isDirectImport) data.confirmName = data.CreateName;
                }
                data.id = ret.id;
                data.mustSave = false;
                data.createDate = ret.createDate;
                data.userDate = ret.userDate;
                data.publicSerial = ret.publicSerial;
                // The creator name is set to the logged user on every save from here, not just for
                // new documents.
                data.createName = BELDEVAN.Client.LogedUser.FullName();
                // Row ids are copied by position, so the returned copy must hold at least as many
                // rows as data, in the same order; a shorter list throws.
                for (int i = 0; i < data.rows.Count; i++)
                {
                    data.rows[i].id = ret.rows[i].id;
                    data.rows[i].mustSave = false;
                }
                return data;
            }
        }
        #endregion
        Personnel GetPerson(int PId)
        {
            return Personnel.FindById(PId);
        }

        /// <summary>
        /// Read on each use from the logged client user, so the sign and title properties follow
        /// whoever is logged in when printing.
        /// </summary>
        private bool userIsFromT3Owner { get { return BELDEVAN.Client.LogedUserT3IsSetad; } }

        public string ArticleReviewedName
        {
            get
            {
                return articleReviewedName;
            }
            set
            {
                articleReviewedName = value;
            }
        }

        public string ArticleReviewedDate
        {
            get { return articleReviewedDateSTR; }
            set { articleReviewedDateSTR = value; }
        }
        public string ArticleReviewedBossName
        {
            get
            {
                return articleReviewedBossName;
            }
            set
            {
                articleReviewedBossName = value;
            }
        }
        public string ArticleReviewedBossDate
        {
            get { return articleReviewedBossDateSTR; }
            set { articleReviewedBossDateSTR = value; }
        }
        public string ArticleCreateName
        {
            get
            {
                return articleCreateName;
            }
            set
            {
                articleCreateName = value;
            }
        }
        public string ArticleCreateDate
        {
            get { return articleCreateDateSTR; }
            set { articleCreateDateSTR = value; }
        }

        /// <summary>
        /// Unlike most header setters, InvoiceNo, InvoiceDate, YYYY and MM mark the document for
        /// saving when the value changes.
        /// </summary>
        public string InvoiceNo
        {
            get { return invoiceNo; }
            set
            {
                if (invoiceNo == value) return;
                mustSave = true;
                invoiceNo = value;
            }
        }
        public int ProviderId
        {
            get
            {
                return providerId;
            }
        }
        public DateTime InvoiceDate
        {
            get { return invoiceDate; }
            set
            {
                if (invoiceDate == value) return;
                mustSave = true;
                invoiceDate = value;
            }
        }

        protected int t1Id;
        public int T1Id
        {
            get { return t1Id; }
            set
            {
                if (t1Id == value) return;
                t1Id = value;
                mustSave = false;
            }
        }
        /// <summary>
        /// Builds a new list each call from Rows(), so printing a stored document loads its rows if
        /// they were not yet loaded.
        /// </summary>
        public List<IPrintableRow> ForPrint() {
            List<IPrintableRow> ret = new List<IPrintableRow>();
            foreach (ImportExportRow row in this.Rows())
            {
                ret.Add(row);
            }
            return ret;
        }
    }
}
