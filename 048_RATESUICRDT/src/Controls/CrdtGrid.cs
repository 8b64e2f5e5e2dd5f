using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>The list grid of the credit screens: read-only columns of the row members given, no group panel.</summary>
    internal static class CrdtGrid
    {
        /// <param name="memberAndCaption">pairs: a row member, then its caption; amounts ("#,0") where the member is one of amounts</param>
        internal static GridView Create(Control parent, string name, DockStyle dock, string[] amounts, params string[] memberAndCaption)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Name = name;
            grid.Dock = dock;
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.GridControl = grid;
            view.Name = name + "View";
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsBehavior.Editable = false;
            for (int i = 0; i + 1 < memberAndCaption.Length; i += 2)
            {
                var column = view.Columns.AddField(memberAndCaption[i]);
                column.Caption = memberAndCaption[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
                if (amounts != null && System.Array.IndexOf(amounts, memberAndCaption[i]) >= 0)
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,0";
                }
            }
            parent.Controls.Add(grid);
            return view;
        }
    }
}
