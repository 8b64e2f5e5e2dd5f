// Stands in for DevExpress DevExpress.XtraEditors.ProgressBarControl (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A progress bar on an inner ProgressBar: Position (the EditValue) within Properties.Minimum..Maximum.
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            ForwardEvents(bar);
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 18);
            SetEditValueSilently(0);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return Properties.ToPosition(StoredValue); }
            set { EditValue = Properties.ToPosition(value); }
        }

        protected override void OnPropertiesChanged()
        {
            bar.Minimum = 0;
            bar.Maximum = System.Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Minimum = Properties.Minimum;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            bar.Value = Position;
            bar.Update();
        }

        /// <summary>
        /// Paints nothing of its own: the docked WinForms ProgressBar draws the bar, whereas
        /// DevExpress draws the bar itself in the current skin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) { }
    }
}
