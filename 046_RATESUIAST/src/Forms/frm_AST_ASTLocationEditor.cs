/*
 * Lets the user pick and maintain ASTLocation rows of one ASTLocationType in a grid. Rows are
 * loaded once into a cached list. Add, Edit and Delete change the backend record and that list,
 * then refresh the grid. Choosing a row closes the dialog with OK. SelectByForm opens the form
 * modally and returns the chosen row, or null on cancel or on any exception. The grid's buttons
 * reach the private actions through DoOnControlClick, and the Load handler binds the list only on
 * its first run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls;
using DevExpress.XtraEditors;
using RATES.BL.ORG;
using RATES.BL.AST;
using RATES.BL.AST.Enums;
using TELVEVIO.UI;
using DevExpress.XtraBars;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Types;

namespace RATES.UI.AST.Forms {
    using Messages = TELVEVIO.DATA.Messages;
    public class frm_AST_ASTLocationEditor : BaseForm {
        /// <summary>
        /// The dialog is created with its select button shown and titled with a fixed prefix plus
        /// typeOfData.NameFA; Selected is read only when ShowDialog returns OK.
        /// </summary>
        public static ASTLocation SelectByForm(IWin32Window OWNER, ASTLocationType typeOfData) {
            try {
                frm_AST_ASTLocationEditor editor = new frm_AST_ASTLocationEditor(true, "ويرايش / انتخاب " + typeOfData.NameFA, typeOfData);
                if (editor.ShowDialog(OWNER) == DialogResult.OK)
                    return editor.Selected;
            } catch { }
            return null;
        }

        /// <summary>
        /// The private constructor runs first and sets typeOfData to Locale, so the argument given
        /// here replaces that default.
        /// </summary>
        public frm_AST_ASTLocationEditor(bool selectableForm, string formText, ASTLocationType typeOfData)
            : this() {
            this.Selectable = selectableForm;
            this.FormText = formText;
            this.typeOfData = typeOfData;
        }

        ASTLocation _Selected = null;

        /// <summary>
        /// فقط در صورتی که ذخیره با موفقیت انجام شود نام آن در این پراپرتی ست می شود
        /// </summary>
        public ASTLocation Selected {
            get { return _Selected; }
        }


        /// <summary>
        /// Passed to LoadForType and to each new ASTLocation; it must be set before the first
        /// Data() call, because the loaded list is cached.
        /// </summary>
        ASTLocationType typeOfData;

        private frm_AST_ASTLocationEditor() {
            InitializeComponent();
            typeOfData = ASTLocationType.Locale;
        }

        /// <summary>
        /// Add and Delete change this list in place, so the bound grid shows the change after
        /// RefreshData.
        /// </summary>
        System.Collections.Generic.List<ASTLocation> _Data = null;
        /// <summary>
        /// Loads on the first call only; later calls return the same list, even an empty one left
        /// by a failed load.
        /// </summary>
        private System.Collections.Generic.List<ASTLocation> Data() {
            if (_Data == null) 
                GetDataFromAPSAndSet();
            return _Data;
        }
        /// <summary>
        /// A load failure is logged and shown to the user rather than rethrown, and a null result
        /// becomes an empty list, so Data() never returns null.
        /// </summary>
        private System.Collections.Generic.List<ASTLocation> GetDataFromAPSAndSet() {
            try {
                _Data = ASTLocation.LoadForType(typeOfData, BELDEVAN.Client.LogedUserT3Id);
            } catch(Exception exp) {
                ErrorReporter.SaveError(exp);
                EV_SendMessage(this, exp.Message, TELVEVIO.UI.MessageType.Error);
            }
            if (_Data == null)
                _Data = new System.Collections.Generic.List<ASTLocation>();
            return _Data;
        }
        /// <summary>
        /// A null name means the input dialog was cancelled. The duplicate check compares each
        /// stored name with the trimmed input, so " North " clashes with "North". The new row joins
        /// the cached list only after Save returns true.
        /// </summary>
        private void Add() {
            string name = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this, "لطفا نام مورد نظر را وارد كنيد", "", "", true);
            if (name == null)
                return;
            foreach (ASTLocation data in Data())
                if (data.Name == name.Trim())
                    throw new System.Exception("نام وارد شده تكراري است");
            ASTLocation newASTLocation = new ASTLocation(typeOfData, BELDEVAN.Client.LogedUserT3Id, name);
            if (newASTLocation.Save(BELDEVAN.Client.IDofLogedUser)) {
                EV_SendMessage(this, Messages.DataSaved,TELVEVIO.UI.MessageType.Message);
                Data().Add(newASTLocation);
                UC_CnAd.RefreshData();
            }
        }
        /// <summary>
        /// Works only when the grid's current row is an ASTLocation and the user confirms; the row
        /// leaves the cached list only after the backend delete returns true.
        /// </summary>
        private void Delete() {
            ASTLocation _cn = UC_CnAd.SelectedObject as ASTLocation;
            if (_cn != null)
                if (EV_SendMessage(this, Messages.DoyouWantToDelete0+ _cn.Name + Messages.DoyouWantToDelete1, TELVEVIO.UI.MessageType.Question) == DialogResult.Yes)
                    if (_cn.Delete(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id)) {
                        EV_SendMessage(this, Messages.DataDeleted,TELVEVIO.UI.MessageType.Message);
                        Data().Remove(_cn);
                        UC_CnAd.RefreshData();
                    }
        }
        /// <summary>
        /// A name that is unchanged after trimming returns without saving; if Save fails, the old
        /// name is put back on the in-memory row.
        /// </summary>
        private void Edit() {
            ASTLocation _cn = UC_CnAd.SelectedObject as ASTLocation;
            if (_cn != null) {
                string oldText = _cn.Name;
                string name = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this, "لطفا نام جديد را وارد كنيد", oldText, "", true);
                if (name == null || name.Trim() == _cn.Name)
                    return;
                foreach (ASTLocation data in Data())
                    if (data.Name == name.Trim())
                        throw new System.Exception("نام وارد شده تكراري است");
                _cn.Name = name;
                if (_cn.Save(BELDEVAN.Client.IDofLogedUser)) {
                    EV_SendMessage(this, Messages.DataSaved,TELVEVIO.UI.MessageType.Message);
                    UC_CnAd.RefreshData();
                } else
                    _cn.Name = oldText;
            }
        }
        /// <summary>
        /// Closes with OK only when a row is selected; with none, Selected becomes null and the
        /// form stays open.
        /// </summary>
        private void SelectAndClose() {
            _Selected = UC_CnAd.SelectedObject as ASTLocation;
            if (_Selected != null) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }


        public bool Selectable {
            get { return btnSelect.Visible; }
            set { btnSelect.Visible = value; }
        }
        public string FormText {
            get { return this.Text; }
            set { this.Text = value; }
        }
        private void btnSelect_Click(object sender, EventArgs e) {
            SelectAndClose();
        }
        private void btnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Keeps the data from being bound again if Load fires more than once.
        /// </summary>
        bool loadCalled = false;
        private void frm_AST_ASTLocationEditor_Load(object sender, EventArgs e) {
            if (loadCalled) return;
            loadCalled = true;
            StartWaitForm();
            UC_CnAd.SetDataSource(Data());
            StopWaitForm();
        }

        /// <summary>
        /// Each grid button runs its action through DoOnControlClick; other button kinds are
        /// ignored.
        /// </summary>
        private void UC_CnAd_ButtonClickOnBtns(BtnsForGrv control, EditorButton btn, BtnsForGrv.BtnsKind kind) {
            switch (kind) {
                case BtnsForGrv.BtnsKind.Add:
                    DoOnControlClick(UC_CnAd, Add);
                    break;
                case BtnsForGrv.BtnsKind.Del:
                    DoOnControlClick(UC_CnAd, Delete);
                    break;
                case BtnsForGrv.BtnsKind.Edit:
                    DoOnControlClick(UC_CnAd, Edit);
                    break;
                case BtnsForGrv.BtnsKind.Refresh:
                    DoOnControlClick(UC_CnAd, UC_CnAd.RefreshData);
                    break;
                default:
                    break;
            }
        }

        private void UC_CnAd_DoubleClick(object sender, EventArgs e) {

        }

        /// <summary>
        /// A double-click on a grid row selects it and closes the form even when the select button
        /// is hidden.
        /// </summary>
        private void UC_CnAd_DoubleClickOnGrv(UC_CodeNameSelector control) {
            SelectAndClose();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private UC_CodeNameSelectorEditor UC_CnAd;
        private DevExpress.XtraEditors.SimpleButton btnSelect;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the selector grid to fill the base panel above a bottom strip that holds the
        /// select and close buttons, and wires the grid's double-click and button events to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.UC_CnAd = new TELVEVIO.UI.Controls.UC_CodeNameSelectorEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.UC_CnAd);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(583, 431);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 400);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(583, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(93, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UC_CnAd
            // 
            this.UC_CnAd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.UC_CnAd.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UC_CnAd.CodeLenPercent = 17;
            this.UC_CnAd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_CnAd.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.UC_CnAd.LableText = " ";
            this.UC_CnAd.Location = new System.Drawing.Point(0, 0);
            this.UC_CnAd.MessageCode = "UC_CodeNameSelectorEditor";
            this.UC_CnAd.MultiLineSelector = false;
            this.UC_CnAd.Name = "UC_CnAd";
            this.UC_CnAd.PreviewFieldName = "FullName";
            this.UC_CnAd.PreviewFildFACaption = "نام كامل";
            this.UC_CnAd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_CnAd.Searchable = false;
            this.UC_CnAd.SelectableInv = true;
            this.UC_CnAd.ShowChkPreview = false;
            this.UC_CnAd.ShowFilterRow = true;
            this.UC_CnAd.ShowPreview = false;
            this.UC_CnAd.ShowRefReshAnListPnl = false;
            this.UC_CnAd.Size = new System.Drawing.Size(583, 400);
            this.UC_CnAd.TabIndex = 0;
            this.UC_CnAd.VisibleBtnAdd = true;
            this.UC_CnAd.VisibleBtnDel = true;
            this.UC_CnAd.VisibleBtnDelAll = false;
            this.UC_CnAd.VisibleBtnEdit = true;
            this.UC_CnAd.VisibleBtnRefresh = true;
            this.UC_CnAd.VisibleBtns = true;
            this.UC_CnAd.VisibleCodeCol = false;
            this.UC_CnAd.VisibleNameCol = true;
            this.UC_CnAd.DoubleClick += new System.EventHandler(this.UC_CnAd_DoubleClick);
            this.UC_CnAd.DoubleClickOnGrv += new TELVEVIO.UI.Controls.UC_CodeNameSelector.EventHandler(this.UC_CnAd_DoubleClickOnGrv);
            this.UC_CnAd.ButtonClickOnBtns += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.UC_CnAd_ButtonClickOnBtns);
            // 
            // frm_AST_ASTLocationEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 431);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frm_AST_ASTLocationEditor";
            this.ShowIcon = false;
            this.Text = "محل استقرار";
            this.Load += new System.EventHandler(this.frm_AST_ASTLocationEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
