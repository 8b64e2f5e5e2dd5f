/*
 * A dialog that lists the contract groups loaded for the logged-in user's T3Id, lets the user add,
 * rename, delete and reload them, and returns one group to the caller. SelectByForm builds the
 * form with an id, and on load the row with that Id is focused and remembered in initItem. The
 * grid is bound directly to the Groups list, so each edit changes that list or its objects first
 * and then refreshes the grid. Enter, a row double-click or the select button set isOK and close
 * the form, and SelectByForm reads isOK and SelectedItem after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using TELVEVIO.DATA;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.Acc.Contracts;

namespace RATES.UI.ACC.Forms.Contracts
{
    public class frm_CNTS_ContractGroups : TELVEVIO.UI.Forms.BaseForm
    {
        private ContractGroups selectedItem;
        /// <summary>
        /// Set to true only by SelectItem; closing any other way leaves it false, so SelectByForm
        /// treats that close as a cancel.
        /// </summary>
        bool isOK;
        /// <summary>
        /// Id of the group to focus when the form loads; if no loaded group has this Id, no row is
        /// focused by the loop.
        /// </summary>
        int id;
        /// <summary>
        /// Group selected right after loading, returned by SelectByForm when the user closes
        /// without choosing.
        /// </summary>
        ContractGroups initItem;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSelect;
        private TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv btnsForGrv1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdGroups;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

        List<ContractGroups> Groups = new List<ContractGroups>();

        public frm_CNTS_ContractGroups(int _id)
        {
            id = _id;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmContractGroups_Load(object sender, EventArgs e)
        {
            try
            {
                Groups = ContractGroups.LoadGroups(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                grdGroups.DataSource = Groups;
                grdGroups.RefreshDataSource();
                for (int i = 0; i < Groups.Count; i++)
                {
                    if (Groups[i].Id == id)
                    {
                        gridView1.FocusedRowHandle = i;
                        break;
                    }
                }
                // Read through SelectedItem after the focus loop, so it holds the group whose Id
                // matched when the grid reports that row as selected.
                initItem = SelectedItem;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }

        private void RefreshData()
        {
            Groups = ContractGroups.LoadGroups( RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
            // Rebinding is needed because LoadGroups returns a new list; the old objects are
            // dropped and no longer appear in Groups.
            grdGroups.DataSource = Groups;
            gridView1.RefreshData();
            grdGroups.RefreshDataSource();
        }

        private void btnsForGrv1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The index is the button's position in the Buttons array built in
            // InitializeComponent, so reordering that array changes which action runs.
            if (e.Button.Index == 1)
            {
                Add();
            }
            else if (e.Button.Index == 2)
            {
                Delete();
            }
            else if (e.Button.Index == 4)
            {
                RefreshData();
            }            
            else if (e.Button.Index == 5)
            {
                Edit();
            } 
        }

        private void Edit()
        {
            try
            {
                if (SelectedItem != null)
                {
                    string name = frmGetSingleData.GetData(this, "لطفا نام مورد نظر را وارد كنيد", SelectedItem.Name, "", true);
                    if (name != null)
                    {
                        // The duplicate check skips the group being edited, so saving its current
                        // name passes; e.g. renaming group 7 to a name held by group 9 is refused.
                        foreach (ContractGroups _cg in Groups)
                        {
                            if (_cg.Name == name && _cg.Id != SelectedItem.Id)
                            {
                                CallSendError("نام مبنای تخصيص تکراريست.");
                                return;
                            }
                        }
                        // The object in Groups is changed in place and then saved, so refreshing
                        // the view is enough to show the new name.
                        SelectedItem.Name = name;
                        SelectedItem.T3Id =  RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
                        ContractGroups.SaveGroup(SelectedItem);
                        gridView1.RefreshData();
                        grdGroups.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message + Environment.NewLine);
            }
        }

        private void Add()
        {
            try
            {
                ContractGroups _i = new ContractGroups();
                // A null result skips adding; the duplicate check runs before the empty check, and
                // an empty name is then dropped without a message.
                string name = frmGetSingleData.GetData(this, "لطفا نام مورد نظر را وارد كنيد", "", "", true);
                if (name != null)
                {
                    foreach (ContractGroups _im in Groups)
                    {
                        if (_im.Name == name)
                        {
                            CallSendError("نام گروه تکراری‌ست.");
                            return;
                        }
                    }
                    if (name != "")
                    {
                        _i.Name = name;
                        _i.T3Id =  RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
                        // The object returned by SaveGroup, not the one built here, is appended to
                        // Groups.
                        _i = ContractGroups.SaveGroup(_i);
                        Groups.Add(_i);
                        gridView1.RefreshData();
                        grdGroups.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }        

        private void Delete()
        {
            if (SelectedItem != null)
            {
                if (EV_SendMessage(this, Messages.DoyouWantToDelete0 + SelectedItem.Name + Messages.DoyouWantToDelete1 + "؟", MessageType.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Any exception from the delete is reported as the in-use message, and the
                        // return leaves Groups and the grid unchanged.
                        ContractGroups.DeleteGroups(SelectedItem);
                    }
                    catch(Exception)
                    {
                        this.CallSendError("از اطلاعات مورد نظر استفاده شده و قابل پاک کردن نيست.");
                        return;
                    }

                    // Removing from the list only after the delete succeeds keeps the grid
                    // matching the stored data.
                    Groups.Remove(SelectedItem);
                    gridView1.RefreshData();
                    grdGroups.RefreshDataSource();
                    this.CallSendMessage("رديف مورد نظر با موفقيت حذف شد");
                }
            }
        }        

        public ContractGroups SelectedItem
        {
            get
            {
                // Takes the first selected row handle and reads the bound ContractGroups object
                // from the view.
                if (gridView1.GetSelectedRows().Count() > 0)
                {
                    // Once a row has been seen, the last selected group is kept in the field, so
                    // this getter keeps returning it while it is still in Groups, even when the
                    // grid no longer has a selected row.
                    selectedItem = (ContractGroups)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
                }
                else if (!Groups.Contains(selectedItem))
                {
                    // Cleared when the remembered group is no longer in Groups, such as after
                    // Delete removes it.
                    selectedItem = null;
                }
                return selectedItem;
            }
            set
            {
                selectedItem = value;
            }
        }

        void SelectItem()
        {
            isOK = true;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public static ContractGroups SelectByForm(IWin32Window owner, int _id)
        {
            using (frm_CNTS_ContractGroups frm = new frm_CNTS_ContractGroups(_id))
            {
                frm.ShowDialog();
                if (frm.isOK)
                {
                    // On a confirmed choice, a new empty ContractGroups stands in when nothing is
                    // selected.
                    return frm.SelectedItem != null ? frm.SelectedItem : new ContractGroups();
                }
                // On cancel, initItem is returned only while some row is still selected; otherwise
                // an empty ContractGroups is returned.
                return frm.SelectedItem != null ? frm.initItem : new ContractGroups();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) SelectItem();
        }

        private void DoRowDoubleClick(GridView view, Point pt)
        {
            // The hit test limits selection to double-clicks on a row or cell, so clicks on
            // headers or empty space do nothing.
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                SelectItem();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = (GridView)sender;
            DoRowDoubleClick(gv, gv.GridControl.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// The grid takes all spare height, with a 30-pixel row for the action strip and a 36-pixel
        /// row for the select and close buttons. AutoPopulateColumns is off, so only the Name
        /// column shows, and the view is read-only. frmContractGroups_Load is attached to both Load
        /// and the form's Click event, so a click on the form reloads Groups and focuses the id row
        /// again.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CNTS_ContractGroups));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSelect = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnsForGrv1 = new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv();
            this.grdGroups = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.gridView1 = new GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsForGrv1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new Size(452, 345);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnsForGrv1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdGroups, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new Size(452, 345);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSelect, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 312);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(446, 30);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(12, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSelect.Location = new Point(93, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnsForGrv1
            // 
            this.btnsForGrv1.Dock = DockStyle.Fill;
            this.btnsForGrv1.Location = new Point(3, 282);
            this.btnsForGrv1.Name = "btnsForGrv1";
            this.btnsForGrv1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "انتخاب", 5, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons1"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "افزودن به ليست", 3, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons2"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, "حذف مورد انتخاب شده", 1, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons3"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject4, "حذف همه", 2, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons4"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, "باز خواني اطلاعات", 0, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons5"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject6, "ويرايش مورد انتخابي", 2, null, false),
                new EditorButton(ButtonPredefines.Glyph, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject("btnsForGrv1.Properties.Buttons6"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject7, "ببند", 6, null, false)});
            this.btnsForGrv1.Properties.RightToLeft = RightToLeft.Yes;
            this.btnsForGrv1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.btnsForGrv1.Size = new Size(446, 22);
            this.btnsForGrv1.TabIndex = 1;
            this.btnsForGrv1.ButtonClick += new ButtonPressedEventHandler(this.btnsForGrv1_ButtonClick);
            // 
            // grdGroups
            // 
            this.grdGroups.Dock = DockStyle.Fill;
            this.grdGroups.Location = new Point(3, 3);
            this.grdGroups.MainView = this.gridView1;
            this.grdGroups.Name = "grdGroups";
            this.grdGroups.Size = new Size(446, 273);
            this.grdGroups.TabIndex = 2;
            this.grdGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = Color.FromArgb(255, 224, 192);
            this.gridView1.Appearance.Empty.BackColor2 = Color.FromArgb(255, 243, 232);
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new Font("RAFont3TAH", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colName});
            this.gridView1.GridControl = this.grdGroups;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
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
            this.gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // frm_CNTS_ContractGroups
            // 
            this.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 345);
            this.Cursor = Cursors.Default;
            this.MessageCode = "گروه‌های قراردادها";
            this.Name = "frm_CNTS_ContractGroups";
            this.Text = "گروه‌های قراردادها";
            this.Load += new EventHandler(this.frmContractGroups_Load);
            this.Click += new EventHandler(this.frmContractGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnsForGrv1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
