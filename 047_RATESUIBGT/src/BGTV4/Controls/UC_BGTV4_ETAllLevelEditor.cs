// The editor of one list of budget components (nature, kind, locality, criteria: BGTV4_SourceBase) for the fiscal
// year, which UC_BGTV4_ETAllLevelEditorParent shows on the tab of each type.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;
using RATES.UI.BGT.BGTV4.Forms;

namespace RATES.UI.BGT.BGTV4.Controls
{
    /// <summary>
    /// The items of one type for the head office and the current year: code and title, with new, edit and delete,
    /// each saved at once.
    /// </summary>
    public class UC_BGTV4_ETAllLevelEditor : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Lists the BGTV4_SourceBase items of one type code for the client's year, loaded with the
        /// logged-in user's id and T3 setad id, and lets the user add, rename or delete them one at
        /// a time. SetDataSourceType stores the type in typeCode and loads the list. Every later
        /// load, the dialog title and every new item reuse typeCode, so it must be set before the
        /// buttons are used. Each button runs its action through DoOnButtonControlClick. An action
        /// asks through frm_BGTV4_OrgClassification, saves or deletes at once with the user's id,
        /// then reloads the grid.
        /// </summary>
        private byte typeCode;
        /// <summary>
        /// The list from the last successful load, bound to the grid; each RefreshData replaces it
        /// with a new list.
        /// </summary>
        private List<BGTV4_SourceBase> data;

        private GridControl grdList;
        private GridView grvList;
        private PanelControl pnlBtns;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;

        public UC_BGTV4_ETAllLevelEditor()
        {
            InitializeComponent();
        }

        /// <summary>Shows the items of the given type (BGTV4_SourceBase.TypeCodes).</summary>
        public void SetDataSourceType(byte type)
        {
            typeCode = type;
            RefreshData();
        }

        private void RefreshData()
        {
            // Nothing is loaded unless BELDEVAN.RUNTIME is set, and the grid keeps whatever source
            // it had, none at first.
            if (!BELDEVAN.RUNTIME) return;
            // A failed load goes to CallSendError and leaves the grid bound to the previous list.
            try
            {
                data = BGTV4_SourceBase.LoadData(BELDEVAN.Client.IDofLogedUser, typeCode, BELDEVAN.Client.CurrenClientYear4Char, BELDEVAN.Client.LogedUserT3SetadId);
                grdList.DataSource = data;
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        /// <summary>
        /// Titles the dialog with the type's name and returns its answer. On true both strings hold
        /// the trimmed, non-empty input; on false they keep their incoming values.
        /// </summary>
        private bool Ask(ref string title, ref string code)
        {
            using (var frm = new frm_BGTV4_OrgClassification { Text = BGTV4_SourceBase.GetTypeName(typeCode) })
                return frm.Ask(ref title, ref code);
        }

        private void NewItem()
        {
            string title = "", code = "";
            if (!Ask(ref title, ref code)) return;
            var item = new BGTV4_SourceBase { TypeCode = typeCode, YYYY = BELDEVAN.Client.CurrenClientYear4Char, Code = code, Name = title };
            if (item.Save(BELDEVAN.Client.IDofLogedUser))
            {
                CallObjectSaved();
                // The grid is reloaded only after a successful save; a refused dialog or failed
                // save leaves the list as it was.
                RefreshData();
            }
        }

        private void EditItem()
        {
            var item = grvList.GetSelectedItem<BGTV4_SourceBase>();
            if (item == null) return;
            string title = item.Name, code = item.Code;
            if (!Ask(ref title, ref code)) return;
            item.Code = code;
            item.Name = title;
            if (item.Save(BELDEVAN.Client.IDofLogedUser))
                CallObjectSaved();
            // Code and Name were already changed on the bound row object, so the reload runs even
            // when Save fails, replacing the row that now shows unsaved values.
            RefreshData();
        }

        private void DeleteItem()
        {
            var item = grvList.GetSelectedItem<BGTV4_SourceBase>();
            // Nothing happens with no selected row, or when CallCanDelete, given the item's name,
            // returns false.
            if (item == null || !CallCanDelete(item.Name)) return;
            if (item.Delete(BELDEVAN.Client.IDofLogedUser))
                CallObjectDeleted();
            RefreshData();
        }

        private void btnNew_Click(object sender, EventArgs e) { DoOnButtonControlClick(btnNew, NewItem); }

        private void btnEdit_Click(object sender, EventArgs e) { DoOnButtonControlClick(btnEdit, EditItem); }

        private void btnDelete_Click(object sender, EventArgs e) { DoOnButtonControlClick(btnDelete, DeleteItem); }

        private static SimpleButton Button(string name, string text, int x, EventHandler click)
        {
            // Every button sits at y 6 in the 37-pixel bottom panel. The x values 168, 87 and 6
            // leave 81 pixels between starts, that is a 75-wide button plus a 6-pixel gap.
            var btn = new SimpleButton { Name = name, Text = text, Location = new System.Drawing.Point(x, 6), Size = new System.Drawing.Size(75, 25) };
            btn.Click += click;
            return btn;
        }

        private void InitializeComponent()
        {
            this.grdList = new GridControl();
            this.grvList = new GridView();
            this.pnlBtns = new PanelControl();
            this.btnNew = Button("btnNew", "جديد", 168, this.btnNew_Click);
            this.btnEdit = Button("btnEdit", "ويرايش", 87, this.btnEdit_Click);
            this.btnDelete = Button("btnDelete", "حذف", 6, this.btnDelete_Click);
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.Columns.AddRange(new GridColumn[] {
                new GridColumn { FieldName = "Code", Caption = "کد", Name = "colCode", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Name", Caption = "عنوان", Name = "colName", Visible = true, VisibleIndex = 1 } });
            this.pnlBtns.Dock = DockStyle.Bottom;
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(600, 37);
            this.pnlBtns.Controls.AddRange(new Control[] { this.btnNew, this.btnEdit, this.btnDelete });
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.Name = "UC_BGTV4_ETAllLevelEditor";
            this.Size = new System.Drawing.Size(600, 400);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
