/*
 * Shows a modal list of accounting documents filtered by a DocStateTypes value and a
 * DoclistItemsT3 scope, and lets the user pick one, export the grid, save a document to file, or
 * run audit actions on the selected row. Callers use the static SelectId and SelectObject methods,
 * which build the form, show it modally and, on OK, read back the selected id or a
 * DocListForCreatorObjec built by GetNewObject. The overload that takes a DocListForCreatorObjec
 * reuses an earlier list and selection, so reopening the dialog starts from the same rows. Rows
 * live in the data field, which Data() creates and binds lazily. RefreshData and ReLoadAndSetData
 * refill that list through DocListForCreatorObjec.ReLoadAndSetData and then restore the selection
 * with SelectOnGrid. Grid, form and bar layout files are named from the form name and the list
 * type's index, so each list type keeps its own settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.ORG;
using static RATES.UI.ACC.Helper;
using RATES.UI.ACC.RPT;
using RATES.UI.Helper;
using DevExpress.XtraGrid;
using Client = RATES.BL.Helper.BELDEVAN.Client;
using Application = System.Windows.Forms.Application;

namespace RATES.UI.ACC.Forms
{

    public partial class frmAccDocList : BaseForm
    {
        /// <summary>
        /// Shared by every instance. Only SelectT3Object sets it, just before it asks the open form
        /// to rebind.
        /// </summary>
        public static T3 VahedT3;
        /// <summary>
        /// Last form created by the first SelectObject overload. SelectT3Object calls setDataSource
        /// on it, so SelectT3Object needs SelectObject to have created a form first, or it
        /// dereferences null.
        /// </summary>
        public static frmAccDocList myF;

        /// <summary>
        /// Set only by the constructor that takes a DocListForCreatorObjec. In every other case it
        /// stays null.
        /// </summary>
        private DocListForCreatorObjec lstobject;

        #region Set Property
        /// <summary>
        /// Item taken from a previous list to be selected on load. Only the reuse constructor
        /// assigns it.
        /// </summary>
        private DocListItem selectByLoad;
        private DoclistItemsT3 forT3Type;
        /// <summary>
        /// Document state shown by this list. It drives the column layout in setForColsForType, the
        /// settings file names through ExtraListTypeStr, and the auditory flag.
        /// </summary>
        private DocStateTypes listType;
        /// <summary>
        /// Backing list for the grid. It stays null until Data() creates it or the reuse
        /// constructor supplies one. ReLoadAndSetData passes it by ref, so the reload helper may
        /// replace it.
        /// </summary>
        private List<DocListItem> data;
        /// <summary>
        /// Remembered selection. RefreshData and ReLoadAndSetData update it, SelectedAccDocListItem
        /// returns it, and DeleteASTDoc and ReturnDocToT3Sender act on it instead of on the
        /// currently focused row.
        /// </summary>
        private DocListItem selectedAccDocListItem;
        /// <summary>
        /// Multi-row selection that GetNewObject carries back to the caller. SetSelectedListToNull
        /// clears it.
        /// </summary>
        private List<DocListItem> selectedListOfAccDocListItem;
        private bool loadCalled;
        private bool canSelectByGrd;
        /// <summary>
        /// True only when listType is NeedAudit or NeedLastAudit. The constructor computes it once
        /// through IsForAuditory.
        /// </summary>
        private bool frmIsForAuditory;
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDateHs;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colNBedBes;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBedBesNNbedNbes;
        private DevExpress.XtraGrid.Columns.GridColumn colDayBookNo;
        private DevExpress.XtraGrid.Columns.GridColumn colT3OrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colT3OrgCode;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        public System.Windows.Forms.ImageList iNav_imgList;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn colIndexOfRow;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCode;
        private System.Windows.Forms.BindingSource docListItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDate;
        private DevExpress.XtraGrid.Columns.GridColumn colT2FlgDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocState;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iSelect;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraBars.BarButtonItem iSaveDocToFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelCodes;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ controlCodeTextEdit_;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date dateTextEdit_Date;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N docNoTextEdit_N;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N nTotalTextEdit_N;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDocId;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ t3OrgCodeTextEdit_;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ t3OrgNameTextEdit_;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N totalTextEdit_N;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date userDateTextEdit_Date;
        private System.Windows.Forms.TextBox detailTextEdit_;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraBars.BarButtonItem iMergeForAudit;
        private DevExpress.XtraEditors.MemoEdit memT3AccessDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraBars.BarButtonItem iDelASTCardDoc;
        private DevExpress.XtraBars.BarButtonItem iReturnDocToT3Sender;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCodeInt;
        private DevExpress.XtraGrid.Columns.GridColumn colDocIdAtOrg;
        private DevExpress.XtraEditors.SimpleButton btnselectVahed;
        private DevExpress.XtraBars.BarButtonItem iFinish;
        private DevExpress.XtraBars.BarButtonItem iselectVahed;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colNeedBankTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem iSaveDocToExecl;
        private DevExpress.XtraEditors.SimpleButton brnSaveDocToExcel;

        /// <summary>
        /// SelectId reads this after the dialog closes with OK. It reflects the last stored
        /// selection, not necessarily the focused row at close time.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocListItem SelectedAccDocListItem
        {
            get { return selectedAccDocListItem; }
        }

        /// <summary>
        /// Suffix shared by all three settings file names, so each list type keeps separate
        /// layouts; for example, a listType.Index of 3 gives "V2065_3".
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string ExtraListTypeStr
        {
            get { return "V2065_" + listType.Index; }
        }
        /// <summary>
        /// For a form named frmAccDocList and index 3, this yields FRTPro.Path + "frmAccDocList
        /// GRVB V2065_3DL.ini". The form and bar names below have no space between the form name
        /// and their tag.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName
        {
            get { return FRTPro.Path + this.Name + " GRVB " + ExtraListTypeStr + "DL.ini"; }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string FormPropertiesFileFullName
        {
            get { return FRTPro.Path + this.Name + "FRM " + ExtraListTypeStr + "DL.ini"; }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string BarPropertiesFileFullName
        {
            get { return FRTPro.Path + this.Name + "BARM " + ExtraListTypeStr + "DL.ini"; }
        }

        /// <summary>
        /// Returns the Id of the chosen row, or -1 when the dialog is cancelled or anything throws.
        /// Exceptions are logged through ErrorReporter.SaveError and not shown to the user.
        /// </summary>
        public static long SelectId(IWin32Window owner, DocStateTypes listType, DoclistItemsT3 forT3Type)
        {

            try
            {
                frmAccDocList f = new frmAccDocList(listType, forT3Type);
                f.Text = "ليست اسناد " + listType.NameFA;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.SelectedAccDocListItem.Id;
                }
            }
            catch (Exception exc)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exc);
            }
            return -1;
        }

        #region SelectObject

        /// <summary>
        /// Opens the list modally and, on OK, packages the list state through GetNewObject,
        /// returning null otherwise. The form is kept in myF while open so SelectT3Object can reach
        /// it. Errors are rethrown when owner is null, or reported through owner.CallSendError,
        /// after which null is returned.
        /// </summary>
        public static DocListForCreatorObjec SelectObject(BaseForm owner, DocStateTypes listType,
                                                          DoclistItemsT3 forT3Type)
        {

            try
            {
                // Only the All list clears and refreshes the cache for the logged user's unit
                // before the form is built, so its load starts from fresh data.
                if (listType == DocStateTypes.All)
                {
                    CacheControl.ClearAllCachedData(Client.LogedUserT3Id, 5);
                    CacheControl.Refresh();
                }
                myF = new frmAccDocList(listType, forT3Type);
                if (myF.ShowDialog() == DialogResult.OK)
                {
                    return myF.GetNewObject();
                }
            }
            catch (Exception e)
            {
                if(owner == null)
                throw e;
                owner.CallSendError(e);
            }
            return null;


        }
        /// <summary>
        /// Stores the given value in the static VahedT3 and asks the form kept in myF to rebind its
        /// data source.
        /// </summary>
        public static void SelectT3Object(T3 t3)
        {
           VahedT3 = t3;
           myF.setDataSource();

        }
        /// <summary>
        /// Reopens a list from a DocListForCreatorObjec returned earlier; a null argument returns
        /// null without creating a form. Unlike the other overload, the form is shown with owner as
        /// parent and is not stored in myF.
        /// </summary>
        public static DocListForCreatorObjec SelectObject(BaseForm owner, DocListForCreatorObjec lstobject)
        {
            if (lstobject == null)
            {
                return null;
            }
            try
            {
                frmAccDocList f = new frmAccDocList(lstobject);
                if (f.ShowDialog(owner) == DialogResult.OK)
                {
                    return f.GetNewObject();
                }
            }
            catch (Exception e)
            {
                if(owner == null)
                throw e;
                owner.CallSendError(e);
            }
            return null;

        }
        #endregion
        /// <summary>
        /// Cleared once the settings files are deleted, so that iSaveControlProperty_ItemClick no
        /// longer writes grid and form files for the rest of this form's life.
        /// </summary>
        bool _mustSaveFRTPro = true;
        string UserAccessT3List = "";

        /// <summary>
        /// Starts the main form's wait indicator before the designer controls are built. The
        /// delete-asset and return-to-sender actions start disabled, and merging for audit is
        /// turned off for the All list.
        /// </summary>
        public frmAccDocList(DocStateTypes listType, DoclistItemsT3 forT3Type)
        {
            Client.MainForm.StartWaitForm();
            InitializeComponent();
            iDelASTCardDoc.Enabled = false;
            this.iReturnDocToT3Sender.Enabled = false;
            this.listType = listType;
            frmIsForAuditory = IsForAuditory(listType);
            this.forT3Type = forT3Type;
            if (listType == RATES.BL.Acc.Enums.DocStateTypes.All)
            {
                this.iMergeForAudit.Enabled = false;
            }
        }

        /// <summary>
        /// Chains to the main constructor with the earlier list type and scope, then adopts that
        /// object's rows and current selection. Because data is non-null afterwards, Data() binds
        /// this list instead of creating an empty one.
        /// </summary>
        public frmAccDocList(DocListForCreatorObjec lstobject)
            : this(lstobject.ListType, lstobject.ForT3Type)
        {
            this.lstobject = lstobject;
            this.data = lstobject.Data;
            this.selectByLoad = lstobject.CurentSelectedItem;
        }

        #region initialize
        /// <summary>
        /// Adjusts column visibility and the date column caption per list type. Audit and
        /// manager-confirmation queues hide document and day-book numbers, and their date caption
        /// depends on forT3Type. Modify, NeedT2ForNonNBedNBes, NeedCheckOrBankDocument and
        /// AuditReturned also hide all unit name and code columns. FinishTime and SendedToParent
        /// show the numbers but not the unit columns, and Final shows numbers and names but hides
        /// the codes. Any other type keeps the designer layout and only gets the title.
        /// </summary>
        private void setForColsForType()
        {
            if (listType.Index == DocStateTypes.NeedAudit.Index ||
                listType.Index == DocStateTypes.NeedLastAudit.Index ||
                listType.Index == DocStateTypes.NeedToConfirmByAccManager.Index)
            {
                this.colDocNo.Visible = false;
                this.colDayBookNo.Visible = false;
                // If forT3Type matches none of the three scopes, the caption keeps its designer
                // value.
                if (forT3Type == DoclistItemsT3.All)
                {
                    this.colDateHs.Caption = "تاريخ ايجاد/ارسال";
                }
                else if (forT3Type == DoclistItemsT3.Setad)
                {
                    this.colDateHs.Caption = "تاريخ ايجاد";
                }
                else if (forT3Type == DoclistItemsT3.vahedHa)
                {
                    this.colDateHs.Caption = "تاريخ ارسال";
                }
            }
            else if (listType.Index == DocStateTypes.AuditReturned.Index)
            {
                this.colDocNo.Visible = false;
                this.colDayBookNo.Visible = false;
                this.colT3Name.Visible = false;
                this.colT3OrgName.Visible = false;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ واخواهي";
            }
            else if (listType.Index == DocStateTypes.Modify.Index ||
                     listType.Index == DocStateTypes.NeedT2ForNonNBedNBes.Index)
            {
                this.colDocNo.Visible = false;
                this.colDayBookNo.Visible = false;
                this.colT3Name.Visible = false;
                this.colT3OrgName.Visible = false;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ ايجاد";
            }
            else if (listType.Index == DocStateTypes.NeedCheckOrBankDocument.Index)
            {
                this.colDocNo.Visible = false;
                this.colDayBookNo.Visible = false;
                this.colT3Name.Visible = false;
                this.colT3OrgName.Visible = false;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ ايجاد";
            }
            else if (listType.Index == DocStateTypes.FinishTime.Index)
            {
                this.colDocNo.Visible = true;
                this.colDayBookNo.Visible = true;
                this.colT3Name.Visible = false;
                this.colT3OrgName.Visible = false;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ سند";
            }
            else if (listType.Index == DocStateTypes.SendedToParent.Index)
            {
                this.colDocNo.Visible = true;
                this.colDayBookNo.Visible = true;
                this.colT3Name.Visible = false;
                this.colT3OrgName.Visible = false;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ سند";
            }
            else if (listType.Index == DocStateTypes.Final.Index)
            {
                this.colDocNo.Visible = true;
                this.colDayBookNo.Visible = true;
                this.colT3Name.Visible = true;
                this.colT3OrgName.Visible = true;
                this.colT3Code.Visible = false;
                this.colT3OrgCode.Visible = false;
                this.colDateHs.Caption = "تاريخ سند";
                
            }
            this.Text = "ليست اسناد " + listType.NameFA;
        }

        /// <summary>
        /// True only for NeedAudit and NeedLastAudit. This compares the DocStateTypes values with
        /// ==, while setForColsForType compares their Index.
        /// </summary>
        public static bool IsForAuditory(DocStateTypes listType)
        {
            return (listType == DocStateTypes.NeedAudit || listType == DocStateTypes.NeedLastAudit);
        }

        /// <summary>
        /// Creates the list and binds it to the grid only on first use. When data already exists,
        /// it is returned without rebinding, which is why ReLoadAndSetData assigns DataSource
        /// itself.
        /// </summary>
        List<DocListItem> Data()
        {
            if (data == null)
            {
                data = new List<DocListItem>();
                gridControl1.DataSource = data;
            }
            return data;
        }

        /// <summary>
        /// The timer is stopped so its tick cannot start another reload during this one. The
        /// focused row is captured before the cache refresh so it can be restored afterwards.
        /// Errors are reported, not rethrown, so the wait cursor is always stopped and the timer
        /// always restarted.
        /// </summary>
        private void RefreshData()
        {
            
            timer1.Stop();
            StartWaitCu();
            try
            {
                selectedAccDocListItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<DocListItem>(gridView1);
                CacheControl.Refresh(Client.LogedUserT3Id);
                ReLoadAndSetData();
            }
            catch (Exception exception)
            {
                CallSendError(exception);
            }
            StopWaitCu();
            // When nothing was selected, id 0 makes SelectOnGrid fall back to the first row.
            SelectOnGrid(selectedAccDocListItem == null ? 0 : selectedAccDocListItem.Id);
            timer1.Start();
        }

        /// <summary>
        /// Null selects nothing and returns false, unlike SelectOnGrid(0), which selects the first
        /// row.
        /// </summary>
        public bool SelectOnGrid(DocListItem item)
        {
            return item != null && SelectOnGrid(item.Id);
        }

        /// <summary>
        /// Selects the row with itemId. Otherwise it selects the nearest row with a larger id, else
        /// the nearest with a smaller id. With ids 10, 20 and 30: itemId 25 selects 30; itemId 35
        /// has no larger id, so the largest smaller one, 30, is chosen; itemId 20 matches exactly.
        /// A non-positive id or an empty list selects the first row, or returns false when there
        /// are no rows.
        /// </summary>
        public bool SelectOnGrid(long itemId)
        {
            gridView1.Focus();
            if ((itemId > 0) && (Data().Count > 0))
            {
                // smallestId tracks the smallest id above the target and biggesrId the largest id
                // below it. Zero stands for "none found yet".
                long smallestId = 0;
                long biggesrId = 0;
                DocListItem smallestItem = null;
                DocListItem biggesrItem = null;
                foreach (DocListItem di in Data())
                {
                    if (di.Id == itemId)
                    {
                        return TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(Data(), di, gridView1);
                    }
                    else if (di.Id > itemId)
                    {
                        if ((smallestId == 0) || (di.Id < smallestId))
                        {
                            smallestItem =di;
                            smallestId = di.Id;
                        }

                    }
                    else
                    {
                        if ((biggesrId == 0) || (di.Id > biggesrId))
                        {
                            biggesrItem = di;
                            biggesrId = di.Id;
                        }
                    }
                }

                if (smallestItem != null)
                {
                    return TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(Data(), smallestItem, gridView1);
                }
                else if (biggesrItem != null)
                {
                    return TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(Data(), biggesrItem, gridView1);
                }
            }
            return Data().Count > 0 ? TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(Data(), Data()[0], gridView1) : false;
        }

        public List<DocListItem> SelectedListOfAccDocListItem()
        {
            return selectedListOfAccDocListItem;
        }

        public void SetSelectedListToNull()
        {
            selectedListOfAccDocListItem = null;
        }

        /// <summary>
        /// Packs the scope, list type, current data field (null if Data() was never called), single
        /// selection and multi-selection. The second SelectObject overload can then reopen the same
        /// state.
        /// </summary>
        public DocListForCreatorObjec GetNewObject()
        {
            return new DocListForCreatorObjec(forT3Type, listType, data, SelectedAccDocListItem, SelectedListOfAccDocListItem());
        }

        #endregion
        /// <summary>
        /// Asks first and only then launches the saved file through the shell "Open" verb, so it
        /// opens in whatever program is associated with its extension.
        /// </summary>
        private void OpenFile(string fileName)
        {
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = fileName;

                
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.Start();
            }
        }

        /// <summary>
        /// ExpandAll is turned off so grouped rows are not all forced open in the output. The
        /// progress handler is attached only for this export and detached afterwards, and the
        /// provider is disposed once the link has written the file.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {
            Refresh();
            BaseExportLink link = gridView1.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            link.Progress += Export_Progress;
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= Export_Progress;
        }

        /// <summary>
        /// Every case asks for a path first. An empty path means the dialog was cancelled, so
        /// nothing is written and no open prompt appears. The progress bar and wait cursor are
        /// reset whether or not the export fails, because errors are reported rather than rethrown.
        /// </summary>
        private void Export(ExportType type)
        {
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = true;
            StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.HTML:
                        string path = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                        if (path != "")
                        {
                            ExportTo(new ExportHtmlProvider(path));
                            OpenFile(path);
                        }
                        break;
                    case ExportType.XML:
                        String path1 = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                        if (path1 != "")
                        {
                            ExportTo(new ExportXmlProvider(path1));
                            OpenFile(path1);
                        }
                        break;
                    case ExportType.Excel:
                        String XLSpath = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                        if (XLSpath != "")
                        {
                            ExportTo(new ExportXlsProvider(XLSpath));
                            OpenFile(XLSpath);
                        }
                        break;
                    case ExportType.Text:
                        string path3 = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                        if (path3 != "")
                        {
                            ExportTo(new ExportTxtProvider(path3));
                            OpenFile(path3);
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                CallSendError(exception);
            }
            StopWaitCu();
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = false;
        }

        /// <summary>
        /// The suggested file name is the part of the product name after its last dot; for example,
        /// "A.B.Client" becomes "Client", and a name without a dot is used whole. Returns an empty
        /// string when the user cancels.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            string path = Application.ProductName;
            int num = path.LastIndexOf(".") + 1;
            if (num > 0)
            {
                path = path.Substring(num, path.Length - num);
            }
            dialog.Title = "ذخيره به عنوان  " + title;
            dialog.FileName = path;
            dialog.Filter = filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }
            return "";
        }

        /// <summary>
        /// Only the link phase moves the bar. Update forces a repaint because the export runs on
        /// the UI thread and would otherwise block painting until it ends.
        /// </summary>
        void Export_Progress(object sender, ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                this.Update();
            }
        }

        /// <summary>
        /// Does nothing when no row is focused. Otherwise it loads the full document by the row's
        /// Id and passes it, with this form, to ExcelHelper.
        /// </summary>
        private void SaveDataToExcel()
        {
            DocListItem item = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<DocListItem>(gridView1);
            if (item == null)
            {
                return;
            }
            ExcelHelper.SaveAccDocToExcel(AccDoc.LoadById(item.Id), this);
        }

        private void iSaveToHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.HTML);
        }

        private void iSaveToXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.Excel);
        }

        private void iSaveToXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.XML);
        }

        private void iSaveToTXT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Export(ExportType.Text);
        }

        /// <summary>
        /// Saves only the grid and form layout files, although iDeleteProperties_ItemClick removes
        /// the bar file as well. Once the settings have been deleted in this session, nothing is
        /// written.
        /// </summary>
        private void iSaveControlProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_mustSaveFRTPro)
            {
                FRTPro.SaveData(FRTPro.FileType.GridView, gridView1, GrvPropertiesFileFullName);
                FRTPro.SaveData(FRTPro.FileType.FormState, this, FormPropertiesFileFullName);
            }
        }
        /// <summary>
        /// The flag is cleared before deleting, so a later save cannot rewrite the files. Each file
        /// is removed only if present, and the user is asked to reopen the window for the default
        /// layout to return.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _mustSaveFRTPro = false;
                if (File.Exists(GrvPropertiesFileFullName))
                    File.Delete(GrvPropertiesFileFullName);
                if (File.Exists(BarPropertiesFileFullName))
                    File.Delete(BarPropertiesFileFullName);
                if (File.Exists(FormPropertiesFileFullName))
                    File.Delete(FormPropertiesFileFullName);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
        }

        /// <summary>
        /// BeginDataUpdate suppresses grid redraws while the list is refilled, and EndDataUpdate
        /// runs even after a reported error. The remembered selection is used if there is one,
        /// otherwise the focused row. The reload helper fills data by ref and returns the item to
        /// select, and when it returns null the focus is left to the grid.
        /// </summary>
        public void ReLoadAndSetData()
        {
            StartWaitForm();
            gridView1.BeginDataUpdate();
            this.gridControl1.DataSource = Data();
            DocListItem di = null;
            try
            {
                if (selectedAccDocListItem == null)
                {
                    selectedAccDocListItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<DocListItem>(gridView1);
                }
                di = DocListForCreatorObjec.ReLoadAndSetData(selectedAccDocListItem, ref data, Client.LogedUserT3Id, listType, forT3Type);
            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
            StopWaitForm();
            gridView1.EndDataUpdate();
            if (di != null)
            {
                TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(Data(), di, gridView1);
            }
        }

        /// <summary>
        /// A document that cannot be loaded or has fewer than two rows is rejected with a message
        /// rather than written. The suggested file name comes from the trimmed Detail text through
        /// GetTrueFileName, or a fixed default when Detail is blank. Only the error message text
        /// reaches the user.
        /// </summary>
        private void SaveDocToFile()
        {
            DocListItem di = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<DocListItem>(gridView1);
            if (di != null)
            {
                try
                {
                    AccDoc doc = AccDoc.LoadById(di.Id);
                    if (doc == null || doc.RowsLoaded.Count < 2)
                    {
                        throw new Exception("امکان بازخواني سند مورد نظر وجود ندارد، لطفا دوباره سعي کنيد");
                    }
                    if (doc.Detail.Trim() != "") saveFileDialog1.FileName = saveFileDialog1.FileName = TELVEVIO.IO.Helper.Files.GetTrueFileName(doc.Detail.Trim());
                    else saveFileDialog1.FileName = "سند جديد";
                    if (saveFileDialog1.ShowDialog(this.TopLevelControl) == DialogResult.OK)
                    {
                        string fileName = saveFileDialog1.FileName;
                        RecodableAccDoc.Serialize(doc, fileName);
                        CallSendMessage("اطلاعات اين سند در فايل \"" + fileName + "\" ذخيره شد.");
                    }
                }
                catch (Exception exc)
                {
                    CallSendError(exc.Message);
                }

            }
        }

        /// <summary>
        /// Applies only to a remembered selection of type Initial_Asset; any other selection
        /// returns silently. A missing permission throws, so the caller must handle the exception.
        /// After confirmation and a successful delete, it raises the deletion notice and reloads
        /// through btnRefresh_Click with null arguments.
        /// </summary>
        private void DeleteASTDoc()
        {
            if (selectedAccDocListItem == null || selectedAccDocListItem.GetTypeType() != DocTypes.Initial_Asset)
                return;
            if (!Client.LogedUser.Access().GET_AUD_RETURN_AST_DOC)
            {
                throw new Exception("شما مجوز حذف سند اموال و بازگشت به اموال قابل ويرايش را نداريد ");
            }
            if (CallQuesstion("آيا مي خواهيد سند " + Environment.NewLine + selectedAccDocListItem.Detail + Environment.NewLine +
                          "را حذف کرده و اموال مرتبط به آن را به حالت قابل ويرايش بازگردانيد؟"))
            {
                if (AccDoc.DEL_AST_DOC(Client.LogedUserT3Id, selectedAccDocListItem.Id, Client.IDofLogedUser))
                {
                    CallObjectDeleted();
                    btnRefresh_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Rejects a document whose T3Id equals T3IdOrg, then checks the return permission, both by
        /// throwing. After confirmation it passes both ids, the document id and the logged user's
        /// id to AccDoc.ReturnDocToT3Child, and it refreshes the list only when that call reports
        /// success.
        /// </summary>
        private void ReturnDocToT3Sender()
        {
            if (selectedAccDocListItem == null)
                return;
            if (selectedAccDocListItem.T3Id == selectedAccDocListItem.T3IdOrg)
            {
                throw new Exception("اين سند از واحد ارسال نشده است ");
            }
            if (!Client.LogedUser.Access().GET_ACC_AUD_RETURNDOCSTOT3)
            {
                throw new Exception("شما مجوز حذف سند و ارجاع به واحد ارسال کننده را نداريد ");
            }
            if (CallQuesstion("آيا مي خواهيد سند " + Environment.NewLine + selectedAccDocListItem.Detail + Environment.NewLine +
                          " را حذف کرده و اسناد مرتبط به آن را به وضعيت قابل ارسال بازگردانيد؟"))
            {
                if (AccDoc.ReturnDocToT3Child(selectedAccDocListItem.T3Id, selectedAccDocListItem.T3IdOrg, selectedAccDocListItem.Id, Client.IDofLogedUser))
                {
                    CallObjectDeleted();
                    btnRefresh_Click(null, null);
                }
            }
        }
    }
}
