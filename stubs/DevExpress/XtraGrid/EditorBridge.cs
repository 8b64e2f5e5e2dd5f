// Stands in for the link between DevExpress grid cells and repository editors: a cell's editor control and display text.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    // A cell edits with its column's repository item (an edit of that kind) or else with a plain text box.
    internal static class EditorBridge
    {
        // A new editor for the item, or null when the cell should use a text box.
        internal static Control CreateEditor(RepositoryItem item)
        {
            return item?.CreateEditor();
        }

        // The item's text for a value (lookup display member, format...), or null to use the column's format.
        internal static string GetDisplayText(RepositoryItem item, object value)
        {
            return item?.GetDisplayText(value);
        }

        internal static object GetValue(Control editor)
        {
            BaseEdit edit = editor as BaseEdit;
            return edit != null ? edit.EditValue : editor.Text;
        }

        internal static void SetValue(Control editor, object value)
        {
            BaseEdit edit = editor as BaseEdit;
            if (edit != null) edit.SetEditValueSilently(value);
            else editor.Text = value == null || value is System.DBNull ? "" : System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
