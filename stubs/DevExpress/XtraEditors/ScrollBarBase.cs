// Stands in for DevExpress DevExpress.XtraEditors.ScrollBarBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    // A scroll bar on an inner WinForms scroll bar: Value within Minimum..Maximum, Scroll when the user moves it.
    public class ScrollBarBase : Control
    {
        private readonly ScrollBar bar;

        protected ScrollBarBase(ScrollBar bar)
        {
            this.bar = bar;
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            bar.Scroll += (s, e) => OnScroll(e);
        }

        public int Value { get { return bar.Value; } set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); } }
        public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
        public int Minimum { get { return bar.Minimum; } set { bar.Minimum = value; } }

        public event ScrollEventHandler Scroll;

        protected virtual void OnScroll(ScrollEventArgs e) { Scroll?.Invoke(this, e); }
    }
}
