/*
 * Shows an energy-cost report in a grid, filtered by a date range and by seven selector controls.
 * Each of the four load buttons first calls save(), which builds the shared `selected` filter
 * object from the selectors. The handler then checks the dates, passes the filter and two boolean
 * flags to ACCRPTEnergy.LoadRPTData, and binds the returned list to the grid through `_Data`.
 * save() must run before each load, because the load reads `selected`. A separate button exports
 * the grid to an Excel file and offers to open it.
 */
using System;
using System.Windows.Forms;
using RATES.BL.Acc.RPT;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.UI.Utils;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Collections.Generic;

namespace RATES.UI.ACC.Controls
{
    public class UC_ACC_RPT_ANALYSIS_Energy : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_ACC_RPT_ANALYSIS_Energy()
        {
            InitializeComponent();

            // Reading Handle here makes the control create its window handle, and the handle's
            // numeric value is appended to the label text.
            LableText = "'گزارش حامل های انرژی" + Handle;

            // The designer starts both group buttons disabled, so only users whose T3 has ISSetad
            // set can ever use the group reports.
            if (BELDEVAN.Client.LogedUserT3.ISSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
            if (!BELDEVAN.RUNTIME) return;
        }

        private string t2manba = null;
        /// <summary>
        /// Holds the rows of the most recent successful load. It is the same list the grid is bound
        /// to.
        /// </summary>
        private List<ACCRPTEnergy> _Data;
        /// <summary>
        /// The filter built by save(). It is null until the first save() call, and every load
        /// handler reads its T2 fields.
        /// </summary>
        private T2 selected;


        #region Button_Events

        /// <summary>
        /// The four load handlers differ only in the two boolean arguments to LoadRPTData:
        /// btnAsliFi passes (false, true), btnAsliPre (false, false), btnGroupAsnadFi (true, true)
        /// and btnGroupAsnadPre (true, false).
        /// </summary>
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            // save() runs before date validation, so `selected` always reflects the current
            // selectors, even when the dates are rejected.
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                // Clearing the grid on invalid dates keeps earlier results from showing for a
                // range that failed validation.
                grdData.DataSource = null;
                return;
            }
            int year = BELDEVAN.Client.CurrenClientYear; 
            // BeginDataUpdate and EndDataUpdate bracket the data-source change so the view
            // refreshes once. Both StopWaitForm and EndDataUpdate sit after the catch, so they run
            // whether the load succeeds or throws.
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                // The grid is cleared before loading, so if LoadRPTData throws, the grid stays
                // empty. Only the exception message is passed to CallSendError.
                grdData.DataSource = null;
                _Data = ACCRPTEnergy.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                                                 uC_SMB_DATEANDYEAR1.SelectedYY, false, true,
                                               selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                                               uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            // Unlike the other three handlers, this one returns before save() and validation when
            // BELDEVAN.RUNTIME is false.
            if (!BELDEVAN.RUNTIME) return;
            int year = BELDEVAN.Client.CurrenClientYear; 
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTEnergy.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                                                 uC_SMB_DATEANDYEAR1.SelectedYY, false, false, 
                                               selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                                               uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reachable only when the constructor enabled it. It is the same flow as btnAsliFi, but
        /// with the first flag set to true.
        /// </summary>
        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            int year = BELDEVAN.Client.CurrenClientYear; 
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTEnergy.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                                                 uC_SMB_DATEANDYEAR1.SelectedYY, true, true, 
                                               selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                                               uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// The group variant that passes false as the last flag, matching btnAsliPre.
        /// </summary>
        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            int year = BELDEVAN.Client.CurrenClientYear; 
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTEnergy.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                                                 uC_SMB_DATEANDYEAR1.SelectedYY, true, false, 
                                               selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                                               uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            StopWaitForm();
            grvData.EndDataUpdate();
        }

        #endregion Button_Events

        #region Operational


        #region Decalration
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel pnlEdit;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2bM;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BR;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BP;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BRH;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BAZ;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BD;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BF;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnAsliFi;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadPre;
        private DevExpress.XtraEditors.SimpleButton btnAsliPre;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadFi;
        private UC_DateAndYear uC_SMB_DATEANDYEAR1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn ColSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colTrainPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colKaraneDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colKaranehPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colInsurance;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeFamilyDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colEzafehKar;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherHazine;

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top panel holds the buttons and the date control. Below it, a
        /// vertical split shows pnlEdit, a 4x2 table of the seven disabled T2 selectors, above the
        /// grid. Because AutoPopulateColumns is false, the grid shows only the twelve declared
        /// columns, bound to RowNum, Name, Code, AC, Power, CG, Water, WO, Motor, Oil, Wagon and
        /// Other. Every numeric column from AC through Other shows a footer sum, and RowNum shows a
        /// count.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_Energy));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            t2bM = new RATES.UI.CRDT.Controls.T2BaseSelector();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnAsliFi = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnGroupAsnadPre = new DevExpress.XtraEditors.SimpleButton();
            btnAsliPre = new DevExpress.XtraEditors.SimpleButton();
            btnGroupAsnadFi = new DevExpress.XtraEditors.SimpleButton();
            t2BR = new RATES.UI.CRDT.Controls.T2BaseSelector();
            t2BP = new RATES.UI.CRDT.Controls.T2BaseSelector();
            pnlEdit = new System.Windows.Forms.TableLayoutPanel();
            t2BRH = new RATES.UI.CRDT.Controls.T2BaseSelector();
            t2BAZ = new RATES.UI.CRDT.Controls.T2BaseSelector();
            t2BD = new RATES.UI.CRDT.Controls.T2BaseSelector();
            t2BF = new RATES.UI.CRDT.Controls.T2BaseSelector();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            uC_SMB_DATEANDYEAR1 = new UC_DateAndYear();
            grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            ColSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            colTrainPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            colKaraneDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            colKaranehPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            colInsurance = new DevExpress.XtraGrid.Columns.GridColumn();
            colIncomeFamilyDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            colEzafehKar = new DevExpress.XtraGrid.Columns.GridColumn();
            colOtherHazine = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).BeginInit();
            pnlBase.SuspendLayout();
            pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grvData)).BeginInit();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.Controls.Add(splitContainerControl1);
            pnlBase.Controls.Add(panelControl1);
            pnlBase.Size = new System.Drawing.Size(783, 612);
            // 
            // imgListBase
            // 
            imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            imgListBase.Images.SetKeyName(0, "Add.ico");
            imgListBase.Images.SetKeyName(1, "Edit1.ico");
            imgListBase.Images.SetKeyName(2, "Edit.png");
            imgListBase.Images.SetKeyName(3, "Block.ico");
            imgListBase.Images.SetKeyName(4, "Save4.ico");
            imgListBase.Images.SetKeyName(5, "Refresh.png");
            imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // t2bM
            // 
            t2bM.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2bM.Appearance.Options.UseFont = true;
            t2bM.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2bM.CodeLenPercentOfNameLen = ((byte)(100));
            t2bM.Cursor = System.Windows.Forms.Cursors.Default;
            t2bM.Dock = System.Windows.Forms.DockStyle.Fill;
            t2bM.DropDownRows = 7;
            t2bM.Enabled = false;
            t2bM.IsSimpleControl = true;
            t2bM.LableText = "منبع";
            t2bM.Location = new System.Drawing.Point(588, 3);
            t2bM.MessageCode = "انتخاب تفصيل 2";
            t2bM.Name = "t2bM";
            t2bM.PopUpWith = 250;
            t2bM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2bM.Size = new System.Drawing.Size(188, 69);
            t2bM.TabIndex = 0;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(696, 5);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            simpleButton1.Size = new System.Drawing.Size(76, 23);
            simpleButton1.TabIndex = 6;
            simpleButton1.Text = "چاپ اکسل";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // btnAsliFi
            // 
            btnAsliFi.Location = new System.Drawing.Point(47, 5);
            btnAsliFi.Name = "btnAsliFi";
            btnAsliFi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnAsliFi.Size = new System.Drawing.Size(126, 23);
            btnAsliFi.TabIndex = 0;
            btnAsliFi.Text = "(اصلی(اسناد نهایی";
            btnAsliFi.Click += new System.EventHandler(btnAsliFi_Click);
            // 
            // btnClose
            // 
            btnClose.ImageIndex = 6;
            btnClose.ImageList = imgListBase;
            btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnClose.Location = new System.Drawing.Point(5, 5);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(36, 23);
            btnClose.TabIndex = 4;
            btnClose.ToolTip = "ببند";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnGroupAsnadPre
            // 
            btnGroupAsnadPre.Enabled = false;
            btnGroupAsnadPre.Location = new System.Drawing.Point(511, 5);
            btnGroupAsnadPre.Name = "btnGroupAsnadPre";
            btnGroupAsnadPre.Size = new System.Drawing.Size(179, 23);
            btnGroupAsnadPre.TabIndex = 3;
            btnGroupAsnadPre.Text = "(گروه(اسناد شامل پیش نویس";
            btnGroupAsnadPre.Click += new System.EventHandler(btnGroupAsnadPre_Click);
            // 
            // btnAsliPre
            // 
            btnAsliPre.ImageIndex = 7;
            btnAsliPre.ImageList = imgListBase;
            btnAsliPre.Location = new System.Drawing.Point(179, 5);
            btnAsliPre.Name = "btnAsliPre";
            btnAsliPre.Size = new System.Drawing.Size(194, 23);
            btnAsliPre.TabIndex = 1;
            btnAsliPre.TabStop = false;
            btnAsliPre.Text = "(اصلی(اسناد شامل پیش نویس";
            btnAsliPre.Click += new System.EventHandler(btnAsliPre_Click);
            // 
            // btnGroupAsnadFi
            // 
            btnGroupAsnadFi.Enabled = false;
            btnGroupAsnadFi.Location = new System.Drawing.Point(379, 5);
            btnGroupAsnadFi.Name = "btnGroupAsnadFi";
            btnGroupAsnadFi.Size = new System.Drawing.Size(126, 23);
            btnGroupAsnadFi.TabIndex = 2;
            btnGroupAsnadFi.Text = "(گروه(اسناد نهایی";
            btnGroupAsnadFi.Click += new System.EventHandler(btnGroupAsnadFi_Click);
            // 
            // t2BR
            // 
            t2BR.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BR.Appearance.Options.UseFont = true;
            t2BR.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BR.CodeLenPercentOfNameLen = ((byte)(100));
            t2BR.Cursor = System.Windows.Forms.Cursors.Default;
            t2BR.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BR.DropDownRows = 7;
            t2BR.Enabled = false;
            t2BR.IsSimpleControl = true;
            t2BR.LableText = "رديف دستگاه";
            t2BR.Level = ((byte)(2));
            t2BR.Location = new System.Drawing.Point(394, 3);
            t2BR.MessageCode = "انتخاب تفصيل 2";
            t2BR.Name = "t2BR";
            t2BR.PopUpWith = 250;
            t2BR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BR.Size = new System.Drawing.Size(188, 69);
            t2BR.TabIndex = 2;
            // 
            // t2BP
            // 
            t2BP.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BP.Appearance.Options.UseFont = true;
            t2BP.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BP.CodeLenPercentOfNameLen = ((byte)(100));
            t2BP.Cursor = System.Windows.Forms.Cursors.Default;
            t2BP.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BP.DropDownRows = 7;
            t2BP.Enabled = false;
            t2BP.IsSimpleControl = true;
            t2BP.LableText = "برنامه / طرح";
            t2BP.Level = ((byte)(3));
            t2BP.Location = new System.Drawing.Point(200, 3);
            t2BP.MessageCode = "انتخاب تفصيل 2";
            t2BP.Name = "t2BP";
            t2BP.PopUpWith = 250;
            t2BP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BP.Size = new System.Drawing.Size(188, 69);
            t2BP.TabIndex = 3;
            // 
            // pnlEdit
            // 
            pnlEdit.ColumnCount = 4;
            pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            pnlEdit.Controls.Add(t2bM, 0, 0);
            pnlEdit.Controls.Add(t2BR, 1, 0);
            pnlEdit.Controls.Add(t2BP, 2, 0);
            pnlEdit.Controls.Add(t2BRH, 3, 0);
            pnlEdit.Controls.Add(t2BAZ, 0, 1);
            pnlEdit.Controls.Add(t2BD, 1, 1);
            pnlEdit.Controls.Add(t2BF, 2, 1);
            pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlEdit.Location = new System.Drawing.Point(0, 0);
            pnlEdit.Margin = new System.Windows.Forms.Padding(0);
            pnlEdit.Name = "pnlEdit";
            pnlEdit.RowCount = 2;
            pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            pnlEdit.Size = new System.Drawing.Size(779, 151);
            pnlEdit.TabIndex = 10;
            // 
            // t2BRH
            // 
            t2BRH.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BRH.Appearance.Options.UseFont = true;
            t2BRH.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BRH.CodeLenPercentOfNameLen = ((byte)(100));
            t2BRH.Cursor = System.Windows.Forms.Cursors.Default;
            t2BRH.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BRH.DropDownRows = 7;
            t2BRH.Enabled = false;
            t2BRH.IsSimpleControl = true;
            t2BRH.LableText = "رديف متمركز";
            t2BRH.Level = ((byte)(4));
            t2BRH.Location = new System.Drawing.Point(3, 3);
            t2BRH.MessageCode = "انتخاب تفصيل 2";
            t2BRH.Name = "t2BRH";
            t2BRH.PopUpWith = 250;
            t2BRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BRH.Size = new System.Drawing.Size(191, 69);
            t2BRH.TabIndex = 4;
            // 
            // t2BAZ
            // 
            t2BAZ.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BAZ.Appearance.Options.UseFont = true;
            t2BAZ.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BAZ.CodeLenPercentOfNameLen = ((byte)(100));
            t2BAZ.Cursor = System.Windows.Forms.Cursors.Default;
            t2BAZ.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BAZ.DropDownRows = 7;
            t2BAZ.Enabled = false;
            t2BAZ.IsSimpleControl = true;
            t2BAZ.LableText = "از محل";
            t2BAZ.Level = ((byte)(6));
            t2BAZ.Location = new System.Drawing.Point(588, 78);
            t2BAZ.MessageCode = "انتخاب تفصيل 2";
            t2BAZ.Name = "t2BAZ";
            t2BAZ.PopUpWith = 250;
            t2BAZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BAZ.Size = new System.Drawing.Size(188, 70);
            t2BAZ.TabIndex = 6;
            // 
            // t2BD
            // 
            t2BD.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BD.Appearance.Options.UseFont = true;
            t2BD.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BD.CodeLenPercentOfNameLen = ((byte)(100));
            t2BD.Cursor = System.Windows.Forms.Cursors.Default;
            t2BD.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BD.DropDownRows = 7;
            t2BD.Enabled = false;
            t2BD.IsSimpleControl = true;
            t2BD.LableText = "دوره";
            t2BD.Level = ((byte)(1));
            t2BD.Location = new System.Drawing.Point(394, 78);
            t2BD.MessageCode = "انتخاب تفصيل 2";
            t2BD.Name = "t2BD";
            t2BD.PopUpWith = 250;
            t2BD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BD.Size = new System.Drawing.Size(188, 70);
            t2BD.TabIndex = 1;
            // 
            // t2BF
            // 
            t2BF.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t2BF.Appearance.Options.UseFont = true;
            t2BF.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t2BF.CodeLenPercentOfNameLen = ((byte)(100));
            t2BF.Cursor = System.Windows.Forms.Cursors.Default;
            t2BF.Dock = System.Windows.Forms.DockStyle.Fill;
            t2BF.DropDownRows = 7;
            t2BF.Enabled = false;
            t2BF.IsSimpleControl = true;
            t2BF.LableText = "فصل";
            t2BF.Level = ((byte)(5));
            t2BF.Location = new System.Drawing.Point(200, 78);
            t2BF.MessageCode = "انتخاب تفصيل 2";
            t2BF.Name = "t2BF";
            t2BF.PopUpWith = 250;
            t2BF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t2BF.Size = new System.Drawing.Size(188, 70);
            t2BF.TabIndex = 5;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 82);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            splitContainerControl1.Panel1.Controls.Add(pnlEdit);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(grdData);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(783, 530);
            splitContainerControl1.SplitterPosition = 155;
            splitContainerControl1.TabIndex = 6;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            grdData.Location = new System.Drawing.Point(0, 0);
            grdData.MainView = grvData;
            grdData.Name = "grdData";
            grdData.Size = new System.Drawing.Size(783, 369);
            grdData.TabIndex = 4;
            grdData.TabStop = false;
            grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grvData});
            // 
            // t3Selector
            // 
            t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            t3Selector.Appearance.Options.UseBackColor = true;
            t3Selector.Appearance.Options.UseFont = true;
            t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            t3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            t3Selector.Enabled = false;
            t3Selector.IsSimpleControl = true;
            t3Selector.LableText = "انتخاب واحد / ستاد";
            t3Selector.Location = new System.Drawing.Point(523, 3);
            t3Selector.MessageCode = "انتخاب شناسه مرکز";
            t3Selector.Name = "t3Selector";
            t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            t3Selector.Size = new System.Drawing.Size(253, 58);
            t3Selector.TabIndex = 8;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(uC_SMB_DATEANDYEAR1);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(btnAsliFi);
            panelControl1.Controls.Add(btnClose);
            panelControl1.Controls.Add(btnGroupAsnadPre);
            panelControl1.Controls.Add(btnAsliPre);
            panelControl1.Controls.Add(btnGroupAsnadFi);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(783, 82);
            panelControl1.TabIndex = 5;
            // 
            // uC_SMB_DATEANDYEAR1
            // 
            uC_SMB_DATEANDYEAR1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            uC_SMB_DATEANDYEAR1.Appearance.Options.UseFont = true;
            uC_SMB_DATEANDYEAR1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            uC_SMB_DATEANDYEAR1.Cursor = System.Windows.Forms.Cursors.Default;
            uC_SMB_DATEANDYEAR1.Dock = System.Windows.Forms.DockStyle.Bottom;
            uC_SMB_DATEANDYEAR1.LableText = "";
            uC_SMB_DATEANDYEAR1.Location = new System.Drawing.Point(2, 34);
            uC_SMB_DATEANDYEAR1.MessageCode = "UC_SMB_DATEANDYEAR";
            uC_SMB_DATEANDYEAR1.Name = "uC_SMB_DATEANDYEAR1";
            uC_SMB_DATEANDYEAR1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            uC_SMB_DATEANDYEAR1.Size = new System.Drawing.Size(779, 46);
            uC_SMB_DATEANDYEAR1.TabIndex = 8;
            // 
            // grvData
            // 
            grvData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            grvData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            grvData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            grvData.Appearance.Empty.Options.UseBackColor = true;
            grvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grvData.Appearance.Preview.Options.UseTextOptions = true;
            grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            grvData.Appearance.Row.Options.UseFont = true;
            grvData.Appearance.Row.Options.UseTextOptions = true;
            grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRowNum,
            colName,
            colCode,
            colPersonel,
            ColSalary,
            colTrainPersonel,
            colKaraneDocs,
            colKaranehPersonel,
            colInsurance,
            colIncomeFamilyDocs,
            colEzafehKar,
            colOtherHazine});
            grvData.GridControl = grdData;
            grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            grvData.Name = "grvData";
            grvData.OptionsBehavior.AllowIncrementalSearch = true;
            grvData.OptionsBehavior.AutoExpandAllGroups = true;
            grvData.OptionsBehavior.AutoPopulateColumns = false;
            grvData.OptionsLayout.LayoutVersion = "1.0";
            grvData.OptionsLayout.StoreAllOptions = true;
            grvData.OptionsNavigation.UseTabKey = false;
            grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            grvData.OptionsPrint.EnableAppearanceOddRow = true;
            grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            grvData.OptionsView.EnableAppearanceEvenRow = true;
            grvData.OptionsView.EnableAppearanceOddRow = true;
            grvData.OptionsView.ShowAutoFilterRow = true;
            grvData.OptionsView.ShowFooter = true;
            grvData.OptionsView.ShowGroupPanel = false;
            grvData.OptionsView.ShowIndicator = false;
            grvData.PreviewIndent = 0;
            grvData.RowSeparatorHeight = 3;
            // 
            // colRowNum
            // 
            colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colRowNum.Caption = "رديف";
            colRowNum.FieldName = "RowNum";
            colRowNum.Name = "colRowNum";
            colRowNum.OptionsColumn.AllowFocus = false;
            colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colRowNum.OptionsColumn.AllowMove = false;
            colRowNum.OptionsColumn.ReadOnly = true;
            colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            colRowNum.SummaryItem.FieldName = "Row";
            colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colRowNum.Visible = true;
            colRowNum.VisibleIndex = 0;
            colRowNum.Width = 62;
            // 
            // colName
            // 
            colName.Caption = "نام واحد";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            // 
            // colCode
            // 
            colCode.Caption = "کد واحد";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.Visible = true;
            colCode.VisibleIndex = 2;
            // 
            // colPersonel
            // 
            colPersonel.Caption = "کل هزینه";
            colPersonel.DisplayFormat.FormatString = "###,###.##";
            colPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPersonel.FieldName = "AC";
            colPersonel.Name = "colPersonel";
            colPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            colPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colPersonel.Visible = true;
            colPersonel.VisibleIndex = 3;
            // 
            // ColSalary
            // 
            ColSalary.Caption = "برق";
            ColSalary.DisplayFormat.FormatString = "###,###.##";
            ColSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ColSalary.FieldName = "Power";
            ColSalary.Name = "ColSalary";
            ColSalary.SummaryItem.DisplayFormat = "{0:n0}";
            ColSalary.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            ColSalary.Visible = true;
            ColSalary.VisibleIndex = 4;
            // 
            // colTrainPersonel
            // 
            colTrainPersonel.Caption = "گاز شهری";
            colTrainPersonel.DisplayFormat.FormatString = "###,###.##";
            colTrainPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTrainPersonel.FieldName = "CG";
            colTrainPersonel.Name = "colTrainPersonel";
            colTrainPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            colTrainPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colTrainPersonel.Visible = true;
            colTrainPersonel.VisibleIndex = 5;
            // 
            // colKaraneDocs
            // 
            colKaraneDocs.Caption = "آب مصرفی";
            colKaraneDocs.DisplayFormat.FormatString = "###,###.##";
            colKaraneDocs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKaraneDocs.FieldName = "Water";
            colKaraneDocs.Name = "colKaraneDocs";
            colKaraneDocs.SummaryItem.DisplayFormat = "{0:n0}";
            colKaraneDocs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colKaraneDocs.Visible = true;
            colKaraneDocs.VisibleIndex = 6;
            // 
            // colKaranehPersonel
            // 
            colKaranehPersonel.Caption = "سوخت های حرارتی نفت سفید و گازوئیل";
            colKaranehPersonel.DisplayFormat.FormatString = "###,###.##";
            colKaranehPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKaranehPersonel.FieldName = "WO";
            colKaranehPersonel.Name = "colKaranehPersonel";
            colKaranehPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            colKaranehPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colKaranehPersonel.Visible = true;
            colKaranehPersonel.VisibleIndex = 7;
            // 
            // colInsurance
            // 
            colInsurance.Caption = "سوخت وسایل نقلیه سبک";
            colInsurance.DisplayFormat.FormatString = "###,###.##";
            colInsurance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colInsurance.FieldName = "Motor";
            colInsurance.Name = "colInsurance";
            colInsurance.SummaryItem.DisplayFormat = "{0:n0}";
            colInsurance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colInsurance.Visible = true;
            colInsurance.VisibleIndex = 8;
            // 
            // colIncomeFamilyDocs
            // 
            colIncomeFamilyDocs.Caption = "سوخت وسایل نقلیه موتوری";
            colIncomeFamilyDocs.DisplayFormat.FormatString = "###,###.##";
            colIncomeFamilyDocs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIncomeFamilyDocs.FieldName = "Oil";
            colIncomeFamilyDocs.Name = "colIncomeFamilyDocs";
            colIncomeFamilyDocs.SummaryItem.DisplayFormat = "{0:n0}";
            colIncomeFamilyDocs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colIncomeFamilyDocs.Visible = true;
            colIncomeFamilyDocs.VisibleIndex = 9;
            // 
            // colEzafehKar
            // 
            colEzafehKar.Caption = "سوخت ماشین آلات سنگین";
            colEzafehKar.DisplayFormat.FormatString = "###,###.##";
            colEzafehKar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colEzafehKar.FieldName = "Wagon";
            colEzafehKar.Name = "colEzafehKar";
            colEzafehKar.SummaryItem.DisplayFormat = "{0:n0}";
            colEzafehKar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colEzafehKar.Visible = true;
            colEzafehKar.VisibleIndex = 10;
            // 
            // colOtherHazine
            // 
            colOtherHazine.Caption = "سایر ";
            colOtherHazine.DisplayFormat.FormatString = "###,###.##";
            colOtherHazine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOtherHazine.FieldName = "Other";
            colOtherHazine.Name = "colOtherHazine";
            colOtherHazine.SummaryItem.DisplayFormat = "{0:n0}";
            colOtherHazine.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colOtherHazine.Visible = true;
            colOtherHazine.VisibleIndex = 11;
            // 
            // UC_ACC_RPT_ANALYSIS_Energy
            // 
            Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Cursor = System.Windows.Forms.Cursors.Default;
            Name = "UC_ACC_RPT_ANALYSIS_Energy";
            Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).EndInit();
            pnlBase.ResumeLayout(false);
            pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grvData)).EndInit();
            ResumeLayout(false);
        }
        #endregion Decalration

        /// <summary>
        /// Supplies the T3 id for the filter: the selector's item when one is chosen, otherwise the
        /// logged user's own T3 id.
        /// </summary>
        int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;

            return BELDEVAN.Client.LogedUserT3Id;
        }

        /// <summary>
        /// After a Yes answer, starts the saved file with the "Open" shell verb, so the application
        /// associated with its extension opens it.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = fileName,
                        Verb = "Open",
                        WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
                    };
                System.Diagnostics.Process.Start(startInfo);
            }
        }

        /// <summary>
        /// Creates a fresh T2 on every call from the current client year, GetFormT3Id() and the
        /// user's SetadId, so no choice from an earlier call carries over. Each id selector is
        /// copied only when its SelectedId is not -1 (nothing chosen); otherwise that field keeps
        /// whatever value the T2 constructor gave it.
        /// </summary>
        private void save()
        {
            object objtag = pnlEdit.Tag;

            selected = pnlEdit.Tag as T2;
            selected = new T2(BELDEVAN.Client.CurrenClientYear, GetFormT3Id(), BELDEVAN.Client.LogedUserT3.SetadId);

            if (t2BAZ.SelectedId != -1)
            {
                selected.T2AZId = t2BAZ.SelectedItem.Id;
            }

            if (t2BP.SelectedId != -1)
            {
                selected.T2BId = t2BP.SelectedItem.Id;
            }

            if (t2BR.SelectedId != -1)
            {
                selected.T2RId = t2BR.SelectedItem.Id;
            }

            if (t2BRH.SelectedId != -1)
            {
                selected.T2RHId = t2BRH.SelectedItem.Id;
            }

            if (t2bM.SelectedId != -1)
            {
                selected.T2MId = t2bM.SelectedItem.Id;
            }

            // T2DCode is reset to an empty string first, so it has a defined value even when no
            // period is chosen.
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
            {
                selected.T2DCode =t2BD.SelectedCode;
            }

            // With no selection, T2FCode gets a space character. Otherwise it takes only the first
            // character of the selected code, so "5" and "52" both yield '5', and that code must
            // not be empty.
            if (t2BF.SelectedId == -1)
            {
                selected.T2FCode = ' ';
            }
            else
            {
                selected.T2FCode = t2BF.SelectedCode[0];
            }

            
        }

        /// <summary>
        /// The default file name is the part of Application.ProductName after its last dot. For
        /// "A.B.Report", LastIndexOf returns 3, lasetIndex becomes 4, and the name is "Report".
        /// With no dot, LastIndexOf returns -1, lasetIndex becomes 0, and the full name is kept.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string fileName = Application.ProductName;
            int lasetIndex = fileName.LastIndexOf(".") + 1;
            if (lasetIndex > 0)
                fileName = fileName.Substring(lasetIndex, fileName.Length - lasetIndex);

            saveFileDialog.Title = "ذخيره به عنوان  " + title;
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = filter;

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else
            {
                // An empty string signals a cancelled dialog, and the export handler checks for
                // exactly this value.
                return "";
            }
        }

        #endregion Operational
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The filter offers only *.xls, but the extension check below also handles a typed
                // .xlsx name. The export format follows the file's extension.
                string path = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (path != "")
                {
                    string saveFilePath = path;
                    string extension = new System.IO.FileInfo(saveFilePath).Extension;
                    if (extension == ".xls")
                    {
                        grdData.ExportToXls(saveFilePath);
                    }
                    else if (extension == ".xlsx")
                    {
                        grdData.ExportToXlsx(saveFilePath);
                    }
                    OpenFile(path);
                }
            }
            catch (Exception ex)
            {
                // Unlike the load handlers, this passes the whole exception rather than only its
                // message. Errors from the dialog, the export or opening the file all end up here.
                CallSendError(ex);
            }
        }

    }
}
