/*
 * Models one item line of a stock import or export document. It holds the article's codes and
 * name, the quantity and unit, a per-unit fee plus tax, toll and other charges, a rack location,
 * and optional links to an article request detail and a purchase request detail. Rows come only
 * from the class's own factories: BaseConverter fills one from a data row when loading, and the
 * GetNewAddedRow overloads create one, number it and append it to the parent ImportExport's Rows
 * list. Most setters compare first and raise mustSave only on a real change. Load and Delete run
 * the stored procedure directly when BELDEVAN.ExecutedIsServer is set, and otherwise forward the
 * call by method name through APSHelper.Execute.
 */
using System;
using System.Collections.Generic;

using TORRITRA.BL.Interfaces.STM;
using RATES.BL.STK;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Helper;
using System.Reflection;



namespace TORRITRA.BL.STM
{
    [Serializable]
    public class ImportExportRow : BASE, IPrintableRow
    {
        private const string SP_LOAD = "USP_STM_LOAD_ImportExportRow";

        private const string SP_DELETE = "USP_STM_DELETE_ImportExportRow";


        #region Props-Fields

        internal long id;
        string rack = string.Empty;
        string rackRow = string.Empty;

        private long fromMainRowId;


        /// <summary>
        /// -1 means the row has no link to an article request detail, and the GetNewAddedRow
        /// overloads also write -1 when no source row is given; the purchase request link below
        /// uses the same convention.
        /// </summary>
        private long articleRequestDetailId = -1;
        private long purchaseRequestDetailId = -1;
        
        /// <summary>
        /// Dirty flag raised by the change-checking setters, and by SetAsset and the factories
        /// through the ArticleId and Quantity setters.
        /// </summary>
        internal bool mustSave;
        private int rowNum;
        private int importAndExportId;   
        private int articleId;
         private AssetCode asset;
         private string assetCodeName;
         private string localCode;
         private string assetCode;
         
        private string description;
        private double quantity;
        private int unitId;
        private string unitName;
        private double fee;
        private double tax;
        private double toll;
        private double etc;

        private int docRowId;

        private double price;

        private ImportExport importExport;

        private string rowDescription;

        private int purchaseOrderId;

        /// <summary>
        /// Private, so code outside the class obtains rows only through BaseConverter, PrepairList,
        /// Load and the GetNewAddedRow overloads.
        /// </summary>
        private ImportExportRow()
        {
        }
        public long Id
        {
            get { return id; }
        }
        public long FromMainRowId
        {
            get { return fromMainRowId; }
            set
            {
                // Returning early on an equal value keeps mustSave unchanged when a caller writes
                // back the same id; the other change-tracked setters follow the same pattern.
                if (this.fromMainRowId == value)
                    return;

                mustSave = true;
                fromMainRowId = value;
            }
        }

        /// <summary>
        /// تعيين اينکه کنترل مغايرت برروي اين رديف صورت نگيرد
        /// </summary>
        public bool Control
        {
            get;
            set;
        }

        /// <summary>
        /// آي دي رديف خروج کالا از انبار که جهت تحويل اين رديف برآورده نمايد
        /// </summary>
        public long ArticleRequestDetailId
        {
            get
            {
                return articleRequestDetailId;
            }
            set
            {
                if (this.articleRequestDetailId == value)
                    return;

                mustSave = true;
                articleRequestDetailId = value;
            }
        }

        /// <summary>
        /// آي دي رديف درخواست خريد که اين رديف چهت پرداخت بوجود آمده است
        /// </summary>
        public long PurchaseRequestDetailId
        {
            get
            {
                return purchaseRequestDetailId;
            }
            set
            {
                if (this.purchaseRequestDetailId == value)
                    return;

                mustSave = true;
                purchaseRequestDetailId = value;
            }
        }

        public bool MustSave
        {
            get
            {
                return mustSave;
            }
        }

        public int RowNum
        {
            get
            {
                return rowNum;
            }
        }

        public int ImportAndExportId
        {
            get
            {
                return importAndExportId;
            }
        }

        public AssetCode Asset()
        {
            return this.asset;
        }
        /// <summary>
        /// Copies the asset's id, local code, code and name into the row. Passing null clears them
        /// instead, setting ArticleId to -1 and the three strings to empty. Either way, ArticleId's
        /// setter raises mustSave only if the id actually changes.
        /// </summary>
        public void SetAsset(AssetCode value)
        {
            asset = value;
            if (this.asset == null)
            {
                this.ArticleId = -1;
                this.localCode = "";
                this.assetCode = "";
                this.assetCodeName = "";
                return;
            }
            ArticleId = asset.Id;
            localCode = asset.LocalCode;
            assetCode = asset.Code;
            assetCodeName = asset.Name;

        }
        
        public int ArticleId
        {
            get
            {
                return articleId;
            }
            // Private, so the article id changes only through SetAsset or the GetNewAddedRow
            // factories, which also set the matching code and name fields.
            private set
            {
                if (articleId == value)
                    return;
                mustSave = true;
                articleId = value;
            }
        }

        public string AssetCodeName
        {
            get
            {
                // A null name is returned as an empty string, so AssetCodeNameWithRack and other
                // callers never receive null here.
                return assetCodeName == null ? string.Empty : assetCodeName;
            }
        }

        public string LocalCode
        {
            get { return localCode; }
        }

        public string AssetCode
        {
            get { return assetCode; }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (this.description == value)
                    return;

                mustSave = true;
                description = value;
            }
        }

        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                if (this.quantity == value)
                    return;
                mustSave = true;
                quantity = value;
            }
        }

        public double QuantityDouble { get { return Convertors.GetDouble(quantity); } }

        public int UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                if (unitId == value)
                    return;

                mustSave = true;
                unitId = value;
            }
        }


        public string UnitName
        {
            get
            {
                return unitName;
            }
            // Unlike most neighbouring setters, this one does not raise mustSave, so changing only
            // the unit name does not mark the row for saving.
            set
            {
                unitName = value;
            }
        }

        /// <summary>
        /// قيمت واقعي هر واحد کالا
        /// </summary>
        public double Fee
        {
            get
            {
                return fee;
            }
            set
            {
                if (this.fee == value)
                    return;

                mustSave = true;
                fee = value;
            }
        }
        /// <summary>
        /// مبلغ محاسبه شده مالياتي
        /// </summary>
        public double Tax
        {
            get
            {
                return tax;
            }
            set
            {
                if (this.tax == value)
                    return;

                mustSave = true;
                tax = value;
            }
        }

        public double Toll
        {
            get
            {
                return toll;
            }
            set
            {
                if (this.toll == value)
                    return;

                mustSave = true;
                toll = value;
            }
        }

        public double Etc
        {
            get
            {
                return etc;
            }
            set
            {
                if (this.etc == value)
                    return;

                mustSave = true;
                etc = value;
            }
        }

        /// <summary>
        /// Goods value without charges: fee times quantity, so a fee of 100 and a quantity of 3
        /// give 300.
        /// </summary>
        public double Sum
        {
            get
            {
                return fee * this.QuantityDouble;
            }
        }

        /// <summary>
        /// Per-unit cost including all charges: fee 100, tax 9, toll 1 and etc 0 give 110.
        /// </summary>
        public double Total
        {
            get
            {
                return fee + tax + toll + etc;
            }
        }

        /// <summary>
        /// Total for the whole quantity; with the numbers above, 110 times 3 gives 330, against a
        /// Sum of 300.
        /// </summary>
        public double SumTotal
        {
            get
            {
                return this.Total * this.QuantityDouble;
            }
        }

        public int DocRowId
        {
            get { return docRowId; }
            
        }

        public string Rack
        {
            get
            {
                return rack == null ? string.Empty : rack;
            }
            set
            {
                // The value is trimmed before anything else, so it must not be null. The result is
                // then cut to its first 15 characters, so a 19-character entry keeps only 15. The
                // equality check runs on the cleaned value, so re-entering the same text with
                // extra spaces leaves mustSave untouched.
                value = value.Trim();
                if (value.Length > 15)
                    value = value.Substring(0, 15);
                if (this.rack == value)
                    return;
                mustSave = true;
                rack = value;
            }
        }

        public string RackRow
        {
            get
            {
                return rackRow == null ? string.Empty : rackRow;
            }
            set
            {
                // Applies the same trimming, 15-character cut and change check as Rack.
                value = value.Trim();
                if (value.Length > 15)
                    value = value.Substring(0, 15);
                if (this.rackRow == value)
                    return;
                mustSave = true;
                rackRow = value;
            }
        }

        #endregion

        public ImportExport ImportExport()
        {
            return importExport;
        }


        #region Load

        /// <summary>
        /// Renumbers the rows 1 to n in list order and leaves an empty list as it is. It writes the
        /// field directly, so mustSave is not affected.
        /// </summary>
        public static void ResetRowNum(List<ImportExportRow> data)
        {
            int i = 0;

            foreach (var item in data)
            {
                i++;
                item.rowNum = i;
            }
        }

        /// <summary>
        /// Any exception thrown while filling from the data row is swallowed and turned into null,
        /// so a bad row is skipped by PrepairList instead of failing the whole load.
        /// </summary>
        public static ImportExportRow BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ImportExportRow temp = new ImportExportRow();
                temp.FillBy(dr);
                return temp;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static List<ImportExportRow> PrepairList(DataContainer dc)
        {
            List<ImportExportRow> data = new List<ImportExportRow>();
            // A null container yields an empty list rather than null.
            if (dc != null)
                dc.AllRows().ForEach(dr =>
                {
                    ImportExportRow temp = BaseConverter(dr);
                    if (temp != null)
                        data.Add(temp);
                });

            return data;
        }


        /// <summary>
        /// Adds a blank row with no purchase request link to the given header.
        /// </summary>
        public static ImportExportRow GetNewAddedRow(ImportExport data)
        {
            return GetNewAddedRow(data, null);
        }

        /// <summary>
        /// Builds a row that delivers an article request detail. The row is first created and
        /// appended to the header through the purchase-request overload with null, so a null header
        /// throws there before arRow is read. The row is then filled from arRow. The link id and
        /// codes are written to fields directly, while ArticleId and Quantity go through their
        /// setters and raise mustSave when they differ from the defaults. The quantity is taken
        /// from the request's ReadyToDeliver amount.
        /// </summary>
        public static  ImportExportRow GetNewAddedRow(ArticleRequestDetail arRow, ImportExport data)
        {
            var temp = GetNewAddedRow(data, null);
            temp.articleRequestDetailId = arRow == null ? -1 : arRow.Id;
            if (arRow != null)
            {
                temp.ArticleId = arRow.ArticleId;
                temp.localCode = arRow.LocalCode;
                temp.assetCodeName = arRow.AssetCodeName;
                temp.assetCode = arRow.AssetCode;

                temp.UnitName = arRow.UnitName;
                temp.Quantity = arRow.ReadyToDeliver;
            }
            return temp;
        }

        public static ImportExportRow GetNewAddedRow(ImportExport data ,PurchaseRequestDetail prRow)
        {
            // A row cannot be built without its header, because its number, its back-reference and
            // the list it joins all come from the header.
            if (data == null)
                throw new Exception(
                    "SYS_ER: 2010478 " + Environment.NewLine +
                    "درخواست نامشخص است. خطای سیستمی: لطفا با پشتیبان تماس بگيريد.");

            
            ImportExportRow temp = new ImportExportRow();

            // Writing the field first makes a null prRow leave -1. The setter call further down
            // repeats the same value, so it does not raise mustSave by itself.
            temp.purchaseRequestDetailId = prRow == null ? -1 : prRow.Id; 
            if (prRow != null)
            {
                temp.ArticleId = prRow.ArticleId;
                temp.localCode = prRow.LocalCode;
                temp.assetCodeName = prRow.AssetCodeName;
                temp.assetCode = prRow.AssetCode;

                temp.UnitName = prRow.UnitName;
                temp.Quantity = prRow.PurchaseRequestQuantity;

                temp.PurchaseOrderId = prRow.PurchaseOrderId;

                temp.PurchaseRequestDetailId = prRow.Id;

                // The rack values are copied straight into the fields. This bypasses the trim and
                // the 15-character cut in the Rack and RackRow setters and does not raise
                // mustSave.
                temp.rack = prRow.Rack;
                temp.rackRow = prRow.RackRow;

            }
            // Numbers the row one past the current count, so the fourth row added to a header that
            // holds three gets 4. The row is then linked both ways: the header reference and id go
            // on the row, and the row goes into the header's list.
            temp.rowNum = data.Rows().Count + 1;
            temp.importExport = data;
            temp.importAndExportId = data.Id;
            data.Rows().Add(temp);
            return temp;
        }

        /// <summary>
        /// Skips the database for a null or unsaved header (Id below 1) and returns an empty list.
        /// Otherwise it loads by id and turns a null result into an empty list. It then gives each
        /// row its header reference and id, so that ImportExport(), Printable() and Delete can
        /// reach the header.
        /// </summary>
        public static List<ImportExportRow> Load(ImportExport request)
        {
            if (request == null || request.Id < 1)
            {
                return new List<ImportExportRow>();
            }

            var data = ImportExportRow.Load(request.Id);
            if (data == null)
            {
                data = new List<ImportExportRow>();
            }

            data.ForEach(r =>
            {
                r.importExport = request;
                r.importAndExportId = request.Id;
            });

            return data;


        }

        /// <summary>
        /// On the server, the stored procedure is called with the header id and its result goes
        /// through PrepairList. On a client, the method name and argument are forwarded through
        /// APSHelper.Execute, and a result that is not a row list becomes null through the as cast.
        /// </summary>
        public static List<ImportExportRow> Load(int importExportId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(DALCaller.DoExecute(10301, SP_LOAD,
                                                            new SP_Parameter("@ImportAndExportId", ParamType.Int,
                                                                             importExportId)));
            }
            else
            {
                return
                    APSHelper.Execute<ImportExportRow>(MethodBase.GetCurrentMethod().Name, importExportId) as
                    List<ImportExportRow>;
            }

        }


        /// <summary>
        /// Returns false when the row is null, when its header's Type is Export, or when the header
        /// already has a PublicSerial above zero, so the header reference must be set. On the
        /// server it returns true once the procedure call comes back. On a client, a result that is
        /// not a bool counts as false.
        /// </summary>
        public static bool Delete(ImportExportRow row, int userId)
        {
            if (row == null ||
                row.ImportExport().Type == (byte)TORRITRA.BL.STM.ImportExport.enumType.Export ||
                row.ImportExport().PublicSerial > 0)
            {
                return false;
            }

            
            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute(10301, SP_DELETE,
                         new SP_Parameter("@Id", ParamType.BigInt, row.id),
                         new SP_Parameter("@UserId", ParamType.BigInt, userId));

                 
                return true;
            }
            else
            {
                return (APSHelper.Execute<ImportExportRow>(MethodBase.GetCurrentMethod().Name, row, userId)
                    as bool?).GetValueOrDefault();
            }
        }

        #endregion

        #region حالت خروجي
        public string RowDescription
        {
            get
            {
                return rowDescription == null ? string.Empty : rowDescription;
            }
        }
        public int PurchaseOrderId
        {
            get
            {
                return purchaseOrderId;
            }
            set
            {
                purchaseOrderId = value;
            }
        }

        public int ArticleRequestId
        {
            get
            {
                return purchaseOrderId;
            }
        }

        public double RowQuantity
        {
            get
            {
                return Quantity;
            }
        }

        public string AssetCodeNameTitle
        {
          get { return "شرح"; }
        }

        public string DescriptionTitle
        {
            get { return ""; }
        }


        public double Price
        {
            get
            {
                return price;
            }
        }

        /// <summary>
        /// Uses the loaded price rather than the fee: a price of 50 and a quantity of 4 give 200.
        /// The class has no setter for price.
        /// </summary>
        public double TotalPrice
        {
            get
            {
                return price * this.Quantity;
            }
        }

        #endregion


        /// <summary>
        /// Hands back the parent header as the printable document, so a row whose header reference
        /// was never set yields null.
        /// </summary>
        public IPrintable Printable()
        {
            return this.ImportExport();
        }




        /// <summary>
        /// Adds a second line with the rack and rack-row labels only when either value is
        /// non-empty; a rack of A1 with an empty row still adds the line, showing an empty row
        /// value. Both getters turn null into an empty string, so the length test works on unset
        /// fields.
        /// </summary>
        public string AssetCodeNameWithRack
        {
            get { 
                return 
                    AssetCodeName + 
                    ((Rack + RackRow).Length > 0
                    ? Environment.NewLine + " قفسه: " + Rack + @"  رديف: " + RackRow 
                    : string.Empty); 
            }
        }
    }
}
