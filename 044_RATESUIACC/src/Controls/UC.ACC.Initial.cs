/*
 * Edits an opening-balance accounting document. The user picks a top-level account on a tab, then
 * a second- and a third-level code through two chained selectors, fills the detail editors in the
 * top panel, and confirms rows into an AccDoc shown in a read-only banded grid. pnlTop.Tag holds
 * the row being edited. FillPanelVithRow copies a row into the editors when grid focus moves, and
 * FillRowWithPnl copies the editors back when a row is confirmed. The HT, HF, HP and HM flags of
 * the chosen AccCode decide which selectors are enabled and which values are required. Saving
 * validates every row and builds a new document in which each row gets a counter row with debit
 * and credit swapped, then merges, saves and closes.
 */
namespace RATES.UI.ACC.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Utils;
    using TELVEVIO.UI;
    using TELVEVIO.UI.Controls;
    using TELVEVIO.UI.Controls.XtraBars;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using static TELVEVIO.UI.Utils;
    using RATES.BL.Acc;
    using RATES.BL.Helper;
    using RATES.BL.STK;
    using RATES.UI.CRDT.Controls;
    using RATES.UI.ORG.Controls.T3;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class UC_ACC_Initial : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Description placed on every counter row built in SendDoc. It is computed once, when the
        /// type is first used, so its year is the HSDate.Now year at that moment, not at save time.
        /// </summary>
        private static readonly string OtherSideRowsString = "بابت افتتاح حساب\u200Cها در سال " + HSDate.Now.Year.ToString();
        /// <summary>
        /// First-level code whose children become the tabs. It defaults to '1' for the
        /// parameterless constructor and is read by GetKollsForTabs during Load, so it must be set
        /// before Load runs.
        /// </summary>
        private char parentCode = '1';
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// Lazily filled cache for GetKollsForTabs; it is never rebuilt for the life of the
        /// control.
        /// </summary>
        private List<AccCode> _KollsForTabs;
        /// <summary>
        /// Backing field for Doc, created on first access.
        /// </summary>
        private AccDoc doc;
        /// <summary>
        /// While false, xtraTabControl1_SelectedPageChanged ignores page changes, so SetTabs can
        /// add pages without reloading the selectors for each one.
        /// </summary>
        private bool doTabChangeEvents = true;
        /// <summary>
        /// Makes the Load work run only once per instance, so tabs are never added twice.
        /// </summary>
        private bool loadCalled;
        private IContainer components;
        private GridControl grdDocMain;
        private BandedGridView grvBandedMaster;
        private GridBand gridBand3;
        private BandedGridColumn colTotalBesM;
        private BandedGridColumn colTotalBedM;
        private GridBand grdBNaghdi;
        private BandedGridColumn colNBes;
        private BandedGridColumn colNBed;
        private GridBand grdBTaahodi;
        private BandedGridColumn colBes;
        private BandedGridColumn colBed;
        private GridBand gridBand2;
        private BandedGridColumn colMonyRatio;
        private BandedGridColumn colMonyName;
        private BandedGridColumn colVahed;
        private BandedGridColumn colQuantity;
        private BandedGridColumn colCheckDateHS;
        private BandedGridColumn colCheckNo;
        private BandedGridColumn colDateHS;
        private GridBand gridBand1;
        private BandedGridColumn colMadrak;
        private BandedGridColumn colDetail;
        private GridBand grdBCoding;
        private BandedGridColumn colT3Code;
        private BandedGridColumn colT2Code;
        private BandedGridColumn colT1code;
        private BandedGridColumn colPCode;
        private BandedGridColumn colMHCode;
        private BandedGridColumn colCode1;
        private BandedGridColumn colRowNo;
        private BarAndDockingController_ barAndDockingController_1;
        private BarManager_ barManager_1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private XtraTabControl xtraTabControl1;
        private UC_ACC_CodeComboSelector uC_ACC_CodeComboSelector1;
        private GroupBox grpJoze;
        private UC_ACC_CodeComboSelector uC_ACC_CodeComboSelector2;
        private GroupBox grpMoein;
        private PanelControl pnlTop;
        private ButtonEdit drBtnDetailRow;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_NOrT;
        private LabelControl lbl_NOrT;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_Nat;
        private LabelControl lblNat;
        private BarButtonItem iClose;
        private BarButtonItem iSendDoc;
        private BarButtonItem iOKandNew;
        private BarButtonItem iOK;
        private BarButtonItem iDelete;
        private BarButtonItem iNew;
        private BarSubItem barSubItem1;
        private TableLayoutPanel tableLayoutPanel1;
        private GridBand gridBand4;
        private Label label35;
        private Label label32;
        private SpinEdit drSpinQuan;
        private ComboBoxEdit drTxtVahed;
        private Label label33;
        private TextEdit drtxtMadrak;
        private Label label34;
        private Label label31;
        private TextEdit drTxtCheckNo;
        private Label label30;
        private SimpleButton btnOtherDataViewr;
        private PanelControl pnlOtherData;
        private TextEdit_Date drtxtDateRow;
        private TextEdit_Date drtxtCheckDate;
        private GridBand gridBand5;
        private T2Selector t2Selector1;
        private UC_ACC_RowValue uc_RowValue;
        private CheckEdit chkTadilat;
        private TableLayoutPanel panelControl1;
        private ExtraProjectSelector prjSelector;
        private BarButtonItem iSaveFRTPRo;
        private BarButtonItem iDeletFRTPRO;
        private T3Selector t3Selector;
        private ExtraT1Selector t1SelectorForOtherSide;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private ExtraT1Selector t1Selector;

        /// <summary>
        /// In runtime mode, restores the saved grid and bar layouts right after the controls are
        /// built. InitializeComponent sets base.Name to "UC_ACC_Initial", so every instance reads
        /// the same layout files.
        /// </summary>
        public UC_ACC_Initial()
        {
            this.InitializeComponent();
            if (BELDEVAN.RUNTIME)
            {
                FRTPro.LoadData(FRTPro.FileType.BandedGridView, this.grvBandedMaster, this.GrvPropertiesFileFullName);
                FRTPro.LoadData(FRTPro.FileType.BarManager, this.barManager_1, this.BarPropertiesFileFullName);
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor, so layouts load first. It then looks up the
        /// first-level code equal to parentCode to set the caption and lock the nature combo. If no
        /// code matches, both stay unchanged.
        /// </summary>
        public UC_ACC_Initial(char parentCode) : this()
        {
            this.parentCode = parentCode;
            if (BELDEVAN.RUNTIME)
            {
                foreach (AccCode code in AccCode.GetLevelData(AccCode.FirstLevel))
                {
                    if (code.Code == parentCode.ToString())
                    {
                        this.LableText = "ورود اطلاعات افتتاح حساب\u200Cها - " + code.Name;
                        this.setcmbNat(code.Nature);
                        return;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName
        {
            get
            {
                // The path is FRTPro.Path + control name + suffix. The grid suffix starts with a
                // space and the bar suffix does not, so the two file names differ beyond the
                // suffix text.
                return (FRTPro.Path + base.Name + " GRVB ACDV0.ini");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string BarPropertiesFileFullName
        {
            get
            {
                return (FRTPro.Path + base.Name + "BARM ACDV0.ini");
            }
        }

        /// <summary>
        /// Writes the current grid and bar layouts to the two files that the constructor reads
        /// back.
        /// </summary>
        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRTPro.SaveData(FRTPro.FileType.BandedGridView, this.grvBandedMaster, this.GrvPropertiesFileFullName);
            FRTPro.SaveData(FRTPro.FileType.BarManager, this.barManager_1, this.BarPropertiesFileFullName);
        }

        /// <summary>
        /// Deletes whichever layout files exist and asks the user to reopen the window, because
        /// layouts are read only in the constructor. Any IO error is reported through CallSendError
        /// instead of propagating.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (File.Exists(this.GrvPropertiesFileFullName))
                {
                    File.Delete(this.GrvPropertiesFileFullName);
                }
                if (File.Exists(this.BarPropertiesFileFullName))
                {
                    File.Delete(this.BarPropertiesFileFullName);
                }
                base.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exception)
            {
                base.CallSendError(exception);
            }
        }

        /// <summary>
        /// Shorthand for Doc.Rows; reading it creates the document on first use.
        /// </summary>
        private List<AccDocRow> DRows
        {
            get
            {
                return this.Doc.Rows;
            }
        }

        /// <summary>
        /// The getter returns the row stored in pnlTop.Tag, which is the editing target, not the
        /// grid's focused row. The setter stores the row only when SelectRow reports success, so a
        /// failed selection keeps the previous editing target.
        /// </summary>
        private AccDocRow SelectedRow
        {
            get
            {
                return (this.pnlTop.Tag as AccDocRow);
            }
            set
            {
                if (TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(this.DRows, value, this.grvBandedMaster))
                {
                    this.pnlTop.Tag = value;
                }
            }
        }

        /// <summary>
        /// Lazily creates the editing document. It lives until the control closes, and SendDoc
        /// never replaces it.
        /// </summary>
        private AccDoc Doc
        {
            get
            {
                if (this.doc == null)
                {
                    this.doc = this.GetNewAccInitialDoc();
                }
                return this.doc;
            }
        }

        /// <summary>
        /// Builds a new opening document carrying the logged user's T3, a fixed description and
        /// DocType Initial_AllOther. It is used both for the editing document and for the separate
        /// document that SendDoc saves.
        /// </summary>
        private AccDoc GetNewAccInitialDoc()
        {
            AccDoc preAccDoc = AccDoc.GetPreAccDoc();
            preAccDoc.DocT3 = BELDEVAN.Client.LogedUser.GetT3() as RATES.BL.ORG.T3;
            preAccDoc.Detail = "سند افتتاحيه";
            preAccDoc.DocType = DocTypes.Initial_AllOther;
            return preAccDoc;
        }

        /// <summary>
        /// Nature 0 forces index 0 (the "بدهكار" item, debit) and Nature 1 forces index 1
        /// ("بستانكار", credit), locking the combo in both cases. Any other value, for example 2,
        /// unlocks the combo and keeps its current selection.
        /// </summary>
        private void setcmbNat(byte Nature)
        {
            if (Nature == 0)
            {
                this.cmb_Nat.SelectedIndex = 0;
                this.cmb_Nat.Enabled = false;
            }
            else if (Nature == 1)
            {
                this.cmb_Nat.SelectedIndex = 1;
                this.cmb_Nat.Enabled = false;
            }
            else
            {
                this.cmb_Nat.Enabled = true;
            }
        }

        /// <summary>
        /// Index 0 (the cash item) is chosen and left editable when the code allows cash on its
        /// side: nature 0 with NBed, nature 1 with NBes, or nature 2 with either. Otherwise index 1
        /// is forced and locked. For example, Nature 1 with NBed true and NBes false matches no
        /// case, so the combo is locked to index 1.
        /// </summary>
        private void setcmbNOrT(byte Nature, bool NBed, bool NBes)
        {
            if ((((Nature == 0) && NBed) || ((Nature == 1) && NBes)) || ((Nature == 2) && (NBed || NBes)))
            {
                this.cmb_NOrT.SelectedIndex = 0;
                this.cmb_NOrT.Enabled = true;
            }
            else
            {
                this.cmb_NOrT.SelectedIndex = 1;
                this.cmb_NOrT.Enabled = false;
            }
        }

        /// <summary>
        /// Children of parentCode at AccCode.AllLevelsBySort[1]. They are computed once and then
        /// reused for the tab list.
        /// </summary>
        private List<AccCode> GetKollsForTabs()
        {
            if (this._KollsForTabs == null)
            {
                this._KollsForTabs = AccCode.GetChildCodesForInitial(this.parentCode.ToString(), AccCode.AllLevelsBySort[1]);
            }
            return this._KollsForTabs;
        }

        /// <summary>
        /// Turns the page-change handler off while pages are added, then calls it directly with the
        /// first page so the second-level selector is filled exactly once. With no child codes
        /// there are no tabs, and the selectors stay empty and disabled.
        /// </summary>
        private void SetTabs()
        {
            this.doTabChangeEvents = false;
            List<XtraTabPage> pages = new List<XtraTabPage>();
            foreach (AccCode code in this.GetKollsForTabs())
            {
                XtraTabPage page1 = new XtraTabPage();
                page1.Name = "xtraTab" + code.Code;
                page1.Size = new Size(0x371, 0);
                page1.Text = code.Name;
                page1.Tag = code;
                pages.Add(page1);
            }
            this.xtraTabControl1.TabPages.AddRange(pages.ToArray());
            // Re-enabled before the direct call below, because the handler returns immediately
            // while the flag is false.
            this.doTabChangeEvents = true;
            if (pages.Count > 0)
            {
                this.xtraTabControl1_SelectedPageChanged(null, new TabPageChangedEventArgs(null, pages[0]));
            }
        }

        private void SetBedOrBesAndNOrT()
        {
            // Uses the code currently shown in the third-level selector.
            this.SetBedOrBesAndNOrT(this.uC_ACC_CodeComboSelector2.SelectedCode);
        }

        /// <summary>
        /// A null code leaves both combos as they are.
        /// </summary>
        private void SetBedOrBesAndNOrT(AccCode code)
        {
            if (code != null)
            {
                this.setcmbNat(code.Nature);
                this.setcmbNOrT(code.Nature, code.NBED, code.NBES);
            }
        }

        /// <summary>
        /// Does nothing without a selected tab. The new row is created relative to the current
        /// SelectedRow and starts with the third-level code currently shown. SetBedOrBesAndNOrT
        /// runs again after the row is selected, so the combos end up matching the new row's code
        /// whatever the selection step did to the panel.
        /// </summary>
        private void Add()
        {
            if (this.xtraTabControl1.SelectedTabPage != null)
            {
                AccDocRow newAddedRow = this.Doc.GetNewAddedRow(this.SelectedRow);
                newAddedRow.IsForModify = false;
                newAddedRow.ACCCode = this.uC_ACC_CodeComboSelector2.SelectedCode;
                this.SetBedOrBesAndNOrT(newAddedRow.ACCCode);
                this.SetGrdData();
                this.SelectedRow = newAddedRow;
                this.SetBedOrBesAndNOrT(newAddedRow.ACCCode);
                this.SetAccCodeToControls(newAddedRow.ACCCode);
            }
        }

        /// <summary>
        /// Refuses to act with fewer than two rows, so the last row is never removed. After removal
        /// it picks the row now at the same index, else the one before it, else the first. For
        /// example, deleting index 2 of three rows leaves a count of 2; 2 &gt; 2 fails and 2 &gt; 1
        /// holds, so row 1 is chosen.
        /// </summary>
        private void Delete()
        {
            if (this.SelectedRow != null)
            {
                if (this.Doc.Rows.Count >= 2)
                {
                    int num = this.Doc.Rows.IndexOf(this.SelectedRow);
                    if (this.Doc.Rows.Remove(this.SelectedRow))
                    {
                        if (this.Doc.Rows.Count == 0)
                        {
                            this.Add();
                        }
                        AccDocRow row = null;
                        if (this.Doc.Rows.Count > num)
                        {
                            row = this.Doc.Rows[num];
                        }
                        else if (this.Doc.Rows.Count > (num - 1))
                        {
                            row = this.Doc.Rows[num - 1];
                        }
                        else
                        {
                            row = this.Doc.Rows[0];
                        }
                        // The editing target is set directly before the grid selection, so the
                        // panel points at the chosen row even if SelectRow throws. A selection
                        // error is reported, but the removal stands.
                        this.pnlTop.Tag = row;
                        try
                        {
                            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(this.Doc.Rows, row, this.grvBandedMaster);
                        }
                        catch (Exception exception)
                        {
                            base.CallSendError(exception);
                        }
                    }
                    // Runs even when Remove returned false, so the grid always reflects the list.
                    this.grvBandedMaster.RefreshData();
                }
            }
        }

        /// <summary>
        /// Commits the panel into the current row, then rebinds the grid. If FillRowWithPnl throws,
        /// the grid is not refreshed and the caller shows the message.
        /// </summary>
        private void OK()
        {
            this.FillRowWithPnl();
            this.SetGrdData();
        }

        /// <summary>
        /// The new row is added only when the commit succeeded, because an exception from OK skips
        /// Add.
        /// </summary>
        private void OKADD()
        {
            this.OK();
            this.Add();
        }

        /// <summary>
        /// Commits the panel first so the row being edited is included. It then validates each row
        /// in order; the first failing row is selected and focus moved before the throw, so the
        /// user lands on that row. Output goes into a new document, so Doc is left intact when any
        /// check fails.
        /// </summary>
        private void SendDoc()
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.OK();
                    AccDoc doc = this.GetNewAccInitialDoc();
                    // Set from the logged user in addition to the DocT3 object that
                    // GetNewAccInitialDoc assigns.
                    doc.T3Id = BELDEVAN.Client.LogedUserT3Id;
                    foreach (AccDocRow row in this.DRows)
                    {
                        if (row.ACCCode == null)
                        {
                            this.SelectedRow = row;
                            this.grpJoze.Focus();
                            this.grpJoze.Select();
                            throw Exceptions.ACC_ACCCodeIsnotValid;
                        }
                        // The same flags that enable selectors in SetAccCodeToControls here
                        // require the matching id to be at least 1.
                        if (row.ACCCode.HT && (row.T1Id < 1))
                        {
                            this.SelectedRow = row;
                            this.grpJoze.Focus();
                            this.grpJoze.Select();
                            throw Exceptions.ACC_ACCT1ValueIsnotValid;
                        }
                        if (row.ACCCode.HF && (row.T2Id < 1))
                        {
                            this.SelectedRow = row;
                            this.grpJoze.Focus();
                            this.grpJoze.Select();
                            throw Exceptions.CRDT_T2ValueIsnotValid;
                        }
                        if (row.ACCCode.HM && (row.T3Id < 1))
                        {
                            this.SelectedRow = row;
                            this.grpJoze.Focus();
                            this.grpJoze.Select();
                            throw new Exception("شناسه مرکز انتخابي معتبر نيست");
                        }
                        // FillRowWithPnl writes the value into just one of the four amount fields,
                        // so this sum equals the entered value; zero is rejected.
                        if ((row.TotalBed + row.TotalBes) == 0.0)
                        {
                            this.SelectedRow = row;
                            this.uc_RowValue.Focus();
                            this.uc_RowValue.Select();
                            throw Exceptions.ACC_ACCValueIsnotValid;
                        }
                        // Every source row yields two rows in the saved document: a copy and a
                        // counter row.
                        AccDocRow newAddedRow = doc.GetNewAddedRow();
                        AccDocRow row3 = doc.GetNewAddedRow();
                        newAddedRow.ACCCode = row.ACCCode;
                        // The counter account is chosen from the row's T2Code and IsForModify
                        // flag. ACCCode is then read back from the id, and a null result aborts
                        // the whole save with a message naming the source code.
                        row3.CodeId = row.ACCCode.GetInitialOtherSideCodeId(row.T2Code, row.IsForModify);
                        if (row3.ACCCode == null)
                        {
                            throw new Exception("براي طرف حساب " + newAddedRow.ACCCode.Code + " حساب معتبر شناسائي نشد");
                        }
                        if (row3.ACCCode.HT)
                        {
                            // The counter row's T1 comes from the single t1SelectorForOtherSide,
                            // using its value at save time for every row that needs one, not a
                            // per-row value.
                            row3.T1 = this.t1SelectorForOtherSide.SelectedItem;
                            if (row3.T1Id < 1)
                            {
                                throw new Exception("براي طرف حساب " + newAddedRow.ACCCode.Code + " تفصيل يک معتبر شناسائي نشد");
                            }
                        }
                        newAddedRow.CostCenterId = row.CostCenterId;
                        newAddedRow.CheckDate = row.CheckDate;
                        newAddedRow.ChekNo = row.ChekNo;
                        newAddedRow.Date = row.Date;
                        newAddedRow.Detail = row.Detail;
                        newAddedRow.Document = row.Document;
                        newAddedRow.ExternalData = row.ExternalData;
                        newAddedRow.MoneyType_set(row.MoneyType_get());
                        newAddedRow.MonyRatio = row.MonyRatio;
                        newAddedRow.Bed = row.Bed;
                        newAddedRow.Bes = row.Bes;
                        newAddedRow.NBed = row.NBed;
                        newAddedRow.NBes = row.NBes;
                        newAddedRow.IsForModify = row.IsForModify;
                        newAddedRow.ProjectId = row.ProjectId;
                        newAddedRow.Quantity = row.Quantity;
                        newAddedRow.T1Id = row.T1Id;
                        newAddedRow.T2Id = row.T2Id;
                        newAddedRow.T3Id = row.T3Id;
                        // Amounts are swapped so each pair cancels. A source row with Bed = 500
                        // gets a counter row with Bes = 500, and the cash fields NBed/NBes swap
                        // the same way.
                        row3.Detail = OtherSideRowsString;
                        row3.Bed = row.Bes;
                        row3.Bes = row.Bed;
                        row3.NBed = row.NBes;
                        row3.NBes = row.NBed;
                        row3.MonyId = row.MonyId;
                        row3.MonyRatio = row.MonyRatio;
                        // T2, project and T3 are copied to the counter row only when its own
                        // account asks for them.
                        if (row3.ACCCode.HF)
                        {
                            row3.T2Id = row.T2Id;
                        }
                        if (row3.ACCCode.HP)
                        {
                            row3.ProjectId = row.ProjectId;
                        }
                        if (row3.ACCCode.HM)
                        {
                            row3.T3Id = row.T3Id;
                        }
                    }
                    // The merged document returned here replaces the built one and is the one
                    // saved. The boolean arguments are passed as a fixed set.
                    doc = AccDoc.MergeDocRows(doc, true, true, true, true, true, true, false, true, true, true);
                    doc.Save(BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.CurrenClientYear);
                    // Unbinds the grid before raising ObjectSaved and closing, so the grid no
                    // longer shows the rows after the save.
                    this.grdDocMain.DataSource = null;
                    this.grvBandedMaster.RefreshData();
                    base.StopWaitCu();
                    base.CallObjectSaved();
                    base.Close();
                }
                catch (Exception exception)
                {
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        private void AfterGrvSelectedRowChanged()
        {
            // Refills the panel from the grid's focused row; a null row clears the panel.
            this.FillPanelVithRow(TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(this.grvBandedMaster));
        }

        /// <summary>
        /// Matches tabs by AccCode.Id. A null code or no match leaves the current tab selected,
        /// which also means no SelectedPageChanged reset happens.
        /// </summary>
        private void SelectTab(AccCode ac)
        {
            if (ac != null)
            {
                foreach (XtraTabPage page in this.xtraTabControl1.TabPages)
                {
                    AccCode tag = page.Tag as AccCode;
                    if ((tag != null) && (tag.Id == ac.Id))
                    {
                        this.xtraTabControl1.SelectedTabPage = page;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the row as the editing target first. Selectors are set top-down, because changing
        /// the tab clears the lower selectors and changing the second level reloads the third-level
        /// list, so dr.ACCCode is set last. Edits in the panel that were not confirmed are
        /// overwritten here.
        /// </summary>
        private void FillPanelVithRow(AccDocRow dr)
        {
            this.pnlTop.Tag = dr;
            if (dr != null)
            {
                if (dr.ACCCode != null)
                {
                    List<AccCode> parentLists = AccCode.GetParentLists(dr.ACCCode);
                    // Entry 1 of the parent chain selects the tab and entry 2 the second-level
                    // code.
                    this.SelectTab(parentLists[1]);
                    this.uC_ACC_CodeComboSelector1.SelectedCode = parentLists[2];
                    this.uC_ACC_CodeComboSelector2.SelectedCode = dr.ACCCode;
                }
                else
                {
                    this.SelectTab(null);
                    this.uC_ACC_CodeComboSelector1.SelectedCode = null;
                    this.uC_ACC_CodeComboSelector2.SelectedCode = null;
                }
                this.t1Selector.SelectedItem = dr.T1;
                this.t2Selector1.SelectedItem = dr.T2;
                this.prjSelector.SelectedItem = dr.Project;
                this.t3Selector.SelectedItem = dr.T3;
                this.drBtnDetailRow.Text = dr.Detail;
                this.chkTadilat.Checked = dr.IsForModify;
                // The combos are first set from the code's nature and then overridden below by the
                // row's actual amounts.
                this.SetBedOrBesAndNOrT(dr.ACCCode);
                this.SetAccCodeToControls(dr.ACCCode);
                // Any non-cash amount picks index 1; otherwise any cash amount picks index 0. Nat
                // then follows the side: a row with NBes = 200 shows index 0 and Nat index 1.
                if ((dr.Bed + dr.Bes) > 0.0)
                {
                    this.cmb_NOrT.SelectedIndex = 1;
                }
                else if ((dr.NBed + dr.NBes) > 0.0)
                {
                    this.cmb_NOrT.SelectedIndex = 0;
                }
                if ((dr.NBes + dr.Bes) > 0.0)
                {
                    this.cmb_Nat.SelectedIndex = 1;
                }
                else if ((dr.NBed + dr.Bed) > 0.0)
                {
                    this.cmb_Nat.SelectedIndex = 0;
                }
                this.drtxtCheckDate.ValidatedDateHS = dr.CheckDateHS;
                this.drTxtCheckNo.Text = dr.ChekNo;
                this.drtxtDateRow.ValidatedDateHS = dr.DateHS;
                this.drtxtMadrak.Text = dr.Document;
                this.drTxtVahed.SelectedItem = dr.Measure;
                // Any exception from setting the money type is swallowed, leaving the previous
                // selection in place.
                try
                {
                    this.uc_RowValue.SelectedMoneyType = dr.MoneyType_get();
                }
                catch
                {
                }
                this.uc_RowValue.SelectedMonyRate = dr.MonyRatio;
                // Only one of the totals is non-zero for rows written by FillRowWithPnl, so the
                // sum is the entered amount.
                this.uc_RowValue.SelectedValue = dr.TotalBed + dr.TotalBes;
                this.drSpinQuan.EditValue = dr.Quantity;
            }
            else
            {
                this.SelectTab(null);
                this.uC_ACC_CodeComboSelector1.SelectedCode = null;
                this.uC_ACC_CodeComboSelector2.SelectedCode = null;
                this.t1Selector.SelectedItem = null;
                this.t2Selector1.SelectedItem = null;
                this.prjSelector.SelectedItem = null;
                this.t3Selector.SelectedItem = null;
                this.drBtnDetailRow.Text = "";
                this.cmb_NOrT.SelectedIndex = 0;
                this.cmb_Nat.SelectedIndex = 0;
                if (this.drTxtVahed.Properties.Items.Count > 0)
                {
                    this.drTxtVahed.SelectedItem = this.drTxtVahed.Properties.Items[0];
                }
                this.uc_RowValue.SelectedMonyRate = 1.0;
                this.uc_RowValue.SelectedValue = 0.0;
                this.drtxtCheckDate.Text = "";
                this.drTxtCheckNo.Text = "";
                this.drtxtDateRow.Text = "";
                this.drtxtMadrak.Text = "";
                this.drSpinQuan.EditValue = 0;
            }
        }

        /// <summary>
        /// Zeroes all four amounts and resets the rate to 1 before writing, so only one amount
        /// field is non-zero afterwards. A required selector without a value throws after focusing
        /// it; by then the amounts are already zeroed and the new code stored on the row.
        /// </summary>
        private void FillRowWithPnl()
        {
            AccDocRow tag = this.pnlTop.Tag as AccDocRow;
            if (tag != null)
            {
                tag.Bed = 0.0;
                tag.Bes = 0.0;
                tag.NBed = 0.0;
                tag.NBes = 0.0;
                tag.MonyRatio = 1.0;
                tag.ACCCode = this.uC_ACC_CodeComboSelector2.SelectedCode;
                if (tag.ACCCode != null)
                {
                    if (tag.ACCCode.HT)
                    {
                        tag.T1 = this.t1Selector.SelectedItem;
                        if (tag.T1 == null)
                        {
                            this.t1Selector.Select();
                            this.t1Selector.Focus();
                            throw new Exception("تفصيل يک معتبر نيست");
                        }
                    }
                    else
                    {
                        tag.T1 = null;
                    }
                    if (tag.ACCCode.HF)
                    {
                        // No check here when HF is set; a missing T2 is caught only in SendDoc
                        // through T2Id.
                        tag.T2 = this.t2Selector1.SelectedItem;
                    }
                    else
                    {
                        tag.T2 = null;
                    }
                    if (tag.ACCCode.HP)
                    {
                        tag.Project = this.prjSelector.SelectedItem;
                        if (tag.Project == null)
                        {
                            this.prjSelector.Select();
                            this.prjSelector.Focus();
                            throw new Exception("پروژه معتبر نيست");
                        }
                    }
                    else
                    {
                        tag.Project = null;
                    }
                    if (tag.ACCCode.HM)
                    {
                        tag.T3 = this.t3Selector.SelectedItem;
                        if (tag.T3 == null)
                        {
                            this.t3Selector.Select();
                            this.t3Selector.Focus();
                            throw new Exception("شناسه مرکز معتبر نيست");
                        }
                    }
                    else
                    {
                        tag.T3 = null;
                    }
                }
                tag.Detail = this.drBtnDetailRow.Text;
                tag.IsForModify = this.chkTadilat.Checked;
                tag.Measure = this.drTxtVahed.SelectedItem as Measure;
                tag.MoneyType_set(this.uc_RowValue.SelectedMoneyType);
                tag.MonyRatio = this.uc_RowValue.SelectedMonyRate;
                // NOrT index 0 writes the cash fields NBed/NBes and index 1 writes Bed/Bes; Nat
                // index 0 picks debit. For example, NOrT 1, Nat 0 and a value of 1000 give Bed =
                // 1000 and 0 in the other three.
                if (this.cmb_NOrT.SelectedIndex == 0)
                {
                    if (this.cmb_Nat.SelectedIndex == 0)
                    {
                        tag.NBed = this.uc_RowValue.SelectedValue;
                    }
                    else
                    {
                        tag.NBes = this.uc_RowValue.SelectedValue;
                    }
                }
                else if (this.cmb_Nat.SelectedIndex == 0)
                {
                    tag.Bed = this.uc_RowValue.SelectedValue;
                }
                else
                {
                    tag.Bes = this.uc_RowValue.SelectedValue;
                }
                // Left unchanged when both totals are zero.
                if (tag.TotalBed > 0.0)
                {
                    tag.LastRowWasBed = true;
                }
                else if (tag.TotalBes > 0.0)
                {
                    tag.LastRowWasBed = false;
                }
                tag.CheckDateHS = this.drtxtCheckDate.ValidatedDateHS;
                tag.ChekNo = this.drTxtCheckNo.Text;
                tag.DateHS = this.drtxtDateRow.ValidatedDateHS;
                tag.Document = this.drtxtMadrak.Text;
                // Quantity falls back to 1, passed as decimal.One, when the spin value cannot be
                // converted.
                tag.Quantity = Convertors.GetDecimal(this.drSpinQuan.EditValue, decimal.One);
            }
        }

        private void SetGrdData()
        {
            // Rebinds the same list and refreshes, because a plain List<T> raises no change
            // notifications to the grid.
            this.grdDocMain.DataSource = this.DRows;
            this.grvBandedMaster.RefreshData();
        }

        /// <summary>
        /// Enables each detail selector by the code's flag and clears any that become disabled. A
        /// null code disables and clears all four. The nature combos and the counter-side T1
        /// selector are updated too.
        /// </summary>
        private void SetAccCodeToControls(AccCode newCode)
        {
            if (newCode == null)
            {
                this.t1Selector.Enabled = false;
                this.t1Selector.SelectedItem = null;
                this.t2Selector1.Enabled = false;
                this.t2Selector1.SelectedItem = null;
                this.prjSelector.Enabled = false;
                this.prjSelector.SelectedItem = null;
                this.t3Selector.SelectedItem = null;
                this.t3Selector.Enabled = false;
            }
            else
            {
                if (newCode.HT)
                {
                    this.t1Selector.Enabled = true;
                }
                else
                {
                    this.t1Selector.Enabled = false;
                    this.t1Selector.SelectedItem = null;
                }
                this.SetBedOrBesAndNOrT(newCode);
                if (newCode.HF)
                {
                    this.t2Selector1.Enabled = true;
                }
                else
                {
                    this.t2Selector1.Enabled = false;
                    this.t2Selector1.SelectedItem = null;
                }
                if (newCode.HP)
                {
                    this.prjSelector.Enabled = true;
                }
                else
                {
                    this.prjSelector.Enabled = false;
                    this.prjSelector.SelectedItem = null;
                }
                if (newCode.HM)
                {
                    this.t3Selector.Enabled = true;
                }
                else
                {
                    this.t3Selector.Enabled = false;
                    this.t3Selector.SelectedItem = null;
                }
            }
            this.SetT1SelectorForOtherSide(newCode);
        }

        /// <summary>
        /// Shows the counter-side T1 selector only when the counter account resolves and has HT. It
        /// passes "11" and true, whereas SendDoc passes each row's T2Code and IsForModify.
        /// </summary>
        private void SetT1SelectorForOtherSide(AccCode realCodeForSelectOtherSide)
        {
            if (realCodeForSelectOtherSide == null)
            {
                this.t1SelectorForOtherSide.Enabled = false;
                this.t1SelectorForOtherSide.Visible = false;
            }
            else
            {
                AccCode code = AccCode.GetById(realCodeForSelectOtherSide.GetInitialOtherSideCodeId("11", true));
                if (code == null)
                {
                    this.t1SelectorForOtherSide.Enabled = false;
                    this.t1SelectorForOtherSide.Visible = false;
                }
                else
                {
                    this.t1SelectorForOtherSide.Visible = code.HT;
                    this.t1SelectorForOtherSide.Enabled = code.HT;
                }
            }
        }

        /// <summary>
        /// After the base selection, focus goes to the second-level code selector.
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            this.uC_ACC_CodeComboSelector1.Select();
            this.uC_ACC_CodeComboSelector1.Focus();
        }

        /// <summary>
        /// Guarded by loadCalled so repeated Load events do nothing. Tabs are built before the
        /// first row is added, because Add needs a selected tab page. Units are reloaded so the
        /// unit combo has items before any row is shown.
        /// </summary>
        private void UC_ACC_Initial_Load(object sender, EventArgs e)
        {
            this.oloadCaled = true;
            if (!this.loadCalled)
            {
                this.loadCalled = true;
                base.Enabled = true;
                if (BELDEVAN.RUNTIME)
                {
                    base.StartWaitForm();
                    this.SetTabs();
                    this.drTxtVahed.Properties.Items.Clear();
                    this.drTxtVahed.Properties.Items.AddRange(Measure.GetFullList());
                    if (this.DRows.Count == 0)
                    {
                        this.Add();
                    }
                    base.StopWaitForm();
                    this.DoDefaultSelection();
                }
            }
        }

        /// <summary>
        /// Ignored while doTabChangeEvents is false, and a null e or page is handled as no page.
        /// The third-level selector is always cleared and disabled. With a page code, the nature
        /// comes from its Maheiat, its children fill the second-level selector, and selecting the
        /// first child cascades into the third level.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.doTabChangeEvents)
            {
                AccCode tag = null;
                if ((e != null) && (e.Page != null))
                {
                    tag = e.Page.Tag as AccCode;
                }
                this.grpJoze.Enabled = false;
                this.uC_ACC_CodeComboSelector2.SelectedCode = null;
                if (tag == null)
                {
                    this.grpMoein.Enabled = false;
                    this.uC_ACC_CodeComboSelector1.SelectedCode = null;
                }
                else
                {
                    this.setcmbNat(tag.Maheiat);
                    this.grpMoein.Enabled = true;
                    this.uC_ACC_CodeComboSelector1.SelectedCode = null;
                    List<AccCode> childCodesForInitial = AccCode.GetChildCodesForInitial(tag.Code, tag.NextLevelCodeLevel);
                    this.uC_ACC_CodeComboSelector1.Data = childCodesForInitial;
                    if (childCodesForInitial.Count > 0)
                    {
                        this.uC_ACC_CodeComboSelector1.SelectedCode = childCodesForInitial[0];
                    }
                }
            }
        }

        /// <summary>
        /// A null code clears and disables the third level. Otherwise the code's children fill the
        /// third-level selector and the first is selected, which runs SetAccCodeToControls through
        /// that selector's change handler.
        /// </summary>
        private void uC_ACC_CodeComboSelector1_SelectedItemChanged(UC_ACC_CodeComboSelector control, AccCode oldCode, AccCode newCode)
        {
            if (newCode == null)
            {
                this.grpJoze.Enabled = false;
                this.uC_ACC_CodeComboSelector2.SelectedCode = null;
            }
            else
            {
                this.grpJoze.Enabled = true;
                List<AccCode> childCodesForInitial = AccCode.GetChildCodesForInitial(newCode.Code, newCode.NextLevelCodeLevel);
                this.uC_ACC_CodeComboSelector2.Data = childCodesForInitial;
                this.doTabChangeEvents = true;
                if (childCodesForInitial.Count > 0)
                {
                    this.uC_ACC_CodeComboSelector2.SelectedCode = childCodesForInitial[0];
                }
                else
                {
                    this.uC_ACC_CodeComboSelector2.SelectedCode = null;
                }
            }
        }

        private void uC_ACC_CodeComboSelector2_SelectedItemChanged(UC_ACC_CodeComboSelector control, AccCode oldCode, AccCode newCode)
        {
            // Keeps the detail selectors and combos in step with the chosen third-level code.
            this.SetAccCodeToControls(newCode);
        }

        /// <summary>
        /// Rejects the user's own T3 and any T3 whose code does not start with the first three
        /// characters of the user's T3 code. For user code "12345", "12399" passes, "124" fails and
        /// "12" fails on length. The user's code must have at least three characters, or Substring
        /// throws.
        /// </summary>
        private void t3Selector1_SelectedItemChanging(T3Selector control, T3Selector.ItemChangingEventArgs e)
        {
            string code = BELDEVAN.Client.LogedUser.GetT3().Code;
            code = code.Substring(0, 3);
            if (e.NewItem != null)
            {
                if (e.NewItem.Code == BELDEVAN.Client.LogedUser.GetT3().Code)
                {
                    base.EV_SendMessage(this, "شناسه مركز انتخابي معتبر نيست." + Environment.NewLine + "شناسه مركز نمي‌تواند شناسه كاربر باشد  ", MessageType.Error);
                    e.Cancel = true;
                }
                else if ((e.NewItem.Code.Length < code.Length) || (e.NewItem.Code.Substring(0, code.Length) != code))
                {
                    base.EV_SendMessage(this, "شناسه مركز انتخابي معتبر نيست." + Environment.NewLine + "شناسه مركز بايد زير مجموعه  " + code + " باشد. ", MessageType.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Closes only when the user answers Yes.
        /// </summary>
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (base.EV_SendMessage(this, " آيا مي‌خواهيد خارج شويد؟", MessageType.Quaestion) == DialogResult.Yes)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Commits the current row before adding; if the commit throws, no row is added. Errors are
        /// logged through ErrorReporter and shown.
        /// </summary>
        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.OK();
                    this.Add();
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// Delete's own guards apply, so with a single row nothing happens.
        /// </summary>
        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.Delete();
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// Commits the panel into the current row without moving to another row.
        /// </summary>
        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.OK();
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// Commit and add, with the same logging and message path as the other toolbar handlers.
        /// </summary>
        private void iOKandNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.OKADD();
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// SendDoc manages the wait cursor and shows its own errors; this catch only logs and shows
        /// anything that escapes it.
        /// </summary>
        private void iSendDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                try
                {
                    this.SendDoc();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// Refills the panel from the newly focused row, with a wait cursor around it.
        /// </summary>
        private void grvBandedMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                base.StartWaitCu();
                try
                {
                    this.AfterGrvSelectedRowChanged();
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    ErrorReporter.SaveError(exception);
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
            }
        }

        /// <summary>
        /// Pass-through to the rate shown in uc_RowValue.
        /// </summary>
        private double MonyRate
        {
            get
            {
                return this.uc_RowValue.SelectedMonyRate;
            }
            set
            {
                this.uc_RowValue.SelectedMonyRate = value;
            }
        }

        /// <summary>
        /// Pass-through to the amount shown in uc_RowValue.
        /// </summary>
        private double MonyVal
        {
            get
            {
                return this.uc_RowValue.SelectedValue;
            }
            set
            {
                this.uc_RowValue.SelectedValue = value;
            }
        }

        /// <summary>
        /// Toggles the extra-details panel, which starts hidden, and flips the arrow text and
        /// tooltip to match.
        /// </summary>
        private void btnOtherDataViewr_Click(object sender, EventArgs e)
        {
            if (this.pnlOtherData.Visible)
            {
                this.pnlOtherData.Visible = false;
                this.btnOtherDataViewr.Text = "<<";
                this.btnOtherDataViewr.ToolTip = "مشاهده اطلاعات تكميلي ديگر";
            }
            else
            {
                this.pnlOtherData.Visible = true;
                this.btnOtherDataViewr.Text = ">>";
                this.btnOtherDataViewr.ToolTip = "عدم مشاهده اطلاعات تكميلي ديگر";
            }
        }

        private void cmb_Nat_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void cmb_NOrT_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void cmb_Nat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager and controller created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to AccDocRow properties by FieldName and are all read-only, so rows
        /// change only through the top panel. The cash, accrual and notes bands start hidden while
        /// the totals band shows sums in the footer. Bar items, tabs, selectors and Load are wired
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_Initial));
            DevExpress.Utils.SerializableAppearanceObject appearence1 = new DevExpress.Utils.SerializableAppearanceObject();
            grdDocMain = new GridControl();
            grvBandedMaster = new BandedGridView();
            gridBand3 = new GridBand();
            colTotalBesM = new BandedGridColumn();
            colTotalBedM = new BandedGridColumn();
            grdBNaghdi = new GridBand();
            colNBes = new BandedGridColumn();
            colNBed = new BandedGridColumn();
            grdBTaahodi = new GridBand();
            colBes = new BandedGridColumn();
            colBed = new BandedGridColumn();
            gridBand2 = new GridBand();
            colQuantity = new BandedGridColumn();
            colCheckDateHS = new BandedGridColumn();
            colCheckNo = new BandedGridColumn();
            colDateHS = new BandedGridColumn();
            gridBand5 = new GridBand();
            colMonyRatio = new BandedGridColumn();
            colMonyName = new BandedGridColumn();
            gridBand1 = new GridBand();
            colMadrak = new BandedGridColumn();
            colDetail = new BandedGridColumn();
            grdBCoding = new GridBand();
            colT3Code = new BandedGridColumn();
            colT2Code = new BandedGridColumn();
            colT1code = new BandedGridColumn();
            colPCode = new BandedGridColumn();
            colMHCode = new BandedGridColumn();
            colCode1 = new BandedGridColumn();
            gridBand4 = new GridBand();
            colRowNo = new BandedGridColumn();
            colVahed = new BandedGridColumn();
            barAndDockingController_1 = new BarAndDockingController_(this.components);
            barManager_1 = new BarManager_(this.components);
            bar2 = new Bar();
            iClose = new BarButtonItem();
            iSendDoc = new BarButtonItem();
            iOKandNew = new BarButtonItem();
            iOK = new BarButtonItem();
            iDelete = new BarButtonItem();
            iNew = new BarButtonItem();
            barSubItem1 = new BarSubItem();
            iSaveFRTPRo = new BarButtonItem();
            iDeletFRTPRO = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            xtraTabControl1 = new XtraTabControl();
            uC_ACC_CodeComboSelector1 = new UC_ACC_CodeComboSelector();
            grpMoein = new GroupBox();
            grpJoze = new GroupBox();
            uC_ACC_CodeComboSelector2 = new UC_ACC_CodeComboSelector();
            pnlTop = new PanelControl();
            groupBox2 = new GroupBox();
            chkTadilat = new CheckEdit();
            btnOtherDataViewr = new SimpleButton();
            uc_RowValue = new UC_ACC_RowValue();
            cmb_Nat = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            lblNat = new LabelControl();
            cmb_NOrT = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            lbl_NOrT = new LabelControl();
            panelControl1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            drBtnDetailRow = new ButtonEdit();
            prjSelector = new ExtraProjectSelector();
            t3Selector = new T3Selector();
            tableLayoutPanel1 = new TableLayoutPanel();
            t2Selector1 = new T2Selector();
            label35 = new Label();
            label32 = new Label();
            drSpinQuan = new SpinEdit();
            drTxtVahed = new ComboBoxEdit();
            label33 = new Label();
            drtxtMadrak = new TextEdit();
            label34 = new Label();
            label31 = new Label();
            drTxtCheckNo = new TextEdit();
            label30 = new Label();
            pnlOtherData = new PanelControl();
            drtxtDateRow = new TextEdit_Date();
            drtxtCheckDate = new TextEdit_Date();
            panelControl2 = new PanelControl();
            t1SelectorForOtherSide = new ExtraT1Selector();
            panelControl3 = new PanelControl();
            t1Selector = new ExtraT1Selector();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.grdDocMain.BeginInit();
            this.grvBandedMaster.BeginInit();
            this.barAndDockingController_1.BeginInit();
            this.barManager_1.BeginInit();
            this.xtraTabControl1.BeginInit();
            this.grpMoein.SuspendLayout();
            this.grpJoze.SuspendLayout();
            this.pnlTop.BeginInit();
            this.pnlTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.chkTadilat.Properties.BeginInit();
            this.cmb_Nat.Properties.BeginInit();
            this.cmb_NOrT.Properties.BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.drBtnDetailRow.Properties.BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.drSpinQuan.Properties.BeginInit();
            this.drTxtVahed.Properties.BeginInit();
            this.drtxtMadrak.Properties.BeginInit();
            this.drTxtCheckNo.Properties.BeginInit();
            this.pnlOtherData.BeginInit();
            this.pnlOtherData.SuspendLayout();
            this.drtxtDateRow.Properties.BeginInit();
            this.drtxtCheckDate.Properties.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl3.BeginInit();
            this.panelControl3.SuspendLayout();
            base.SuspendLayout();
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.pnlOtherData);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.xtraTabControl1);
            this.pnlBase.Location = new Point(0, 0x20);
            this.pnlBase.Size = new Size(920, 0x224);
            this.imgListBase.ImageStream = (ImageListStreamer)resources.GetObject("imgListBase.ImageStream");
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "SendDoc.ico");
            this.imgListBase.Images.SetKeyName(8, "Add.ico");
            this.imgListBase.Images.SetKeyName(9, "Delete.ico");
            this.imgListBase.Images.SetKeyName(10, "OK.ico");
            this.imgListBase.Images.SetKeyName(11, "OK_ADD.ico");
            this.grdDocMain.BackgroundImageLayout = ImageLayout.Stretch;
            this.grdDocMain.Dock = DockStyle.Fill;
            this.grdDocMain.Location = new Point(0, 0x13a);
            this.grdDocMain.MainView = this.grvBandedMaster;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new Size(920, 0xea);
            this.grdDocMain.TabIndex = 3;
            this.grdDocMain.ViewCollection.AddRange(new BaseView[] { this.grvBandedMaster });
            this.grvBandedMaster.ActiveFilterEnabled = false;
            this.grvBandedMaster.Appearance.BandPanel.Options.UseTextOptions = true;
            this.grvBandedMaster.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvBandedMaster.Appearance.Empty.BackColor = Color.FromArgb(0xd3, 0xb6, 0x94);
            this.grvBandedMaster.Appearance.Empty.BackColor2 = Color.FromArgb(250, 240, 0xde);
            this.grvBandedMaster.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvBandedMaster.Appearance.Empty.Options.UseBackColor = true;
            this.grvBandedMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvBandedMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvBandedMaster.Appearance.Row.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grvBandedMaster.Appearance.Row.Options.UseFont = true;
            this.grvBandedMaster.Bands.AddRange(new GridBand[] { this.gridBand3, this.grdBNaghdi, this.grdBTaahodi, this.gridBand2, this.gridBand5, this.gridBand1, this.grdBCoding, this.gridBand4 });
            this.grvBandedMaster.Columns.AddRange(new BandedGridColumn[] { this.colRowNo, this.colCode1, this.colMHCode, this.colPCode, this.colT1code, this.colT2Code, this.colT3Code, this.colDetail, this.colBed, this.colBes, this.colNBed, this.colNBes, this.colMadrak, this.colDateHS, this.colMonyName, this.colMonyRatio, this.colCheckNo, this.colCheckDateHS, this.colQuantity, this.colVahed, this.colTotalBedM, this.colTotalBesM });
            this.grvBandedMaster.CustomizationFormBounds = new Rectangle(0x41d, 0x1bb, 0xd9, 0xc9);
            this.grvBandedMaster.GridControl = this.grdDocMain;
            this.grvBandedMaster.GroupPanelText = " ";
            this.grvBandedMaster.Name = "grvBandedMaster";
            this.grvBandedMaster.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvBandedMaster.OptionsBehavior.AutoPopulateColumns = false;
            this.grvBandedMaster.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grvBandedMaster.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvBandedMaster.OptionsCustomization.AllowFilter = false;
            this.grvBandedMaster.OptionsCustomization.AllowGroup = false;
            this.grvBandedMaster.OptionsCustomization.AllowSort = false;
            this.grvBandedMaster.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvBandedMaster.OptionsFilter.AllowFilterEditor = false;
            this.grvBandedMaster.OptionsFilter.AllowMRUFilterList = false;
            this.grvBandedMaster.OptionsLayout.Columns.AddNewColumns = false;
            this.grvBandedMaster.OptionsLayout.LayoutVersion = "1.0";
            this.grvBandedMaster.OptionsMenu.EnableFooterMenu = false;
            this.grvBandedMaster.OptionsNavigation.AutoMoveRowFocus = false;
            this.grvBandedMaster.OptionsNavigation.UseTabKey = false;
            this.grvBandedMaster.OptionsSelection.UseIndicatorForSelection = false;
            this.grvBandedMaster.OptionsView.ColumnAutoWidth = false;
            this.grvBandedMaster.OptionsView.EnableAppearanceEvenRow = true;
            this.grvBandedMaster.OptionsView.EnableAppearanceOddRow = true;
            this.grvBandedMaster.OptionsView.ShowFooter = true;
            this.grvBandedMaster.OptionsView.ShowGroupPanel = false;
            this.grvBandedMaster.OptionsView.ShowIndicator = false;
            this.grvBandedMaster.VertScrollTipFieldName = "RowNo";
            this.grvBandedMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBandedMaster_FocusedRowChanged);
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.RightToLeft = RightToLeft.Yes;
            this.gridBand3.Caption = "مبلغ (ريال)";
            this.gridBand3.Columns.Add(this.colTotalBesM);
            this.gridBand3.Columns.Add(this.colTotalBedM);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.MinWidth = 300;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 0x14c;
            this.colTotalBesM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBesM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBesM.Caption = "بستانكار";
            this.colTotalBesM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBesM.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTotalBesM.FieldName = "TotalBes";
            this.colTotalBesM.MinWidth = 0x7d;
            this.colTotalBesM.Name = "colTotalBesM";
            this.colTotalBesM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBesM.OptionsColumn.ReadOnly = true;
            this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBesM.Visible = true;
            this.colTotalBesM.Width = 0xa6;
            this.colTotalBedM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedM.Caption = "بدهكار";
            this.colTotalBedM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedM.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTotalBedM.FieldName = "TotalBed";
            this.colTotalBedM.MinWidth = 0x7d;
            this.colTotalBedM.Name = "colTotalBedM";
            this.colTotalBedM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBedM.OptionsColumn.ReadOnly = true;
            this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedM.Visible = true;
            this.colTotalBedM.Width = 0xa6;
            this.grdBNaghdi.Caption = "نقدي";
            this.grdBNaghdi.Columns.Add(this.colNBes);
            this.grdBNaghdi.Columns.Add(this.colNBed);
            this.grdBNaghdi.MinWidth = 20;
            this.grdBNaghdi.Name = "grdBNaghdi";
            this.grdBNaghdi.OptionsBand.ShowInCustomizationForm = false;
            this.grdBNaghdi.Visible = false;
            this.grdBNaghdi.Width = 0x80;
            this.colNBes.AppearanceCell.Options.UseTextOptions = true;
            this.colNBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBes.Caption = "بستانكار";
            this.colNBes.DisplayFormat.FormatString = "###,###.##";
            this.colNBes.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNBes.FieldName = "NBes";
            this.colNBes.Name = "colNBes";
            this.colNBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBes.OptionsColumn.ReadOnly = true;
            this.colNBes.OptionsColumn.ShowInCustomizationForm = false;
            this.colNBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBes.Width = 0x80;
            this.colNBed.AppearanceCell.Options.UseTextOptions = true;
            this.colNBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBed.Caption = "بدهكار";
            this.colNBed.DisplayFormat.FormatString = "###,###.##";
            this.colNBed.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNBed.FieldName = "NBed";
            this.colNBed.Name = "colNBed";
            this.colNBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBed.OptionsColumn.ReadOnly = true;
            this.colNBed.OptionsColumn.ShowInCustomizationForm = false;
            this.colNBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBed.Width = 0x86;
            this.grdBTaahodi.Caption = "تعهدي";
            this.grdBTaahodi.Columns.Add(this.colBes);
            this.grdBTaahodi.Columns.Add(this.colBed);
            this.grdBTaahodi.MinWidth = 20;
            this.grdBTaahodi.Name = "grdBTaahodi";
            this.grdBTaahodi.OptionsBand.ShowInCustomizationForm = false;
            this.grdBTaahodi.Visible = false;
            this.grdBTaahodi.Width = 0x6d;
            this.colBes.AppearanceCell.Options.UseTextOptions = true;
            this.colBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBes.Caption = "بستانكار";
            this.colBes.DisplayFormat.FormatString = "###,###.##";
            this.colBes.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.OptionsColumn.ShowInCustomizationForm = false;
            this.colBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBes.Width = 0x6d;
            this.colBed.AppearanceCell.Options.UseTextOptions = true;
            this.colBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBed.Caption = "بدهكار";
            this.colBed.DisplayFormat.FormatString = "###,###.##";
            this.colBed.DisplayFormat.FormatType = FormatType.Numeric;
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.OptionsColumn.ShowInCustomizationForm = false;
            this.colBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBed.Width = 0x7a;
            this.gridBand2.Caption = "توضيحات";
            this.gridBand2.Columns.Add(this.colQuantity);
            this.gridBand2.Columns.Add(this.colCheckDateHS);
            this.gridBand2.Columns.Add(this.colCheckNo);
            this.gridBand2.Columns.Add(this.colDateHS);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand2.Visible = false;
            this.gridBand2.Width = 0x177;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.OptionsColumn.ShowInCustomizationForm = false;
            this.colQuantity.Width = 0x2f;
            this.colCheckDateHS.AppearanceCell.Options.UseTextOptions = true;
            this.colCheckDateHS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckDateHS.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheckDateHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckDateHS.Caption = "تاريخ چك";
            this.colCheckDateHS.FieldName = "CheckDateHS";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckDateHS.OptionsColumn.ReadOnly = true;
            this.colCheckDateHS.OptionsColumn.ShowInCustomizationForm = false;
            this.colCheckDateHS.Width = 80;
            this.colCheckNo.AppearanceCell.Options.UseTextOptions = true;
            this.colCheckNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheckNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheckNo.Caption = "شماره چك";
            this.colCheckNo.FieldName = "ChekNo";
            this.colCheckNo.Name = "colCheckNo";
            this.colCheckNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckNo.OptionsColumn.ReadOnly = true;
            this.colCheckNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colCheckNo.Width = 0x43;
            this.colDateHS.AppearanceCell.Options.UseTextOptions = true;
            this.colDateHS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.Caption = "تاريخ";
            this.colDateHS.FieldName = "DateHS";
            this.colDateHS.Name = "colDateHS";
            this.colDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDateHS.OptionsColumn.ReadOnly = true;
            this.colDateHS.OptionsColumn.ShowInCustomizationForm = false;
            this.colDateHS.Width = 0x6f;
            this.gridBand5.Caption = "اطلاعات تكميلي";
            this.gridBand5.Columns.Add(this.colMonyRatio);
            this.gridBand5.Columns.Add(this.colMonyName);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 0x15a;
            this.colMonyRatio.AppearanceCell.Options.UseTextOptions = true;
            this.colMonyRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMonyRatio.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonyRatio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonyRatio.Caption = "نرخ تسعير";
            this.colMonyRatio.DisplayFormat.FormatString = "###,###.##";
            this.colMonyRatio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMonyRatio.FieldName = "MonyRatio";
            this.colMonyRatio.Name = "colMonyRatio";
            this.colMonyRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyRatio.OptionsColumn.ReadOnly = true;
            this.colMonyRatio.OptionsColumn.ShowInCustomizationForm = false;
            this.colMonyRatio.Visible = true;
            this.colMonyRatio.Width = 0xad;
            this.colMonyName.AppearanceCell.Options.UseTextOptions = true;
            this.colMonyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMonyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonyName.Caption = "نوع ارز";
            this.colMonyName.FieldName = "MonyName";
            this.colMonyName.Name = "colMonyName";
            this.colMonyName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyName.OptionsColumn.ReadOnly = true;
            this.colMonyName.OptionsColumn.ShowInCustomizationForm = false;
            this.colMonyName.Visible = true;
            this.colMonyName.Width = 0xad;
            this.gridBand1.Caption = "سند";
            this.gridBand1.Columns.Add(this.colMadrak);
            this.gridBand1.Columns.Add(this.colDetail);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 0x18b;
            this.colMadrak.AppearanceCell.Options.UseTextOptions = true;
            this.colMadrak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMadrak.AppearanceHeader.Options.UseTextOptions = true;
            this.colMadrak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMadrak.Caption = "مدرك";
            this.colMadrak.FieldName = "Document";
            this.colMadrak.Name = "colMadrak";
            this.colMadrak.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMadrak.OptionsColumn.ReadOnly = true;
            this.colMadrak.OptionsColumn.ShowInCustomizationForm = false;
            this.colMadrak.Width = 0x45;
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.Caption = "شرح رديف";
            this.colDetail.FieldName = "Detail";
            this.colDetail.MinWidth = 50;
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.Width = 0x18b;
            this.grdBCoding.Caption = "كدينگ";
            this.grdBCoding.Columns.Add(this.colT3Code);
            this.grdBCoding.Columns.Add(this.colT2Code);
            this.grdBCoding.Columns.Add(this.colT1code);
            this.grdBCoding.Columns.Add(this.colPCode);
            this.grdBCoding.Columns.Add(this.colMHCode);
            this.grdBCoding.Columns.Add(this.colCode1);
            this.grdBCoding.MinWidth = 20;
            this.grdBCoding.Name = "grdBCoding";
            this.grdBCoding.Width = 0x128;
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.Caption = "شناسه مركز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Width = 0x53;
            this.colT2Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT2Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Code.Caption = "كدفعاليت";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Visible = true;
            this.colT2Code.Width = 0x4a;
            this.colT1code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.Visible = true;
            this.colT1code.Width = 0x4a;
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.Caption = "پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Width = 0x4a;
            this.colMHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colMHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMHCode.Caption = "مركز هزينه";
            this.colMHCode.FieldName = "CCCode";
            this.colMHCode.Name = "colMHCode";
            this.colMHCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMHCode.OptionsColumn.ReadOnly = true;
            this.colMHCode.Visible = true;
            this.colMHCode.Width = 0x4a;
            this.colCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.Width = 0x4a;
            this.gridBand4.Caption = "#";
            this.gridBand4.Columns.Add(this.colRowNo);
            this.gridBand4.Columns.Add(this.colVahed);
            this.gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 0x39;
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.MinWidth = 10;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowEdit = false;
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMove = false;
            this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.OptionsFilter.AllowAutoFilter = false;
            this.colRowNo.OptionsFilter.AllowFilter = false;
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 0x39;
            this.colVahed.AppearanceCell.Options.UseTextOptions = true;
            this.colVahed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVahed.AppearanceHeader.Options.UseTextOptions = true;
            this.colVahed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVahed.Caption = "واحد";
            this.colVahed.Name = "colVahed";
            this.colVahed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVahed.OptionsColumn.ReadOnly = true;
            this.colVahed.OptionsColumn.ShowInCustomizationForm = false;
            this.colVahed.Width = 0x20;
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barManager_1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new BarItem[] { this.iClose, this.iSendDoc, this.iOKandNew, this.iOK, this.iNew, this.iDelete, this.barSubItem1, this.iSaveFRTPRo, this.iDeletFRTPRO });
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 9;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.iClose), new LinkPersistInfo(this.iSendDoc, true), new LinkPersistInfo(this.iOKandNew, true), new LinkPersistInfo(this.iOK), new LinkPersistInfo(this.iDelete, true), new LinkPersistInfo(this.iNew, true), new LinkPersistInfo(this.barSubItem1, true) });
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.iClose.Alignment = BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 0;
            this.iClose.ImageIndex = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new ItemClickEventHandler(this.iClose_ItemClick);
            this.iSendDoc.Alignment = BarItemLinkAlignment.Right;
            this.iSendDoc.Caption = "ذخيره اطلاعات";
            this.iSendDoc.Hint = "ذخيره اطلاعات";
            this.iSendDoc.Id = 1;
            this.iSendDoc.ImageIndex = 4;
            this.iSendDoc.ItemShortcut = new BarShortcut(Keys.S | Keys.Control);
            this.iSendDoc.Name = "iSendDoc";
            this.iSendDoc.ItemClick += new ItemClickEventHandler(this.iSendDoc_ItemClick);
            this.iOKandNew.Alignment = BarItemLinkAlignment.Right;
            this.iOKandNew.Caption = "تاييد و بعدي";
            this.iOKandNew.Hint = "تاييد و بعدي";
            this.iOKandNew.Id = 2;
            this.iOKandNew.ImageIndex = 11;
            this.iOKandNew.ItemShortcut = new BarShortcut(((Keys.O | Keys.Shift) | Keys.Control));
            this.iOKandNew.Name = "iOKandNew";
            this.iOKandNew.ItemClick += new ItemClickEventHandler(this.iOKandNew_ItemClick);
            this.iOK.Alignment = BarItemLinkAlignment.Right;
            this.iOK.Caption = "تاييد سطر جاري";
            this.iOK.Hint = "تاييد سطر جاري";
            this.iOK.Id = 3;
            this.iOK.ImageIndex = 10;
            this.iOK.ItemShortcut = new BarShortcut(Keys.O | Keys.Control);
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new ItemClickEventHandler(this.iOK_ItemClick);
            this.iDelete.Alignment = BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف سطر جاري";
            this.iDelete.Hint = "حذف سطر جاري";
            this.iDelete.Id = 5;
            this.iDelete.ImageIndex = 9;
            this.iDelete.ItemShortcut = new BarShortcut(((Keys.RButton | Keys.MButton | Keys.Space | Keys.Back) | Keys.Control));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new ItemClickEventHandler(this.iDelete_ItemClick);
            this.iNew.Alignment = BarItemLinkAlignment.Right;
            this.iNew.Caption = "سطر جديد";
            this.iNew.Hint = "سطر جديد";
            this.iNew.Id = 4;
            this.iNew.ImageIndex = 0;
            this.iNew.ItemShortcut = new BarShortcut(Keys.A | Keys.Control);
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new ItemClickEventHandler(this.iNew_ItemClick);
            this.barSubItem1.Alignment = BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.iNew), new LinkPersistInfo(this.iDelete), new LinkPersistInfo(this.iOK, true), new LinkPersistInfo(this.iOKandNew), new LinkPersistInfo(this.iSendDoc, true), new LinkPersistInfo(this.iSaveFRTPRo, true), new LinkPersistInfo(this.iDeletFRTPRO), new LinkPersistInfo(this.iClose, true) });
            this.barSubItem1.Name = "barSubItem1";
            this.iSaveFRTPRo.Alignment = BarItemLinkAlignment.Right;
            this.iSaveFRTPRo.Caption = "ذخيره تنظيمات پنجره";
            this.iSaveFRTPRo.Id = 7;
            this.iSaveFRTPRo.Name = "iSaveFRTPRo";
            this.iSaveFRTPRo.ItemClick += new ItemClickEventHandler(this.iSaveControlProperty_ItemClick);
            this.iDeletFRTPRO.Alignment = BarItemLinkAlignment.Right;
            this.iDeletFRTPRO.Caption = "پاك كردن تنظيمات پنجره";
            this.iDeletFRTPRO.Id = 8;
            this.iDeletFRTPRO.Name = "iDeletFRTPRO";
            this.iDeletFRTPRO.ItemClick += new ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(920, 0x20);
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 580);
            this.barDockControlBottom.Size = new Size(920, 0);
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x20);
            this.barDockControlLeft.Size = new Size(0, 0x224);
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(920, 0x20);
            this.barDockControlRight.Size = new Size(0, 0x224);
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.Dock = DockStyle.Top;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new Size(920, 0x1a);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.uC_ACC_CodeComboSelector1.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.uC_ACC_CodeComboSelector1.Appearance.Options.UseFont = true;
            this.uC_ACC_CodeComboSelector1.Border = BorderStyles.NoBorder;
            this.uC_ACC_CodeComboSelector1.CodeLevel = 2;
            this.uC_ACC_CodeComboSelector1.Cursor = Cursors.Default;
            this.uC_ACC_CodeComboSelector1.Dock = DockStyle.Fill;
            this.uC_ACC_CodeComboSelector1.IsSimpleControl = true;
            this.uC_ACC_CodeComboSelector1.LableText = null;
            this.uC_ACC_CodeComboSelector1.Location = new Point(0x3, 0x12);
            this.uC_ACC_CodeComboSelector1.MessageCode = "UC_ACC_CodeComboSelector";
            this.uC_ACC_CodeComboSelector1.Name = "uC_ACC_CodeComboSelector1";
            this.uC_ACC_CodeComboSelector1.RightToLeft = RightToLeft.Yes;
            this.uC_ACC_CodeComboSelector1.Size = new Size(0xdf, 0x32);
            this.uC_ACC_CodeComboSelector1.TabIndex = 0;
            this.uC_ACC_CodeComboSelector1.SelectedItemChanged += new UC_ACC_CodeComboSelector.SelectedItemChangeHandeler(this.uC_ACC_CodeComboSelector1_SelectedItemChanged);
            this.grpMoein.Controls.Add(this.uC_ACC_CodeComboSelector1);
            this.grpMoein.Dock = DockStyle.Fill;
            this.grpMoein.Location = new Point(0xdf, 0);
            this.grpMoein.Name = "grpMoein";
            this.grpMoein.Size = new Size(0xe5, 0x47);
            this.grpMoein.TabIndex = 0;
            this.grpMoein.TabStop = false;
            this.grpMoein.Text = "حساب معين";
            this.grpJoze.Controls.Add(this.uC_ACC_CodeComboSelector2);
            this.grpJoze.Dock = DockStyle.Left;
            this.grpJoze.Location = new Point(0, 0);
            this.grpJoze.Name = "grpJoze";
            this.grpJoze.Size = new Size(0xdf, 0x47);
            this.grpJoze.TabIndex = 1;
            this.grpJoze.TabStop = false;
            this.grpJoze.Text = "حساب جزء معين";
            this.uC_ACC_CodeComboSelector2.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.uC_ACC_CodeComboSelector2.Appearance.Options.UseFont = true;
            this.uC_ACC_CodeComboSelector2.Border = BorderStyles.NoBorder;
            this.uC_ACC_CodeComboSelector2.CodeLevel = 3;
            this.uC_ACC_CodeComboSelector2.Cursor = Cursors.Default;
            this.uC_ACC_CodeComboSelector2.Dock = DockStyle.Fill;
            this.uC_ACC_CodeComboSelector2.IsSimpleControl = true;
            this.uC_ACC_CodeComboSelector2.LableText = null;
            this.uC_ACC_CodeComboSelector2.Location = new Point(0x3, 0x12);
            this.uC_ACC_CodeComboSelector2.MessageCode = "UC_ACC_CodeComboSelector";
            this.uC_ACC_CodeComboSelector2.Name = "uC_ACC_CodeComboSelector2";
            this.uC_ACC_CodeComboSelector2.RightToLeft = RightToLeft.Yes;
            this.uC_ACC_CodeComboSelector2.Size = new Size(0xd9, 0x32);
            this.uC_ACC_CodeComboSelector2.TabIndex = 0;
            this.uC_ACC_CodeComboSelector2.SelectedItemChanged += new UC_ACC_CodeComboSelector.SelectedItemChangeHandeler(this.uC_ACC_CodeComboSelector2_SelectedItemChanged);
            this.pnlTop.Controls.Add(this.groupBox2);
            this.pnlTop.Controls.Add(this.panelControl1);
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0x1a);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(920, 0xde);
            this.pnlTop.TabIndex = 1;
            this.groupBox2.Controls.Add(this.chkTadilat);
            this.groupBox2.Controls.Add(this.btnOtherDataViewr);
            this.groupBox2.Controls.Add(this.uc_RowValue);
            this.groupBox2.Controls.Add(this.cmb_Nat);
            this.groupBox2.Controls.Add(this.lblNat);
            this.groupBox2.Controls.Add(this.cmb_NOrT);
            this.groupBox2.Controls.Add(this.lbl_NOrT);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(2, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x394, 70);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات تكميلي";
            this.chkTadilat.Location = new Point(0x2e6, 0x2c);
            this.chkTadilat.Name = "chkTadilat";
            this.chkTadilat.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTadilat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkTadilat.Properties.Caption = "تغيير روش";
            this.chkTadilat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkTadilat.Properties.RightToLeft = RightToLeft.Yes;
            this.chkTadilat.Size = new Size(0x66, 0x13);
            this.chkTadilat.TabIndex = 3;
            this.btnOtherDataViewr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOtherDataViewr.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOtherDataViewr.Appearance.Options.UseFont = true;
            this.btnOtherDataViewr.Cursor = Cursors.Hand;
            this.btnOtherDataViewr.ImageLocation = ImageLocation.MiddleCenter;
            this.btnOtherDataViewr.Location = new Point(880, 0x2d);
            this.btnOtherDataViewr.Name = "btnOtherDataViewr";
            this.btnOtherDataViewr.Size = new Size(0x1c, 0x17);
            this.btnOtherDataViewr.TabIndex = 0;
            this.btnOtherDataViewr.TabStop = false;
            this.btnOtherDataViewr.Text = ">>";
            this.btnOtherDataViewr.ToolTip = "مشاهده اطلاعات تكميلي ديگر";
            this.btnOtherDataViewr.Click += new EventHandler(this.btnOtherDataViewr_Click);
            this.uc_RowValue.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.uc_RowValue.Appearance.Options.UseFont = true;
            this.uc_RowValue.Appearance.Options.UseTextOptions = true;
            this.uc_RowValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uc_RowValue.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.uc_RowValue.Border = BorderStyles.NoBorder;
            this.uc_RowValue.Cursor = Cursors.Default;
            this.uc_RowValue.LableText = "";
            this.uc_RowValue.Location = new Point(8, 10);
            this.uc_RowValue.MessageCode = "UC_ACC_RowValue";
            this.uc_RowValue.Name = "uc_RowValue";
            this.uc_RowValue.RightToLeft = RightToLeft.Yes;
            this.uc_RowValue.Size = new Size(0x1bf, 0x37);
            this.uc_RowValue.TabIndex = 6;
            this.cmb_Nat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_Nat.EditValue = "بدهكار";
            this.cmb_Nat.EnterMoveNextControl = true;
            this.cmb_Nat.Location = new Point(0x1c8, 0x12);
            this.cmb_Nat.Name = "cmb_Nat";
            this.cmb_Nat.Properties.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_Nat.Properties.Appearance.Options.UseFont = true;
            this.cmb_Nat.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_Nat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_Nat.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_Nat.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_Nat.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_Nat.Properties.Items.AddRange(new object[] { "بدهكار", "بستانكار" });
            this.cmb_Nat.Properties.RightToLeft = RightToLeft.Yes;
            this.cmb_Nat.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_Nat.Size = new Size(0x85, 0x14);
            this.cmb_Nat.TabIndex = 5;
            this.cmb_Nat.VisibleChanged += new EventHandler(this.cmb_Nat_VisibleChanged);
            this.cmb_Nat.SelectedIndexChanged += new EventHandler(this.cmb_Nat_SelectedIndexChanged);
            this.lblNat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblNat.Location = new Point(0x253, 0x15);
            this.lblNat.Name = "lblNat";
            this.lblNat.Size = new Size(0x67, 13);
            this.lblNat.TabIndex = 4;
            this.lblNat.Text = ":ماهيت مانده حساب";
            this.cmb_NOrT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_NOrT.EditValue = "نقدي";
            this.cmb_NOrT.EnterMoveNextControl = true;
            this.cmb_NOrT.Location = new Point(0x2c7, 0x12);
            this.cmb_NOrT.Name = "cmb_NOrT";
            this.cmb_NOrT.Properties.Appearance.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_NOrT.Properties.Appearance.Options.UseFont = true;
            this.cmb_NOrT.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_NOrT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_NOrT.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_NOrT.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_NOrT.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_NOrT.Properties.Items.AddRange(new object[] { "نقدي", "غير نقدي" });
            this.cmb_NOrT.Properties.RightToLeft = RightToLeft.Yes;
            this.cmb_NOrT.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_NOrT.Size = new Size(0x85, 0x14);
            this.cmb_NOrT.TabIndex = 2;
            this.cmb_NOrT.VisibleChanged += new EventHandler(this.cmb_NOrT_VisibleChanged);
            this.lbl_NOrT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_NOrT.Location = new Point(0x352, 0x15);
            this.lbl_NOrT.Name = "lbl_NOrT";
            this.lbl_NOrT.Size = new Size(0x3a, 13);
            this.lbl_NOrT.TabIndex = 1;
            this.lbl_NOrT.Text = ":نوع حساب";
            this.panelControl1.ColumnCount = 3;
            this.panelControl1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.panelControl1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.panelControl1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.panelControl1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.panelControl1.Controls.Add(this.t3Selector, 2, 0);
            this.panelControl1.Controls.Add(this.prjSelector, 1, 0);
            this.panelControl1.Controls.Add(this.panelControl2, 0, 0);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(2, 0x4f);
            this.panelControl1.Margin = new Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.RowCount = 1;
            this.panelControl1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.panelControl1.Size = new Size(0x394, 0x47);
            this.panelControl1.TabIndex = 1;
            this.groupBox1.Controls.Add(this.drBtnDetailRow);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0xdf, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(8, 3, 8, 3);
            this.groupBox1.Size = new Size(0xe5, 0x41);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شرح";
            this.drBtnDetailRow.Dock = DockStyle.Fill;
            this.drBtnDetailRow.EnterMoveNextControl = true;
            this.drBtnDetailRow.Location = new Point(8, 0x12);
            this.drBtnDetailRow.Name = "drBtnDetailRow";
            this.drBtnDetailRow.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.drBtnDetailRow.Properties.Appearance.Options.UseFont = true;
            this.drBtnDetailRow.Properties.Appearance.Options.UseTextOptions = true;
            this.drBtnDetailRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.drBtnDetailRow.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Plus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), appearence1, "", null, null, false) });
            this.drBtnDetailRow.Properties.RightToLeft = RightToLeft.Yes;
            this.drBtnDetailRow.Size = new Size(0xd5, 0x15);
            this.drBtnDetailRow.TabIndex = 0;
            this.prjSelector.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.prjSelector.Appearance.Options.UseFont = true;
            this.prjSelector.Border = BorderStyles.NoBorder;
            this.prjSelector.Cursor = Cursors.Default;
            this.prjSelector.Dock = DockStyle.Fill;
            this.prjSelector.IsSimpleControl = true;
            this.prjSelector.LableText = "پروژه";
            this.prjSelector.Location = new Point(0xe8, 3);
            this.prjSelector.MessageCode = "ORG_CC_Selector";
            this.prjSelector.Name = "prjSelector";
            this.prjSelector.RightToLeft = RightToLeft.Yes;
            this.prjSelector.Size = new Size(0xdf, 0x41);
            this.prjSelector.TabIndex = 0;
            this.t3Selector.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = BorderStyles.NoBorder;
            this.t3Selector.Cursor = Cursors.Default;
            this.t3Selector.Dock = DockStyle.Fill;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "شناسه مركز";
            this.t3Selector.Location = new Point(3, 3);
            this.t3Selector.MessageCode = "ORG_CC_Selector";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = RightToLeft.Yes;
            this.t3Selector.Size = new Size(0xdf, 0x41);
            this.t3Selector.TabIndex = 1;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add(this.t1Selector, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.t2Selector1, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x394, 0x4d);
            this.tableLayoutPanel1.TabIndex = 0;
            this.t2Selector1.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.t2Selector1.Appearance.Options.UseFont = true;
            this.t2Selector1.Border = BorderStyles.NoBorder;
            this.t2Selector1.CodeLenPercentOfNameLen = 0;
            this.t2Selector1.Cursor = Cursors.Default;
            this.t2Selector1.Dock = DockStyle.Fill;
            this.t2Selector1.IsSimpleControl = true;
            this.t2Selector1.Location = new Point(3, 3);
            this.t2Selector1.MessageCode = "انتخاب تفصيل 2";
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.RightToLeft = RightToLeft.Yes;
            this.t2Selector1.Size = new Size(0xdf, 0x47);
            this.t2Selector1.TabIndex = 1;
            this.t2Selector1.WhitZeros = true;
            this.label35.AutoSize = true;
            this.label35.Font = new Font("RAFont3TAH", 9f);
            this.label35.Location = new Point(0xb0, 10);
            this.label35.Name = "label35";
            this.label35.RightToLeft = RightToLeft.Yes;
            this.label35.Size = new Size(0x25, 14);
            this.label35.TabIndex = 8;
            this.label35.Text = "مدرك:";
            this.label35.TextAlign = ContentAlignment.MiddleRight;
            this.label32.AutoSize = true;
            this.label32.Font = new Font("RAFont3TAH", 9f);
            this.label32.Location = new Point(614, 9);
            this.label32.Name = "label32";
            this.label32.RightToLeft = RightToLeft.Yes;
            this.label32.Size = new Size(0x24, 14);
            this.label32.TabIndex = 0;
            this.label32.Text = "تعداد:";
            this.label32.TextAlign = ContentAlignment.MiddleRight;
            this.drSpinQuan.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.drSpinQuan.EnterMoveNextControl = true;
            this.drSpinQuan.Location = new Point(0x1d8, 6);
            this.drSpinQuan.Name = "drSpinQuan";
            this.drSpinQuan.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.drSpinQuan.Properties.Appearance.Options.UseFont = true;
            this.drSpinQuan.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.drSpinQuan.Properties.IsFloatValue = false;
            this.drSpinQuan.Properties.Mask.EditMask = "d";
            this.drSpinQuan.Properties.RightToLeft = RightToLeft.Yes;
            this.drSpinQuan.Size = new Size(0x85, 0x15);
            this.drSpinQuan.TabIndex = 1;
            this.drTxtVahed.EnterMoveNextControl = true;
            this.drTxtVahed.Location = new Point(0x1d8, 0x24);
            this.drTxtVahed.Name = "drTxtVahed";
            this.drTxtVahed.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.drTxtVahed.Properties.Appearance.Options.UseFont = true;
            this.drTxtVahed.Properties.Appearance.Options.UseTextOptions = true;
            this.drTxtVahed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.drTxtVahed.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.drTxtVahed.Properties.RightToLeft = RightToLeft.Yes;
            this.drTxtVahed.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.drTxtVahed.RightToLeft = RightToLeft.No;
            this.drTxtVahed.Size = new Size(0x85, 0x15);
            this.drTxtVahed.TabIndex = 3;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("RAFont3TAH", 9f);
            this.label33.Location = new Point(0x268, 0x27);
            this.label33.Name = "label33";
            this.label33.RightToLeft = RightToLeft.Yes;
            this.label33.Size = new Size(0x22, 14);
            this.label33.TabIndex = 2;
            this.label33.Text = "واحد:";
            this.label33.TextAlign = ContentAlignment.MiddleRight;
            this.drtxtMadrak.EnterMoveNextControl = true;
            this.drtxtMadrak.Location = new Point(10, 7);
            this.drtxtMadrak.Name = "drtxtMadrak";
            this.drtxtMadrak.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.drtxtMadrak.Properties.Appearance.Options.UseFont = true;
            this.drtxtMadrak.Properties.RightToLeft = RightToLeft.Yes;
            this.drtxtMadrak.RightToLeft = RightToLeft.No;
            this.drtxtMadrak.Size = new Size(160, 0x15);
            this.drtxtMadrak.TabIndex = 9;
            this.label34.AutoSize = true;
            this.label34.Font = new Font("RAFont3TAH", 9f);
            this.label34.Location = new Point(0xb0, 0x27);
            this.label34.Name = "label34";
            this.label34.RightToLeft = RightToLeft.Yes;
            this.label34.Size = new Size(0x21, 14);
            this.label34.TabIndex = 10;
            this.label34.Text = "تاريخ:";
            this.label34.TextAlign = ContentAlignment.MiddleRight;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("RAFont3TAH", 9f);
            this.label31.Location = new Point(400, 0x27);
            this.label31.Name = "label31";
            this.label31.RightToLeft = RightToLeft.Yes;
            this.label31.Size = new Size(0x37, 14);
            this.label31.TabIndex = 6;
            this.label31.Text = "تاريخ چك:";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            this.drTxtCheckNo.EnterMoveNextControl = true;
            this.drTxtCheckNo.Location = new Point(0xf5, 7);
            this.drTxtCheckNo.Name = "drTxtCheckNo";
            this.drTxtCheckNo.Properties.Appearance.Font = new Font("RAFont3TAH", 9f);
            this.drTxtCheckNo.Properties.Appearance.Options.UseFont = true;
            this.drTxtCheckNo.Properties.RightToLeft = RightToLeft.Yes;
            this.drTxtCheckNo.RightToLeft = RightToLeft.No;
            this.drTxtCheckNo.Size = new Size(0x95, 0x15);
            this.drTxtCheckNo.TabIndex = 5;
            this.label30.AutoSize = true;
            this.label30.Font = new Font("RAFont3TAH", 9f);
            this.label30.Location = new Point(400, 9);
            this.label30.Name = "label30";
            this.label30.RightToLeft = RightToLeft.Yes;
            this.label30.Size = new Size(0x42, 14);
            this.label30.TabIndex = 4;
            this.label30.Text = "شماره چك:";
            this.label30.TextAlign = ContentAlignment.MiddleRight;
            this.pnlOtherData.Controls.Add(this.drtxtDateRow);
            this.pnlOtherData.Controls.Add(this.drtxtCheckDate);
            this.pnlOtherData.Controls.Add(this.drTxtVahed);
            this.pnlOtherData.Controls.Add(this.drSpinQuan);
            this.pnlOtherData.Controls.Add(this.label33);
            this.pnlOtherData.Controls.Add(this.label32);
            this.pnlOtherData.Controls.Add(this.label35);
            this.pnlOtherData.Controls.Add(this.label31);
            this.pnlOtherData.Controls.Add(this.drtxtMadrak);
            this.pnlOtherData.Controls.Add(this.label34);
            this.pnlOtherData.Controls.Add(this.drTxtCheckNo);
            this.pnlOtherData.Controls.Add(this.label30);
            this.pnlOtherData.Dock = DockStyle.Top;
            this.pnlOtherData.Location = new Point(0, 0xf8);
            this.pnlOtherData.Name = "pnlOtherData";
            this.pnlOtherData.Size = new Size(920, 0x42);
            this.pnlOtherData.TabIndex = 2;
            this.pnlOtherData.Visible = false;
            this.drtxtDateRow.EditValue = "";
            this.drtxtDateRow.EnterMoveNextControl = true;
            this.drtxtDateRow.Location = new Point(10, 0x26);
            this.drtxtDateRow.Name = "drtxtDateRow";
            this.drtxtDateRow.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.drtxtDateRow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.drtxtDateRow.Properties.RightToLeft = RightToLeft.Yes;
            this.drtxtDateRow.Size = new Size(160, 20);
            this.drtxtDateRow.TabIndex = 11;
            this.drtxtDateRow.ValidatedDate = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.drtxtCheckDate.EditValue = "";
            this.drtxtCheckDate.EnterMoveNextControl = true;
            this.drtxtCheckDate.Location = new Point(0xf5, 0x25);
            this.drtxtCheckDate.Name = "drtxtCheckDate";
            this.drtxtCheckDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.drtxtCheckDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.drtxtCheckDate.Properties.RightToLeft = RightToLeft.Yes;
            this.drtxtCheckDate.Size = new Size(0x95, 20);
            this.drtxtCheckDate.TabIndex = 7;
            this.drtxtCheckDate.ValidatedDate = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Controls.Add(this.t1SelectorForOtherSide);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0x1cd, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x1c4, 0x41);
            this.panelControl2.TabIndex = 3;
            this.t1SelectorForOtherSide.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.t1SelectorForOtherSide.Appearance.Options.UseFont = true;
            this.t1SelectorForOtherSide.Border = BorderStyles.NoBorder;
            this.t1SelectorForOtherSide.Cursor = Cursors.Default;
            this.t1SelectorForOtherSide.Dock = DockStyle.Left;
            this.t1SelectorForOtherSide.LableText = " تفصيل 1 براي طرف حساب";
            this.t1SelectorForOtherSide.Location = new Point(0, 0);
            this.t1SelectorForOtherSide.MessageCode = "انتخاب تفصيل يک";
            this.t1SelectorForOtherSide.Name = "t1SelectorForOtherSide";
            this.t1SelectorForOtherSide.RightToLeft = RightToLeft.Yes;
            this.t1SelectorForOtherSide.Size = new Size(0xdf, 0x41);
            this.t1SelectorForOtherSide.TabIndex = 1;
            this.t1SelectorForOtherSide.Visible = false;
            this.panelControl3.BorderStyle = BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.grpMoein);
            this.panelControl3.Controls.Add(this.grpJoze);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new Point(0x1cd, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0x1c4, 0x47);
            this.panelControl3.TabIndex = 4;
            this.t1Selector.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.t1Selector.Appearance.Options.UseFont = true;
            this.t1Selector.Border = BorderStyles.NoBorder;
            this.t1Selector.Cursor = Cursors.Default;
            this.t1Selector.Dock = DockStyle.Fill;
            this.t1Selector.LableText = "تفصيل 1";
            this.t1Selector.Location = new Point(0xe8, 3);
            this.t1Selector.MessageCode = "انتخاب تفصيل يک";
            this.t1Selector.Name = "t1Selector";
            this.t1Selector.RightToLeft = RightToLeft.Yes;
            this.t1Selector.Size = new Size(0xdf, 0x47);
            this.t1Selector.TabIndex = 0;
            base.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Cursor = Cursors.Default;
            base.Name = "UC_ACC_Initial";
            base.Size = new Size(920, 580);
            base.Load += new EventHandler(this.UC_ACC_Initial_Load);
            base.Controls.SetChildIndex(this.barDockControlTop, 0);
            base.Controls.SetChildIndex(this.barDockControlBottom, 0);
            base.Controls.SetChildIndex(this.barDockControlRight, 0);
            base.Controls.SetChildIndex(this.barDockControlLeft, 0);
            base.Controls.SetChildIndex(this.pnlBase, 0);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.grdDocMain.EndInit();
            this.grvBandedMaster.EndInit();
            this.barAndDockingController_1.EndInit();
            this.barManager_1.EndInit();
            this.xtraTabControl1.EndInit();
            this.grpMoein.ResumeLayout(false);
            this.grpJoze.ResumeLayout(false);
            this.pnlTop.EndInit();
            this.pnlTop.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.chkTadilat.Properties.EndInit();
            this.cmb_Nat.Properties.EndInit();
            this.cmb_NOrT.Properties.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.drBtnDetailRow.Properties.EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.drSpinQuan.Properties.EndInit();
            this.drTxtVahed.Properties.EndInit();
            this.drtxtMadrak.Properties.EndInit();
            this.drTxtCheckNo.Properties.EndInit();
            this.pnlOtherData.EndInit();
            this.pnlOtherData.ResumeLayout(false);
            this.pnlOtherData.PerformLayout();
            this.drtxtDateRow.Properties.EndInit();
            this.drtxtCheckDate.Properties.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl3.EndInit();
            this.panelControl3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
