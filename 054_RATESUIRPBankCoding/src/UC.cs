/*
 * Lets the user pick a bank statement file and previews it as statement rows. The file's extension
 * picks the layout editor, tab and reader. Every layout edit, file choice or fixed-width toggle
 * calls ReadFile, which reads the whole file again and binds the grid to the layout's views. OK
 * checks those same views into Result and raises ResultCreated. Saved layouts are read back on
 * Load under the same two keys that SaveLayoutProp writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    /// <summary>
    /// Reads a bank statement file into statement rows: a text file through the line layout of UC_Variable (fixed
    /// width or delimited), a sheet (.xlsx) through the column layout of UC_ExcelVariable; the rows are previewed as
    /// the layout changes, and OK checks them (GetAvailableResult / GetExcelAvailableResult) into Result and raises
    /// ResultCreated. The two layouts are kept for the next time by SaveLayoutProp.
    /// </summary>
    [ToolboxItem(false)]
    internal class UC : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// These keys are also used by UC_Load to read the layouts back, so renaming either one
        /// orphans the layouts already saved.
        /// </summary>
        const string TextLayoutName = "TextCoding", ExcelLayoutName = "ExcelCoding";

        public delegate void ResultCreatedHandeler(UC sender);

        /// <summary>
        /// Occures when the checked rows of the file have been put in Result
        /// </summary>
        public event ResultCreatedHandeler ResultCreated;

        public UC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until OK succeeds once; each successful OK replaces the whole list.
        /// </summary>
        List<BankCodingData> _Result;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<BankCodingData> Result
        {
            get { return _Result; }
        }

        bool IsExcelFile
        {
            // Both ".xls" and ".xlsx" match here; ".txt", ".csv" and a name with no extension go
            // through the text layout.
            get { return Path.GetExtension(txtFile.Text).StartsWith(".xls", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>The layout of the file's kind.</summary>
        BankCodingData Coding
        {
            // Evaluated on every access, so changing the file name also changes which layout OK
            // reads.
            get { return IsExcelFile ? ucExcelVariable.Current : ucVariable.Current; }
        }

        /// <summary>Stores the two layouts (not the rows) for the next opening.</summary>
        public void SaveLayoutProp()
        {
            SerializeObject(this, TextLayoutName, ucVariable.Current.Clone() as BankCodingData);
            SerializeObject(this, ExcelLayoutName, ucExcelVariable.Current.ExcelClone() as BankCodingData);
        }

        private void UC_Load(object sender, EventArgs e)
        {
            // Outside run time (for example in the designer), the editors keep their built-in
            // layouts.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;
            BankCodingData text = DeSerializeObject<BankCodingData>(this, TextLayoutName);
            // With no saved layout, the editor keeps its own default.
            if (text != null)
                ucVariable.Current = text;
            BankCodingData excel = DeSerializeObject<BankCodingData>(this, ExcelLayoutName);
            if (excel != null)
                ucExcelVariable.Current = excel;
        }

        /// <summary>Reads the file again through the current layout and shows its rows; errors are reported.</summary>
        private void ReadFile()
        {
            // An empty or missing path does nothing and leaves the previous preview on screen.
            if (txtFile.Text.Trim() == string.Empty || !File.Exists(txtFile.Text))
                return;
            try
            {
                tabLayouts.SelectedTabPage = IsExcelFile ? tpExcel : tpText;
                BankCodingData coding = Coding;
                if (IsExcelFile)
                {
                    // The flag is set on every read so that the layout object records which reader
                    // filled its views.
                    coding.IsExcel = 1;
                    coding.GetExcelResult(txtFile.Text, txtManual.Text, txtExcelCell.Text);
                }
                else
                {
                    coding.IsExcel = 0;
                    coding.IsFixSize = chkFixSize.Checked;
                    // The whole file is loaded as lines and split by the layout; the fixed-width
                    // choice only matters on this path.
                    coding.GetNewResult(File.ReadAllLines(txtFile.Text));
                }
                grdPreview.DataSource = coding.views;
                grvPreview.RefreshData();
            }
            catch (Exception ex)
            {
                // Reading or layout errors are reported as a message, and the grid keeps its last
                // rows.
                CallSendError(ex.Message);
            }
        }

        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "صورتحساب بانک|*.txt;*.csv;*.xlsx|همه فايل‌ها|*.*";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                txtFile.Text = dlg.FileName;
            }
            // If the dialog is cancelled, this is never reached and the old file stays selected.
            ReadFile();
        }

        private void Layout_ValueChanged(object sender, BankCodingData e)
        {
            // Every layout edit reads the file from disk again, so the preview always reflects the
            // current layout.
            ReadFile();
        }

        private void chkFixSize_CheckedChanged(object sender, EventArgs e)
        {
            ReadFile();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                BankCodingData coding = Coding;
                // With nothing read, the error is reported, and Result and the event are left
                // untouched.
                if (coding.views == null || coding.views.Count == 0)
                    throw new Exception("سطري از فايل خوانده نشده است");
                // The text path takes the manual balance here, while the sheet path gets its
                // balance cell when the file is read.
                _Result = IsExcelFile ? coding.GetExcelAvailableResult() : coding.GetAvailableResult(txtManual.Text);
                if (ResultCreated != null)
                    ResultCreated(this);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        #region Designer Code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.Columns.GridColumn NewColumn(string field, string caption, int index)
        {
            // Each column binds by name to a property of the rows in the layout's views.
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = index };
        }

        private void InitializeComponent()
        {
            this.pnlTop = new TableLayoutPanel();
            this.txtFile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtManual = new DevExpress.XtraEditors.TextEdit();
            this.txtExcelCell = new DevExpress.XtraEditors.TextEdit();
            this.chkFixSize = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.tabLayouts = new DevExpress.XtraTab.XtraTabControl();
            this.tpText = new DevExpress.XtraTab.XtraTabPage();
            this.tpExcel = new DevExpress.XtraTab.XtraTabPage();
            this.ucVariable = new UC_Variable();
            this.ucExcelVariable = new UC_ExcelVariable();
            this.grdPreview = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdPreview);
            this.pnlBase.Controls.Add(this.tabLayouts);
            this.pnlBase.Controls.Add(this.pnlTop);
            // 
            // pnlTop
            // 
            this.pnlTop.ColumnCount = 6;
            this.pnlTop.Controls.AddRange(new Control[] { this.txtFile, this.txtManual, this.txtExcelCell, this.chkFixSize, this.btnOK });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 30;
            this.pnlTop.Name = "pnlTop";
            // 
            // txtFile
            // 
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis));
            this.txtFile.Size = new System.Drawing.Size(300, 20);
            this.txtFile.ToolTip = "فايل صورتحساب بانک";
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFile_ButtonClick);
            // 
            // txtManual
            // 
            this.txtManual.Name = "txtManual";
            this.txtManual.ToolTip = "موجودي بانک (دستي)";
            // 
            // txtExcelCell
            // 
            this.txtExcelCell.Name = "txtExcelCell";
            this.txtExcelCell.ToolTip = "خانه موجودي بانک در فايل اکسل";
            // 
            // chkFixSize
            // 
            this.chkFixSize.Name = "chkFixSize";
            this.chkFixSize.Properties.Caption = "طول ثابت";
            this.chkFixSize.CheckedChanged += new EventHandler(this.chkFixSize_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // tabLayouts
            // 
            this.tabLayouts.Dock = DockStyle.Right;
            this.tabLayouts.Name = "tabLayouts";
            this.tabLayouts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpText, this.tpExcel });
            this.tabLayouts.Width = 260;
            this.tpText.Controls.Add(this.ucVariable);
            this.tpText.Name = "tpText";
            this.tpText.Text = "فايل متني";
            this.tpExcel.Controls.Add(this.ucExcelVariable);
            this.tpExcel.Name = "tpExcel";
            this.tpExcel.Text = "فايل اکسل";
            this.ucVariable.Dock = DockStyle.Fill;
            this.ucVariable.Name = "ucVariable";
            this.ucVariable.ValueChanged += new UC_Variable._ValueChange(this.Layout_ValueChanged);
            this.ucExcelVariable.Dock = DockStyle.Fill;
            this.ucExcelVariable.Name = "ucExcelVariable";
            this.ucExcelVariable.ValueChanged += new UC_ExcelVariable._ValueChange(this.Layout_ValueChanged);
            // 
            // grdPreview
            // 
            this.grdPreview.Dock = DockStyle.Fill;
            this.grdPreview.MainView = this.grvPreview;
            this.grdPreview.Name = "grdPreview";
            this.grdPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvPreview });
            this.grvPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                NewColumn("NO", "رديف", 0), NewColumn("strDate", "تاريخ", 1), NewColumn("strCheckNumber", "شماره چک", 2),
                NewColumn("strAmount", "مبلغ", 3), NewColumn("strBed", "بدهکار/بستانکار", 4), NewColumn("strDetail", "شرح", 5) });
            this.grvPreview.GridControl = this.grdPreview;
            this.grvPreview.Name = "grvPreview";
            this.grvPreview.OptionsBehavior.Editable = false;
            this.grvPreview.OptionsView.ShowGroupPanel = false;
            // 
            // UC
            // 
            this.Name = "UC";
            this.Size = new System.Drawing.Size(873, 477);
            this.Load += new EventHandler(this.UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TableLayoutPanel pnlTop;
        private DevExpress.XtraEditors.ButtonEdit txtFile;
        private DevExpress.XtraEditors.TextEdit txtManual;
        private DevExpress.XtraEditors.TextEdit txtExcelCell;
        private DevExpress.XtraEditors.CheckEdit chkFixSize;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabControl tabLayouts;
        private DevExpress.XtraTab.XtraTabPage tpText;
        private DevExpress.XtraTab.XtraTabPage tpExcel;
        private UC_Variable ucVariable;
        private UC_ExcelVariable ucExcelVariable;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPreview;

        #endregion Designer Code
    }
}
