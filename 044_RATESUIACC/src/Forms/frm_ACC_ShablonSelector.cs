/*
 * Lets the user pick a document template (DocShablon) from a folder tree hosted in an embedded
 * folder-data selector, and in edit mode also offers add, edit and delete buttons. The two static
 * entry points show the form modally and read back its dialog result. OK carries the picked
 * template. Retry carries a ReturnValue that describes an add or edit request. The selector pulls
 * its rows through NeedToChangeDataSource, which loads the templates of one folder for the logged
 * user's T3 id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TORRITRA.UI.Search;
using RATES.UI.Controls;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL;
using RATES.BL.Acc;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;
using RATES.UI.Forms;
using TELVEVIO.IO.Helper;
using RATES.UI.Helper;
using Folders = RATES.BL.Folders;

namespace RATES.UI.ACC.Forms
{
    public partial class frm_ACC_ShablonSelector : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Set by the UserSelectedItem handler; stays null until the user picks an item that is a
        /// DocShablon.
        /// </summary>
        DocShablon selectedDocShablon;
        bool isForEdit;
        /// <summary>
        /// Assigned only by ChackAndCloseForEditTypes right before it closes the form with Retry,
        /// so it is null for every other dialog result.
        /// </summary>
        ReturnValue editorResult;

        
        /// <summary>
        /// The default constructor opens the form in selection-only mode.
        /// </summary>
        public frm_ACC_ShablonSelector() : this(false)
        {}

        public frm_ACC_ShablonSelector(bool IsForEdit)
        {
            InitializeComponent();

            // Assigned through the property after InitializeComponent, because the setter
            // reconfigures the selector and button bar, which must already exist.
            this.IsForEdit = IsForEdit;
        }

        /// <summary>
        /// Returns the chosen template only when the dialog ends with OK; on any other result, or
        /// after an exception that is logged, it returns null.
        /// </summary>
        public static DocShablon SelcetByForm(IWin32Window owner)
        {
            try
            {
                frm_ACC_ShablonSelector frm = new frm_ACC_ShablonSelector();
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    return frm.SelectedDocShablon;
                }
            }
            catch (Exception exc)
            {
                ErrorReporter.SaveError(exc);
            }

            return null;

        }

        /// <summary>
        /// Opens in edit mode. OK returns the picked template. On Retry, Edit returns the selected
        /// template and Add returns a newly constructed DocShablon in the chosen folder, titled
        /// with that folder's name, for the logged user's T3 id. Any other result, or a logged
        /// exception, yields null.
        /// </summary>
        public static DocShablon SelectForEditOrAddByForm(IWin32Window owner)
        {
            try
            {
                frm_ACC_ShablonSelector frm = new frm_ACC_ShablonSelector(true);
            DialogResult dr = frm.ShowDialog(owner);
            if (dr == DialogResult.OK)
            {
                return frm.SelectedDocShablon;
            }
            else if (dr == DialogResult.Retry)
            {
                ReturnValue rslt = frm.EditorResult;
                if (rslt.Kind == BtnsForGrv.BtnsKind.Edit)
                    return rslt.Shablon;
                else if (rslt.Kind == BtnsForGrv.BtnsKind.Add)
                    return new DocShablon(rslt.Folder.Id, "الگوي صدور سند جديد در پوشه " + rslt.Folder.Name, BELDEVAN.Client.LogedUserT3Id);
            }

            }
            catch (Exception exc)
            {
                ErrorReporter.SaveError(exc);
            }

            return null;
        }

        public DocShablon SelectedDocShablon
        {
            get { return selectedDocShablon; }
        }

        public bool IsForEdit
        {
            get { return isForEdit; }
            // Edit mode lets the selector create on the root, hides the selector's own menu and
            // bar, and shows and enables the button bar; selection mode does the reverse.
            set
            {
                isForEdit = value;
                this.uC_FolderDataSelector1.CanCreateOnRoot = value;
                this.uC_FolderDataSelector1.HideMenu = !value;
                this.uC_FolderDataSelector1.VisibleBar = !value;
                this.btnsForGrv1.Enabled = value;
                this.btnsForGrv1.Visible = value;
                
            }
        }


        /// <summary>
        /// Acts only in edit mode. Add and Edit store a ReturnValue and close the form with Retry.
        /// Del deletes in place and keeps the form open. A missing selection throws, and the
        /// message is shown to the user while the form stays open.
        /// </summary>
        private void ChackAndCloseForEditTypes(BtnsForGrv.BtnsKind kind)
        {
            try
            {
                if (!IsForEdit)
                    return;

                Folders folder;
                DocShablon dashShablon;
                
                folder = uC_FolderDataSelector1.SelectedFolder;
                dashShablon = uC_FolderDataSelector1.SelectedObj as DocShablon;
                
                switch (kind)
                {
                    case BtnsForGrv.BtnsKind.Add:
                        // Add needs a folder. Declining the confirmation returns before anything
                        // is stored, so the form stays open.
                        if (folder == null)
                            throw new Exception("پوشه انتخاب نشده است");
                        if (!CallQuesstion("آيا مي‌خواهيد يك  الگوي صدور سند بسازيد؟"))
                            return;
                        break;
                    


                    case BtnsForGrv.BtnsKind.Del:
                        if (dashShablon == null)
                            throw new Exception("الگوي صدور سند انتخاب نشده است");
                        // Deletes only after confirmation. On success it notifies and refreshes
                        // the list. The method returns either way, so Del never closes the form.
                        if (CallCanDelete(dashShablon.Name))
                            if (dashShablon.Delete(BELDEVAN.Client.IDofLogedUser))
                            {
                                this.CallObjectDeleted();
                                uC_FolderDataSelector1.CallRefreshkey();
                            }
                        return;

                    case BtnsForGrv.BtnsKind.Edit:
                        if (dashShablon == null)
                            throw new Exception("الگوي صدور سند انتخاب نشده است");
                        break;

                    // Any other kind returns without building a ReturnValue.
                    default: return;
                }
                // For Add the template may be null, and for Edit the folder may be null.
                // SelectForEditOrAddByForm reads only the member that matches Kind.
                this.editorResult = new ReturnValue(kind, folder, dashShablon);
                this.DialogResult = DialogResult.Retry;
                this.Close();
            }
            catch (Exception exc)
            {
                this.CallSendError(exc.Message);
            }
        }

        public ReturnValue EditorResult
        {
            get { return editorResult; }
        }

        private void uC_FolderDataSelector1_EV_ClosedReporter(Control control)
        {
        }

        /// <summary>
        /// Holds the pressed button kind and the folder and template that were selected at that
        /// moment; it is read-only after construction.
        /// </summary>
        public class ReturnValue
        {
            BtnsForGrv.BtnsKind kind;
            Folders folder;
            DocShablon shablon;
           
            public ReturnValue(BtnsForGrv.BtnsKind kind, Folders folder, DocShablon shablon)
            {
                this.kind = kind;
                this.folder = folder;
                this.shablon = shablon;
            }

            public BtnsForGrv.BtnsKind Kind
            {
                get { return kind; }
            }

            public Folders Folder
            {
                get { return folder; }
            }

            

            public DocShablon Shablon
            {
                get { return shablon; }
            }
        }

        /// <summary>
        /// Returns immediately, leaving DataList untouched, when BELDEVAN.RUNTIME is false. On a
        /// refresh (forRef) an existing cached list is refreshed in place; otherwise the folder's
        /// list is loaded fresh. A null folder, an id of zero or less, or a failure gives an empty
        /// list, so the selector never receives null.
        /// </summary>
        private void uC_FolderDataSelector1_NeedToChangeDataSource(UC_FolderDataSelector sender, ref object DataList, Folders forFolder, bool forRef)
        {
            if (!BELDEVAN.RUNTIME)
                return;

            CachableList<DocShablon> New=null;
            List<DocShablon> List = null;
            try
            {
                
                if (forFolder != null && forFolder.Id > 0)
                {
                    if (forRef)
                    {
                        New = DataList as  RATES.BL.Cache.CachableList<RATES.BL.Acc.DocShablon> ;
                        if (New != null) New.Refresh(); else New = RATES.BL.Acc.DocShablon.LoadForFolder(forFolder.Id,BELDEVAN.Client.LogedUserT3Id); 
                    }
                    else
                        New = RATES.BL.Acc.DocShablon.LoadForFolder(forFolder.Id, BELDEVAN.Client.LogedUserT3Id);
                    List = New;
                }
                
            }
            catch (Exception exc)
            {
                // The error is both logged and shown to the user; execution then falls through to
                // the empty-list fallback.
                ErrorReporter.SaveError(exc);
                EV_SendMessage(this, exc.Message, MessageType.Error);
            }

            if (List == null) List = new List<DocShablon>();

            DataList = List;
        }

        /// <summary>
        /// Every selection closes the form. An item that is not a DocShablon sets Cancel, so the
        /// static callers return null.
        /// </summary>
        private void uC_FolderDataSelector1_UserSelectedItem(UC_FolderDataSelector sender, object SelectedItem, Folders SelctedFolder)
        {
            selectedDocShablon = SelectedItem as DocShablon;
            if (selectedDocShablon != null)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uC_FolderDataSelector1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter selects the current item, which ends in the same UserSelectedItem path as the
            // Select button.
            if (e.KeyChar == '\r')
                this.uC_FolderDataSelector1.SelectSelecteditem();
        }

        /// <summary>
        /// Guards the Load body so that it runs at most once per form instance.
        /// </summary>
        bool loadCalled = false;
        private void frm_ACC_ShablonSelector_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (loadCalled)
                return;
            loadCalled = true;
            StartWaitCu();
            
            try
            {
                uC_FolderDataSelector1.selectTrv();
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitCu();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs again after the form becomes visible, repeating the tree selection; unlike Load it
        /// has no run-once guard.
        /// </summary>
        private void frm_ACC_ShablonSelector_Shown(object sender, EventArgs e)
        {
            StartWaitCu();            
            try
            {
                uC_FolderDataSelector1.selectTrv();
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitCu();
        }

        /// <summary>
        /// Select, Refresh and Close are forwarded to the selector's own key commands, and every
        /// other kind goes to the edit handling. The wait cursor surrounds the work, and exceptions
        /// are shown rather than propagated.
        /// </summary>
        private void btnsForGrv1_UCButtonClick(BtnsForGrv control, DevExpress.XtraEditors.Controls.EditorButton btn, BtnsForGrv.BtnsKind kind)
        {
            StartWaitCu();
            try
            {
                switch (kind)
                {
                    case BtnsForGrv.BtnsKind.Select: uC_FolderDataSelector1.CallSelectKey(); break;
                    case BtnsForGrv.BtnsKind.Refresh: uC_FolderDataSelector1.CallRefreshkey(); break;
                    case BtnsForGrv.BtnsKind.Close: uC_FolderDataSelector1.CallClosekey(); break;
                    default: ChackAndCloseForEditTypes(kind); break;
                      
                }
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            this.StopWaitCu();
        }



    }
}
