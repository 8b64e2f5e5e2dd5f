/*
 * Loads one registered accounting document by its numeric id and lets the user edit its header
 * description, user date, control code, type and per-row descriptions, then writes it back through
 * DocEdit.updateDoc. Control starts at the Load handler, which shows the id popup; iLoadDoc_Click
 * calls LoadDoc, which rejects documents of another unit, another year, number 1 or numbers
 * 900000–900008, then calls SetDocToForm to bind the rows to the grid and choose which fields may
 * change. Moving between grid rows goes through gridView1_FocusedRowChanged, the SelectedRow
 * setter and FillTexBoxes. These share _DocInForm, the _selectedRow/_selectByGrd pair, the AddMode
 * guard and DocRowDetailList, which is kept index-parallel to _DocInForm.Rows. Saving validates
 * the inputs, applies them to _DocInForm, saves, refreshes the cache and closes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using RATES.BL.Acc;
using TELVEVIO.DATA;
using DevExpress.XtraGrid;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Drawing2D;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.Cache;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace RATES.UI.ACC.Controls
{
    public class UC_Acc_DocEdit : TELVEVIO.UI.Controls.BaseControl
    {
        // Private Fields
        private AccDoc _DocInForm = null;
        /// <summary>
        /// Row whose description is shown in the text boxes; the SelectedRow setter changes it only
        /// once the grid really has that row focused.
        /// </summary>
        private AccDocRow _selectedRow = null;
        /// <summary>
        /// Read once at construction; LoadDoc passes it to AccDoc.LoadByIdYear to confirm the
        /// document belongs to this financial year.
        /// </summary>
        private byte years = Client.CurrenClientYear;
        /// <summary>
        /// Row the grid last reported as focused, compared with _selectedRow so that the same row
        /// is not selected twice.
        /// </summary>
        private AccDocRow _selectByGrd = null;
        /// <summary>
        /// Type the document had when loaded; choosing combo index 0 restores it.
        /// </summary>
        private DocTypes _loadedDocType = null;

        /// <summary>
        /// While true, gridView1_FocusedRowChanged ignores focus changes, so selecting a row from
        /// code cannot re-enter the selection logic.
        /// </summary>
        private bool AddMode = false;
        /// <summary>
        /// Set when a description box is edited; iLoadDoc_Click then asks before discarding the
        /// current document.
        /// </summary>
        private bool mustSave = false;
        /// <summary>
        /// Set by SetDocToForm; gates both the 10-character check and the assignment of the control
        /// code in btnSave_Click.
        /// </summary>
        bool ControlCodeCanChange = false;
        /// <summary>
        /// True only when the user date box is enabled for the loaded type; an empty user date then
        /// asks for confirmation on save.
        /// </summary>
        bool UserDateCanChange = false;
        /// <summary>
        /// Passed to DocEdit.updateDoc; set only for CRDT, Profit and TMS documents when
        /// Client.LogedUserT3IsSetad is true.
        /// </summary>
        private bool ControlCodeFullUpdate;
        /// <summary>
        /// One entry per row of _DocInForm.Rows at the same index, holding text to append to that
        /// row's description for types other than Normal, Initial_AllOther and Modify;
        /// ClearBeforeOpen replaces it with an empty list.
        /// </summary>
        private List<string> DocRowDetailList = new List<string>();

        /// <summary>
        /// برای جلوگیری از فراخوانی رخدادهای ناخواسته
        /// </summary>
        bool ChangeTextBoxWithOutFireEvent = false;

        /// <summary>
        /// Holds the binding source and popup container; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private System.Windows.Forms.GroupBox gpControlCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtControlCode;
        private DevExpress.XtraEditors.RA.RAXGroupBox gpUserDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtUserDate;
        private System.Windows.Forms.GroupBox gpDocType;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDocType;
        private System.Windows.Forms.GroupBox gpNewDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNewDocType;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private System.Windows.Forms.GroupBox gpDocRowDetail;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDocRowDetail;
        private System.Windows.Forms.GroupBox gpNewDocRowDetail;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtNewDocRowDetail;
        private System.Windows.Forms.GroupBox gpDocDetail;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDocDetail;
        private System.Windows.Forms.GroupBox gpNewDocDetail;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtNewDocDetail;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAutoWithGrv;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource DocbindingSource;
        private DevExpress.XtraEditors.SimpleButton btnNewDoc;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtNewDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBed;
        private DevExpress.XtraGrid.Columns.GridColumn colBes;
        private DevExpress.XtraGrid.Columns.GridColumn colNBed;
        private DevExpress.XtraGrid.Columns.GridColumn colNBes;
        private DevExpress.XtraGrid.Columns.GridColumn colChekNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckDateHS;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBed;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBes;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colDateHS;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeCode;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private System.Windows.Forms.GroupBox gpDocId;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDocIdForLoad;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ iLoadDoc;

        /// <summary>
        /// Only builds the designer controls; no document is bound until the id popup is confirmed.
        /// </summary>
        public UC_Acc_DocEdit()
        {
            InitializeComponent();
        }

        #region ==========  Form Control Methods

        //Select and focus on row which user selected
        private void FocouseRowOnGrd(AccDocRow dr)
        {
            if (!DesignMode)
            {
                try
                {
                    // Raised so the FocusedRowChanged event triggered by this selection is
                    // ignored; the finally block lowers it even if selection throws.
                    AddMode = true;
                    // When the first SelectRow call returns false, the selection is tried once
                    // more; a second failure is not reported.
                    if (!TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(_DocInForm.Rows, dr, gridView1))
                        TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRow>(_DocInForm.Rows, dr, gridView1);
                }
                catch (Exception err)
                {
                    
                    CallSendError(err.Message);
                }
                finally
                {
                    AddMode = false;
                }
            }
        }

        // handle Selected row - When focus on a different row, it will update the controls on the screen
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reacts only to user-driven focus changes: reads the focused item, pushes it through
            // SelectedRow, then refreshes the description boxes.
            if (!DesignMode && !AddMode)
            {
                try
                {
                    _selectByGrd = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(gridView1);
                    SetGrdSelectedRowToControl();
                    FillTexBoxes();
                }
                catch (Exception err)
                {

                    // The message is prefixed with the fixed code ACDC1203 so this failure can be
                    // told apart from other grid errors.
                    CallSendError("ACDC1203" + Environment.NewLine + err.Message);
                }
                // Focus returns to the grid even after an error so keyboard navigation continues.
                gridView1.Focus();

            }
        }

        // update the Selected row when it has been changed by grid
        private void SetGrdSelectedRowToControl()
        {
            if (!DesignMode)
            {
                base.StartWaitCu();
                try
                {
                    // Assigning SelectedRow runs its setter, which refocuses the grid and updates
                    // _selectedRow; skipped when the grid row is already the selected one.
                    if (_selectedRow != _selectByGrd)
                        SelectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(gridView1);
                }
                catch (Exception err)
                {
                    CallSendError(err);
                }
                // Reached on both paths because the catch above does not rethrow.
                base.StopWaitCu();
            }
        }

        // تنظیم فرمهای ورودی اطلاعات بر اساس سطر انتخاب شده
        private void SetRowToControl(AccDocRow selectedRow)
        {
            if (!this.DesignMode)
            {
                this.SuspendLayout();
                try
                {
                    // Assigning here re-enters the SelectedRow setter; by then value equals both
                    // _selectByGrd and _selectedRow, so the second entry returns without doing
                    // anything.
                    SelectedRow = selectedRow;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    this.ResumeLayout(false);
                }
            }
        }

        #endregion



        #region ==========  Form Methods


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes only after the user confirms; the window title in LableText is quoted in the
            // question.
            if (CallQuesstion("آيا مي خواهيد پنجره \"" + LableText + "\" را ببنديد؟"))
                this.Close();

        }



      
        private void btnNewDoc_Click(object sender, EventArgs e)
        {
            try
            {
                this.StartWaitForm();
                // With no document loaded no confirmation is needed; otherwise all unsaved edits
                // are discarded before the id popup is shown again.
                if (_DocInForm == null || CallQuesstion("آیا می خواهید اطلاعات پنجره جاری نادیده گرفته شود؟"))
                {
                    ClearBeforeOpen();
                    popupControlContainer1.Show();
                    txtDocIdForLoad.Select();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.StopWaitForm();
            }
           
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CallQuesstion("آیا می خواهید تغییرات مربوطه را ذخیره کنید؟"))
                return;
            try
            {
                // Checks the preview text that will be written as the description, not the text
                // the user typed; 501 characters stops the save.
                if (txtNewDocDetail.Text.Length > 500)
                {
                    CallSendError("شرح سند بیش از حد مجاز است امکان ذخیره با این شرایط وجود ندارد.");
                    return;
                }
                // The control code may hold at most 10 characters; the assignment further down
                // repeats the same limit with Length < 11.
                if (ControlCodeCanChange && txtControlCode.Text.Length > 10)
                {
                    CallSendError("کد کنترل بيش از حد مجاز است. امکان ذخیره با این شرایط وجود ندارد.");
                    return;
                }

                if (txtUserDate.Text.Length > 0)
                {
                    // The user date must fall in the current client year and may not be later than
                    // the document date.
                    if (txtUserDate.ValidatedDateHS.Year != Client.CurrenClientYear4Char)
                    {
                        CallSendError("تاريخ کاربر معتبر نیست.");
                        return;
                    }

                    if (txtUserDate.ValidatedDateHS > _DocInForm.Date)
                    {
                        CallSendError("تاریخ کاربر نمي‌تواند بزرگتر از تاریخ سند باشد.");
                        return;
                    }

                    // اگر تاریخ کاربر مغایر با تاریخ سند بود خطایی رخ نمی دهد!!
                    _DocInForm.UserDate = txtUserDate.ValidatedDateHS;
                }
                else if (UserDateCanChange && !CallQuesstion("تاریخ کاربر وارد نشده است، آیا ادامه مي‌دهید؟"))
                {
                    return;
                }

                // شرح سند ست می شود
                if (txtDocDetail.Text.Length > 0)
                    _DocInForm.Detail = txtNewDocDetail.Text;

                // نوع سند ست می شود
                DocTypes t = cmbNewDocType.SelectedItem as DocTypes;
                // Only the three switchable types are applied here; any other value, including the
                // "no change" item, leaves the type already set on _DocInForm.
                if (t == DocTypes.Normal || t == DocTypes.Initial_AllOther || t == DocTypes.Modify)
                    _DocInForm.DocType = t;

                // Reached only after the length check above, so a code of up to 10 characters is
                // copied as typed, including an empty one.
                if (ControlCodeCanChange && txtControlCode.Text.Length < 11)
                {
                    _DocInForm.ControlCode = txtControlCode.Text;
                }

                // شرح ست می شود
                if ( _DocInForm.DocType != DocTypes.Initial_AllOther && _DocInForm.DocType != DocTypes.Modify && _DocInForm.DocType != DocTypes.Normal)
                    for (int i = 0; i < DocRowDetailList.Count; i++)
                        _DocInForm.Rows[i].Detail = (_DocInForm.Rows[i].Detail + " " + DocRowDetailList[i]).Trim();

                
                // ================================================
                //      SAVE IN DATABASE
                // ================================================

                StartWaitForm();

                // By this point, for types other than Normal, Initial_AllOther and Modify, each
                // row's description has its DocRowDetailList entry appended with a space and
                // trimmed: "Rent" with "March" gives "Rent March", and an empty entry leaves
                // "Rent".
                DocEdit.updateDoc(_DocInForm, ControlCodeFullUpdate, Client.IDofLogedUser);

                // Not in a finally block; the catch below stops the wait form itself when the save
                // throws.
                this.StopWaitForm();
               
                CallObjectSaved();
                // ================================================

                // بازسازی فرم ورود اطلاعات
                clearFormAfterSave();

            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                CallSendError(ex);
            }
            // Runs after a successful save or a caught exception, but not after a validation
            // failure or a declined confirmation, since those return earlier.
            CacheControl.Refresh();
          
        }

        /// <summary>
        /// After a save the control empties every box, drops the document and closes itself rather
        /// than waiting for another id.
        /// </summary>
        private void clearFormAfterSave()
        {
            txtDocDetail.Text = null;
            txtNewDocDetail.Text = null;
            txtDocRowDetail.Text = null;
            txtNewDocRowDetail.Text = null;
            cmbNewDocType.Properties.Items.Clear();
            txtUserDate.Text = null;
            txtControlCode.Text = null;
            gridControl.DataSource = null;

            // Form is ready to get a new working document
            _DocInForm = null;
            btnSave.Enabled = false;

            LableText = "ويرايش اسناد ثبت شده";
            this.Close();
        }

        /// <summary>
        /// فراخواني مجدد پنجره انتخاب سند
        /// </summary>
        private void ClearBeforeOpen()
        {
            // Resets every text box, flag and the grid to the state of a freshly opened control,
            // so no value from the previous document leaks into the next.
            txtDocType.Text = null;
            txtNewDocType.Text = null;
            txtDocIdForLoad.Text = null;
            txtUserDate.Text = null;
            txtControlCode.Text = null;
            txtDocDetail.Text = null;
            txtNewDocDetail.Text = null;
            txtDocRowDetail.Text = null;
            txtNewDocRowDetail.Text = null;
            cmbNewDocType.Properties.Items.Clear();
            gridControl.DataSource = null;

            LableText = "ويرايش اسناد ثبت شده";

            _DocInForm = null;
            _selectedRow = null;
            _selectByGrd = null;
            AddMode = false;
            mustSave = false;
            ControlCodeCanChange = false;
            UserDateCanChange = false;
            ControlCodeFullUpdate = false;
            ChangeTextBoxWithOutFireEvent = false;
            // A new list so its indices match the rows of the next document loaded.
            DocRowDetailList = new List<string>();
            btnSave.Enabled = false;


        }

        /// <summary>
        /// تازه کردن اطلاعات درج شده در پنجره جاری که مالک دارای مقدار نمی باشند و کاربر مقدار دهی کرده است
        /// </summary>
        private void FillTexBoxes()
        {
            // Raised while the boxes are filled from code so that
            // txtDocRowDetail_EditValueChanging does not treat this as a user edit.
            ChangeTextBoxWithOutFireEvent = true;
            if (_DocInForm.DocType == DocTypes.Initial_AllOther || _DocInForm.DocType == DocTypes.Modify || _DocInForm.DocType == DocTypes.Normal)
            {
                // For these types the row description is edited in place, so both boxes show the
                // row's current text.
                txtDocRowDetail.Text = SelectedRow.Detail;
                txtNewDocRowDetail.Text = txtDocRowDetail.Text;
            }
            else
            {
                // For other types the first box shows the pending text to append, and the preview
                // joins the stored description, with CRLF turned into spaces, and that text:
                // "Paid\r\nfee" and "x" give "Paid fee x"; if the two are equal only one copy is
                // shown.
                txtDocRowDetail.Text = DocRowDetailList[_DocInForm.Rows.IndexOf(SelectedRow)];
                txtNewDocRowDetail.Text = SelectedRow.Detail.Equals(txtDocRowDetail.Text) ?
                    txtDocRowDetail.Text : SelectedRow.Detail.Replace("\r\n", " ") + " " + txtDocRowDetail.Text;
            }
            ChangeTextBoxWithOutFireEvent = false;
        }

        private void LoadDoc()
        {
            // The id box mask allows only digits, so an empty text is the only invalid input
            // checked here; ids below 1 are rejected next.
            if (txtDocIdForLoad.Text.Length <= 0)
            {
                CallSendError("شناسه سند وارد شده معتبر نیست.");
                return;
            }

            long doc_id = Convert.ToInt64(txtDocIdForLoad.Text);
            if (doc_id < 1)
            {
                CallSendError("شناسه سند وارد شده معتبر نیست.");
                return;
            }

            // AddMode stays raised while the document is bound so grid focus events during binding
            // are ignored.
            _DocInForm = new AccDoc();   
            this.AddMode = true;
            try
            {

                StartWaitForm();
                // Returns null when no document has this id.
                _DocInForm = AccDoc.LoadById(doc_id);
                StopWaitForm();
                if (_DocInForm == null)
                {
                    CallSendError("شناسه سند وارد شده معتبر نیست.");
                    return;
                }

                // 
                // بررسی این که سند متعلق به مخمل مالی واحد سازمانی شخص است یا نه؟
                // 
                if (Client.LogedUserT3Id != _DocInForm.T3Id)
                {
                    // Each rejection clears _DocInForm, so iLoadDoc_Click finds no document, keeps
                    // Save disabled and shows the id popup again.
                    CallSendError("شناسه سند ثبت  شده متعلق به واحد شما نیست.");
                    _DocInForm = null;
                    return;
                }

                // 
                // بررسی این که سند مورد نظر برای سال مالی مخقوم و سازمان مخقوم باشد
                // 
                if ((AccDoc.LoadByIdYear(doc_id, years)).Count == 0)
                {
                    // LoadByIdYear returns an empty list when the id does not exist in the year
                    // captured in years.
                    CallSendError("شناسه سند ثبت شده در این سال مالی معتبر نیست.");
                    _DocInForm = null;
                    return;
                }


                // ================================================

                // امکان ویرایش سند افتتاحیه وجود ندارد
                if (_DocInForm.DocNo == 1)
                {
                    // Document number 1 is never editable here.
                    CallSendError("تغيير در اسناد تکمیل افتتاحیه مجاز نیست.");
                    _DocInForm = null;
                    return;
                }

                // امکان ویرایش اسناد اختتامیه وجود ندارد
                if (_DocInForm.DocNo >= 900000 && _DocInForm.DocNo < 900009)
                {
                    // Numbers 900000 through 900008 are refused; 900009 and above pass.
                    CallSendError("تغيير در اسناد اختتاميه مجاز نيست.");
                    _DocInForm = null;
                    return;
                }


                // بازسازی کنترل های روی صفحه جهت تطابق با اطلاعات سند جاری
                SetDocToForm(_DocInForm);
                // From here the grid's focus events are handled again.
                this.AddMode = false;

                //  در صورتی که حرکتی وجود داشت
                if (_DocInForm.Rows.Count > 0)
                {
                    // One empty entry per row so DocRowDetailList lines up with Rows by index.
                    foreach (AccDocRow row in _DocInForm.Rows)
                    {
                        DocRowDetailList.Add("");
                    }

                    // select last row in  Doc
                    //--------------------------
                    SelectedRow = _DocInForm.Rows[_DocInForm.Rows.Count - 1];

                    // اگر حرکت جاری شده تعداد سطر سند نا صفر بود
                    //------------------------
                    if (_DocInForm.Rows.Count > 0)
                    {
                        // The grid is refreshed before FillTexBoxes so the last row, just
                        // selected, is the focused one when its descriptions are shown.
                        gridView1.Focus();
                        gridControl.RefreshDataSource();
                        gridView1.RefreshData();
                        gridView1.Focus();
                        FillTexBoxes();
                    }
                }
            }
            catch (Exception ex)
            {
                // The wait form is stopped here too because the try above may throw before its own
                // StopWaitForm.
                this.StopWaitForm();
                CallSendError(ex.Message);
          
            }
        }


        private void SetDocToForm(AccDoc doc)
        {
            if (!DesignMode)
            {

                // Every exit below calls EndDataUpdate before leaving, either on return, before
                // the throw, or at the end of binding.
                gridView1.BeginDataUpdate();
                // An id of 0 or less means nothing was loaded; the grid is left unbound.
                if (doc.Id <= 0)
                {
                    CallSendError("سند مذکور  وجود ندارد!");
                    gridView1.EndDataUpdate();
                    return;
                }
                // Builds the title: document id, then the name of the person who registered it,
                // then the auditor's name only when the auditor id differs from the printer id.
                string printorAuditor = string.Format("ويرايش سند {0}", doc.Id);
                try
                {
                    if (doc.Printor != null)
                    {
                        printorAuditor = string.Format("{0} ثبت: {1}", printorAuditor, doc.Printor.FullName());
                    }
                    if (doc.AuditorId != doc.PrinterId && doc.Auditor != null)
                    {
                        printorAuditor = string.Format("{0} - {1}", printorAuditor, doc.Auditor.FullName());
                    }
                }
                catch (Exception e)
                {

                    // A failure reading the names is reported but does not stop the load; the
                    // title keeps whatever was built so far.
                    CallSendError(e.Message);
                }

                LableText = printorAuditor + " " + HSDate.ConvertMtoS(doc.PrintDate).ToString("YYYY/MM/DD HH:mm:ss");
                MessageCode = "پنجره ويرايش اسناد ثبت شده   - شناسه: " + doc.Id.ToString();

                txtNewDocDetail.Text = doc.Detail;
                txtDocType.Text = (string)doc.DocType;
                _loadedDocType = doc.DocType;
                txtUserDate.Text = doc.UserDateStr;

                gridControl.DataSource = new AccDoc();
                gridControl.DataSource = doc.RowsLoaded;
                // A document with an id but no rows is treated as a failed row load; the exception
                // text carries the row-loading error when one is available and is shown by
                // LoadDoc's catch.
                if (doc.RowsLoaded.Count < 1)
                {
                    if (doc.Id > 0)
                    {
                        gridView1.EndDataUpdate();
                        throw new Exception("به دليل خطاي ارتباطي، سند باز نشد. لطفا مجددا سعي كنيد" +
                            (doc.GetRowsLoadEx() == null ? "" : Environment.NewLine +
                            doc.GetRowsLoadEx().Message + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine +
                            _DocInForm.GetRowsLoadEx().ToString()));
                    }
                    else
                    {
                        doc.GetNewAddedRow();
                        mustSave = false;
                    }
                }


                gridView1.EndDataUpdate();
                // For the three switchable types the combo offers "no change" at index 0 and the
                // two other switchable types; any other type gets a read-only message box and
                // cannot change type.
                if (doc.DocType == DocTypes.Normal)
                {
                    txtNewDocType.Visible = false;
                    cmbNewDocType.Visible = true;

                    cmbNewDocType.Properties.Items.Add("بدون تغییر");
                    cmbNewDocType.Properties.Items.Add(DocTypes.Initial_AllOther);
                    cmbNewDocType.Properties.Items.Add(DocTypes.Modify);

                }
                else if (doc.DocType == DocTypes.Initial_AllOther)
                {
                    txtNewDocType.Visible = false;
                    cmbNewDocType.Visible = true;

                    cmbNewDocType.Properties.Items.Add("بدون تغییر");
                    cmbNewDocType.Properties.Items.Add(DocTypes.Normal);
                    cmbNewDocType.Properties.Items.Add(DocTypes.Modify);
                }
                else if (doc.DocType != DocTypes.Modify)
                {
                    cmbNewDocType.Visible = false;
                    txtNewDocType.Text = "تغيير نوع این سند امکان پذير نيست.";
                    txtNewDocType.Visible = true;
                }
                else
                {
                    txtNewDocType.Visible = false;
                    cmbNewDocType.Visible = true;

                    cmbNewDocType.Properties.Items.Add("بدون تغییر");
                    cmbNewDocType.Properties.Items.Add(DocTypes.Normal);
                    cmbNewDocType.Properties.Items.Add(DocTypes.Initial_AllOther);
                }


                // کد کنترل همیشه قابل تغییر است؛ به‌روزرسانی کامل آن فقط برای اسناد اعتبارات، سود و TMS در واحد ستاد انجام می شود
                if (!((doc.DocType == DocTypes.CRDT || doc.DocType == DocTypes.Profit ||
                    doc.DocType == DocTypes.TMS) &&
                    Client.LogedUserT3IsSetad))
                {
                    txtControlCode.Text = doc.ControlCode;
                    ControlCodeCanChange = true;
                }
                else
                {
                    // Both branches make the control code editable; this one also sets
                    // ControlCodeFullUpdate for DocEdit.updateDoc.
                    txtControlCode.Text = doc.ControlCode;
                    ControlCodeCanChange = true;
                    ControlCodeFullUpdate = true;
                }

                // اگر سند از نوع سند گردان خزانه باشد و یا سند سند گردان اسامت سازماندهی انبار باشد
                if (doc.DocType == DocTypes.STK || doc.DocType == DocTypes.CRDT ||
                    doc.DocType == DocTypes.TMS || doc.DocType == DocTypes.Profit ||
                    doc.DocType == DocTypes.Initial_Goods)
                {
                    // For these types the user date is locked and UserDateCanChange stays false,
                    // so an empty date does not prompt on save.
                    txtUserDate.Enabled = false;
                }
                else
                {
                    txtUserDate.Enabled = true;
                    UserDateCanChange = true;
                }

                if (doc.DocType == DocTypes.STK)
                {
                    // STK documents keep both description boxes read-only; iLoadDoc_Click applies
                    // the same rule again after loading.
                    txtDocDetail.Enabled = false;
                    txtDocRowDetail.Enabled = false;
                }
                else
                {
                    txtDocDetail.Enabled = true;
                    txtDocRowDetail.Enabled = true;
                }
            }

        }


        private void chkAutoWithGrv_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, columns shrink to fit the grid width; unchecked, each column keeps its
            // own width.
            gridView1.OptionsView.ColumnAutoWidth = chkAutoWithGrv.Checked;
        }

        private void cmbNewDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "no change" item, so it restores the type the voucher was loaded with.
            if (cmbNewDocType.SelectedIndex > 0)
                _DocInForm.DocType = cmbNewDocType.SelectedItem as DocTypes;
            else if (cmbNewDocType.SelectedIndex == 0)
                _DocInForm.DocType = _loadedDocType;
        }

        #region "Properties"
        /// <summary>
        /// Read-only access to the document being edited; hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccDoc DocInForm
        {
            get { return _DocInForm; }
        }

        /// <summary>
        /// Setting a row focuses it in the grid first and commits it only if the grid then reports
        /// that same row as focused.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccDocRow SelectedRow
        {
            get { return _selectedRow; }
            set
            {
                    {
                        // Proceeds unless the value already equals both the grid's row and the
                        // selected row.
                        if (value != _selectByGrd || value != _selectedRow)
                        {
                            
                            FocouseRowOnGrd(value);
                            // Lets the grid process the focus change before its focused item is
                            // read back.
                            Application.DoEvents();
                            
                            if (value != _selectByGrd)
                                _selectByGrd = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(gridView1);

                            // If the grid did not focus the requested row, _selectedRow keeps its
                            // previous value.
                            if (value == _selectByGrd)
                            {
                                _selectedRow = value;
                                SetRowToControl(_selectedRow);
                            }
                            
                        }
                    }
            }
        }
        #endregion "Properties"

        private void UC_Acc_DocEdit_Load(object sender, EventArgs e)
        {
            
            // On load only the id popup is usable; the save button and description boxes stay
            // disabled until a document is loaded.
            popupControlContainer1.Show();
            this.Focus();
            disableForm();
        }

        private void disableForm()
        {
            // Enables the save button and description boxes only when a document is held.
            btnSave.Enabled = _DocInForm != null;
            txtDocDetail.Enabled = _DocInForm != null;
            txtDocRowDetail.Enabled = _DocInForm != null;
        }

        /// <summary>
        /// Hides the id popup without loading and makes sure the load button can be pressed next
        /// time.
        /// </summary>
        private void iCloseController_Click(object sender, EventArgs e)
        {
            if (!iLoadDoc.Enabled)
                iLoadDoc.Enabled = true;
            popupControlContainer1.Visible = false;
        }

        private void iLoadDoc_Click(object sender, EventArgs e)
        {
            if (iLoadDoc.Enabled)
            {
                if (txtDocIdForLoad.Text == "")
                {
                    CallSendError("لطفا شناسه سند را وارد نماييد.");
                    return;
                }
                // IsMatch succeeds when at least one digit occurs anywhere in the text, so this
                // rejects only text with no digits.
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtDocIdForLoad.Text, "[0-9]"))
                {
                    CallSendError("لطفا شناسه سند معتبر وارد کنید.");
                    return;
                }
                // Unsaved description edits require confirmation; with none the document is
                // replaced at once.
                if (!mustSave || CallQuesstion("آیا می خواهید اطلاعات پنجره جاری نادیده گرفته شود؟"))
                {
                    popupControlContainer1.Visible = false;
                    StartWaitForm();
                    LoadDoc();
                    StopWaitForm();
                    // Editing is enabled only for a loaded document with an id above 1; otherwise
                    // the popup stays visible for another id.
                    bool enabledEdit = _DocInForm != null && _DocInForm.Id > 1;
                    btnSave.Enabled =  enabledEdit;
                    txtDocRowDetail.Enabled = enabledEdit && _DocInForm.DocType != DocTypes.STK;
                    txtDocDetail.Enabled = enabledEdit && _DocInForm.DocType != DocTypes.STK;
                    popupControlContainer1.Visible = !enabledEdit;
                }
            }
        }

        /// <summary>
        /// رخداد تغییر مقدار جعبه متن شرح سند که به هر ردیف سند که با توجه به نوع سند اضافه می شود
        /// </summary>
        private void txtDocDetail_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_DocInForm != null)
            {
                // For the three switchable types the typed text replaces the description; for
                // others it is appended to the stored description after a space. btnSave_Click
                // uses this preview only when the typed box is not empty.
                txtNewDocDetail.Text = _DocInForm.DocType == DocTypes.Initial_AllOther || _DocInForm.DocType == DocTypes.Modify || _DocInForm.DocType == DocTypes.Normal ?
                    txtDocDetail.Text : _DocInForm.Detail + " " + txtDocDetail.Text;
                mustSave = true;
            }
        }

        /// <summary>
        /// رخداد تغییر مقدار جعبه متن شرح سند ردیف که به هر ردیف سند که با توجه به نوع سند اضافه می شود
        /// </summary>
        private void txtDocRowDetail_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // اگه شرح این جعبه متن به صورت خودکار تغییر کند
            // رخداد این متد را فراخوانی کند برای همین اجازه ی تغییر در شرح سند ردیف به صورت خودکار به کد داده نمی شود
            if (!ChangeTextBoxWithOutFireEvent)
            {
                if (_DocInForm != null)
                {
                    // For the three switchable types the row object in the grid is changed
                    // directly; for others the typed text is kept in DocRowDetailList at the row's
                    // index and only appended on save.
                    if (_DocInForm.DocType == DocTypes.Initial_AllOther || _DocInForm.DocType == DocTypes.Modify || _DocInForm.DocType == DocTypes.Normal)
                    {
                        txtNewDocRowDetail.Text = txtDocRowDetail.Text;
                        SelectedRow.Detail = txtNewDocRowDetail.Text;
                    }
                    else
                    {
                        txtNewDocRowDetail.Text = SelectedRow.Detail.Replace("\r\n", " ") + " " + txtDocRowDetail.Text;
                        DocRowDetailList[_DocInForm.Rows.IndexOf(SelectedRow)] = txtDocRowDetail.Text;
                    }
                // Marks unsaved changes so loading another document asks for confirmation first.
                mustSave = true;
                }
            }
        }


        #endregion ==========  Form Methods


        #region Designer Generated Code

        /// <summary>
        /// Disposes the container holding the binding source and popup, then the base control.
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
        /// Designer layout; it wires the grid's FocusedRowChanged, the combo's
        /// SelectedIndexChanged, EditValueChanging on the two editable description boxes, the
        /// button clicks and Load, and limits the id box to digits and the user date box to a
        /// year/month/day pattern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Acc_DocEdit));
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.gpNewDocType = new System.Windows.Forms.GroupBox();
            this.txtNewDocType = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.cmbNewDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpUserDate = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.txtUserDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.gpControlCode = new System.Windows.Forms.GroupBox();
            this.txtControlCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpDocType = new System.Windows.Forms.GroupBox();
            this.txtDocType = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.gpDocRowDetail = new System.Windows.Forms.GroupBox();
            this.txtDocRowDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpNewDocRowDetail = new System.Windows.Forms.GroupBox();
            this.txtNewDocRowDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpDocDetail = new System.Windows.Forms.GroupBox();
            this.txtDocDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.gpNewDocDetail = new System.Windows.Forms.GroupBox();
            this.txtNewDocDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnNewDoc = new DevExpress.XtraEditors.SimpleButton();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.DocbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChekNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckDateHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.gpDocId = new System.Windows.Forms.GroupBox();
            this.txtDocIdForLoad = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.iLoadDoc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.gpNewDocType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNewDocType.Properties)).BeginInit();
            this.gpUserDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDate.Properties)).BeginInit();
            this.gpControlCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).BeginInit();
            this.gpDocType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocType.Properties)).BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            this.gpDocRowDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocRowDetail.Properties)).BeginInit();
            this.gpNewDocRowDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocRowDetail.Properties)).BeginInit();
            this.gpDocDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocDetail.Properties)).BeginInit();
            this.gpNewDocDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            this.gpDocId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocIdForLoad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popupControlContainer1);
            this.pnlBase.Controls.Add(this.gridControl);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.raTableLayoutPanel2);
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(798, 474);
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
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 4;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.raTableLayoutPanel1.Controls.Add(this.gpNewDocType, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.gpUserDate, 2, 0);
            this.raTableLayoutPanel1.Controls.Add(this.gpControlCode, 3, 0);
            this.raTableLayoutPanel1.Controls.Add(this.gpDocType, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(798, 50);
            this.raTableLayoutPanel1.TabIndex = 1;
            // 
            // gpNewDocType
            // 
            this.gpNewDocType.Controls.Add(this.txtNewDocType);
            this.gpNewDocType.Controls.Add(this.cmbNewDocType);
            this.gpNewDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNewDocType.Location = new System.Drawing.Point(303, 3);
            this.gpNewDocType.Name = "gpNewDocType";
            this.gpNewDocType.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpNewDocType.Size = new System.Drawing.Size(243, 44);
            this.gpNewDocType.TabIndex = 1;
            this.gpNewDocType.TabStop = false;
            this.gpNewDocType.Text = "تغيير نوع سند به";
            // 
            // txtNewDocType
            // 
            this.txtNewDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewDocType.Enabled = false;
            this.txtNewDocType.EnterMoveNextControl = true;
            this.txtNewDocType.Location = new System.Drawing.Point(9, 17);
            this.txtNewDocType.Name = "txtNewDocType";
            this.txtNewDocType.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewDocType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNewDocType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtNewDocType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewDocType.Size = new System.Drawing.Size(225, 20);
            this.txtNewDocType.TabIndex = 0;
            this.txtNewDocType.Visible = false;
            // 
            // cmbNewDocType
            // 
            this.cmbNewDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNewDocType.Location = new System.Drawing.Point(9, 17);
            this.cmbNewDocType.Name = "cmbNewDocType";
            this.cmbNewDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNewDocType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbNewDocType.Size = new System.Drawing.Size(225, 20);
            this.cmbNewDocType.TabIndex = 0;
            this.cmbNewDocType.SelectedIndexChanged += new System.EventHandler(this.cmbNewDocType_SelectedIndexChanged);
            // 
            // gpUserDate
            // 
            this.gpUserDate.Controls.Add(this.txtUserDate);
            this.gpUserDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpUserDate.Location = new System.Drawing.Point(154, 3);
            this.gpUserDate.Name = "gpUserDate";
            this.gpUserDate.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpUserDate.Size = new System.Drawing.Size(143, 44);
            this.gpUserDate.TabIndex = 2;
            this.gpUserDate.TabStop = false;
            this.gpUserDate.Text = "تاريخ کاربر";
            // 
            // txtUserDate
            // 
            this.txtUserDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserDate.EditValue = "";
            this.txtUserDate.EnterMoveNextControl = true;
            this.txtUserDate.Location = new System.Drawing.Point(9, 17);
            this.txtUserDate.Name = "txtUserDate";
            this.txtUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUserDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtUserDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtUserDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserDate.Size = new System.Drawing.Size(125, 20);
            this.txtUserDate.TabIndex = 0;
            this.txtUserDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // gpControlCode
            // 
            this.gpControlCode.Controls.Add(this.txtControlCode);
            this.gpControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpControlCode.Location = new System.Drawing.Point(3, 3);
            this.gpControlCode.Name = "gpControlCode";
            this.gpControlCode.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpControlCode.Size = new System.Drawing.Size(145, 44);
            this.gpControlCode.TabIndex = 3;
            this.gpControlCode.TabStop = false;
            this.gpControlCode.Text = "کد کنترل";
            // 
            // txtControlCode
            // 
            this.txtControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtControlCode.EditValue = "";
            this.txtControlCode.EnterMoveNextControl = true;
            this.txtControlCode.Location = new System.Drawing.Point(9, 17);
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtControlCode.Size = new System.Drawing.Size(127, 20);
            this.txtControlCode.TabIndex = 0;
            // 
            // gpDocType
            // 
            this.gpDocType.Controls.Add(this.txtDocType);
            this.gpDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDocType.Location = new System.Drawing.Point(552, 3);
            this.gpDocType.Name = "gpDocType";
            this.gpDocType.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpDocType.Size = new System.Drawing.Size(243, 44);
            this.gpDocType.TabIndex = 0;
            this.gpDocType.TabStop = false;
            this.gpDocType.Text = "نوع سند";
            // 
            // txtDocType
            // 
            this.txtDocType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocType.Enabled = false;
            this.txtDocType.EnterMoveNextControl = true;
            this.txtDocType.Location = new System.Drawing.Point(9, 17);
            this.txtDocType.Name = "txtDocType";
            this.txtDocType.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDocType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDocType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocType.Size = new System.Drawing.Size(225, 20);
            this.txtDocType.TabIndex = 0;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Controls.Add(this.gpDocRowDetail, 0, 1);
            this.raTableLayoutPanel2.Controls.Add(this.gpNewDocRowDetail, 0, 1);
            this.raTableLayoutPanel2.Controls.Add(this.gpDocDetail, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.gpNewDocDetail, 1, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(0, 50);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 2;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(798, 100);
            this.raTableLayoutPanel2.TabIndex = 1;
            // 
            // gpDocRowDetail
            // 
            this.gpDocRowDetail.Controls.Add(this.txtDocRowDetail);
            this.gpDocRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDocRowDetail.Location = new System.Drawing.Point(402, 53);
            this.gpDocRowDetail.Name = "gpDocRowDetail";
            this.gpDocRowDetail.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpDocRowDetail.Size = new System.Drawing.Size(393, 44);
            this.gpDocRowDetail.TabIndex = 1;
            this.gpDocRowDetail.TabStop = false;
            this.gpDocRowDetail.Text = "شرح رديف انتخاب شده";
            // 
            // txtDocRowDetail
            // 
            this.txtDocRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocRowDetail.EnterMoveNextControl = true;
            this.txtDocRowDetail.Location = new System.Drawing.Point(9, 17);
            this.txtDocRowDetail.Name = "txtDocRowDetail";
            this.txtDocRowDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocRowDetail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDocRowDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocRowDetail.Size = new System.Drawing.Size(375, 20);
            this.txtDocRowDetail.TabIndex = 0;
            this.txtDocRowDetail.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtDocRowDetail_EditValueChanging);
            // 
            // gpNewDocRowDetail
            // 
            this.gpNewDocRowDetail.Controls.Add(this.txtNewDocRowDetail);
            this.gpNewDocRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNewDocRowDetail.Location = new System.Drawing.Point(3, 53);
            this.gpNewDocRowDetail.Name = "gpNewDocRowDetail";
            this.gpNewDocRowDetail.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpNewDocRowDetail.Size = new System.Drawing.Size(393, 44);
            this.gpNewDocRowDetail.TabIndex = 3;
            this.gpNewDocRowDetail.TabStop = false;
            this.gpNewDocRowDetail.Text = "شرح رديف انتخاب شده پس از ذخيره";
            // 
            // txtNewDocRowDetail
            // 
            this.txtNewDocRowDetail.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.txtNewDocRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewDocRowDetail.Enabled = false;
            this.txtNewDocRowDetail.EnterMoveNextControl = true;
            this.txtNewDocRowDetail.Location = new System.Drawing.Point(9, 17);
            this.txtNewDocRowDetail.Name = "txtNewDocRowDetail";
            this.txtNewDocRowDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewDocRowDetail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNewDocRowDetail.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtNewDocRowDetail.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtNewDocRowDetail.Properties.AppearanceFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtNewDocRowDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewDocRowDetail.Size = new System.Drawing.Size(375, 20);
            this.txtNewDocRowDetail.TabIndex = 0;
            // 
            // gpDocDetail
            // 
            this.gpDocDetail.Controls.Add(this.txtDocDetail);
            this.gpDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDocDetail.Location = new System.Drawing.Point(402, 3);
            this.gpDocDetail.Name = "gpDocDetail";
            this.gpDocDetail.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpDocDetail.Size = new System.Drawing.Size(393, 44);
            this.gpDocDetail.TabIndex = 0;
            this.gpDocDetail.TabStop = false;
            this.gpDocDetail.Text = "شرح سند";
            // 
            // txtDocDetail
            // 
            this.txtDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocDetail.EnterMoveNextControl = true;
            this.txtDocDetail.Location = new System.Drawing.Point(9, 17);
            this.txtDocDetail.Name = "txtDocDetail";
            this.txtDocDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocDetail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDocDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocDetail.Size = new System.Drawing.Size(375, 20);
            this.txtDocDetail.TabIndex = 0;
            this.txtDocDetail.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtDocDetail_EditValueChanging);
            // 
            // gpNewDocDetail
            // 
            this.gpNewDocDetail.Controls.Add(this.txtNewDocDetail);
            this.gpNewDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNewDocDetail.Location = new System.Drawing.Point(3, 3);
            this.gpNewDocDetail.Name = "gpNewDocDetail";
            this.gpNewDocDetail.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpNewDocDetail.Size = new System.Drawing.Size(393, 44);
            this.gpNewDocDetail.TabIndex = 2;
            this.gpNewDocDetail.TabStop = false;
            this.gpNewDocDetail.Text = " شرح سند پس از ذخيره";
            // 
            // txtNewDocDetail
            // 
            this.txtNewDocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewDocDetail.Enabled = false;
            this.txtNewDocDetail.EnterMoveNextControl = true;
            this.txtNewDocDetail.Location = new System.Drawing.Point(9, 17);
            this.txtNewDocDetail.Name = "txtNewDocDetail";
            this.txtNewDocDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNewDocDetail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNewDocDetail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtNewDocDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewDocDetail.Size = new System.Drawing.Size(375, 20);
            this.txtNewDocDetail.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnNewDoc);
            this.panelControl1.Controls.Add(this.chkAutoWithGrv);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 436);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 38);
            this.panelControl1.TabIndex = 5;
            // 
            // btnNewDoc
            // 
            this.btnNewDoc.ImageIndex = 0;
            this.btnNewDoc.Location = new System.Drawing.Point(193, 5);
            this.btnNewDoc.Name = "btnNewDoc";
            this.btnNewDoc.Size = new System.Drawing.Size(130, 25);
            this.btnNewDoc.TabIndex = 2;
            this.btnNewDoc.Text = "بازخواني سند جديد";
            this.btnNewDoc.Click += new System.EventHandler(this.btnNewDoc_Click);
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoWithGrv.EditValue = true;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(606, 2);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(190, 19);
            this.chkAutoWithGrv.TabIndex = 3;
            this.chkAutoWithGrv.CheckedChanged += new System.EventHandler(this.chkAutoWithGrv_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(100, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.Location = new System.Drawing.Point(7, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.DocbindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 150);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(798, 286);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // DocbindingSource
            // 
            this.DocbindingSource.DataSource = typeof(RATES.BL.Acc.AccDocRow);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colCodeCode,
            this.colCCCode,
            this.colOrganUnitName,
            this.colOrganUnitId,
            this.colProjectName,
            this.colT1Code,
            this.colT2Code,
            this.colT3Code,
            this.colBed,
            this.colBes,
            this.colNBed,
            this.colNBes,
            this.colDateHS,
            this.colChekNo,
            this.colCheckDateHS,
            this.colQuantity,
            this.colTotalBed,
            this.colTotalBes});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsLayout.LayoutVersion = "1.0";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "ردیف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 10;
            this.colRowNo.Width = 35;
            // 
            // colCodeCode
            // 
            this.colCodeCode.Caption = "کد حساب";
            this.colCodeCode.FieldName = "CodeCode";
            this.colCodeCode.Name = "colCodeCode";
            this.colCodeCode.Visible = true;
            this.colCodeCode.VisibleIndex = 11;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزینه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.Visible = true;
            this.colCCCode.VisibleIndex = 6;
            this.colCCCode.Width = 86;
            // 
            // colOrganUnitName
            // 
            this.colOrganUnitName.Caption = "نام واحد سازمانی";
            this.colOrganUnitName.FieldName = "OrganUnitName";
            this.colOrganUnitName.Name = "colOrganUnitName";
            this.colOrganUnitName.OptionsColumn.ReadOnly = true;
            this.colOrganUnitName.Width = 73;
            // 
            // colOrganUnitId
            // 
            this.colOrganUnitId.Caption = "شناسه واحد سازمانی";
            this.colOrganUnitId.FieldName = "OrganUnitId";
            this.colOrganUnitId.Name = "colOrganUnitId";
            this.colOrganUnitId.Width = 126;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "پروژه";
            this.colProjectName.FieldName = "ProjectName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.OptionsColumn.ReadOnly = true;
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 7;
            this.colProjectName.Width = 59;
            // 
            // colT1Code
            // 
            this.colT1Code.Caption = "تفصیل 1";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            this.colT1Code.Visible = true;
            this.colT1Code.VisibleIndex = 5;
            this.colT1Code.Width = 83;
            // 
            // colT2Code
            // 
            this.colT2Code.Caption = "کد اعتبار";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Visible = true;
            this.colT2Code.VisibleIndex = 8;
            this.colT2Code.Width = 65;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد تابعه";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.Width = 20;
            // 
            // colBed
            // 
            this.colBed.Caption = "بدهکار";
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.Visible = true;
            this.colBed.VisibleIndex = 0;
            this.colBed.Width = 72;
            // 
            // colBes
            // 
            this.colBes.Caption = "بستانکار";
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.Visible = true;
            this.colBes.VisibleIndex = 1;
            this.colBes.Width = 72;
            // 
            // colNBed
            // 
            this.colNBed.Caption = "بدهکار نقدی";
            this.colNBed.FieldName = "NBed";
            this.colNBed.Name = "colNBed";
            this.colNBed.Visible = true;
            this.colNBed.VisibleIndex = 2;
            this.colNBed.Width = 72;
            // 
            // colNBes
            // 
            this.colNBes.Caption = "بستانکار نقدی";
            this.colNBes.FieldName = "NBes";
            this.colNBes.Name = "colNBes";
            this.colNBes.Visible = true;
            this.colNBes.VisibleIndex = 3;
            this.colNBes.Width = 103;
            // 
            // colDateHS
            // 
            this.colDateHS.Caption = "تاریخ";
            this.colDateHS.FieldName = "DateHS";
            this.colDateHS.Name = "colDateHS";
            this.colDateHS.Visible = true;
            this.colDateHS.VisibleIndex = 9;
            this.colDateHS.Width = 57;
            // 
            // colChekNo
            // 
            this.colChekNo.Caption = "شماره چک";
            this.colChekNo.FieldName = "ChekNo";
            this.colChekNo.Name = "colChekNo";
            this.colChekNo.Width = 20;
            // 
            // colCheckDateHS
            // 
            this.colCheckDateHS.Caption = "تاریخ چک";
            this.colCheckDateHS.FieldName = "CheckDateHS";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.Width = 20;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 67;
            // 
            // colTotalBed
            // 
            this.colTotalBed.Caption = "جمع بدهکار";
            this.colTotalBed.FieldName = "TotalBed";
            this.colTotalBed.Name = "colTotalBed";
            this.colTotalBed.OptionsColumn.ReadOnly = true;
            this.colTotalBed.Width = 20;
            // 
            // colTotalBes
            // 
            this.colTotalBes.Caption = "جمع بستانکار";
            this.colTotalBes.FieldName = "TotalBes";
            this.colTotalBes.Name = "colTotalBes";
            this.colTotalBes.OptionsColumn.ReadOnly = true;
            this.colTotalBes.Width = 20;
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.popupControlContainer1.Controls.Add(this.gpDocId);
            this.popupControlContainer1.Controls.Add(this.iLoadDoc);
            this.popupControlContainer1.Location = new System.Drawing.Point(577, 150);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(212, 84);
            this.popupControlContainer1.TabIndex = 0;
            this.popupControlContainer1.Visible = false;
            // 
            // gpDocId
            // 
            this.gpDocId.Controls.Add(this.txtDocIdForLoad);
            this.gpDocId.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDocId.Location = new System.Drawing.Point(0, 0);
            this.gpDocId.Name = "gpDocId";
            this.gpDocId.Padding = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.gpDocId.Size = new System.Drawing.Size(212, 51);
            this.gpDocId.TabIndex = 0;
            this.gpDocId.TabStop = false;
            this.gpDocId.Text = "شناسه سند";
            // 
            // txtDocIdForLoad
            // 
            this.txtDocIdForLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocIdForLoad.EnterMoveNextControl = true;
            this.txtDocIdForLoad.Location = new System.Drawing.Point(9, 18);
            this.txtDocIdForLoad.Name = "txtDocIdForLoad";
            this.txtDocIdForLoad.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocIdForLoad.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDocIdForLoad.Properties.Mask.EditMask = "[0-9]*";
            this.txtDocIdForLoad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocIdForLoad.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocIdForLoad.Size = new System.Drawing.Size(194, 20);
            this.txtDocIdForLoad.TabIndex = 0;
            // 
            // iLoadDoc
            // 
            this.iLoadDoc.Location = new System.Drawing.Point(9, 52);
            this.iLoadDoc.Name = "iLoadDoc";
            this.iLoadDoc.Padding = new System.Windows.Forms.Padding(3);
            this.iLoadDoc.Size = new System.Drawing.Size(75, 26);
            this.iLoadDoc.TabIndex = 1;
            this.iLoadDoc.Text = "تاييد\r\n";
            this.iLoadDoc.Click += new System.EventHandler(this.iLoadDoc_Click);
            // 
            // UC_Acc_DocEdit
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش اسناد ثبت شده";
            this.Name = "UC_Acc_DocEdit";
            this.Size = new System.Drawing.Size(798, 474);
            this.Load += new System.EventHandler(this.UC_Acc_DocEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.gpNewDocType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNewDocType.Properties)).EndInit();
            this.gpUserDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDate.Properties)).EndInit();
            this.gpControlCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).EndInit();
            this.gpDocType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocType.Properties)).EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.gpDocRowDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocRowDetail.Properties)).EndInit();
            this.gpNewDocRowDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocRowDetail.Properties)).EndInit();
            this.gpDocDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocDetail.Properties)).EndInit();
            this.gpNewDocDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewDocDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            this.gpDocId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocIdForLoad.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer Generated Code
    }


}
