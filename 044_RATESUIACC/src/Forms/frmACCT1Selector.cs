/*
 * Shows a modal dialog in which the user picks a T1 record from a folder tree and hands the choice
 * back to the caller. A static SelcetByForm call builds the form, sets the folder filter, the
 * folder index to preselect and the active-only flag, and then shows it. While the tree loads, one
 * handler drops non-root folders whose IndexForCodingObjects is outside the filter and another
 * chooses the starting folder. When a folder needs data, its T1 records are loaded, only active
 * ones are kept, and AfterDataLoadForFilter subscribers may alter the list. Picking an item stores
 * it and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.DATA;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using RATES.BL.Acc;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.Controls;
using TELVEVIO.DATA.Utils;
using System.ComponentModel;


namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// Dialog form that wraps a UC_FolderDataSelector: the control raises events and this form
    /// answers them with folder filtering, T1 data and the final selection.
    /// </summary>
    public class frmACCT1Selector : BaseForm
    {

        /// <summary>
        /// The list is passed by ref, so a subscriber can remove items or swap in a new list before
        /// it becomes the control's data source.
        /// </summary>
        public delegate void AfterDataLoadHandeler(object sender, ref List<RATES.BL.Acc.T1> dataToFilter);
        public event AfterDataLoadHandeler AfterDataLoadForFilter;


        private RATES.BL.Acc.T1 selectedT1;
        /// <summary>
        /// "-255" is the value that turns folder filtering off (see the Appending handler); any
        /// other value is a comma-separated list of IndexForCodingObjects values.
        /// </summary>
        private string _IndexFilter = "-255";
        /// <summary>
        /// IndexForCodingObjects value of the folder the Appended handler tries to select first.
        /// </summary>
        private byte indexForSelectedFolder = 1;
        private bool usableOnly = true;
        /// <summary>
        /// Set by the Load handler so that its selectTrv call runs at most once.
        /// </summary>
        bool loadCalled;

        private System.ComponentModel.IContainer components = null;
        private RATES.UI.Controls.UC_FolderDataSelector uC_FolderDataSelector1;



        /// <summary>
        /// Shortcut using the defaults: no folder filter, preselect index 1, active items only.
        /// </summary>
        public static RATES.BL.Acc.T1 SelcetByForm(IWin32Window owner)
        {
            return frmACCT1Selector.SelcetByForm(owner, "-255", 1, true);
        }

        public static RATES.BL.Acc.T1 SelcetByForm(IWin32Window owner, string indexFilter, byte indexForSelectedFolder)
        {
            return frmACCT1Selector.SelcetByForm(owner, indexFilter, indexForSelectedFolder, true);
        }


        /// <summary>
        /// Properties are set before ShowDialog so the event handlers already see them while the
        /// tree loads. The result is null on Cancel, on any non-OK close, and when anything throws;
        /// the exception is reported through ErrorReporter.SaveError instead of reaching the
        /// caller.
        /// </summary>
        public static RATES.BL.Acc.T1 SelcetByForm(IWin32Window owner, string indexFilter, byte indexForSelectedFolder, bool UsableOnly)
        {
            try
            {
                frmACCT1Selector frm = new frmACCT1Selector();
                frm.UsableOnly = UsableOnly;
                frm.IndexFilter = indexFilter;
                frm.IndexForSelectedFolder = indexForSelectedFolder;
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    return frm.SelectedT1;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }



        public frmACCT1Selector()
        {
            InitializeComponent();
            // Hooked up after InitializeComponent because that is where uC_FolderDataSelector1 is
            // created; subscribing earlier would hit a null field.
            uC_FolderDataSelector1.FoldareAppending += new UC_FolderDataSelector.FoldareAppendingHandeler(uC_FolderDataSelector1_FoldareAppending);
            uC_FolderDataSelector1.FoldareAppended += new UC_FolderDataSelector.FoldareAppendedDataHandeler(uC_FolderDataSelector1_FoldareAppended);
        }

        /// <summary>
        /// Runs before loaded folders are appended to the tree and prunes the ref list in place.
        /// Folders with ParentId below 1 are always kept.
        /// </summary>
        void uC_FolderDataSelector1_FoldareAppending(UC_FolderDataSelector sender, FolderBrowser fSender, ref List<BL.Folders> dataLoaded, TreeNode selectedNode)
        {
            if (IndexFilter == "-255")
            {
                return;
            }
            // Both the filter and each folder index are wrapped in commas so only whole values
            // match. Example: a filter of "2,5" becomes ",2,5,"; index 5 finds ",5," and stays,
            // while index 25 looks for ",25," and is removed.
            string realSearchStr = string.Format(",{0},", IndexFilter);


            // Removal is collected first and applied afterwards, because removing from a List
            // inside its own foreach throws InvalidOperationException.
            List<RATES.BL.Folders> forRemove = new List<BL.Folders>();

            foreach (var item in dataLoaded)
            {
                if (item.ParentId >= 1 && !realSearchStr.Contains(string.Format(",{0},", item.IndexForCodingObjects)))
                {
                    forRemove.Add(item);
                }
            }

            foreach (var item in forRemove)
            {
                dataLoaded.Remove(item);
            }



        }

        /// <summary>
        /// Chooses the starting folder after folders are appended. The current selection is kept if
        /// it already has the wanted index; otherwise the first loaded folder with that index is
        /// used, and failing that the first loaded folder. A null or empty list changes nothing.
        /// </summary>
        void uC_FolderDataSelector1_FoldareAppended(UC_FolderDataSelector sender, FolderBrowser fSender, List<BL.Folders> dataLoaded)
        {
            if (dataLoaded == null)
            {
                return;
            }
            if (fSender.SelectedFolder != null && fSender.SelectedFolder.IndexForCodingObjects == IndexForSelectedFolder)
            {
                return;
            }
            foreach (var item in dataLoaded)
            {
                if (item.IndexForCodingObjects == IndexForSelectedFolder)
                {
                    fSender.SelectedFolder = item;
                    return;
                }
            }
            if (dataLoaded.Count > 0)
            {
                fSender.SelectedFolder = dataLoaded[0];
            }
        }

        /// <summary>
        /// The setter ignores a value equal to the current one.
        /// </summary>
        [DefaultValue("-255")]
        public string IndexFilter
        {
            get { return _IndexFilter; }
            set
            {
                if (_IndexFilter == value)
                {
                    return;
                }
                _IndexFilter = value;
            }
        }

        [DefaultValue(1)]
        public byte IndexForSelectedFolder
        {
            get { return indexForSelectedFolder; }
            set
            {
                if (indexForSelectedFolder == value)
                {
                    return;
                }
                indexForSelectedFolder = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RATES.BL.Acc.T1 SelectedT1
        {
            get { return selectedT1; }
        }

        [DefaultValue(true)]
        public bool UsableOnly
        {
            get { return usableOnly; }
            set { usableOnly = value; }
        }
        
        #region Controls Envets
        /// <summary>
        /// Supplies the control's item list for a folder and does nothing unless BELDEVAN.RUNTIME
        /// is set. With forRef, an existing CachableList passed in DataList is refreshed in place;
        /// otherwise, or without forRef, the folder's T1 records are loaded for the logged-in
        /// user's T3 id. A null folder or an Id of 0 or less loads nothing.
        /// </summary>
        private void uC_FolderDataSelector1_NeedToChangeDataSource(UC_FolderDataSelector sender, ref object DataList, BL.Folders forFolder, bool forRef)
        {
            if (BELDEVAN.RUNTIME)
            {



                List<RATES.BL.Acc.T1> data = null;
                List<RATES.BL.Acc.T1> selectable = new List<RATES.BL.Acc.T1>();
                try
                {
                    if (forFolder != null && forFolder.Id > 0)
                    {
                        RATES.BL.Cache.CachableList<RATES.BL.Acc.T1> dataT1;
                        if (forRef)
                        {
                            dataT1 = DataList as RATES.BL.Cache.CachableList<RATES.BL.Acc.T1>;
                            if (dataT1 == null)
                            {
                                dataT1 = RATES.BL.Acc.T1.LoadForFolder(forFolder.Id, BELDEVAN.Client.LogedUserT3Id);
                            }
                            else
                            {
                                dataT1.Refresh();
                            }


                        }
                        else
                        {
                            dataT1 = RATES.BL.Acc.T1.LoadForFolder(forFolder.Id, BELDEVAN.Client.LogedUserT3Id);
                        }


                        // With UsableOnly, inactive records are skipped while copying into a new
                        // list; otherwise the loaded list is used as it is.
                        if (this.UsableOnly)
                        {
                            data = new List<BL.Acc.T1>();
                            if (dataT1 != null)
                            {
                                dataT1.ForEach(t1 =>
                                    {
                                        if (t1.Active)
                                        {
                                            data.Add(t1);
                                        }
                                    });
                            }
                        }
                        else
                        {
                            data = dataT1;
                        }



                        // Whatever the flag, only records with Active set are copied into
                        // selectable, and that list becomes data.
                        foreach (var item in data)
                        {
                            if (item.Active)
                            {
                                selectable.Add(item);
                            }
                        }
                        data = selectable;

                    }
                }
                catch (Exception ex)
                {
                    // A load failure is sent as an error message and does not propagate; data may
                    // still be null at this point.
                    base.CallSendError(string.Format("FT1S4627L101{0}{1}", Environment.NewLine, ex.Message));

                }

                // A null result becomes an empty list, so subscribers and the control never
                // receive null from this method.
                if (data == null)
                {
                    data = new List<BL.Acc.T1>();
                }

                if (AfterDataLoadForFilter != null)
                {
                    AfterDataLoadForFilter.Invoke(this, ref data);
                }

                // Written back through ref so the control uses whatever list the subscribers left
                // in data.
                DataList = data;


            }
        }
        /// <summary>
        /// OK is set only when the chosen item is a T1; anything else, including null, closes the
        /// form with Cancel, so SelcetByForm then returns null.
        /// </summary>
        private void uC_FolderDataSelector1_UserSelectedItem(UC_FolderDataSelector sender, object SelectedItem, RATES.BL.Folders SelctedFolder)
        {
            this.selectedT1 = SelectedItem as RATES.BL.Acc.T1;
            if (this.selectedT1 != null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        private void uC_FolderDataSelector1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Pressing Enter asks the selector to select its highlighted item.
            if (e.KeyChar == '\r')
            {
                this.uC_FolderDataSelector1.SelectSelecteditem();
            }
        }
        #endregion

        /// <summary>
        /// The loadCalled flag stops selectTrv from running again if Load fires more than once; the
        /// Shown handler calls selectTrv again regardless.
        /// </summary>
        private void frmACCT1Selector_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if(loadCalled)
            {
                return;
            }
            loadCalled = true;
            uC_FolderDataSelector1.selectTrv();
        }

        private void frmACCT1Selector_Shown(object sender, EventArgs e)
        {
            this.uC_FolderDataSelector1.selectTrv();
        }

        /// <summary>
        /// Disposes the designer container only when disposing managed resources, then lets the
        /// base form release its own resources.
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
        /// Designer layout: the selector fills pnlBase, and the data, selection and key events as
        /// well as the form's Load and Shown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.uC_FolderDataSelector1 = new RATES.UI.Controls.UC_FolderDataSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_FolderDataSelector1);
            this.pnlBase.Size = new System.Drawing.Size(724, 551);
            // 
            // uC_FolderDataSelector1
            // 
            this.uC_FolderDataSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_FolderDataSelector1.Appearance.Options.UseFont = true;
            this.uC_FolderDataSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_FolderDataSelector1.CanCreateOnRoot = false;
            this.uC_FolderDataSelector1.CodeVisible = true;
            this.uC_FolderDataSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_FolderDataSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_FolderDataSelector1.HideMenu = true;
            this.uC_FolderDataSelector1.LableText = "انتخاب تفصيل 1";
            this.uC_FolderDataSelector1.Location = new System.Drawing.Point(0, 0);
            this.uC_FolderDataSelector1.MessageCode = "انتخاب تفصيل 1";
            this.uC_FolderDataSelector1.Name = "uC_FolderDataSelector1";
            this.uC_FolderDataSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_FolderDataSelector1.SaveT3 = true;
            this.uC_FolderDataSelector1.Size = new System.Drawing.Size(724, 551);
            this.uC_FolderDataSelector1.TabIndex = 0;
            this.uC_FolderDataSelector1.TypeName = "T1";
            this.uC_FolderDataSelector1.VisibleBar = true;
            this.uC_FolderDataSelector1.NeedToChangeDataSource += new RATES.UI.Controls.UC_FolderDataSelector.DataFiller(this.uC_FolderDataSelector1_NeedToChangeDataSource);
            this.uC_FolderDataSelector1.UserSelectedItem += new RATES.UI.Controls.UC_FolderDataSelector.SelectItemHandeler(this.uC_FolderDataSelector1_UserSelectedItem);
            this.uC_FolderDataSelector1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uC_FolderDataSelector1_KeyPress);
            // 
            // frmACCT1Selector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 551);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب تفصيل ۱ دارايي";
            this.Name = "frmACCT1Selector";
            this.ShowIcon = false;
            this.Text = "انتخاب تفصيل ۱ دارايي";
            this.Load += new System.EventHandler(this.frmACCT1Selector_Load);
            this.Shown += new System.EventHandler(this.frmACCT1Selector_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
