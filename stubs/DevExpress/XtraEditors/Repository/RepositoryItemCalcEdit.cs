// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a CalcEdit: a number, typed or worked out in its drop-down calculator.
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;

        internal override MaskMatcher GetMatcher() { return Mask.Matcher ?? MaskProperties.NumberMatcher; }

        internal override object ParseEditText(string text) { return MaskProperties.ParseNumber(text); }

        internal override BaseEdit CreateEditor()
        {
            CalcEdit edit = new CalcEdit();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
