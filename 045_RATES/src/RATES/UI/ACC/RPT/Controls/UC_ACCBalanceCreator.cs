/*
 * Builds the report-options control's editors, check boxes and bottom button bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace RATES.UI.ACC.RPT.Controls
{
public partial class UC_ACCBalanceCreator : TELVEVIO.UI.Controls.BaseControl
{
    /// <summary>
    /// Creates every control first, then continues property setup through the Part2–Part6 calls, in
    /// order.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RATES.UI.ACC.RPT.Controls.UC_ACCBalanceCreator));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.chkShowByGrd = new DevExpress.XtraEditors.CheckEdit();
        this.cmbLastRPTList = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
        this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.ab_UC_T2Conditions = new RATES.UI.RPT.CRDT.UC_CDRT_RptConditionGenerator();
        this.ab_ActiveYear = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.ab_cmbMonyType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_ChkT2 = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkUnit = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkT2D = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkT2M = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkT2B = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkR = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkDoc = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkEachRow = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkCC = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkCCG = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkCCMG = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkT1 = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkDayBook = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkDT3 = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkRowT3 = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkPRJ = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkAZ = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkBedOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkBesOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkF = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkRH = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkMonthCode = new DevExpress.XtraEditors.CheckEdit();
        this.abType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ab_Level = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.FDoc = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
        this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
        this.ab_DocDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_RowDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_RowT3Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.ab_OrgT3Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_RowT3Name = new DevExpress.XtraEditors.ButtonEdit();
        this.ab_BedBesValue = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
        this.ab_OrgT3Name = new DevExpress.XtraEditors.ButtonEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.ab_BedBesType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_DocIds = new DevExpress.XtraEditors.MemoEdit();
        this.ab_MonthCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
        this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_ControlCodeTo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
        this.ab_DocControlFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_DateFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
        this.ab_DocToNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.ab_DocFromNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
        this.ab_CmbDateFrom = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ab_cmbDateTo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ab_chkISMErgedDetaildModeInMorePages = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT3DetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
        this.chkDisplayIniDocsAsNormalDoc = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkDocNoIsDocId = new DevExpress.XtraEditors.CheckEdit();
        this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_chkNotNOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkNOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkDocNoIsControlCode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkDateIsUserDate = new DevExpress.XtraEditors.CheckEdit();
        this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_ckContainFinalDocs = new DevExpress.XtraEditors.CheckEdit();
        this.chkWithoutYear = new DevExpress.XtraEditors.CheckEdit();
        this.chkWithOrginalDocOfUnits = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkMonthDocReport = new DevExpress.XtraEditors.CheckEdit();
        this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_PreDocOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkShowWrongRemainOnly = new DevExpress.XtraEditors.CheckEdit();
        this.ab_PreDocs = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkShowCode2Sum = new DevExpress.XtraEditors.CheckEdit();
        this.ab_ChkNotShowZeroRemain = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkShowCode4Sum = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkUseUnion = new DevExpress.XtraEditors.CheckEdit();
        this.FProject = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.ab_UnitCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_PrjCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_PRJName = new DevExpress.XtraEditors.ButtonEdit();
        this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
        this.ab_CCCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
        this.ab_T1Name = new DevExpress.XtraEditors.ButtonEdit();
        this.ab_T1Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
        this.ab_CCMGName = new DevExpress.XtraEditors.ButtonEdit();
        this.ab_CCMGCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_CCGName = new DevExpress.XtraEditors.ButtonEdit();
        this.ab_CCGCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.ab_CCName = new DevExpress.XtraEditors.ButtonEdit();
        this.ab_UnitName = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.lblLstSelectedAccCode = new DevExpress.XtraEditors.LabelControl();
        this.abAccCodeCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.abAccCodeName = new DevExpress.XtraEditors.ButtonEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        this.ab_chkISMErgedT3OnRowsDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT1DetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT2DetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedPrjDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT2MDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT2RDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedT2BDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedUnitMode = new DevExpress.XtraEditors.CheckEdit();
        this.ab_chkISMErgedCCDetaildMode = new DevExpress.XtraEditors.CheckEdit();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
        this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
        this.popDocTypes = new DevExpress.XtraEditors.PopupContainerControl();
        this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
        this.chDT13 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT12 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT11 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT10 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT09 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT08 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT07 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT06 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT05 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT04 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT03 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT02 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT01 = new DevExpress.XtraEditors.CheckEdit();
        this.chDT00 = new DevExpress.XtraEditors.CheckEdit();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.btnRevers = new DevExpress.XtraEditors.SimpleButton();
        this.btnAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnDocTypeOK = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.txtDocTypes = new DevExpress.XtraEditors.ButtonEdit();
        this.chkDocTypes = new DevExpress.XtraEditors.CheckEdit();
        this.popNCODEErrorType = new DevExpress.XtraEditors.PopupContainerControl();
        this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
        this.chkNERR4 = new DevExpress.XtraEditors.CheckEdit();
        this.chkNERR3 = new DevExpress.XtraEditors.CheckEdit();
        this.chkNERR2 = new DevExpress.XtraEditors.CheckEdit();
        this.chkNERR1 = new DevExpress.XtraEditors.CheckEdit();
        this.chkNERR0 = new DevExpress.XtraEditors.CheckEdit();
        this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
        this.btnchkNERROK = new DevExpress.XtraEditors.SimpleButton();
        this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
        this.txtT2IdCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
        this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
        this.sfd_SaveRpt = new System.Windows.Forms.SaveFileDialog();
        this.ofd_LoadRpt = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
        this.pnlBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkShowByGrd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbLastRPTList.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ActiveYear.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_cmbMonyType.Properties)).BeginInit();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkUnit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2D.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2M.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2B.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkR.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDoc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkEachRow.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCC.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCCG.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCCMG.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDayBook.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDT3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkRowT3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkPRJ.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkAZ.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkBedOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkBesOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkF.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkRH.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkMonthCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.abType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_Level.Properties)).BeginInit();
        this.groupBox2.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.FDoc.SuspendLayout();
        this.tableLayoutPanel8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DocDetail.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_RowDetail.Properties)).BeginInit();
        this.tableLayoutPanel9.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_RowT3Code.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_OrgT3Code.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_RowT3Name.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_BedBesValue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_OrgT3Name.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_BedBesType.Properties)).BeginInit();
        this.tableLayoutPanel7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DocIds.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_MonthCode.Properties)).BeginInit();
        this.tableLayoutPanel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ControlCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DocControlFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DocToNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_DocFromNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CmbDateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_cmbDateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedDetaildModeInMorePages.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT3DetaildMode.Properties)).BeginInit();
        this.tableLayoutPanel17.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkDisplayIniDocsAsNormalDoc.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkDocNoIsDocId.Properties)).BeginInit();
        this.tableLayoutPanel12.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkNotNOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkNOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkDocNoIsControlCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkDateIsUserDate.Properties)).BeginInit();
        this.tableLayoutPanel11.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ckContainFinalDocs.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWithoutYear.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWithOrginalDocOfUnits.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkMonthDocReport.Properties)).BeginInit();
        this.tableLayoutPanel15.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_PreDocOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkShowWrongRemainOnly.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_PreDocs.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkShowCode2Sum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_ChkNotShowZeroRemain.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkShowCode4Sum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkUseUnion.Properties)).BeginInit();
        this.FProject.SuspendLayout();
        this.tableLayoutPanel10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_UnitCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_PrjCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_PRJName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_T1Name.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_T1Code.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCMGName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCMGCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCGName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCGCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_CCName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_UnitName.Properties)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.tableLayoutPanel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.abAccCodeCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.abAccCodeName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPage3.SuspendLayout();
        this.xtraScrollableControl4.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT3OnRowsDetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT1DetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2DetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedPrjDetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2MDetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2RDetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2BDetaildMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedUnitMode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedCCDetaildMode.Properties)).BeginInit();
        this.xtraTabPage2.SuspendLayout();
        this.xtraScrollableControl3.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        this.xtraScrollableControl2.SuspendLayout();
        this.xtraScrollableControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.popDocTypes)).BeginInit();
        this.popDocTypes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
        this.panelControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chDT13.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT12.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT11.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT10.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT09.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT08.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT07.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT06.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT05.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT04.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT03.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT02.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT01.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chDT00.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtDocTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkDocTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popNCODEErrorType)).BeginInit();
        this.popNCODEErrorType.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
        this.panelControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNERR4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNERR3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNERR2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNERR1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNERR0.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
        this.panelControl5.SuspendLayout();
        this.tableLayoutPanel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtT2IdCode.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // pnlBase
        // 
        this.pnlBase.Controls.Add(this.splitContainerControl1);
        this.pnlBase.Controls.Add(this.panelControl1);
        this.pnlBase.Size = new System.Drawing.Size(839, 609);
        // 
        // imgListBase
        // 
        this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
        this.imgListBase.Images.SetKeyName(0, "Add.ico");
        this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
        this.imgListBase.Images.SetKeyName(2, "Edit.png");
        this.imgListBase.Images.SetKeyName(3, "Block.ico");
        this.imgListBase.Images.SetKeyName(4, "Save4.ico");
        this.imgListBase.Images.SetKeyName(5, "Refresh.png");
        this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
        this.imgListBase.Images.SetKeyName(7, "OK.ico");
        this.imgListBase.Images.SetKeyName(8, "Folder_Open_BG.ico");
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.chkShowByGrd);
        this.panelControl1.Controls.Add(this.cmbLastRPTList);
        this.panelControl1.Controls.Add(this.btnLoad);
        this.panelControl1.Controls.Add(this.btnSave);
        this.panelControl1.Controls.Add(this.btnSubmit);
        this.panelControl1.Controls.Add(this.btnCancel);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 576);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(839, 33);
        this.panelControl1.TabIndex = 0;
        // 
        // chkShowByGrd
        // 
        this.chkShowByGrd.EditValue = true;
        this.chkShowByGrd.Location = new System.Drawing.Point(167, 4);
        this.chkShowByGrd.Name = "chkShowByGrd";
        this.chkShowByGrd.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkShowByGrd.Properties.Appearance.Options.UseFont = true;
        this.chkShowByGrd.Properties.Appearance.Options.UseTextOptions = true;
        this.chkShowByGrd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkShowByGrd.Properties.AutoHeight = false;
        this.chkShowByGrd.Properties.Caption = "گزارش قابل بررسی باشد";
        this.chkShowByGrd.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.chkShowByGrd.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkShowByGrd.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkShowByGrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.chkShowByGrd.Size = new System.Drawing.Size(178, 20);
        this.chkShowByGrd.TabIndex = 6;
        this.chkShowByGrd.ToolTip = "نتیجه در جدول نمایش داده شود.";
        this.chkShowByGrd.CheckedChanged += new System.EventHandler(this.chkShowByGrd_CheckedChanged);
        // 
        // cmbLastRPTList
        // 
        this.cmbLastRPTList.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.cmbLastRPTList.EditValue = "آخرين گزارش ها";
        this.cmbLastRPTList.EnterMoveNextControl = true;
        this.cmbLastRPTList.Location = new System.Drawing.Point(527, 8);
        this.cmbLastRPTList.Name = "cmbLastRPTList";
        this.cmbLastRPTList.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbLastRPTList.Properties.Appearance.Options.UseFont = true;
        this.cmbLastRPTList.Properties.Appearance.Options.UseTextOptions = true;
        this.cmbLastRPTList.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cmbLastRPTList.Properties.AppearanceDropDown.Options.UseTextOptions = true;
        this.cmbLastRPTList.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cmbLastRPTList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbLastRPTList.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.cmbLastRPTList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbLastRPTList.Size = new System.Drawing.Size(144, 20);
        this.cmbLastRPTList.TabIndex = 4;
        this.cmbLastRPTList.ToolTip = "ليست آخرين گزارش\u200Eهاي تهيه شده";
        this.cmbLastRPTList.SelectedIndexChanged += new System.EventHandler(this.cmbLastRPTList_SelectedIndexChanged);
        // 
        // btnLoad
        // 
        this.btnLoad.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.btnLoad.ImageIndex = 8;
        this.btnLoad.ImageList = this.imgListBase;
        this.btnLoad.Location = new System.Drawing.Point(677, 6);
        this.btnLoad.Name = "btnLoad";
        this.btnLoad.Size = new System.Drawing.Size(75, 23);
        this.btnLoad.TabIndex = 3;
        this.btnLoad.Text = "بازخواني";
        this.btnLoad.ToolTip = "بازخواني گزارش ذخيره شده";
        this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.btnSave.ImageIndex = 4;
        this.btnSave.ImageList = this.imgListBase;
        this.btnSave.Location = new System.Drawing.Point(758, 6);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 2;
        this.btnSave.Text = "ذخيره";
        this.btnSave.ToolTip = "ذخيره گزارش براي استفاده در موارد بعدي";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnSubmit
        // 
        this.btnSubmit.ImageIndex = 7;
        this.btnSubmit.ImageList = this.imgListBase;
        this.btnSubmit.Location = new System.Drawing.Point(86, 5);
        this.btnSubmit.Name = "btnSubmit";
        this.btnSubmit.Size = new System.Drawing.Size(75, 23);
        this.btnSubmit.TabIndex = 0;
        this.btnSubmit.Text = "تاييد";
        this.btnSubmit.Click += new System.EventHandler(this.Submit_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(5, 5);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = "انصراف";
        this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // ab_UC_T2Conditions
        // 
        this.ab_UC_T2Conditions.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ab_UC_T2Conditions.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.ab_UC_T2Conditions.Appearance.Options.UseBackColor = true;
        this.ab_UC_T2Conditions.Appearance.Options.UseFont = true;
        this.ab_UC_T2Conditions.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ab_UC_T2Conditions.Cursor = System.Windows.Forms.Cursors.Default;
        this.ab_UC_T2Conditions.Dock = System.Windows.Forms.DockStyle.Top;
        this.ab_UC_T2Conditions.LableText = "";
        this.ab_UC_T2Conditions.Location = new System.Drawing.Point(0, 162);
        this.ab_UC_T2Conditions.MessageCode = "UC_CDRT_RptConditionGenerator";
        this.ab_UC_T2Conditions.Name = "ab_UC_T2Conditions";
        this.ab_UC_T2Conditions.Padding = new System.Windows.Forms.Padding(3);
        this.ab_UC_T2Conditions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_UC_T2Conditions.Size = new System.Drawing.Size(321, 135);
        this.ab_UC_T2Conditions.TabIndex = 2;
        // 
        // ab_ActiveYear
        // 
        this.ab_ActiveYear.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ActiveYear.EditValue = "0";
        this.ab_ActiveYear.EnterMoveNextControl = true;
        this.ab_ActiveYear.Location = new System.Drawing.Point(3, 3);
        this.ab_ActiveYear.Name = "ab_ActiveYear";
        this.ab_ActiveYear.Properties.Mask.EditMask = "([1][3][0-9][0-9])|([1][4][0-9][0-9])|([0-9][0-9])";
        this.ab_ActiveYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.ab_ActiveYear.Properties.ReadOnly = true;
        this.ab_ActiveYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ActiveYear.Size = new System.Drawing.Size(167, 20);
        this.ab_ActiveYear.TabIndex = 3;
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.Options.UseTextOptions = true;
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl6.Location = new System.Drawing.Point(176, 3);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.labelControl6.Size = new System.Drawing.Size(74, 20);
        this.labelControl6.TabIndex = 2;
        this.labelControl6.Text = ":دوره مالي";
        // 
        // ab_cmbMonyType
        // 
        this.ab_cmbMonyType.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_cmbMonyType.EnterMoveNextControl = true;
        this.ab_cmbMonyType.Location = new System.Drawing.Point(256, 3);
        this.ab_cmbMonyType.Name = "ab_cmbMonyType";
        this.ab_cmbMonyType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_cmbMonyType.Properties.Appearance.Options.UseFont = true;
        this.ab_cmbMonyType.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_cmbMonyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_cmbMonyType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
        this.ab_cmbMonyType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_cmbMonyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.ab_cmbMonyType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_cmbMonyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.ab_cmbMonyType.Size = new System.Drawing.Size(167, 20);
        this.ab_cmbMonyType.TabIndex = 1;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.Options.UseTextOptions = true;
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl3.Location = new System.Drawing.Point(429, 3);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.labelControl3.Size = new System.Drawing.Size(74, 20);
        this.labelControl3.TabIndex = 0;
        this.labelControl3.Text = ":وجوه";
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.02638F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.77698F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.3789F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.57794F));
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkT2, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkUnit, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkT2D, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkT2M, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkT2B, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkR, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkDoc, 3, 0);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkEachRow, 3, 1);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkCC, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkCCG, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkCCMG, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkT1, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkDayBook, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkDT3, 3, 4);
        this.tableLayoutPanel1.Controls.Add(this.ab_chkRowT3, 3, 3);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkPRJ, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkAZ, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.ab_chkBedOnly, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.ab_chkBesOnly, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkF, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkRH, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.ab_ChkMonthCode, 1, 4);
        this.tableLayoutPanel1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(410, 130);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 6;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(417, 161);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // ab_ChkT2
        // 
        this.ab_ChkT2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkT2.EditValue = true;
        this.ab_ChkT2.Location = new System.Drawing.Point(349, 138);
        this.ab_ChkT2.Name = "ab_ChkT2";
        this.ab_ChkT2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkT2.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkT2.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkT2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2.Properties.AutoHeight = false;
        this.ab_ChkT2.Properties.Caption = "تفصیل 2";
        this.ab_ChkT2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.ab_ChkT2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2.Size = new System.Drawing.Size(65, 20);
        this.ab_ChkT2.TabIndex = 20;
        // 
        // ab_ChkUnit
        // 
        this.ab_ChkUnit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkUnit.EditValue = true;
        this.ab_ChkUnit.Location = new System.Drawing.Point(229, 138);
        this.ab_ChkUnit.Name = "ab_ChkUnit";
        this.ab_ChkUnit.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkUnit.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkUnit.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkUnit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkUnit.Properties.AutoHeight = false;
        this.ab_ChkUnit.Properties.Caption = "واحد سازماني";
        this.ab_ChkUnit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.ab_ChkUnit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkUnit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkUnit.Size = new System.Drawing.Size(114, 20);
        this.ab_ChkUnit.TabIndex = 19;
        // 
        // ab_ChkT2D
        // 
        this.ab_ChkT2D.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkT2D.EditValue = true;
        this.ab_ChkT2D.Location = new System.Drawing.Point(349, 30);
        this.ab_ChkT2D.Name = "ab_ChkT2D";
        this.ab_ChkT2D.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkT2D.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkT2D.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkT2D.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2D.Properties.AutoHeight = false;
        this.ab_ChkT2D.Properties.Caption = "دوره";
        this.ab_ChkT2D.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.ab_ChkT2D.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2D.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2D.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2D.Size = new System.Drawing.Size(65, 21);
        this.ab_ChkT2D.TabIndex = 1;
        // 
        // ab_ChkT2M
        // 
        this.ab_ChkT2M.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkT2M.EditValue = true;
        this.ab_ChkT2M.Location = new System.Drawing.Point(349, 3);
        this.ab_ChkT2M.Name = "ab_ChkT2M";
        this.ab_ChkT2M.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkT2M.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkT2M.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkT2M.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2M.Properties.AutoHeight = false;
        this.ab_ChkT2M.Properties.Caption = "منبع";
        this.ab_ChkT2M.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.ab_ChkT2M.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2M.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2M.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2M.Size = new System.Drawing.Size(65, 21);
        this.ab_ChkT2M.TabIndex = 0;
        // 
        // ab_ChkT2B
        // 
        this.ab_ChkT2B.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkT2B.EditValue = true;
        this.ab_ChkT2B.Location = new System.Drawing.Point(349, 84);
        this.ab_ChkT2B.Name = "ab_ChkT2B";
        this.ab_ChkT2B.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkT2B.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkT2B.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkT2B.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2B.Properties.AutoHeight = false;
        this.ab_ChkT2B.Properties.Caption = "برنامه";
        this.ab_ChkT2B.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
        this.ab_ChkT2B.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ab_ChkT2B.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.InitializeComponentPart2();
        this.InitializeComponentPart3();
        this.InitializeComponentPart4();
        this.InitializeComponentPart5();
        this.InitializeComponentPart6();
    }
}
}
