/*
 * Lets the logged-in user's T3 build a list of T2 records in a grid and save all changes at once.
 * InitializeControls loads the rows from T2.GetAll into lstT2, which is the grid's data source.
 * Once every selector has a value, Add builds a T2 from the seven selections and appends it unless
 * an equal one is already listed. Delete moves the selected row from lstT2 to lstDeletedT2. Save
 * writes the rows whose Id is -1, deletes queued rows whose Id is not -1, reports any it could not
 * delete, then reloads the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI.Controls;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
using RATES.BL.BGT;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.CRDT;

namespace RATES.UI.BGT.Controls
{
    public class tmp_uc_BGT_Predict : BaseControl
    {
        /// <summary>
        /// Rows bound to grdT2. They are changed in place, so each edit is followed by
        /// grdT2.RefreshDataSource, because a List raises no change notifications.
        /// </summary>
        private List<T2> lstT2;
        /// <summary>
        /// Rows removed in the grid but not yet deleted in the backend; emptied after each save.
        /// </summary>
        private List<T2> lstDeletedT2;

        #region Constructor

        public tmp_uc_BGT_Predict()
        {
            lstT2 = new List<T2>();
            lstDeletedT2 = new List<T2>();
            InitializeComponent();
            // Add stays off until T2BaseSelector_SelectedItemChanged sees a selection in every
            // selector.
            btnAddT2.Enabled = false;
        }

        #endregion Constructor

        #region Methods

        public void InitializeControls()
        {
            try
            {
                // Fills the list with the stored rows for the user's T3Id. If this throws, the
                // error goes to CallSendError and the previous list stays bound.
                lstT2 = T2.GetAll(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, true);

                grdT2.DataSource = lstT2;
                                
                grdT2.RefreshDataSource();

            }
            catch (Exception e)
            {
                CallSendError(e);
            }
        }

        #endregion Methods
        #region Events

        #region Toolbar Events

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (T2 item in lstT2)
            {
                // Only rows whose Id is -1 are saved; rows with any other Id are not written
                // again.
                if (item.Id == -1)
                    item.Save(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
            }

            foreach (T2 item in lstDeletedT2)
            {
                // Rows with Id -1 were never stored, so dropping them from the list is enough.
                // Each failed delete adds a line naming its id, and the loop goes on to the
                // remaining rows.
                if(item.Id != -1)
                {
                    try
                    {
                        item.Delete(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                    }
                    catch
                    {
                        sb.Append(@" شناسه " + item.Id.ToString() + @" قابل حذف نيست" + Environment.NewLine);
                    }
                }
            }
            if (sb.ToString() != "")
            {
                CallSendMessage(sb.ToString());
            }
            // The queue is cleared even for rows whose delete failed, so those reappear only if
            // the reload returns them.
            lstDeletedT2.Clear();
            // The reload replaces the list object, so the grid must be given the new one.
            lstT2 = T2.GetAll(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, true);
            grdT2.DataSource = lstT2;
        }
        

        #endregion
        private void T2BaseSelector_SelectedItemChanged(RATES.UI.CRDT.Controls.T2BaseSelector control, T2Base item)
        {
            bool allT2BsHaveItems = true;
            // Only T2BaseSelector children of pnlBase are checked, so a selector placed anywhere
            // else would not affect Add.
            foreach (Control itemControl in pnlBase.Controls)
            {
                if (itemControl is RATES.UI.CRDT.Controls.T2BaseSelector && ((RATES.UI.CRDT.Controls.T2BaseSelector)itemControl).SelectedItem == null)
                {
                    allT2BsHaveItems = false;
                }
            }

            btnAddT2.Enabled = allT2BsHaveItems;
        }
        private void btnAddT2_Click(object sender, EventArgs e)
        {
            T2 newT2 = new T2();
            newT2.T2AZId = t2bsAz.SelectedId;
            newT2.T2RId = t2BSRadifD.SelectedId;
            newT2.T2RHId = t2BSRadifM.SelectedId;
            newT2.T2MId = t2BSManba.SelectedId;
            // Only the first element of the Fasl selector's SelectedCode is kept, while the Dore
            // selector's whole code is stored.
            newT2.T2FCode = t2BSFasl.SelectedCode[0];
            newT2.T2DCode = t2BSDore.SelectedCode;
            newT2.T2BId = t2BSBarname.SelectedId;
            newT2.T3Id = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;

            // Duplicates are judged by T2's own equality; a row that is already listed is silently
            // skipped.
            if (!lstT2.Contains(newT2))
            {
                lstT2.Add(newT2);
                grdT2.RefreshDataSource();
            }
        }

        private void btnDelT2_Click(object sender, EventArgs e)
        {
            // If no row is selected, nothing happens.
            T2 selectedT2 = grvT2Add.GetSelectedItem<T2>();
            if (selectedT2 != null)
            {
                lstDeletedT2.Add(selectedT2);
                lstT2.Remove(selectedT2);
                grdT2.RefreshDataSource();
            }
        }

        #endregion Events

        private void uc_BGT_Predict_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every selector's SelectedItemChanged is wired to the same handler. gridColumn1 and
        /// gridColumn5 are bound to fields but are not visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tmp_uc_BGT_Predict));
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.t2BSManba = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BSDore = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2bsAz = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BSRadifD = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BSFasl = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BSRadifM = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BSBarname = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.grdT2 = new DevExpress.XtraGrid.GridControl();
            this.grvT2Add = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelT2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddT2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvT2Add)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnDelT2);
            this.pnlBase.Controls.Add(this.btnAddT2);
            this.pnlBase.Controls.Add(this.t2bsAz);
            this.pnlBase.Controls.Add(this.grdT2);
            this.pnlBase.Controls.Add(this.t2BSDore);
            this.pnlBase.Controls.Add(this.t2BSFasl);
            this.pnlBase.Controls.Add(this.t2BSRadifD);
            this.pnlBase.Controls.Add(this.t2BSRadifM);
            this.pnlBase.Controls.Add(this.t2BSManba);
            this.pnlBase.Controls.Add(this.t2BSBarname);
            this.pnlBase.Location = new System.Drawing.Point(0, 26);
            this.pnlBase.Size = new System.Drawing.Size(854, 524);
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
            this.imgListBase.Images.SetKeyName(7, "Delete.ico");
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
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "Save";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(854, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 550);
            this.barDockControlBottom.Size = new System.Drawing.Size(854, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 524);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(854, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 524);
            // 
            // t2BSManba
            // 
            this.t2BSManba.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSManba.Appearance.Options.UseFont = true;
            this.t2BSManba.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSManba.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSManba.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSManba.DropDownRows = 7;
            this.t2BSManba.IsSimpleControl = true;
            this.t2BSManba.LableText = "منبع";
            this.t2BSManba.Location = new System.Drawing.Point(563, 3);
            this.t2BSManba.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSManba.MessageCode = "انتخاب تفصيل 2";
            this.t2BSManba.Name = "t2BSManba";
            this.t2BSManba.PopUpWith = 250;
            this.t2BSManba.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSManba.Size = new System.Drawing.Size(291, 74);
            this.t2BSManba.TabIndex = 0;
            this.t2BSManba.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2BSDore
            // 
            this.t2BSDore.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSDore.Appearance.Options.UseFont = true;
            this.t2BSDore.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSDore.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSDore.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSDore.DropDownRows = 7;
            this.t2BSDore.IsSimpleControl = true;
            this.t2BSDore.LableText = "دوره";
            this.t2BSDore.Level = ((byte)(1));
            this.t2BSDore.Location = new System.Drawing.Point(563, 77);
            this.t2BSDore.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSDore.MessageCode = "انتخاب تفصيل 2";
            this.t2BSDore.Name = "t2BSDore";
            this.t2BSDore.PopUpWith = 250;
            this.t2BSDore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSDore.Size = new System.Drawing.Size(291, 69);
            this.t2BSDore.TabIndex = 1;
            this.t2BSDore.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2bsAz
            // 
            this.t2bsAz.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2bsAz.Appearance.Options.UseFont = true;
            this.t2bsAz.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2bsAz.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2bsAz.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2bsAz.DropDownRows = 7;
            this.t2bsAz.IsSimpleControl = true;
            this.t2bsAz.LableText = "از محل";
            this.t2bsAz.Level = ((byte)(6));
            this.t2bsAz.Location = new System.Drawing.Point(563, 422);
            this.t2bsAz.Margin = new System.Windows.Forms.Padding(0);
            this.t2bsAz.MessageCode = "انتخاب تفصيل 2";
            this.t2bsAz.Name = "t2bsAz";
            this.t2bsAz.PopUpWith = 250;
            this.t2bsAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2bsAz.Size = new System.Drawing.Size(291, 69);
            this.t2bsAz.TabIndex = 6;
            this.t2bsAz.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2BSRadifD
            // 
            this.t2BSRadifD.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSRadifD.Appearance.Options.UseFont = true;
            this.t2BSRadifD.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSRadifD.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSRadifD.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSRadifD.DropDownRows = 7;
            this.t2BSRadifD.IsSimpleControl = true;
            this.t2BSRadifD.LableText = "رديف دستگاه";
            this.t2BSRadifD.Level = ((byte)(2));
            this.t2BSRadifD.Location = new System.Drawing.Point(563, 146);
            this.t2BSRadifD.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSRadifD.MessageCode = "انتخاب تفصيل 2";
            this.t2BSRadifD.Name = "t2BSRadifD";
            this.t2BSRadifD.PopUpWith = 250;
            this.t2BSRadifD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSRadifD.Size = new System.Drawing.Size(291, 69);
            this.t2BSRadifD.TabIndex = 2;
            this.t2BSRadifD.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2BSFasl
            // 
            this.t2BSFasl.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSFasl.Appearance.Options.UseFont = true;
            this.t2BSFasl.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSFasl.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSFasl.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSFasl.DropDownRows = 7;
            this.t2BSFasl.IsSimpleControl = true;
            this.t2BSFasl.LableText = "فصل";
            this.t2BSFasl.Level = ((byte)(5));
            this.t2BSFasl.Location = new System.Drawing.Point(563, 353);
            this.t2BSFasl.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSFasl.MessageCode = "انتخاب تفصيل 2";
            this.t2BSFasl.Name = "t2BSFasl";
            this.t2BSFasl.PopUpWith = 250;
            this.t2BSFasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSFasl.Size = new System.Drawing.Size(291, 69);
            this.t2BSFasl.TabIndex = 5;
            this.t2BSFasl.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2BSRadifM
            // 
            this.t2BSRadifM.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSRadifM.Appearance.Options.UseFont = true;
            this.t2BSRadifM.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSRadifM.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSRadifM.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSRadifM.DropDownRows = 7;
            this.t2BSRadifM.IsSimpleControl = true;
            this.t2BSRadifM.LableText = "رديف متمركز";
            this.t2BSRadifM.Level = ((byte)(4));
            this.t2BSRadifM.Location = new System.Drawing.Point(563, 284);
            this.t2BSRadifM.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSRadifM.MessageCode = "انتخاب تفصيل 2";
            this.t2BSRadifM.Name = "t2BSRadifM";
            this.t2BSRadifM.PopUpWith = 250;
            this.t2BSRadifM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSRadifM.Size = new System.Drawing.Size(291, 69);
            this.t2BSRadifM.TabIndex = 3;
            this.t2BSRadifM.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // t2BSBarname
            // 
            this.t2BSBarname.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BSBarname.Appearance.Options.UseFont = true;
            this.t2BSBarname.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BSBarname.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BSBarname.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BSBarname.DropDownRows = 7;
            this.t2BSBarname.IsSimpleControl = true;
            this.t2BSBarname.LableText = "برنامه / طرح";
            this.t2BSBarname.Level = ((byte)(3));
            this.t2BSBarname.Location = new System.Drawing.Point(563, 215);
            this.t2BSBarname.Margin = new System.Windows.Forms.Padding(0);
            this.t2BSBarname.MessageCode = "انتخاب تفصيل 2";
            this.t2BSBarname.Name = "t2BSBarname";
            this.t2BSBarname.PopUpWith = 250;
            this.t2BSBarname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BSBarname.Size = new System.Drawing.Size(291, 69);
            this.t2BSBarname.TabIndex = 4;
            this.t2BSBarname.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.T2BaseSelector_SelectedItemChanged);
            // 
            // grdT2
            // 
            this.grdT2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdT2.Location = new System.Drawing.Point(0, 0);
            this.grdT2.MainView = this.grvT2Add;
            this.grdT2.MenuManager = this.barManager_1;
            this.grdT2.Name = "grdT2";
            this.grdT2.Size = new System.Drawing.Size(679, 521);
            this.grdT2.TabIndex = 34;
            this.grdT2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvT2Add});
            // 
            // grvT2Add
            // 
            this.grvT2Add.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.grvT2Add.GridControl = this.grdT2;
            this.grvT2Add.Name = "grvT2Add";
            this.grvT2Add.OptionsView.ShowGroupPanel = false;
            this.grvT2Add.OptionsView.ShowPreview = true;
            this.grvT2Add.PreviewFieldName = "Name";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "منبع";
            this.gridColumn1.FieldName = "T2MId";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "دوره";
            this.gridColumn2.FieldName = "T2DCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ردیف";
            this.gridColumn3.FieldName = "T2RId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "برنامه/طرح";
            this.gridColumn4.FieldName = "T2BId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "ردیف متمرکز";
            this.gridColumn5.FieldName = "T2RHId";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "فصل";
            this.gridColumn6.FieldName = "T2FCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "از محل";
            this.gridColumn7.FieldName = "T2AzId";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // btnDelT2
            // 
            this.btnDelT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelT2.ImageIndex = 7;
            this.btnDelT2.ImageList = this.imgListBase;
            this.btnDelT2.Location = new System.Drawing.Point(563, 492);
            this.btnDelT2.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelT2.Name = "btnDelT2";
            this.btnDelT2.Size = new System.Drawing.Size(143, 29);
            this.btnDelT2.TabIndex = 37;
            this.btnDelT2.Text = "حذف";
            this.btnDelT2.Click += new System.EventHandler(this.btnDelT2_Click);
            // 
            // btnAddT2
            // 
            this.btnAddT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddT2.Enabled = false;
            this.btnAddT2.ImageIndex = 0;
            this.btnAddT2.ImageList = this.imgListBase;
            this.btnAddT2.Location = new System.Drawing.Point(706, 492);
            this.btnAddT2.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddT2.Name = "btnAddT2";
            this.btnAddT2.Size = new System.Drawing.Size(143, 29);
            this.btnAddT2.TabIndex = 36;
            this.btnAddT2.Text = "افزودن";
            this.btnAddT2.Click += new System.EventHandler(this.btnAddT2_Click);
            // 
            // tmp_uc_BGT_Predict
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "uc_BGT_Predict";
            this.Size = new System.Drawing.Size(854, 550);
            this.Load += new System.EventHandler(this.uc_BGT_Predict_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvT2Add)).EndInit();
            this.ResumeLayout(false);

        }

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Besides gating Add, these seven selectors supply the fields of each new T2 in
        /// btnAddT2_Click.
        /// </summary>
        private RATES.UI.CRDT.Controls.T2BaseSelector t2bsAz;
        private DevExpress.XtraGrid.GridControl grdT2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvT2Add;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSDore;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSFasl;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSRadifD;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSRadifM;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSManba;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BSBarname;
        private DevExpress.XtraEditors.SimpleButton btnDelT2;
        private DevExpress.XtraEditors.SimpleButton btnAddT2;

        #endregion
    }
}
