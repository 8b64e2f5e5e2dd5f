/*
 * Keeps an on-screen list of asset cards that the user fills through a search dialog, shows them
 * in the grid view grv, and saves the whole list in one call. All list access goes through
 * ListOnForm, which creates the single backing list on first use and can renumber its RowNum
 * values. Search merges new records into that list by Id, removal keeps a nearby row selected, and
 * Save commits any cell still in edit before handing the list to
 * ExtraDataEditObject.SeveExtraDetail. Toolbar items, buttons and labels all route into these few
 * methods through the base class's click helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraBars;

using TORRITRA.UI.Search;

using RATES.BL;
using RATES.BL.Search;
using RATES.BL.Helper;
using static RATES.BL.AST.Card;
using RATES.BL.Interfaces;
using RATES.BL.Cache;
using RATES.BL.ORG;

using RATES.UI.AST.Forms;

namespace RATES.UI.AST.Controls
{
    public class UC_AST_CardListSelector : BaseControl
    {
        /// <summary>
        /// The one backing list for the grid, null until ListOnForm first runs; DoSearchAndSelect
        /// makes it grd's DataSource, so later changes to it reach the screen only after
        /// grv.RefreshData.
        /// </summary>
        List<ExtraDataEditObject> _listOnForm;

        public UC_AST_CardListSelector()
        {
            InitializeComponent();
        }

        private void grv_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // MultiSelect is on in grv, so the location item is enabled only when exactly one row
            // is selected; zero or several rows disable it.
            isaveLocation.Enabled = grv.SelectedRowsCount == 1;
        }

        private void isaveLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The location window opens modeless with the selected record; when no item comes
            // back, nothing opens.
            ExtraDataEditObject item = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ExtraDataEditObject>(grv);
            if (item != null)
                new frm_AST_EditCardLocation(item).Show();
        }


        /// <summary>
        /// Returns the shared list, creating it empty on the first call. When resetRowNumber is
        /// true and the list already exists, every item's RowNum is rewritten as 1..n in list
        /// order. On the very first call the new list is empty, so skipping renumbering there loses
        /// nothing.
        /// </summary>
        private List<ExtraDataEditObject> ListOnForm(bool resetRowNumber)
        {
            if (_listOnForm == null)
                _listOnForm = new List<ExtraDataEditObject>();
            else
                if (resetRowNumber)
                {
                    int currentRow = 1;
                    // Post-increment hands out 1 to the first item, 2 to the second, and so on, so
                    // RowNum always matches the current list position plus one.
                    _listOnForm.ForEach(x => x.RowNum = currentRow++);
                }
            return _listOnForm;
        }

        /// <summary>The card focused in the list, or null: what a screen that picks its card here reads.</summary>
        public ExtraDataEditObject SelectedCard
        {
            get { return TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ExtraDataEditObject>(grv); }
        }

        #region Method

        /// <summary>
        /// Matches the selected row to the list by Id, not by reference, and removes the first
        /// match. It then renumbers, refreshes the grid, and reselects the row that slid into the
        /// freed slot, or the new last row. Example: removing index 0 of three selects the new
        /// index 0; removing index 2 of three leaves a count of 2, so index 1 is selected. An
        /// emptied list selects nothing.
        /// </summary>
        private void RemoveFromList()
        {
                ExtraDataEditObject selectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ExtraDataEditObject>(grv);
                if (selectedItem == null)
                    return;
                int selectedRowIndex = -1;
                for (int i = 0; i < ListOnForm(false).Count; i++)
                {
                    if (ListOnForm(false)[i].Id == selectedItem.Id)
                    {
                        selectedRowIndex = i;
                        break;
                    }
                }
                // The selected row was not found in the list, so nothing is removed or refreshed.
                if (selectedRowIndex < 0)
                    return;
                ListOnForm(false).RemoveAt(selectedRowIndex);
                // Renumbering runs before RefreshData so the grid repaints with the closed-up row
                // numbers, not the old gap.
                ListOnForm(true);
                grv.RefreshData();
                if (ListOnForm(false).Count > selectedRowIndex)
                {
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(ListOnForm(false), ListOnForm(false)[selectedRowIndex], grv);
                }
                else if (ListOnForm(false).Count > 0)
                {
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(ListOnForm(false), ListOnForm(false)[ListOnForm(false).Count - 1], grv);
                }
        }

        private void DoSearchAndSelect()
        {
                // Opens the search dialog owned by this control's top-level window for the
                // logged-in user. A null result leaves the list untouched.
                List<ExtraDataEditObject> searchResult = frmSearch<ExtraDataEditObject>.CreateForm(this.TopLevelControl, true, new ExtraDataEditObject(), BELDEVAN.Client.LogedUserT3Id);
                if (searchResult == null)
                    return;
                // Ids already on the list are gathered before the merge, so any search record
                // whose Id is already shown is skipped rather than added a second time.
                List<long> alreadyExistIDs = new List<long>();
                foreach (ExtraDataEditObject record in ListOnForm(false))
                    alreadyExistIDs.Add(record.Id);
                foreach (ExtraDataEditObject record in searchResult)
                    if (!alreadyExistIDs.Contains(record.Id))
                        ListOnForm(false).Add(record);
                // Passing true renumbers first, so appended records continue the numbering after
                // existing rows; rebinding also covers the first search, when the grid had no data
                // source yet.
                grd.DataSource = ListOnForm(true);
                grv.RefreshData();
        }

        private void Save()
        {
            StartWaitCu();
            try
            {
                // A cell still being edited holds its value in the editor, not in the bound item;
                // posting the editor commits it so the save below sees the edit.
                if (grv.EditingValueModified)
                    grv.PostEditor();
                // The whole list is sent at once with both the user Id and the T3 Id of the
                // logged-in user. CallObjectSaved runs only when this returns true; on false the
                // wait state is simply stopped.
                if (ExtraDataEditObject.SeveExtraDetail(ListOnForm(false), BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id))
                {
                    StartWaitCu();
                    CallObjectSaved();
                    StopWaitCu();
                }
                else
                    StopWaitCu();
            }
            catch { StopWaitCu(); throw; }
        }

        #endregion Method

        #region Events

        /// <summary>
        /// The two search labels, both search buttons and this label all end here. It uses the same
        /// DoOnButtonItemClick call with iSearchCard as the toolbar item, so every entry point
        /// behaves alike.
        /// </summary>
        private void lblSearch_Click(object sender, EventArgs e)
        {
            DoOnButtonItemClick(iSearchCard, DoSearchAndSelect);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            lblSearch_Click(sender, e);
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            lblSearch_Click(sender, e);
        }

        private void btnSearch2_Click(object sender, EventArgs e)
        {
            lblSearch_Click(sender, e);
        }

        private void btnSearch1_Click(object sender, EventArgs e)
        {
            lblSearch_Click(sender, e);
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            grd.ShowPrintRibbonPreview();
        }

        private void iRemoveFromList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Wrapped in the base helper with iRemoveFromList, like the other toolbar actions.
            DoOnButtonItemClick(iRemoveFromList, RemoveFromList);
        }

        private void iSearchCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSearchCard, DoSearchAndSelect);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The panel button goes through DoOnButtonControlClick with btnSave, while the toolbar
            // item uses DoOnButtonItemClick with iSave. Both run the same Save.
            DoOnButtonControlClick(btnSave, Save);
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSave, Save);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows of grv to Excel, typed as ExtraDataEditObject, with btnExcel passed
            // to the base export helper.
            ExcelOuput<RATES.BL.AST.Card.ExtraDataEditObject>(grv, btnExcel, true);
        }


        #endregion Events

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The components container owns the image list and bar objects created with it, so
        /// disposing it releases them before the base control disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. grd shows grv as its main view and holds cardView1 as a second view.
        /// Only CardCode, LstDocDate, LstDocNo and RowNum are left without ReadOnly in grv.
        /// isaveLocation starts disabled until grv_SelectionChanged enables it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_CardListSelector));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            grd = new DevExpress.XtraGrid.GridControl();
            grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSETADSERIALSTR = new DevExpress.XtraGrid.Columns.GridColumn();
            colL0SERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            colLstEditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colLstDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colLstDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit_OldCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DocDate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_DocNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            isaveLocation = new DevExpress.XtraBars.BarButtonItem();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnSearch2 = new DevExpress.XtraEditors.SimpleButton();
            btnSearch1 = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblSearch = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(components);
            bar2 = new DevExpress.XtraBars.Bar();
            iClose = new DevExpress.XtraBars.BarButtonItem();
            iPreintBarCode = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            iPrint = new DevExpress.XtraBars.BarButtonItem();
            iSave = new DevExpress.XtraBars.BarButtonItem();
            iRemoveFromList = new DevExpress.XtraBars.BarButtonItem();
            iSearchCard = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            iSendForChangeLocation = new DevExpress.XtraBars.BarButtonItem();
            iSaleSelectedCard = new DevExpress.XtraBars.BarButtonItem();
            iDropSelectedCard = new DevExpress.XtraBars.BarButtonItem();
            iDelCards = new DevExpress.XtraBars.BarButtonItem();
            iResetForm = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            iSendDoc = new DevExpress.XtraBars.BarButtonItem();
            iFinalizeCards = new DevExpress.XtraBars.BarButtonItem();
            colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_OldCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_DocDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_DocNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barAndDockingController_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager_1).BeginInit();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.Controls.Add(grd);
            pnlBase.Controls.Add(panelControl2);
            pnlBase.Controls.Add(panelControl1);
            pnlBase.Location = new Point(0, 66);
            pnlBase.Size = new Size(889, 509);
            // 
            // imgListBase
            // 
            imgListBase.ImageStream = (ImageListStreamer)resources.GetObject("imgListBase.ImageStream");
            imgListBase.Images.SetKeyName(0, "Add.ico");
            imgListBase.Images.SetKeyName(1, "Edit1.ico");
            imgListBase.Images.SetKeyName(2, "Edit.png");
            imgListBase.Images.SetKeyName(3, "Block.ico");
            imgListBase.Images.SetKeyName(4, "Save4.ico");
            imgListBase.Images.SetKeyName(5, "Refresh.png");
            imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            imgListBase.Images.SetKeyName(7, "Search.ico");
            imgListBase.Images.SetKeyName(8, "Xls.png");
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnExcel);
            panelControl1.Controls.Add(btnSave);
            panelControl1.Controls.Add(btnClose);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(0, 473);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(889, 36);
            panelControl1.TabIndex = 0;
            // 
            // btnSave
            // 
            btnSave.ImageIndex = 4;
            btnSave.ImageList = imgListBase;
            btnSave.Location = new Point(87, 6);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 1;
            btnSave.Text = "ذخيره ";
            btnSave.ToolTip = "ذخيره اطلاعات تغيير يافته";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnClose
            // 
            btnClose.ImageIndex = 6;
            btnClose.ImageList = imgListBase;
            btnClose.Location = new Point(6, 6);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "ببند";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // grd
            // 
            grd.Dock = DockStyle.Fill;
            grd.Location = new Point(0, 56);
            grd.MainView = grv;
            grd.Name = "grd";
            grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemTextEdit_OldCode,
            repositoryItemTextEdit_DocDate,
            repositoryItemTextEdit_DocNo});
            grd.Size = new Size(889, 417);
            grd.TabIndex = 1;
            grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grv,
            cardView1});
            // 
            // grv
            // 
            grv.Appearance.Empty.BackColor = Color.FromArgb(255, 224, 192);
            grv.Appearance.Empty.BackColor2 = Color.FromArgb(255, 243, 232);
            grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            grv.Appearance.Empty.Options.UseBackColor = true;
            grv.Appearance.GroupRow.Options.UseTextOptions = true;
            grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grv.Appearance.GroupRow.TextOptions.RightToLeft = RightToLeft.Yes;
            grv.Appearance.HeaderPanel.Font = new Font("RAFont3TAH", 8.25f);
            grv.Appearance.HeaderPanel.Options.UseFont = true;
            grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grv.Appearance.Preview.Options.UseTextOptions = true;
            grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grv.Appearance.Preview.TextOptions.RightToLeft = RightToLeft.Yes;
            grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            grv.Appearance.Row.Font = new Font("RAFont3TAH", 8.25f);
            grv.Appearance.Row.Options.UseFont = true;
            grv.Appearance.Row.Options.UseTextOptions = true;
            grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grv.Appearance.Row.TextOptions.RightToLeft = RightToLeft.Yes;
            grv.BestFitMaxRowCount = 100;
            grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRowNum,
            colId,
            colArticleCode,
            colArticleName,
            colSETADSERIALSTR,
            colL0SERIAL,
            colLstEditorName,
            colCardCode,
            colLstDocDate,
            colLstDocNo});
            grv.CustomizationFormBounds = new Rectangle(302, 106, 208, 566);
            grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            grv.GridControl = grd;
            grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}")});
            grv.Name = "grv";
            grv.OptionsBehavior.AllowIncrementalSearch = true;
            grv.OptionsBehavior.AutoPopulateColumns = false;
            grv.OptionsNavigation.UseTabKey = false;
            grv.OptionsPrint.EnableAppearanceEvenRow = true;
            grv.OptionsPrint.EnableAppearanceOddRow = true;
            grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            grv.OptionsSelection.MultiSelect = true;
            grv.OptionsView.EnableAppearanceEvenRow = true;
            grv.OptionsView.EnableAppearanceOddRow = true;
            grv.OptionsView.ShowAutoFilterRow = true;
            grv.OptionsView.ShowFooter = true;
            grv.OptionsView.ShowIndicator = false;
            grv.PreviewIndent = 0;
            grv.RowSeparatorHeight = 3;
            grv.VertScrollTipFieldName = "Id";
            grv.ViewCaption = "ليست اموال";
            grv.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grv_SelectionChanged);
            // 
            // colId
            // 
            colId.Caption = "شناسه";
            colId.FieldName = "Id";
            colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colId.Name = "colId";
            colId.OptionsColumn.ReadOnly = true;
            colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colId.ToolTip = "شناسه کارت اموال";
            colId.Visible = true;
            colId.VisibleIndex = 8;
            colId.Width = 70;
            // 
            // colArticleCode
            // 
            colArticleCode.Caption = "کد";
            colArticleCode.FieldName = "ArticleCode";
            colArticleCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colArticleCode.Name = "colArticleCode";
            colArticleCode.OptionsColumn.ReadOnly = true;
            colArticleCode.Visible = true;
            colArticleCode.VisibleIndex = 7;
            colArticleCode.Width = 138;
            // 
            // colArticleName
            // 
            colArticleName.AppearanceCell.Options.UseTextOptions = true;
            colArticleName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colArticleName.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            colArticleName.Caption = "شرح";
            colArticleName.FieldName = "ArticleName";
            colArticleName.Name = "colArticleName";
            colArticleName.OptionsColumn.ReadOnly = true;
            colArticleName.Visible = true;
            colArticleName.VisibleIndex = 4;
            colArticleName.Width = 46;
            // 
            // colSETADSERIALSTR
            // 
            colSETADSERIALSTR.Caption = "سريال در ستاد";
            colSETADSERIALSTR.FieldName = "SETADSERIALSTR";
            colSETADSERIALSTR.Name = "colSETADSERIALSTR";
            colSETADSERIALSTR.OptionsColumn.ReadOnly = true;
            colSETADSERIALSTR.ToolTip = "سريال در ستاد";
            colSETADSERIALSTR.Visible = true;
            colSETADSERIALSTR.VisibleIndex = 5;
            colSETADSERIALSTR.Width = 97;
            // 
            // colL0SERIAL
            // 
            colL0SERIAL.Caption = "سريال طبقه اموال";
            colL0SERIAL.FieldName = "L0SERIAL";
            colL0SERIAL.Name = "colL0SERIAL";
            colL0SERIAL.OptionsColumn.ReadOnly = true;
            colL0SERIAL.ToolTip = "سريال طبقه اموال";
            colL0SERIAL.Visible = true;
            colL0SERIAL.VisibleIndex = 6;
            colL0SERIAL.Width = 83;
            // 
            // colLstEditorName
            // 
            colLstEditorName.AppearanceCell.Options.UseTextOptions = true;
            colLstEditorName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLstEditorName.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            colLstEditorName.Caption = "ويراستار";
            colLstEditorName.FieldName = "LstEditorName";
            colLstEditorName.Name = "colLstEditorName";
            colLstEditorName.OptionsColumn.ReadOnly = true;
            colLstEditorName.Visible = true;
            colLstEditorName.VisibleIndex = 3;
            colLstEditorName.Width = 82;
            // 
            // colCardCode
            // 
            colCardCode.AppearanceCell.Options.UseTextOptions = true;
            colCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCardCode.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            colCardCode.Caption = "پلاك قديم";
            colCardCode.FieldName = "CardCode";
            colCardCode.Name = "colCardCode";
            colCardCode.ToolTip = "پلاك قديم";
            colCardCode.Visible = true;
            colCardCode.VisibleIndex = 0;
            colCardCode.Width = 95;
            // 
            // colLstDocDate
            // 
            colLstDocDate.AppearanceCell.Options.UseTextOptions = true;
            colLstDocDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLstDocDate.AppearanceCell.TextOptions.RightToLeft = RightToLeft.No;
            colLstDocDate.Caption = "تاريخ سند";
            colLstDocDate.FieldName = "LstDocDate";
            colLstDocDate.Name = "colLstDocDate";
            colLstDocDate.ToolTip = "تاريخ سند";
            colLstDocDate.Visible = true;
            colLstDocDate.VisibleIndex = 1;
            colLstDocDate.Width = 95;
            // 
            // colLstDocNo
            // 
            colLstDocNo.AppearanceCell.Options.UseTextOptions = true;
            colLstDocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLstDocNo.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            colLstDocNo.Caption = "شماره سند قديم";
            colLstDocNo.FieldName = "LstDocNo";
            colLstDocNo.Name = "colLstDocNo";
            colLstDocNo.ToolTip = "شماره سند قديم";
            colLstDocNo.Visible = true;
            colLstDocNo.VisibleIndex = 2;
            colLstDocNo.Width = 137;
            // 
            // repositoryItemTextEdit_OldCode
            // 
            repositoryItemTextEdit_OldCode.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit_OldCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repositoryItemTextEdit_OldCode.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            repositoryItemTextEdit_OldCode.AutoHeight = false;
            repositoryItemTextEdit_OldCode.Name = "repositoryItemTextEdit_OldCode";
            repositoryItemTextEdit_OldCode.RightToLeft = RightToLeft.Yes;
            repositoryItemTextEdit_OldCode.ValidateOnEnterKey = true;
            // 
            // repositoryItemTextEdit_DocDate
            // 
            repositoryItemTextEdit_DocDate.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit_DocDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemTextEdit_DocDate.Appearance.TextOptions.RightToLeft = RightToLeft.No;
            repositoryItemTextEdit_DocDate.AutoHeight = false;
            repositoryItemTextEdit_DocDate.Name = "repositoryItemTextEdit_DocDate";
            repositoryItemTextEdit_DocDate.RightToLeft = RightToLeft.Yes;
            repositoryItemTextEdit_DocDate.ValidateOnEnterKey = true;
            // 
            // repositoryItemTextEdit_DocNo
            // 
            repositoryItemTextEdit_DocNo.Appearance.Options.UseTextOptions = true;
            repositoryItemTextEdit_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            repositoryItemTextEdit_DocNo.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            repositoryItemTextEdit_DocNo.AutoHeight = false;
            repositoryItemTextEdit_DocNo.Name = "repositoryItemTextEdit_DocNo";
            repositoryItemTextEdit_DocNo.RightToLeft = RightToLeft.Yes;
            repositoryItemTextEdit_DocNo.ValidateOnEnterKey = true;
            // 
            // cardView1
            // 
            cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5,
            gridColumn6,
            gridColumn7});
            cardView1.FocusedCardTopFieldIndex = 0;
            cardView1.GridControl = grd;
            cardView1.Name = "cardView1";
            cardView1.OptionsBehavior.AutoPopulateColumns = false;
            cardView1.OptionsBehavior.Editable = false;
            cardView1.OptionsLayout.StoreAllOptions = true;
            cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "ارزش دفتري";
            gridColumn1.FieldName = "RealTimeRecordPrice";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "استهلاك انباشته";
            gridColumn2.FieldName = "RealTimeAmortization";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "تاريخ بهره برداري";
            gridColumn3.FieldName = "StarterDate";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "قيمت تمام شده";
            gridColumn4.FieldName = "RealTimeEndValue";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.ReadOnly = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "شرح";
            gridColumn5.FieldName = "Goods2";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.ReadOnly = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "پلاك قديم";
            gridColumn6.FieldName = "CardCode";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "پلاك جديد";
            gridColumn7.FieldName = "NewCardCode";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.ReadOnly = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 145;
            // 
            // isaveLocation
            // 
            isaveLocation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            isaveLocation.Caption = "محل استقرار";
            isaveLocation.Enabled = false;
            isaveLocation.Id = 22;
            isaveLocation.ImageIndex = 5;
            isaveLocation.Name = "isaveLocation";
            isaveLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(isaveLocation_ItemClick);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(layoutControl1);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Location = new Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(889, 56);
            panelControl2.TabIndex = 2;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnSearch2);
            layoutControl1.Controls.Add(btnSearch1);
            layoutControl1.Controls.Add(labelControl3);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(lblSearch);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(885, 52);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnSearch2
            // 
            btnSearch2.ImageIndex = 7;
            btnSearch2.ImageList = imgListBase;
            btnSearch2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSearch2.Location = new Point(252, 16);
            btnSearch2.Name = "btnSearch2";
            btnSearch2.Size = new Size(30, 22);
            btnSearch2.StyleController = layoutControl1;
            btnSearch2.TabIndex = 7;
            btnSearch2.Click += new EventHandler(btnSearch2_Click);
            // 
            // btnSearch1
            // 
            btnSearch1.ImageIndex = 7;
            btnSearch1.ImageList = imgListBase;
            btnSearch1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSearch1.Location = new Point(748, 16);
            btnSearch1.Name = "btnSearch1";
            btnSearch1.Size = new Size(29, 22);
            btnSearch1.StyleController = layoutControl1;
            btnSearch1.TabIndex = 6;
            btnSearch1.Click += new EventHandler(btnSearch1_Click);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("RAFont3YB", 14.25f);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl3.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Cursor = Cursors.Hand;
            labelControl3.Location = new Point(288, 18);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(110, 23);
            labelControl3.StyleController = layoutControl1;
            labelControl3.TabIndex = 2;
            labelControl3.Text = "کليک کنيد.";
            labelControl3.Click += new EventHandler(labelControl3_Click);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("RAFont3YB", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Cursor = Cursors.Hand;
            labelControl1.Location = new Point(465, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(279, 27);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 0;
            labelControl1.Text = "براي جستجو و انتخاب کارت اموال،";
            labelControl1.Click += new EventHandler(labelControl1_Click);
            // 
            // lblSearch
            // 
            lblSearch.Appearance.Font = new Font("RAFont3YB", 14.25f);
            lblSearch.Appearance.ForeColor = Color.MidnightBlue;
            lblSearch.Appearance.Options.UseFont = true;
            lblSearch.Appearance.Options.UseForeColor = true;
            lblSearch.Appearance.Options.UseTextOptions = true;
            lblSearch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSearch.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            lblSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblSearch.Cursor = Cursors.Hand;
            lblSearch.Location = new Point(404, 16);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(57, 27);
            lblSearch.StyleController = layoutControl1;
            lblSearch.TabIndex = 1;
            lblSearch.Text = " اينجا";
            lblSearch.Click += new EventHandler(lblSearch_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem1,
            emptySpaceItem2,
            layoutControlItem4,
            emptySpaceItem5,
            emptySpaceItem7,
            layoutControlItem5,
            emptySpaceItem4,
            emptySpaceItem3});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new Size(885, 52);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(461, 12);
            layoutControlItem1.MaxSize = new Size(283, 31);
            layoutControlItem1.MinSize = new Size(283, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(283, 36);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblSearch;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(400, 12);
            layoutControlItem2.MaxSize = new Size(61, 31);
            layoutControlItem2.MinSize = new Size(61, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(61, 36);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = labelControl3;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.ImageToTextDistance = 0;
            layoutControlItem3.Location = new Point(282, 12);
            layoutControlItem3.MaxSize = new Size(118, 31);
            layoutControlItem3.MinSize = new Size(118, 31);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem3.Size = new Size(118, 36);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(777, 0);
            emptySpaceItem1.MinSize = new Size(104, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(104, 48);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(0, 0);
            emptySpaceItem2.MinSize = new Size(104, 24);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(248, 48);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnSearch1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(744, 12);
            layoutControlItem4.MaxSize = new Size(33, 26);
            layoutControlItem4.MinSize = new Size(33, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(33, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new Point(744, 38);
            emptySpaceItem5.MaxSize = new Size(33, 10);
            emptySpaceItem5.MinSize = new Size(33, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(33, 10);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.Text = "emptySpaceItem5";
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            emptySpaceItem7.Location = new Point(248, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new Size(496, 12);
            emptySpaceItem7.Text = "emptySpaceItem7";
            emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSearch2;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(248, 12);
            layoutControlItem5.MaxSize = new Size(34, 26);
            layoutControlItem5.MinSize = new Size(34, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(34, 26);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(248, 38);
            emptySpaceItem4.MaxSize = new Size(34, 10);
            emptySpaceItem4.MinSize = new Size(34, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(34, 10);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(744, 0);
            emptySpaceItem3.MaxSize = new Size(33, 0);
            emptySpaceItem3.MinSize = new Size(33, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(33, 12);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // barAndDockingController_1
            // 
            barAndDockingController_1.AppearancesBar.ItemsFont = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Save4.ico");
            imageList1.Images.SetKeyName(1, "Add.ico");
            imageList1.Images.SetKeyName(2, "Delete.ico");
            imageList1.Images.SetKeyName(3, "Refresh1.ico");
            imageList1.Images.SetKeyName(4, "TurnOff2.ico");
            imageList1.Images.SetKeyName(5, "edit.ico");
            imageList1.Images.SetKeyName(6, "OK.ico");
            imageList1.Images.SetKeyName(7, "Text Icon.jpg");
            imageList1.Images.SetKeyName(8, "Text   alt Icon.jpg");
            imageList1.Images.SetKeyName(9, "html%20Icon.jpg");
            imageList1.Images.SetKeyName(10, "xls%20Icon.jpg");
            imageList1.Images.SetKeyName(11, "Text   alt Icon.jpg");
            imageList1.Images.SetKeyName(12, "SendDoc.ico");
            imageList1.Images.SetKeyName(13, "Printer.ico");
            imageList1.Images.SetKeyName(14, "barcode.ico");
            imageList1.Images.SetKeyName(15, "PRINT BARCODE.ico");
            imageList1.Images.SetKeyName(16, "Refresh1.ico");
            imageList1.Images.SetKeyName(17, "floppy-disk-icon.png");
            imageList1.Images.SetKeyName(18, "Document-Delete-icon.png");
            imageList1.Images.SetKeyName(19, "Search-icon.png");
            // 
            // barManager_1
            // 
            barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar2});
            barManager_1.DockControls.Add(barDockControlTop);
            barManager_1.DockControls.Add(barDockControlBottom);
            barManager_1.DockControls.Add(barDockControlLeft);
            barManager_1.DockControls.Add(barDockControlRight);
            barManager_1.DockWindowTabFont = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            barManager_1.Form = this;
            barManager_1.Images = imageList1;
            barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barSubItem1,
            barButtonItem1,
            iClose,
            iRemoveFromList,
            barSubItem2,
            iSaveToHTML,
            iSaveToXLS,
            iSaveToXML,
            iSaveToTXT,
            iResetForm,
            iSearchCard,
            iSendDoc,
            iPrint,
            iDelCards,
            iFinalizeCards,
            iSendForChangeLocation,
            iSaleSelectedCard,
            iDropSelectedCard,
            iPreintBarCode,
            iSave,
            isaveLocation});
            barManager_1.MainMenu = bar2;
            barManager_1.MaxItemId = 22;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iClose, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iPreintBarCode, "", true, false, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, isaveLocation, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iRemoveFromList, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, iSearchCard, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // iClose
            // 
            iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iClose.Caption = "ببند";
            iClose.Hint = "ببند";
            iClose.Id = 3;
            iClose.ImageIndex = 4;
            iClose.Name = "iClose";
            iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iClose_ItemClick);
            // 
            // iPreintBarCode
            // 
            iPreintBarCode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iPreintBarCode.Caption = "چاپ بارکد";
            iPreintBarCode.Hint = "چاپ بارکد";
            iPreintBarCode.Id = 20;
            iPreintBarCode.ImageIndex = 15;
            iPreintBarCode.Name = "iPreintBarCode";
            iPreintBarCode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem2
            // 
            barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItem2.Caption = "خروجي";
            barSubItem2.Hint = "تبديل اطلاعات موجود در ليست به فايل اکسل و ...";
            barSubItem2.Id = 6;
            barSubItem2.ImageIndex = 17;
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(iSaveToTXT)});
            barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToXLS
            // 
            iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSaveToXLS.Caption = "XLS";
            iSaveToXLS.Hint = "EXCEL";
            iSaveToXLS.Id = 8;
            iSaveToXLS.ImageIndex = 10;
            iSaveToXLS.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.S | Keys.Shift | Keys.Control);
            iSaveToXLS.Name = "iSaveToXLS";
            // 
            // iSaveToHTML
            // 
            iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSaveToHTML.Caption = "HTML";
            iSaveToHTML.Id = 7;
            iSaveToHTML.ImageIndex = 9;
            iSaveToHTML.Name = "iSaveToHTML";
            // 
            // iSaveToXML
            // 
            iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSaveToXML.Caption = "XML";
            iSaveToXML.Id = 9;
            iSaveToXML.ImageIndex = 11;
            iSaveToXML.Name = "iSaveToXML";
            // 
            // iSaveToTXT
            // 
            iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSaveToTXT.Caption = "TXT";
            iSaveToTXT.Id = 10;
            iSaveToTXT.ImageIndex = 7;
            iSaveToTXT.Name = "iSaveToTXT";
            // 
            // iPrint
            // 
            iPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iPrint.Caption = "چاپ";
            iPrint.Hint = "چاپ اطلاعات موجود در ليست";
            iPrint.Id = 14;
            iPrint.ImageIndex = 13;
            iPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.P | Keys.Control);
            iPrint.Name = "iPrint";
            iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iPrint_ItemClick);
            // 
            // iSave
            // 
            iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSave.Caption = "ذخيره";
            iSave.Hint = "ذخيره اطلاعات تغيير يافته";
            iSave.Id = 21;
            iSave.ImageIndex = 0;
            iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.S | Keys.Control);
            iSave.Name = "iSave";
            iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iSave_ItemClick);
            // 
            // iRemoveFromList
            // 
            iRemoveFromList.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iRemoveFromList.Caption = "حذف از ليست";
            iRemoveFromList.Hint = "حذف کارت انتخاب شده از ليست جاري";
            iRemoveFromList.Id = 5;
            iRemoveFromList.ImageIndex = 18;
            iRemoveFromList.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Delete | Keys.Control);
            iRemoveFromList.Name = "iRemoveFromList";
            iRemoveFromList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iRemoveFromList_ItemClick);
            // 
            // iSearchCard
            // 
            iSearchCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSearchCard.Caption = "جستجو و انتخاب کارت";
            iSearchCard.Hint = "جستجو و انتخاب يک يا چند کارت اموال";
            iSearchCard.Id = 12;
            iSearchCard.ImageIndex = 19;
            iSearchCard.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F3 | Keys.Control);
            iSearchCard.Name = "iSearchCard";
            iSearchCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iSearchCard_ItemClick);
            // 
            // barSubItem1
            // 
            barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barSubItem1.Caption = "امكانات";
            barSubItem1.Id = 1;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(iSearchCard, true),
            new DevExpress.XtraBars.LinkPersistInfo(iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, iSendForChangeLocation, "", true, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, iSaleSelectedCard, "", false, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, iDropSelectedCard, "", false, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, iDelCards, "", false, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(iRemoveFromList, true),
            new DevExpress.XtraBars.LinkPersistInfo(iPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, iPreintBarCode, "", false, false, false, 0),
            new DevExpress.XtraBars.LinkPersistInfo(iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(iClose, true)});
            barSubItem1.Name = "barSubItem1";
            // 
            // iSendForChangeLocation
            // 
            iSendForChangeLocation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSendForChangeLocation.Caption = "ارسال کارت هاي انتخابي براي جابه\u200C\u200Cجايي";
            iSendForChangeLocation.Id = 17;
            iSendForChangeLocation.Name = "iSendForChangeLocation";
            iSendForChangeLocation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iSaleSelectedCard
            // 
            iSaleSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSaleSelectedCard.Caption = "ثبت فروش کارت انتخابي";
            iSaleSelectedCard.Id = 18;
            iSaleSelectedCard.Name = "iSaleSelectedCard";
            iSaleSelectedCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iDropSelectedCard
            // 
            iDropSelectedCard.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iDropSelectedCard.Caption = "ثبت اسقاط کارت انتخابي";
            iDropSelectedCard.Id = 19;
            iDropSelectedCard.Name = "iDropSelectedCard";
            iDropSelectedCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iDelCards
            // 
            iDelCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iDelCards.Caption = "حذف کارت\u200C\u200Cهاي انتخابي";
            iDelCards.Description = "حذف کارت\u200C\u200Cهاي انتخابي";
            iDelCards.Id = 15;
            iDelCards.ImageIndex = 2;
            iDelCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Delete | Keys.Shift | Keys.Control);
            iDelCards.Name = "iDelCards";
            iDelCards.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iResetForm
            // 
            iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            iResetForm.Id = 11;
            iResetForm.Name = "iResetForm";
            // 
            // barDockControlTop
            // 
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(889, 66);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 575);
            barDockControlBottom.Size = new Size(889, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 66);
            barDockControlLeft.Size = new Size(0, 509);
            // 
            // barDockControlRight
            // 
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(889, 66);
            barDockControlRight.Size = new Size(0, 509);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItem1.Caption = "ذخيره";
            barButtonItem1.Id = 2;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // iSendDoc
            // 
            iSendDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSendDoc.Caption = "ارسال سند حسابداري";
            iSendDoc.Id = 13;
            iSendDoc.ImageIndex = 12;
            iSendDoc.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.S | Keys.Shift | Keys.Control);
            iSendDoc.Name = "iSendDoc";
            // 
            // iFinalizeCards
            // 
            iFinalizeCards.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iFinalizeCards.Caption = "نهايي کردن کارت\u200C\u200Cهاي انتخابي";
            iFinalizeCards.Description = "نهايي کردن کارت\u200C\u200Cهاي انتخابي و ارسال آنها به بخش تکميل شده";
            iFinalizeCards.Hint = "نهايي کردن کارت\u200C\u200Cهاي انتخابي و ارسال آنها به بخش تکميل شده";
            iFinalizeCards.Id = 16;
            iFinalizeCards.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F | Keys.Shift | Keys.Control);
            iFinalizeCards.Name = "iFinalizeCards";
            // 
            // colRowNum
            // 
            colRowNum.Caption = "ردیف";
            colRowNum.FieldName = "RowNum";
            colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colRowNum.Name = "colRowNum";
            colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colRowNum.Visible = true;
            colRowNum.VisibleIndex = 9;
            colRowNum.Width = 40;
            // 
            // btnExcel
            // 
            btnExcel.ImageIndex = 8;
            btnExcel.ImageList = imgListBase;
            btnExcel.Location = new Point(168, 6);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new Size(75, 23);
            btnExcel.TabIndex = 0;
            btnExcel.Text = "اکسل";
            btnExcel.ToolTip = "خروجی جدول به فایل اکسل";
            btnExcel.Click += new EventHandler(btnExcel_Click);
            // 
            // UC_AST_CardListSelector
            // 
            Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Cursor = Cursors.Default;
            LableText = "ويرايش اطلاعات اموال";
            MessageCode = "پنجره ويرايش اطلاعات اموال";
            Name = "UC_AST_CardListSelector";
            Size = new Size(889, 575);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd).EndInit();
            ((System.ComponentModel.ISupportInitialize)grv).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_OldCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_DocDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_DocNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)barAndDockingController_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager_1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Toggled only by grv_SelectionChanged; its click opens frm_AST_EditCardLocation for the
        /// single selected record.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem isaveLocation;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grd;
        /// <summary>
        /// The view every method here reads for selection, refresh, posting edits and export;
        /// cardView1 is never read by code.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLstEditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSETADSERIALSTR;
        private DevExpress.XtraGrid.Columns.GridColumn colL0SERIAL;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnSearch2;
        private DevExpress.XtraEditors.SimpleButton btnSearch1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iPreintBarCode;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iRemoveFromList;
        private DevExpress.XtraBars.BarButtonItem iSearchCard;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iFinalizeCards;
        private DevExpress.XtraBars.BarButtonItem iSendForChangeLocation;
        private DevExpress.XtraBars.BarButtonItem iSaleSelectedCard;
        private DevExpress.XtraBars.BarButtonItem iDropSelectedCard;
        private DevExpress.XtraBars.BarButtonItem iDelCards;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem iSendDoc;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_OldCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DocDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DocNo;
        /// <summary>
        /// Bound to RowNum, which ListOnForm(true) rewrites after each search or removal, so the
        /// shown numbers follow list order.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraEditors.SimpleButton btnExcel;

        #endregion Component Designer generated code

    }
}
