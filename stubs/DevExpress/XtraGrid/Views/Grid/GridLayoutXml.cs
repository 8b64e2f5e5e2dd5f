// Stands in for the DevExpress grid layout files (GridView.SaveLayoutToXml / RestoreLayoutFromXml): column widths and positions.
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Keeps each column's width, visible index and sort in an XML file, matched by column name when restored.
    internal static class GridLayoutXml
    {
        /// <summary>
        /// Only column widths and visible indexes are written here. DevExpress layouts also keep
        /// sorting, grouping and filters.
        /// </summary>
        internal static void Save(GridView view, string file)
        {
            XElement root = new XElement("GridLayout", new XAttribute("Version", view.OptionsLayout.LayoutVersion ?? ""));
            foreach (GridColumn column in view.Columns)
                root.Add(new XElement("Column",
                    new XAttribute("Name", column.Name ?? ""),
                    new XAttribute("FieldName", column.FieldName),
                    new XAttribute("Width", column.Width),
                    new XAttribute("VisibleIndex", column.VisibleIndex)));
            root.Save(file);
        }

        internal static void Restore(GridView view, string file)
        {
            if (!File.Exists(file)) return;
            XElement root = XElement.Load(file);
            view.BeginDataUpdate();
            foreach (XElement element in root.Elements("Column"))
            {
                string name = (string)element.Attribute("Name");
                GridColumn column = view.Columns.FirstOrDefault(c => c.Name == name && name.Length > 0)
                    ?? view.Columns.ColumnByFieldName((string)element.Attribute("FieldName") ?? "");
                if (column == null) continue;
                column.Width = (int?)element.Attribute("Width") ?? column.Width;
                column.VisibleIndex = (int?)element.Attribute("VisibleIndex") ?? column.VisibleIndex;
            }
            view.EndDataUpdate();
        }
    }
}
