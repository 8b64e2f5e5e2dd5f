// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemProgressBar (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a ProgressBarControl: the range of its position.
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }

        // The position as a percentage of the range.
        internal override string GetDisplayText(object value)
        {
            if (IsNull(value)) return NullText;
            int position = ToPosition(value);
            int range = Math.Max(1, maximum - minimum);
            return (position - minimum) * 100 / range + "%";
        }

        internal int ToPosition(object value)
        {
            int position;
            try { position = IsNull(value) ? minimum : Convert.ToInt32(value); }
            catch (FormatException) { position = minimum; }
            catch (InvalidCastException) { position = minimum; }
            catch (OverflowException) { position = maximum; }
            return Math.Max(minimum, Math.Min(maximum, position));
        }

        internal override BaseEdit CreateEditor()
        {
            ProgressBarControl edit = new ProgressBarControl();
            edit.AttachProperties(this);
            return edit;
        }
    }
}
