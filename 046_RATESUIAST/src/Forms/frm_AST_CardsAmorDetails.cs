/*
 * Shows the depreciation breakdown of a single asset card as a one-row grid whose columns are
 * built at run time. The constructor stores the card record, a case selector and the values passed
 * to the loaders. The Load handler runs one of eight cases: it loads or builds one
 * AST_CardRPTBaseAmor, adds grid columns whose FieldName values match that record's properties,
 * and binds a one-item list. The grid view has AutoPopulateColumns turned off and declares only
 * the CardId column, so a property appears only if a case adds a column for it. Any exception
 * during load is logged when logging allows and then reported through CallSendError.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.UI.Forms;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using TELVEVIO.DATA.Types;
using RATES.BL;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.Enums;
using RATES.BL.Acc;
using RATES.BL.AST;
using TELVEVIO.DATA;
using TELVEVIO.UI;

namespace RATES.UI.AST.Forms
{
    public partial class frm_AST_CardsAmorDetails : BaseForm
    {
        /// <summary>
        /// Card id taken from the passed record. Every loader gets it, and it fills CardId on
        /// fallback rows so the fixed CardId column is never blank.
        /// </summary>
        private Int64 cId = 0;
        /// <summary>
        /// Chooses the switch case in the Load handler; values 1 to 8 are handled. Any other value
        /// adds no columns and binds an empty list, so the grid shows only its CardId column and no
        /// rows.
        /// </summary>
        private byte typeAmor = 0;
        /// <summary>
        /// Passed on only to the loaders in cases 5, 6 and 7.
        /// </summary>
        private int typeIndex = 0;
        /// <summary>
        /// First argument to every loader call; cases 4 and 8 do not use it.
        /// </summary>
        private int t3Id = 0;
        /// <summary>
        /// Source record for cases 4 and 8, which copy Buy or the two goods codes from it instead
        /// of loading data. The initial instance is always replaced in the constructor.
        /// </summary>
        AST_CardRPTBaseAmor item = new AST_CardRPTBaseAmor();
        /// <summary>
        /// Only stores the arguments; all loading waits until Load. A null dataitem throws at once,
        /// because its Id is read here.
        /// </summary>
        public frm_AST_CardsAmorDetails(int t3Id, byte type, int typeindex, AST_CardRPTBaseAmor dataitem)
        {
            InitializeComponent();
            // The card id is read from the record, so it always matches the record stored in item.
            this.cId = dataitem.Id;
            this.typeAmor = type;
            this.typeIndex = typeindex;
            this.t3Id = t3Id;
            this.item = dataitem;
        }

        /// <summary>
        /// Builds the grid for the selected case. It clears surplus columns, loads or composes one
        /// record, adds that case's columns and binds a single-row list.
        /// </summary>
        private void frm_AST_CardsAmorDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // Year offset shared by the column loops. Only one case runs per load, so it
                // always counts from 0 to 4.
                Int32 y = 0;
                // One second after the end of the client's current year, as a Miladi DateTime.
                // Only cases 5, 6 and 7 use it, as a cutoff passed to their loaders.
                DateTime d = BELDEVAN.GetLastOfYear(BELDEVAN.Client.CurrenClientYear).Miladi.AddSeconds(1);
                AST_CardRPTBaseAmor tAmor = new AST_CardRPTBaseAmor();
                List<AST_CardRPTBaseAmor> CardsAmorList = new List<AST_CardRPTBaseAmor>();

                // Four-digit client year; the per-year column captions count back from it.
                int YearOf = BELDEVAN.Client.CurrenClientYear4Char;
                // Keeps the first two columns and removes columns from index 1 onward. With only
                // the CardId column from the grid setup the count is 1, so nothing is removed on a
                // first load.
                while (grv.Columns.Count > 2)
                {
                    grv.Columns.RemoveAt(1);
                }
                // Refreshes the grid against its current data source before the new list is bound.
                grd.RefreshDataSource();

                // Each case fills tAmor, adds it as the only row and adds columns for its fields.
                // Cases 1, 2, 3, 5, 6 and 7 use the same layout: one wide column for the earlier
                // total plus four per-year columns.
                switch (typeAmor)
                {
                    case 1://Amor all
                        // The year argument is the previous year reduced to two digits. For
                        // example, with a current year of 1403: (1403 - 1) % 100 = 2.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForY(t3Id, (BELDEVAN.Client.CurrenClientYear4Char - 1) % 100, cId);
                        // When the loader finds nothing, a blank record carrying only the card id
                        // is shown, so the grid still has one row with the CardId filled in.
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);

                        // The column for the earlier accumulated value, bound to property Y_0.
                        GridColumn thisColY_ = new GridColumn();
                        thisColY_.Caption = "استهلاک انباشته ماقبل(قبل از تجديد ارزيابي) ";
                        thisColY_.FieldName = "Y_0";
                        thisColY_.Name = "colY_0";
                        thisColY_.Visible = true;
                        thisColY_.VisibleIndex = 0;
                        thisColY_.Width = 152;
                        // .NET custom numeric format with thousands grouping and up to two
                        // decimals. For example, 1234567.5 shows as 1,234,567.5, and a zero value
                        // shows as an empty cell.
                        thisColY_.DisplayFormat.FormatString = "###,###.##";
                        thisColY_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColY_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColY_);

                        // The four yearly columns. i runs from 4 to 1 while y runs from 1 to 4, so
                        // field Y_i is captioned YearOf - y. For example, with YearOf 1403: Y_4 is
                        // 1402, Y_3 is 1401, Y_2 is 1400 and Y_1 is 1399.
                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            // The caption is the year number itself, which pairs each Y_i field
                            // with a calendar year.
                            thisCol.Caption = (YearOf - y).ToString();
                            thisCol.FieldName = "Y_" + i.ToString();
                            thisCol.Name = "colY_" + i.ToString();
                            thisCol.Visible = true;
                            // Each added column sets VisibleIndex 0 and is fixed to the left edge,
                            // as is the first column.
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    case 2://Amor Mazad
                        // Same shape as case 1, but it uses the YA loader and binds the YA_0 to
                        // YA_4 properties.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForYA(t3Id, (BELDEVAN.Client.CurrenClientYear4Char - 1) % 100, cId);
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);

                        GridColumn thisColYA_ = new GridColumn();
                        thisColYA_.Caption = "استهلاک انباشته ماقبل مازاد تجديد ارزيابي";
                        thisColYA_.FieldName = "YA_0";
                        thisColYA_.Name = "colYA_0";
                        thisColYA_.Visible = true;
                        thisColYA_.VisibleIndex = 0;
                        thisColYA_.Width = 152;
                        thisColYA_.DisplayFormat.FormatString = "###,###.##";
                        thisColYA_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColYA_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColYA_);

                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            thisCol.Caption = (YearOf - y).ToString();
                            thisCol.FieldName = "YA_" + i.ToString();
                            thisCol.Name = "colYA_" + i.ToString();
                            thisCol.Visible = true;
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    case 3://Amor emar arzeshah
                        // Cases 3 and 7 use two prefixes: the earlier column binds YEV_0, while
                        // the yearly columns bind YR_1 to YR_4.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForYR(t3Id, (BELDEVAN.Client.CurrenClientYear4Char - 1) % 100, cId);
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);
                        GridColumn thisColYEV_ = new GridColumn();
                        thisColYEV_.Caption = "استهلاک انباشته ماقبل (بعد از تجديد ارزيابي) ";
                        thisColYEV_.FieldName = "YEV_0";
                        thisColYEV_.Name = "colYEV_0";
                        thisColYEV_.Visible = true;
                        thisColYEV_.VisibleIndex = 0;
                        thisColYEV_.Width = 152;
                        thisColYEV_.DisplayFormat.FormatString = "###,###.##";
                        thisColYEV_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColYEV_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColYEV_);

                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            thisCol.Caption = (YearOf - y).ToString();
                            // The yearly fields here use the YR prefix, not YEV; YEV is used only
                            // for the index-0 column.
                            thisCol.FieldName = "YR_" + i.ToString();
                            thisCol.Name = "colYR_" + i.ToString();
                            thisCol.Visible = true;
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    case 4://Buy Value
                        // No loader is called here: the row is composed in memory and shows only
                        // the Buy value copied from the record given to the constructor.
                        tAmor = new AST_CardRPTBaseAmor();
                        tAmor.CardId = cId;
                        tAmor.Buy = item.Buy;
                        CardsAmorList.Add(tAmor);

                        GridColumn thisColBuy = new GridColumn();
                        thisColBuy.Caption = "بهاي خريد ";
                        thisColBuy.FieldName = "Buy";
                        thisColBuy.Name = "colBuy";
                        thisColBuy.Visible = true;
                        thisColBuy.VisibleIndex = 0;
                        thisColBuy.Width = 152;
                        thisColBuy.DisplayFormat.FormatString = "###,###.##";
                        thisColBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColBuy.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColBuy);
                        break;
                    case 5://by kind
                        // This call passes the year without the % 100 step, so for 1403 it
                        // receives 1402, not 2. It also passes typeIndex, the cutoff date d and
                        // the logged-in user id.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForY(t3Id, BELDEVAN.Client.CurrenClientYear4Char - 1, cId, typeIndex, d, BELDEVAN.Client.IDofLogedUser);
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);

                        GridColumn thisColYKind_ = new GridColumn();
                        thisColYKind_.Caption = "استهلاک انباشته ماقبل(قبل از تجديد ارزيابي) ";
                        thisColYKind_.FieldName = "Y_0";
                        thisColYKind_.Name = "colY_0";
                        thisColYKind_.Visible = true;
                        thisColYKind_.VisibleIndex = 0;
                        thisColYKind_.Width = 152;
                        thisColYKind_.DisplayFormat.FormatString = "###,###.##";
                        thisColYKind_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColYKind_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColYKind_);

                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            thisCol.Caption = (YearOf - y).ToString();
                            thisCol.FieldName = "Y_" + i.ToString();
                            thisCol.Name = "colY_" + i.ToString();
                            thisCol.Visible = true;
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    case 6://Amar Mazad by kind
                        // Same year reduction as case 2 (% 100), plus typeIndex and the cutoff
                        // date d; unlike cases 5 and 7, no user id is passed.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForYA(t3Id, (BELDEVAN.Client.CurrenClientYear4Char - 1) % 100, cId, typeIndex, d);
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);

                        GridColumn thisColYAKind_ = new GridColumn();
                        thisColYAKind_.Caption = "استهلاک انباشته ماقبل مازاد تجديد ارزيابي";
                        thisColYAKind_.FieldName = "YA_0";
                        thisColYAKind_.Name = "colYA_0";
                        thisColYAKind_.Visible = true;
                        thisColYAKind_.VisibleIndex = 0;
                        thisColYAKind_.Width = 152;
                        thisColYAKind_.DisplayFormat.FormatString = "###,###.##";
                        thisColYAKind_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColYAKind_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColYAKind_);

                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            thisCol.Caption = (YearOf - y).ToString();
                            thisCol.FieldName = "YA_" + i.ToString();
                            thisCol.Name = "colYA_" + i.ToString();
                            thisCol.Visible = true;
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    case 7://Amor emar arzeshah
                        // Like case 5, this passes the full four-digit previous year together with
                        // typeIndex, d and the logged-in user id. Its columns match case 3.
                        tAmor = AST_CardRPTBaseAmor.LoadAmorInYearForYR(t3Id, BELDEVAN.Client.CurrenClientYear4Char - 1, cId, typeIndex, d, BELDEVAN.Client.IDofLogedUser);
                        if (tAmor == null)
                        {
                            tAmor = new AST_CardRPTBaseAmor();
                            tAmor.CardId = cId;
                        }
                        CardsAmorList.Add(tAmor);
                        GridColumn thisColEVKind_ = new GridColumn();
                        thisColEVKind_.Caption = "استهلاک انباشته ماقبل (بعد از تجديد ارزيابي) ";
                        thisColEVKind_.FieldName = "YEV_0";
                        thisColEVKind_.Name = "colYEV_0";
                        thisColEVKind_.Visible = true;
                        thisColEVKind_.VisibleIndex = 0;
                        thisColEVKind_.Width = 152;
                        thisColEVKind_.DisplayFormat.FormatString = "###,###.##";
                        thisColEVKind_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        thisColEVKind_.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisColEVKind_);

                        for (int i = 4; i > 0; i--)
                        {
                            y++;
                            GridColumn thisCol = new GridColumn();
                            thisCol.Caption = (YearOf - y).ToString();
                            thisCol.FieldName = "YR_" + i.ToString();
                            thisCol.Name = "colYR_" + i.ToString();
                            thisCol.Visible = true;
                            thisCol.VisibleIndex = 0;
                            thisCol.Width = 82;
                            thisCol.DisplayFormat.FormatString = "###,###.##";
                            thisCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            thisCol.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                            grv.Columns.Add(thisCol);
                        }
                        break;
                    // Shows the two goods codes copied from the constructor's record, with no
                    // loading and no numeric format on the columns.
                    case 8:
                        tAmor = new AST_CardRPTBaseAmor();
                        tAmor.CardId = cId;
                        tAmor.GoodsL1Code = item.GoodsL1Code;
                        tAmor.GoodsL2Code = item.GoodsL2Code;
                        CardsAmorList.Add(tAmor);
                        GridColumn thisCol1 = new GridColumn();
                        thisCol1.Caption = "کد طبقه اموال ";
                        thisCol1.FieldName = "GoodsL1Code";
                        thisCol1.Name = "colGoodsL1Code";
                        thisCol1.Visible = true;
                        thisCol1.VisibleIndex = 0;
                        thisCol1.Width = 152;
                        thisCol1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisCol1);
                        GridColumn thisCol2 = new GridColumn();
                        thisCol2.Caption = "کد گروه اصلي ";
                        thisCol2.FieldName = "GoodsL2Code";
                        thisCol2.Name = "colGoodsL2Code";
                        thisCol2.Visible = true;
                        thisCol2.VisibleIndex = 0;
                        thisCol2.Width = 152;
                        thisCol2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        grv.Columns.Add(thisCol2);
                        break;
                }

                // The list holds exactly one record in cases 1 to 8, and none for any other
                // selector value.
                grd.DataSource = CardsAmorList;
                grv.RefreshData();
            }
            catch (Exception exc)
            {
                // Logging happens only when the log settings enable the Errors category for this
                // user's t3 id and year. The saved entry is a title made of the form caption plus
                // the exception message, wrapped as XML.
                if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUser.T3Id, BELDEVAN.Client.CurrenClientYear4Char
                  , "Errors", (Byte)LogOperationType.Error))
                {
                    String Title = "نمايش استهلاک کارت اموال" + ":" + exc.Message;
                    String xml = LogSetting.GetXMLFromObject(Title);
                    LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "Errors", false, (Byte)LogOperationType.Error, xml, BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, Title);
                }
                // Runs whether or not logging happened, so the error is always reported; the form
                // stays open, with whatever columns were added before the failure.
                CallSendError(exc.Message);
            }
        }

        /// <summary>
        /// Bound to the docked button in the bottom panel; the second button in that panel has no
        /// handler.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
