/*
 * Shows the requests ArticleRequest.Load returns for the cartable type, receiver and filter fixed
 * at construction, loaded once when the form loads. Picking a row raises eventEdit with that row
 * and then closes the form with OK; بستن closes it with Cancel and raises nothing. A caller
 * subscribes to eventEdit before showing the form. DataList stays null until a load succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using TORRITRA.BL.STM;
using RATES.BL.Helper;

namespace TORRITRA.UI.STM.Forms
{
    /// <summary>
    /// The goods-request cartable of a stage (ArticleRequest.Load of the cartable type): the open requests of the active
    /// year, of one receiver when one is given, less the requests already taken (filterRequestIds); picking one (double
    /// click or "انتخاب") hands it to eventEdit and closes the list.
    /// </summary>
    public partial class frmRequestList : BaseForm
    {
        public delegate void delEdit(ArticleRequest selected);

        /// <summary>The request picked from the list.</summary>
        public event delEdit eventEdit;

        /// <summary>
        /// Set once in the constructor and passed unchanged to every Load.
        /// </summary>
        private readonly ArticleRequest.enumCratableType cartableType;
        private readonly int receiverId;
        private readonly List<int> filterRequestIds;
        /// <summary>
        /// null until LoadList succeeds; a failed load keeps whatever list was there before.
        /// </summary>
        private List<ArticleRequest> dataList;

        /// <summary>
        /// The public constructor chains here, so InitializeComponent runs before the fields and
        /// the title are set.
        /// </summary>
        private frmRequestList()
        {
            InitializeComponent();
        }

        /// <summary>receiverId below 1 lists the requests of every receiver.</summary>
        public frmRequestList(ArticleRequest.enumCratableType cartableType, int receiverId, string receiverName, List<int> filterRequestIds)
            : this()
        {
            this.cartableType = cartableType;
            this.receiverId = receiverId;
            // A null filter becomes an empty list, so Load is always given a list.
            this.filterRequestIds = filterRequestIds ?? new List<int>();
            // The receiver's name is used only when receiverId is above zero and the name is not
            // empty; otherwise the general title stays, the same one InitializeComponent sets.
            this.Text = receiverId > 0 && !string.IsNullOrEmpty(receiverName) ? "درخواست‌هاي كالاي " + receiverName : "کارتابل درخواست‌هاي كالا";
        }

        /// <summary>The requests the list shows.</summary>
        public List<ArticleRequest> DataList { get { return dataList; } }

        private void LoadList()
        {
            StartWaitForm();
            try
            {
                // The range runs from the first day of the active year to midnight after today, so
                // a request made late today still falls inside it. A null result becomes an empty
                // list, so the grid shows no rows instead of keeping old ones.
                dataList = ArticleRequest.Load(BELDEVAN.Client.LogedUserT3Id, false, false,
                    RATES.BL.Acc.ActiceYears.GetFirstDayOfActiveYear.Miladi.Date, BELDEVAN.DSRealDate.Date.AddDays(1),
                    BELDEVAN.Client.IDofLogedUser, cartableType, receiverId, filterRequestIds) ?? new List<ArticleRequest>();
                grdList.DataSource = dataList;
                grdList.RefreshDataSource();
                // StopWaitForm is called on both paths, so the wait form does not stay open after
                // a failure.
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }

        private void SelectCurrent()
        {
            ArticleRequest selected = grvList.GetSelectedItem<ArticleRequest>();
            // When no row is selected the form stays open and nothing is raised.
            if (selected == null) return;
            // Handlers run while the form is still open; with no subscriber the form still closes
            // with OK.
            if (eventEdit != null)
                eventEdit(selected);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmRequestList_Load(object sender, EventArgs e)
        {
            // Skips the load outside run time, so the designer does not reach BELDEVAN.
            if (!BELDEVAN.RUNTIME) return;
            LoadList();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        /// <summary>
        /// Uses the row already selected, not the point that was double-clicked.
        /// </summary>
        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSelect;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a visible, named column bound to field at position index. With
        /// AutoPopulateColumns off, only the seven columns built here appear.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field, int index)
        {
            var column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.Name = "col" + field;
            column.Caption = caption;
            column.FieldName = field;
            column.Visible = true;
            column.VisibleIndex = index;
            return column;
        }

        private void InitializeComponent()
        {
            this.grdList = new GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnSelect = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList, grvList
            // 
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.TabIndex = 0;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grdList.DoubleClick += new EventHandler(this.grdList_DoubleClick);
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Column("شناسه", "Id", 0), Column("تاريخ ايجاد", "CreateDate", 1), Column("درخواست كننده", "UserName", 2),
                Column("تحويل گيرنده", "ReceiverName", 3), Column("انبار", "StockName", 4), Column("وضعيت", "StateName", 5),
                Column("شرح", "Description", 6) });
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
            // 
            // pnlButtons
            // 
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnSelect, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(764, 448);
            // 
            // frmRequestList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 448);
            this.MessageCode = "کارتابل درخواست‌هاي كالا";
            this.Name = "frmRequestList";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "کارتابل درخواست‌هاي كالا";
            this.Load += new EventHandler(this.frmRequestList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
