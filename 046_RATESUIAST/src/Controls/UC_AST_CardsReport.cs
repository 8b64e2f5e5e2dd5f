/*
 * Configures a card report control: read-only grid columns bound to card fields, button editors on
 * the document-ID columns, a main menu with export and card actions, a bottom panel with progress,
 * counter and settings buttons, and three article-level selectors whose selection changes go to
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI.Controls;
using RATES.BL.AST;
using RATES.BL.AST.ReportComplements;
using RATES.UI.AST;
using RATES.BL.AST.Attendants;
using RATES.BL.AST.CarditemDefinitions;
using RATES.BL.AST.Other;
using RATES.BL.STK;
using RATES.BL.AST.CardItemComplements;
using RATES.BL.AST.Recivings;
using RATES.UI.AST.BaseInfoForms;
using System.Xml.Serialization;
using RATES.BL.AST.SalesAndCrops;
using RATES.UI.STK;
using TELVEVIO.UI;
using DevExpress.Utils;
using RATES.UI.AST.Reports;
using RATES.UI.UTIL;
using RATES.BL.ORG;
using System.Data.SqlClient;
using Torritra.UI.Search;
using RATES.BL.AST.Search;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsReport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Only sets properties on existing fields, so every control it touches must already be
        /// constructed; ImageIndex values point into imageList1, e.g. iClose's 4 is "TurnOff2.ico".
        /// </summary>
        void InitializeComponentPart2()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_CardsReport));
            this.colGoodsL2Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL2Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL2Name.Caption = "نام گروه اصلي";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            this.colGoodsL2Name.OptionsColumn.AllowEdit = false;
            this.colGoodsL2Name.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.Caption = "کد گروه فرعي";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            this.colGoodsL3Code.OptionsColumn.AllowEdit = false;
            this.colGoodsL3Code.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.Caption = "نام گروه فرعي";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            this.colGoodsL3Name.OptionsColumn.AllowEdit = false;
            this.colGoodsL3Name.OptionsColumn.ReadOnly = true;
            // 
            // colHolderCode
            // 
            this.colHolderCode.Caption = "کد ملي مسئول نگهداشت";
            this.colHolderCode.FieldName = "HolderCode";
            this.colHolderCode.Name = "colHolderCode";
            this.colHolderCode.OptionsColumn.AllowEdit = false;
            this.colHolderCode.OptionsColumn.ReadOnly = true;
            // 
            // colCalculatetypeName

            this.colCalculatetypeName.Caption = "روش محاسبه";
            this.colCalculatetypeName.FieldName = "CalculatetypeName";
            this.colCalculatetypeName.Name = "colCalculatetypeName";
            this.colCalculatetypeName.OptionsColumn.AllowEdit = false;
            this.colCalculatetypeName.OptionsColumn.ReadOnly = true;
            this.colCalculatetypeName.Width = 82;

            // 
            // colLstDocDate
            // 
            this.colLstDocDate.Caption = "تاريخ سند";
            this.colLstDocDate.FieldName = "LstDocDateStr";
            this.colLstDocDate.Name = "colLstDocDate";
            this.colLstDocDate.OptionsColumn.AllowEdit = false;
            this.colLstDocDate.OptionsColumn.ReadOnly = true;
            // 
            // colLstDocNo
            // 
            this.colLstDocNo.Caption = "شماره سند قديم";
            this.colLstDocNo.FieldName = "LstDocNo";
            this.colLstDocNo.Name = "colLstDocNo";
            this.colLstDocNo.OptionsColumn.AllowEdit = false;
            this.colLstDocNo.OptionsColumn.ReadOnly = true;
            this.colLstDocNo.Width = 90;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.Caption = "نرخ / سال";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            this.colRateForCalculate.OptionsColumn.AllowEdit = false;
            this.colRateForCalculate.OptionsColumn.ReadOnly = true;
            // 
            // colT2MCode
            // 
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.OptionsColumn.AllowEdit = false;
            this.colT2MCode.OptionsColumn.ReadOnly = true;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowEdit = false;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد شناسه مرکز";
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowEdit = false;
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.ToolTip = "نام واحد تابعه / ستاد (شناسه مراکز)";
            // 
            // colBuy
            // 
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.OptionsColumn.AllowEdit = false;
            this.colBuy.OptionsColumn.ReadOnly = true;
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Visible = true;
            this.colBuy.VisibleIndex = 3;
            this.colBuy.Width = 76;
            // 
            // colBuyDateStr
            // 
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.OptionsColumn.AllowEdit = false;
            this.colBuyDateStr.OptionsColumn.ReadOnly = true;
            this.colBuyDateStr.Width = 92;
            // 
            // colEditorName
            // 
            this.colEditorName.AppearanceCell.Options.UseTextOptions = true;
            this.colEditorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colEditorName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEditorName.Caption = "ويراستار";
            this.colEditorName.FieldName = "EditorName";
            this.colEditorName.Name = "colEditorName";
            this.colEditorName.OptionsColumn.AllowEdit = false;
            this.colEditorName.OptionsColumn.ReadOnly = true;
            // 
            // colNameEN
            // 
            this.colNameEN.Caption = "نام لاتين";
            this.colNameEN.FieldName = "NameEN";
            this.colNameEN.Name = "colNameEN";
            this.colNameEN.OptionsColumn.AllowEdit = false;
            this.colNameEN.OptionsColumn.ReadOnly = true;
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "واحد شمارش";
            this.colMeasure.FieldName = "Measure";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.OptionsColumn.AllowEdit = false;
            this.colMeasure.OptionsColumn.ReadOnly = true;
            // 
            // colNewCardCodeForSort
            // 
            this.colNewCardCodeForSort.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCodeForSort.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colNewCardCodeForSort.Caption = "پلاك جديد عددي";
            this.colNewCardCodeForSort.FieldName = "NewCardCodeForSort";
            this.colNewCardCodeForSort.Name = "colNewCardCodeForSort";
            this.colNewCardCodeForSort.OptionsColumn.AllowEdit = false;
            this.colNewCardCodeForSort.OptionsColumn.ReadOnly = true;
            this.colNewCardCodeForSort.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colNewCardCodeForSort.Width = 73;

            // 
            // colCardCodeDouble
            // 
            this.colCardCodeDouble.Caption = "پلاک قديم عددي";
            this.colCardCodeDouble.FieldName = "CardCodeDouble";
            this.colCardCodeDouble.Name = "colCardCodeDouble";
            this.colCardCodeDouble.OptionsColumn.AllowEdit = false;
            this.colCardCodeDouble.OptionsColumn.ReadOnly = true;
            this.colCardCodeDouble.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCardCodeDouble.Width = 63;

            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.ToolTip = "شناسه کارت اموال";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 14;
            this.colId.Width = 57;
            // 
            // colSETADSERIALSTR
            // 
            this.colSETADSERIALSTR.Caption = "سريال در ستاد";
            this.colSETADSERIALSTR.FieldName = "SETADSERIALSTR";
            this.colSETADSERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSETADSERIALSTR.Name = "colSETADSERIALSTR";
            this.colSETADSERIALSTR.OptionsColumn.AllowEdit = false;
            this.colSETADSERIALSTR.OptionsColumn.ReadOnly = true;
            this.colSETADSERIALSTR.Visible = true;
            this.colSETADSERIALSTR.VisibleIndex = 15;
            this.colSETADSERIALSTR.Width = 70;
            // 
            // colL0SERIALSTR
            // 
            this.colL0SERIALSTR.Caption = "سريال طبقه اموال";
            this.colL0SERIALSTR.FieldName = "L0SERIALSTR";
            this.colL0SERIALSTR.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colL0SERIALSTR.Name = "colL0SERIALSTR";
            this.colL0SERIALSTR.OptionsColumn.AllowEdit = false;
            this.colL0SERIALSTR.OptionsColumn.ReadOnly = true;
            this.colL0SERIALSTR.Width = 42;
            // 
            // colExportOrImportId
            // 
            this.colExportOrImportId.Caption = "شناسه ر/ح";
            this.colExportOrImportId.ColumnEdit = this.btnExportOrImportId;
            this.colExportOrImportId.CustomizationCaption = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.FieldName = "ExportOrImportId";
            this.colExportOrImportId.Name = "colExportOrImportId";
            this.colExportOrImportId.OptionsColumn.ReadOnly = true;
            this.colExportOrImportId.ToolTip = "شناسه رسيد تحويل مستقيم يا حواله";
            this.colExportOrImportId.Visible = true;
            this.colExportOrImportId.VisibleIndex = 4;
            this.colExportOrImportId.Width = 169;
            // 
            // btnExportOrImportId
            // 
            this.btnExportOrImportId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnExportOrImportId.Name = "btnExportOrImportId";
            this.btnExportOrImportId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExportOrImportId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnExportOrImportId_ButtonClick);
            // 
            // colIsFromDirectImport
            // 
            this.colIsFromDirectImport.Caption = "از ر.ت.م است";
            this.colIsFromDirectImport.CustomizationCaption = "ناشي از رسيد تحويل مستقيم است";
            this.colIsFromDirectImport.FieldName = "IsFromDirectImport";
            this.colIsFromDirectImport.Name = "colIsFromDirectImport";
            this.colIsFromDirectImport.OptionsColumn.AllowEdit = false;
            this.colIsFromDirectImport.OptionsColumn.ReadOnly = true;
            this.colIsFromDirectImport.ToolTip = "ناشي از رسيد تحويل مستقيم است";
            // 
            // colLastStateUser
            // 
            this.colLastStateUser.Caption = "آخرين کاربر";
            this.colLastStateUser.CustomizationCaption = "کاربر ذخيره کننده، حذف کننده و ...";
            this.colLastStateUser.FieldName = "LastStateUser";
            this.colLastStateUser.Name = "colLastStateUser";
            this.colLastStateUser.OptionsColumn.AllowEdit = false;
            this.colLastStateUser.OptionsColumn.ReadOnly = true;
            // 
            // colLastStateNote
            // 
            this.colLastStateNote.Caption = "صورت جلسه ي حذف";
            this.colLastStateNote.FieldName = "LastStateNote";
            this.colLastStateNote.Name = "colLastStateNote";
            this.colLastStateNote.OptionsColumn.AllowEdit = false;
            this.colLastStateNote.OptionsColumn.ReadOnly = true;
            // 
            // colIndirectImport
            // 
            this.colIndirectImport.Caption = "شناسه رسید مبدأ";
            this.colIndirectImport.ColumnEdit = this.btnIndirectImport;
            this.colIndirectImport.FieldName = "IndirectImport";
            this.colIndirectImport.Name = "colIndirectImport";
            this.colIndirectImport.Visible = true;
            this.colIndirectImport.VisibleIndex = 6;
            this.colIndirectImport.Width = 130;
            // 
            // btnIndirectImport
            // 
            this.btnIndirectImport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnIndirectImport.Name = "btnIndirectImport";
            this.btnIndirectImport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnIndirectImport.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnIndirectImport_ButtonClick);
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "تفصیل دو";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.AllowEdit = false;
            // 
            // colFinalization
            // 
            this.colFinalization.Caption = "وضعيت اموال";
            this.colFinalization.FieldName = "Finalization";
            this.colFinalization.Name = "colFinalization";
            this.colFinalization.OptionsColumn.AllowEdit = false;
            // 
            // colImportKindIndexType
            // 
            this.colImportKindIndexType.Caption = "نوع رسيد مبدأ";
            this.colImportKindIndexType.FieldName = "ImportKindIndexType";
            this.colImportKindIndexType.Name = "colImportKindIndexType";
            this.colImportKindIndexType.OptionsColumn.AllowEdit = false;
            this.colImportKindIndexType.Visible = true;
            this.colImportKindIndexType.VisibleIndex = 5;
            this.colImportKindIndexType.Width = 110;
            // 
            // colIMDocId
            // 
            this.colIMDocId.Caption = "شناسه سند رسید مبدا";
            this.colIMDocId.ColumnEdit = this.btnIMDocId;
            this.colIMDocId.FieldName = "IMDocId";
            this.colIMDocId.Name = "colIMDocId";
            this.colIMDocId.Visible = true;
            this.colIMDocId.VisibleIndex = 9;
            this.colIMDocId.Width = 107;
            // 
            // btnIMDocId
            // 
            this.btnIMDocId.AutoHeight = false;
            this.btnIMDocId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnIMDocId.Name = "btnIMDocId";
            this.btnIMDocId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnIMDocId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnIMDocId_ButtonClick);
            // 
            // colAccDocRH
            // 
            this.colAccDocRH.Caption = "شناسه سند ر/ح ";
            this.colAccDocRH.ColumnEdit = this.btnAccDocRH;
            this.colAccDocRH.FieldName = "AccDocRH";
            this.colAccDocRH.Name = "colAccDocRH";
            this.colAccDocRH.Visible = true;
            this.colAccDocRH.VisibleIndex = 10;
            this.colAccDocRH.Width = 107;
            // 
            // btnAccDocRH
            // 
            this.btnAccDocRH.AutoHeight = false;
            this.btnAccDocRH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAccDocRH.Name = "btnAccDocRH";
            this.btnAccDocRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAccDocRH.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAccDocRH_ButtonClick);
            // 
            // colAccDocSavabegh
            // 
            this.colAccDocSavabegh.Caption = "شناسه سند ایجاد سوابق ";
            this.colAccDocSavabegh.ColumnEdit = this.btnAccDocSavabegh;
            this.colAccDocSavabegh.FieldName = "AccDocSavabegh";
            this.colAccDocSavabegh.Name = "colAccDocSavabegh";
            this.colAccDocSavabegh.Visible = true;
            this.colAccDocSavabegh.VisibleIndex = 11;
            this.colAccDocSavabegh.Width = 107;
            // 
            // btnAccDocSavabegh
            // 
            this.btnAccDocSavabegh.AutoHeight = false;
            this.btnAccDocSavabegh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAccDocSavabegh.Name = "btnAccDocSavabegh";
            this.btnAccDocSavabegh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAccDocSavabegh.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAccDocSavabegh_ButtonClick);
            // 
            // colSellValue
            // 
            this.colSellValue.Caption = "مبلغ فروش";
            this.colSellValue.FieldName = "SellValue";
            this.colSellValue.Name = "colSellValue";
            // 
            // colToT3IdCode
            // 
            this.colToT3IdCode.Caption = "کد واحد مقصد";
            this.colToT3IdCode.FieldName = "ToT3IdCode";
            this.colToT3IdCode.Name = "colToT3IdCode";
            // 
            // colToT3Name
            // 
            this.colToT3Name.Caption = "نام واحد مقصد";
            this.colToT3Name.FieldName = "ToT3IdName";
            this.colToT3Name.Name = "colToT3Name";
            // 
            // colOrgCardId
            // 
            this.colOrgCardId.Caption = "شناسه کارت مبدا";
            this.colOrgCardId.FieldName = "OrgCardId";
            this.colOrgCardId.Name = "colOrgCardId";
            // 
            // colTransferredFromDocId
            // 
            this.colTransferredFromDocId.Caption = "شناسه سند اموال انتقال يافته";
            this.colTransferredFromDocId.ColumnEdit = this.btnTransferredFrom;
            this.colTransferredFromDocId.FieldName = "TransferredFromDocId";
            this.colTransferredFromDocId.Name = "colTransferredFromDocId";
            this.colTransferredFromDocId.Visible = true;
            this.colTransferredFromDocId.VisibleIndex = 8;
            this.colTransferredFromDocId.Width = 107;
            // 
            // btnTransferredFrom
            // 
            this.btnTransferredFrom.AutoHeight = false;
            this.btnTransferredFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnTransferredFrom.Name = "btnTransferredFrom";
            this.btnTransferredFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTransferredFrom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTransferredFrom_ButtonClick);
            // 
            // colTransferredToDocId
            // 
            this.colTransferredToDocId.Caption = "شناسه سند اموال دريافت شده";
            this.colTransferredToDocId.ColumnEdit = this.btnTransferredTo;
            this.colTransferredToDocId.FieldName = "TransferredToDocId";
            this.colTransferredToDocId.Name = "colTransferredToDocId";
            this.colTransferredToDocId.Visible = true;
            this.colTransferredToDocId.VisibleIndex = 7;
            this.colTransferredToDocId.Width = 107;
            // 
            // btnTransferredTo
            // 
            this.btnTransferredTo.AutoHeight = false;
            this.btnTransferredTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnTransferredTo.Name = "btnTransferredTo";
            this.btnTransferredTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTransferredTo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTransferredTo_ButtonClick);
            // 
            // colTransdateStr
            // 
            this.colTransdateStr.Caption = "تاريخ انتقال";
            this.colTransdateStr.FieldName = "TransferDateStr";
            this.colTransdateStr.Name = "colTransdateStr";
            this.colTransdateStr.Visible = true;
            this.colTransdateStr.VisibleIndex = 12;
            this.colTransdateStr.Width = 107;
            // 
            // colLifeTime
            // 
            this.colLifeTime.Caption = "عمر مفيد کارشناسي";
            this.colLifeTime.FieldName = "LifeTime";
            this.colLifeTime.Name = "colLifeTime";
            // 
            // colRevaluationValue
            // 
            this.colRevaluationValue.Caption = "مبلغ تجديد ارزيابي";
            this.colRevaluationValue.FieldName = "RevaluationValue";
            this.colRevaluationValue.Name = "colRevaluationValue";
            // 
            // colOLDL0SERIALSTR
            // 
            this.colOLDL0SERIALSTR.Caption = "سريال قدیم طبقه اموال";
            this.colOLDL0SERIALSTR.FieldName = "OLDL0SERIALSTR";
            this.colOLDL0SERIALSTR.Name = "colOLDL0SERIALSTR";
            this.colOLDL0SERIALSTR.Visible = true;
            this.colOLDL0SERIALSTR.VisibleIndex = 13;
            this.colOLDL0SERIALSTR.Width = 115;
            // 
            // colorgGoodsCode
            // 
            this.colorgGoodsCode.Caption = "کد قديم";
            this.colorgGoodsCode.FieldName = "OrgGoodsCode";
            this.colorgGoodsCode.Name = "colorgGoodsCode";

            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
this.gridColumn1,
this.gridColumn2,
this.gridColumn3,
this.gridColumn4,
this.gridColumn5,
this.gridColumn6,
this.gridColumn7});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grd;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsLayout.StoreAllOptions = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ارزش دفتري";
            this.gridColumn1.FieldName = "RealTimeRecordPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "استهلاك انباشته";
            this.gridColumn2.FieldName = "RealTimeAmortization";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "تاريخ بهره برداري";
            this.gridColumn3.FieldName = "StarterDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "قيمت تمام شده";
            this.gridColumn4.FieldName = "RealTimeEndValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "شرح";
            this.gridColumn5.FieldName = "Goods2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "پلاك قديم";
            this.gridColumn6.FieldName = "CardCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "پلاك جديد";
            this.gridColumn7.FieldName = "NewCardCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 145;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save4.ico");
            this.imageList1.Images.SetKeyName(1, "Add.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            this.imageList1.Images.SetKeyName(3, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(4, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(5, "edit.ico");
            this.imageList1.Images.SetKeyName(6, "OK.ico");
            this.imageList1.Images.SetKeyName(7, "Text Icon.jpg");
            this.imageList1.Images.SetKeyName(8, "Text   alt Icon.jpg");
            this.imageList1.Images.SetKeyName(9, "html%20Icon.jpg");
            this.imageList1.Images.SetKeyName(10, "xls%20Icon.jpg");
            this.imageList1.Images.SetKeyName(11, "Text   alt Icon.jpg");
            this.imageList1.Images.SetKeyName(12, "SendDoc.ico");
            this.imageList1.Images.SetKeyName(13, "Printer.ico");
            this.imageList1.Images.SetKeyName(14, "barcode.ico");
            this.imageList1.Images.SetKeyName(15, "PRINT BARCODE.ico");
            this.imageList1.Images.SetKeyName(16, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(17, "floppy-disk-icon.png");
            this.imageList1.Images.SetKeyName(18, "Paak_Kardan_Tanzimat.png");
            this.imageList1.Images.SetKeyName(19, "Zakhire_Tanzimat.png");
            this.imageList1.Images.SetKeyName(20, "Xls.png");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iRefresh,
            this.barSubItem2,
            this.iSaveToHTML,
            this.iSaveToXLS,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iResetForm,
            this.iEdit,
            this.iSendDoc,
            this.iPrint,
            this.iDelCards,
            this.iFinalizeCards,
            this.iSendForChangeLocation,
            this.iSaleSelectedCard,
            this.iDropSelectedCard,
            this.iPreintBarCode,
            this.iTransfer,
            this.iGrantSelectedCard,
            this.iExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 24;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iClose, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iPreintBarCode, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 4;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPreintBarCode
            // 
            this.iPreintBarCode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPreintBarCode.Caption = "چاپ بارکد";
            this.iPreintBarCode.Hint = "چاپ بارکد";
            this.iPreintBarCode.Id = 20;
            this.iPreintBarCode.ImageIndex = 15;
            this.iPreintBarCode.Name = "iPreintBarCode";
            this.iPreintBarCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPreintBarCode_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrint.Caption = "چاپ";
            this.iPrint.Id = 14;
            this.iPrint.ImageIndex = 13;
            this.iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 16;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش کارت‌‌هاي انتخابي";
            this.iEdit.Id = 12;
            this.iEdit.ImageIndex = 5;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control))));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "خروجي";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageIndex = 17;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.ImageIndex = 10;
            this.iSaveToXLS.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.ImageIndex = 9;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.ImageIndex = 11;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.ImageIndex = 7;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.iFinalizeCards, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSendForChangeLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaleSelectedCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDropSelectedCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelCards),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTransfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.iGrantSelectedCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPreintBarCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iFinalizeCards
            // 
            this.iFinalizeCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iFinalizeCards.Caption = "نهايي کردن کارت‌‌هاي انتخابي";
            this.iFinalizeCards.Description = "نهايي کردن کارت‌‌هاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Hint = "نهايي کردن کارت‌‌هاي انتخابي و ارسال آنها به بخش تکميل شده";
            this.iFinalizeCards.Id = 16;
            this.iFinalizeCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.iFinalizeCards.Name = "iFinalizeCards";
            this.iFinalizeCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFinalizeCards_ItemClick);
            // 
            // iSendForChangeLocation
            // 
            this.iSendForChangeLocation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendForChangeLocation.Caption = "ارسال کارت هاي انتخابي براي جابه‌‌جايي بين کارکنان";
            this.iSendForChangeLocation.Id = 17;
            this.iSendForChangeLocation.Name = "iSendForChangeLocation";
            this.iSendForChangeLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSendForChangeLocation_ItemClick);
            // 
            // iSaleSelectedCard
            // 
            this.iSaleSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaleSelectedCard.Caption = "ثبت فروش کارت انتخابي";
            this.iSaleSelectedCard.Id = 18;
            this.iSaleSelectedCard.Name = "iSaleSelectedCard";
            this.iSaleSelectedCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaleSelectedCard_ItemClick);
            // 
            // iDropSelectedCard
            // 
            this.iDropSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDropSelectedCard.Caption = "ثبت اسقاط کارت انتخابي";
            this.iDropSelectedCard.Id = 19;
            this.iDropSelectedCard.Name = "iDropSelectedCard";
            this.iDropSelectedCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDropSelectedCard_ItemClick);
            // 
            // iDelCards
            // 
            this.iDelCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelCards.Caption = "حذف کارت‌‌هاي انتخابي";
            this.iDelCards.Description = "حذف کارت‌‌هاي انتخابي";
            this.iDelCards.Id = 15;
            this.iDelCards.ImageIndex = 2;
            this.iDelCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.iDelCards.Name = "iDelCards";
            this.iDelCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelCards_ItemClick);
            // 
            // iTransfer
            // 
            this.iTransfer.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iTransfer.Caption = "انتقال اموال بين واحد هاي دانشگاه";
            this.iTransfer.Id = 21;
            this.iTransfer.Name = "iTransfer";
            this.iTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTransfer_ItemClick);
            // 
            // iGrantSelectedCard
            // 
            this.iGrantSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iGrantSelectedCard.Caption = "ثبت اهداي کارت انتخابي";
            this.iGrantSelectedCard.Id = 22;
            this.iGrantSelectedCard.Name = "iGrantSelectedCard";
            this.iGrantSelectedCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iGrantSelectedCard_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            this.iResetForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(862, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Size = new System.Drawing.Size(862, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(862, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // iSendDoc
            // 
            this.iSendDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSendDoc.Caption = "ارسال سند حسابداري";
            this.iSendDoc.Id = 13;
            this.iSendDoc.ImageIndex = 12;
            this.iSendDoc.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.iSendDoc.Name = "iSendDoc";
            this.iSendDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSendDoc_ItemClick);

            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Controls.Add(this.lblCounter);
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 436);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(862, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBarControl1.Location = new System.Drawing.Point(132, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(379, 26);
            this.progressBarControl1.TabIndex = 0;
            this.progressBarControl1.Visible = false;
            // 
            // lblCounter
            // 
            this.lblCounter.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCounter.Font = new System.Drawing.Font("RAFont3TAH", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(96)))), ((int)(((byte)(28)))));
            this.lblCounter.Location = new System.Drawing.Point(511, 2);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCounter.Size = new System.Drawing.Size(270, 26);
            this.lblCounter.TabIndex = 3;
            this.lblCounter.Text = "20/100";
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCounter.Visible = false;
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveFormSettings.ImageIndex = 19;
            this.btnSaveFormSettings.ImageList = this.imageList1;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(781, 2);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 26);
            this.btnSaveFormSettings.TabIndex = 6;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخیره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteFormSettings.ImageIndex = 18;
            this.btnDeleteFormSettings.ImageList = this.imageList1;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(807, 2);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 26);
            this.btnDeleteFormSettings.TabIndex = 7;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(833, 2);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.btnRefresh.Size = new System.Drawing.Size(27, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // iCardInitiallItemsBindingSource
            // 
            this.iCardInitiallItemsBindingSource.DataSource = typeof(RATES.BL.Interfaces.AST.ICardInitiallItems);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.raTableLayoutPanel12);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(739, 110);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.EnabledChanged += new System.EventHandler(this.pnlTop_EnabledChanged);
            // 
            // raTableLayoutPanel12
            // 
            this.raTableLayoutPanel12.ColumnCount = 3;
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.raTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev3, 2, 0);
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev1, 0, 0);
            this.raTableLayoutPanel12.Controls.Add(this.uc_Art_Lev2, 1, 0);
            this.raTableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel12.Name = "raTableLayoutPanel12";
            this.raTableLayoutPanel12.RowCount = 1;
            this.raTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel12.Size = new System.Drawing.Size(739, 110);
            this.raTableLayoutPanel12.TabIndex = 1;
            // 
            // uc_Art_Lev3
            // 
            this.uc_Art_Lev3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev3.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev3.Appearance.Options.UseFont = true;
            this.uc_Art_Lev3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev3.BtnComboVisible = false;
            this.uc_Art_Lev3.CodeLenPercentOfNameLen = ((byte)(51));
            this.uc_Art_Lev3.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev3.ForAssetOnly = true;
            this.uc_Art_Lev3.IsAccrual = false;
            this.uc_Art_Lev3.LableText = "گروه فرعي";
            this.uc_Art_Lev3.LevelForselect = ((byte)(3));
            this.uc_Art_Lev3.Location = new System.Drawing.Point(3, 3);
            this.uc_Art_Lev3.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev3.Name = "uc_Art_Lev3";
            this.uc_Art_Lev3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev3.Size = new System.Drawing.Size(241, 104);
            this.uc_Art_Lev3.TabIndex = 2;
            this.uc_Art_Lev3.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev3_SelectedItemChanged);
            // 
            // uc_Art_Lev1
            // 
            this.uc_Art_Lev1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev1.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev1.Appearance.Options.UseFont = true;
            this.uc_Art_Lev1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev1.BtnComboVisible = false;
            this.uc_Art_Lev1.CodeLenPercentOfNameLen = ((byte)(51));
            this.uc_Art_Lev1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev1.ForAssetOnly = true;
            this.uc_Art_Lev1.IsAccrual = false;
            this.uc_Art_Lev1.LableText = "طبقه";
            this.uc_Art_Lev1.LevelForselect = ((byte)(1));
            this.uc_Art_Lev1.Location = new System.Drawing.Point(496, 3);
            this.uc_Art_Lev1.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev1.Name = "uc_Art_Lev1";
            this.uc_Art_Lev1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev1.Size = new System.Drawing.Size(240, 104);
            this.uc_Art_Lev1.TabIndex = 0;
            this.uc_Art_Lev1.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev1_SelectedItemChanged);
            // 
            // uc_Art_Lev2
            // 
            this.uc_Art_Lev2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_Art_Lev2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_Art_Lev2.Appearance.Options.UseBackColor = true;
            this.uc_Art_Lev2.Appearance.Options.UseFont = true;
            this.uc_Art_Lev2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_Art_Lev2.BtnComboVisible = false;
            this.uc_Art_Lev2.CodeLenPercentOfNameLen = ((byte)(51));
            this.uc_Art_Lev2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_Art_Lev2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_Art_Lev2.ForAssetOnly = true;
            this.uc_Art_Lev2.IsAccrual = false;
            this.uc_Art_Lev2.LableText = "گروه اصلي";
            this.uc_Art_Lev2.LevelForselect = ((byte)(2));
            this.uc_Art_Lev2.Location = new System.Drawing.Point(250, 3);
            this.uc_Art_Lev2.MessageCode = "كنترل انتخاب كالا";
            this.uc_Art_Lev2.Name = "uc_Art_Lev2";
            this.uc_Art_Lev2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_Art_Lev2.Size = new System.Drawing.Size(240, 104);
            this.uc_Art_Lev2.TabIndex = 1;
            this.uc_Art_Lev2.SelectedItemChanged += new RATES.UI.STK.Controls.UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.uc_Art_Lev2_SelectedItemChanged);
            // 
            // pnlShow
            // 
            this.pnlShow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlShow.Controls.Add(this.chk_Accrual);
            this.pnlShow.Controls.Add(this.btnShow);
            this.pnlShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShow.Location = new System.Drawing.Point(792, 2);
            this.pnlShow.Name = "pnlShow";
            this.pnlShow.Padding = new System.Windows.Forms.Padding(0, 19, 5, 19);
            this.pnlShow.Size = new System.Drawing.Size(68, 110);
            this.pnlShow.TabIndex = 1;
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Location = new System.Drawing.Point(3, 78);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(57, 18);
            this.chk_Accrual.TabIndex = 3;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
        }




    }
}
