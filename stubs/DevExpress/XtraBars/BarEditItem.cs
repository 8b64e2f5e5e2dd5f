// Stands in for DevExpress DevExpress.XtraBars.BarEditItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    // An editor (made from the Edit repository item) with its caption, in a bar or menu; every view
    // shows EditValue and a change in any of them sets it.
    public class BarEditItem : BarItem
    {
        object editValue;

        public BarEditItem() { }

        public HorzAlignment CaptionAlignment { get; set; }
        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateViews();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            Panel panel = new EditPanel();
            panel.Size = new Size(Width > 0 ? Width : 150, 22);
            Label label = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            Control editor = Edit != null ? (Control)Edit.CreateEditor() : new TextBox();
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(editor);
            panel.Controls.Add(label);
            if (editor is BaseEdit edit) edit.EditValueChanged += delegate { EditValue = edit.EditValue; };
            else editor.TextChanged += delegate { EditValue = editor.Text; };
            return new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
        }

        // Keeps the size it is given (a ToolStrip sizes a hosted control by its preferred size).
        sealed class EditPanel : Panel
        {
            public override Size GetPreferredSize(Size proposedSize) { return Size; }
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            Control panel = ((ToolStripControlHost)view).Control;
            Label label = (Label)panel.Controls[1];
            label.Text = Caption;
            label.Visible = !string.IsNullOrEmpty(Caption);
            Control editor = panel.Controls[0];
            if (editor is BaseEdit edit) { if (!Equals(edit.EditValue, EditValue)) edit.SetEditValueSilently(EditValue); }
            else if (editor.Text != Convert.ToString(EditValue)) editor.Text = Convert.ToString(EditValue);
        }
    }
}
