// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemColorEdit (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a ColorEdit: a colour picked in a colour dialog.
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public RepositoryItemColorEdit() { }

        public bool ShowColorDialog { get; set; } = true;

        internal override string GetDisplayText(object value)
        {
            if (value is Color) return ((Color)value).IsNamedColor ? ((Color)value).Name : ColorTranslator.ToHtml((Color)value);
            return base.GetDisplayText(value);
        }

        internal override BaseEdit CreateEditor()
        {
            ColorEdit edit = new ColorEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
