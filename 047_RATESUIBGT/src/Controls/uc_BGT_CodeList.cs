/*
 * Shows the codes of one folder in a grid and lets the user add, edit and delete them through a
 * toolbar and two popup panels. Setting FolderId loads the folder's codes through DataSource,
 * which caches the list and binds it to the grid. Grid focus changes set CurrentCode, which raises
 * SelectedCodeChanged only when the new code differs. Adding raises BeforeAddCode and then saves
 * and appends the code. Editing saves a changed copy and reloads the folder. Deleting removes the
 * code from the cached list once the back end reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.BGT;
using TELVEVIO.UI.Controls;

namespace RATES.UI.BGT.Controls
{
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;
    public partial class uc_BGT_CodeList : TELVEVIO.UI.Controls.BaseControl
    {
        #region CodeChanged
        /// <summary>
        /// Carries the code that is about to be added to BeforeAddCode handlers.
        /// </summary>
        public class CodeEventArgs : EventArgs
        {
            public BgtCode BgtCode { get; private set; }
            public CodeEventArgs(BgtCode bgtCode)
            {
                BgtCode = bgtCode;
            }
        }
        public delegate void CodeChangedEventHandler(object sender, CodeEventArgs e);
        public event CodeChangedEventHandler BeforeAddCode;
        /// <summary>
        /// Raised with the new, unsaved code just before Save. An exception thrown by a handler is
        /// caught in ConfirmAddBgtCod and reported, so the code is not saved.
        /// </summary>
        private void OnBeforeAddCode(CodeEventArgs e)
        {
            if (BeforeAddCode != null)
                BeforeAddCode(this, e);
        }
        public event EventHandler SelectedCodeChanged;
        private void OnSelectedCodeChanged(EventArgs e)
        {
            if (SelectedCodeChanged != null)
                SelectedCodeChanged(this, e);
        }
        #endregion

        public uc_BGT_CodeList()
        {
            InitializeComponent();
        }
        
        private BgtCode currentCode;
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BgtCode CurrentCode
        {
            get { return currentCode; }
            set
            {
                // Equality is decided by BaseNameCode.ISEqualByCompare, not by reference. When it
                // reports equal, the assignment is dropped and no event fires.
                if (TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare(currentCode, value))
                    return;

                currentCode = value;
                OnSelectedCodeChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// -255 is the starting value, and DataSource treats it as no folder: it yields an empty
        /// list without calling the back end.
        /// </summary>
        int folderId = -255;
        [DefaultValue(true)]
        public bool IsBarVisible
        {
            get { return bar2.Visible; }
            set { bar2.Visible = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FolderId
        {
            get { return folderId; }
            set 
            {
                if (folderId == value)
                    return;

                folderId = value;
                // Reloads at once so the grid shows the new folder's codes. Setting the same id
                // again does nothing.
                DataSource();
            }
        }

        /// <summary>
        /// The folder id the cached list was loaded for; DataSource compares it with folderId to
        /// decide whether the cache is stale.
        /// </summary>
        int _FolderIdForData;
        List<BgtCode> dataSource;
        /// <summary>
        /// Reloads and rebinds the grid only when nothing is cached or the folder has changed;
        /// otherwise it returns the cached list. On a load error the cache is left null, the grid
        /// gets an empty list and the error is reported, so the next call tries again.
        /// </summary>
        private List<BgtCode> DataSource()
        {
            if (dataSource == null || _FolderIdForData != folderId)
            {
                _FolderIdForData = folderId;

                if (folderId == -255)
                    dataSource = new List<BgtCode>();
                else
                {
                    StartWaitForm();
                    try
                    {
                        dataSource = BgtCode.GetByFolderId(folderId);
                    }
                    catch (Exception exp)
                    {
                        dataSource = null;
                        CallSendError(exp);
                    }
                    StopWaitForm();
                }
                if (dataSource == null)
                    grdCodes.DataSource = new List<BgtCode>();
                else
                    grdCodes.DataSource = dataSource;
            }
            return dataSource;
        }
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ids below 1, including 0 and the -255 no-folder value, stop the add panel from
            // opening.
            if (FolderId < 1)
            {
                this.CallSendError("لطفا ابتدا پوشه را انتخاب کنيد");
                return;
            }
            // Only one popup is open at a time, and the add fields are cleared each time the panel
            // opens.
            pccEditCode.Hide();
            pccAddCode.Show();
            txtECodeAdd.Text = "";
            txtENameAdd.Text = "";

        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            pccAddCode.Hide();
            pccEditCode.Show();

            // With no loaded rows or no current code, the edit fields are blanked rather than left
            // showing an earlier code.
            if (dataSource == null || dataSource.Count == 0 || CurrentCode == null)
            {
                txtECodeEdit.Text = "";
                txtENameEdit.Text = "";
                return;
            }
            
            txtECodeEdit.Text = CurrentCode.Code;
            txtENameEdit.Text = CurrentCode.Name;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // DoDelete also calls this handler with null arguments, which works because the
            // arguments are not read. While the edit panel is open, moving focus refills its
            // fields.
            BgtCode selected = Utils.GetSelectedItem<BgtCode>(grvCodes);
            
            if (pccEditCode.Visible && selected != null)
            {
                txtECodeEdit.Text = selected.Code;
                txtENameEdit.Text = selected.Name;
            }
            CurrentCode = selected;
        }

        private void ConfirmAddBgtCod()
        {
            try
            {
                // Trimmed text is written back to the fields, so " 12 " is saved as "12". Both
                // fields empty closes the panel like a cancel; one empty field gets the focus and
                // a message.
                txtECodeAdd.Text = txtECodeAdd.Text.Trim();
                txtENameAdd.Text = txtENameAdd.Text.Trim();
                
                if (txtECodeAdd.Text == string.Empty && txtENameAdd.Text == string.Empty)
                {
                    pccAddCode.Hide();
                    return;
                }
                else if (txtENameAdd.Text == string.Empty)
                {
                    txtENameAdd.Select();
                    txtENameAdd.Focus();
                    this.CallSendMessage("لطفا نام را وارد کنید");
                    return;
                }
                else if (txtECodeAdd.Text == string.Empty)
                {
                    txtECodeAdd.Select();
                    txtECodeAdd.Focus();
                    this.CallSendMessage("لطفا کد را وارد کنید");
                    return;
                }

                // The new code gets id -1 and the current folder. The object returned by Save
                // replaces bObj before it is added to the cached list and selected.
                BgtCode bObj = new BgtCode(-1, FolderId, txtECodeAdd.Text, txtENameAdd.Text);

                OnBeforeAddCode(new CodeEventArgs(bObj));
                
                bObj = BgtCode.Save(bObj);

                this.pccAddCode.Hide();
                // Appends to the cached list instead of reloading, then refreshes the grid and
                // focuses the new row.
                DataSource().Add(bObj);
                grdCodes.Refresh();
                Utils.SelectRow(DataSource(), bObj, grvCodes);
            }
            catch (Exception exp)
            {
                this.CallSendError(exp.Message);
            }
        }

        private void btnACCacnel_Click(object sender, EventArgs e)
        {
            pccAddCode.Hide();
        }

        private void btnECCancel_Click(object sender, EventArgs e)
        {
            pccEditCode.Hide();
        }

        private void btnACConfirm_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnACConfirm, ConfirmAddBgtCod);
        }

        private void btnECConfirm_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnECConfirm, DoECConfirm);
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(btnDelete, DoDelete);
        }

        /// <summary>
        /// The edited text goes onto a new object, so the cached item is unchanged until the folder
        /// is reloaded from the code's Fid and rebound. CurrentCode then becomes the saved copy.
        /// The grid update is always ended and the panel always closed, even when Save throws.
        /// </summary>
        private void DoECConfirm()
        {
            BgtCode selected = CurrentCode;
            if (selected == null) return;

            grdCodes.BeginUpdate();
            try
            {
                BgtCode bObj = new BgtCode(selected.Id, selected.Fid, selected.Code, selected.Name);

                bObj.Code = txtECodeEdit.Text;
                bObj.Name = txtENameEdit.Text;
                BgtCode.Save(bObj);
                grdCodes.DataSource = dataSource = BgtCode.GetByFolderId(selected.Fid);

                CurrentCode = bObj;
            }
            catch
            {
                throw;
            }
            finally
            {
                grdCodes.EndUpdate();
                pccEditCode.Hide();
            }
        }

        /// <summary>
        /// Closes both popups, then asks for confirmation using the code's name. Only when Del
        /// returns true is the item removed from the cache; rerunning the focus handler then moves
        /// CurrentCode to the row that now has focus.
        /// </summary>
        public void DoDelete()
        {
            pccAddCode.Hide();
            pccEditCode.Hide();

            BgtCode selected = CurrentCode;
            if (selected == null) return;

            if (CallCanDelete(selected.Name))
            {
                StartWaitForm();
                try
                {
                    if (BgtCode.Del(selected))
                    {
                        this.DataSource().Remove(selected);
                        grvCodes.RefreshData();

                        this.gridView1_FocusedRowChanged(null, null);
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    StopWaitForm();
                }
            }
        }

        /// <summary>
        /// Finds the row by the code's index in the cached list. Any exception, for example when no
        /// list is loaded, is ignored and the focus stays where it was.
        /// </summary>
        public void SetFocusedRow(BgtCode code)
        {
            try
            {
                grvCodes.FocusedRowHandle = grvCodes.GetRowHandle(this.dataSource.IndexOf(code));
            }
            catch { }
        }

    }
}
