using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// A receipt as the receipt pickers list it (frm_STK_GoodsInitialSelector): the receipt with its stock's code and
    /// address; a new one is the unsaved initial-goods receipt of a stock.
    /// </summary>
    [Serializable]
    public class GoodsImportListItem : GoodsImport
    {
        public GoodsImportListItem()
        {
        }

        /// <summary>A new initial-goods receipt of the stock, dated on the first day of the active year.</summary>
        public GoodsImportListItem(Stock stock)
        {
            Stock = stock;
            T3Id = stock.T3Id;
            ImportKind = ImportKind.InitialGoods;
            Description = "ايجاد سوابق کالا";
            ImportDateHs = RATES.BL.Acc.ActiceYears.GetFirstDayOfActiveYear;
        }

        public string StockCode { get { return Stock == null ? "" : Stock.Code; } }

        /// <summary>The stock's address, the list's preview line.</summary>
        public string Addr { get { return Stock == null ? "" : Stock.Address; } }

        /// <summary>
        /// The receipts of a kind of the T3 (usp_STK_Load_GoodsImportList), of one stock when stockId is 1 or more.
        /// The flags are the list screens' (kept as they pass them); byRef asks the server again, the list is not
        /// cached.
        /// </summary>
        public static List<GoodsImportListItem> GetFor(int t3Id, ImportKind kind, int stockId, bool flag1, bool flag2, bool byRef)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<GoodsImportListItem>(MethodBase.GetCurrentMethod().Name, t3Id, kind, stockId, flag1, flag2, byRef)
                    as List<GoodsImportListItem> ?? new List<GoodsImportListItem>();
            var ps = new List<SP_Parameter>
            {
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.TinyInt, "@ImportKindIndex", ParameterDirection.Input, (byte)kind),
            };
            if (stockId >= 1)
                ps.Add(new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId));
            var result = new List<GoodsImportListItem>();
            DataContainer dc = DALHelperForAPS.DoExecute(DALHash.STK, "usp_STK_Load_GoodsImportList", ps.ToArray());
            if (dc != null)
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    // The receipt as GoodsImport's own converter reads it: FillBy on this class reaches none of the
                    // fields GoodsImport keeps private (its kind, date, stock, description...), so all are copied over.
                    GoodsImport stored = GoodsImport.BaseConverter(dr);
                    var item = new GoodsImportListItem();
                    foreach (FieldInfo field in typeof(GoodsImport).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        field.SetValue(item, field.GetValue(stored));
                    result.Add(item);
                }
            return result;
        }
    }
}
