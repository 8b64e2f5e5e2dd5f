// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // The settings of an editor, held apart from it so that an edit, a grid cell and a bar item share them.
    // An edit uses its item as its Properties and raises the events kept here (sender is the edit).
    public class RepositoryItem : Component, ISupportInitialize
    {
        private RightToLeft rightToLeft = RightToLeft.Inherit;
        private bool readOnly;
        private bool enabled = true;
        private string nullText = "";
        private int initCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }

        public RightToLeft RightToLeft { get { return rightToLeft; } set { rightToLeft = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }

        public event EventHandler Enter;
        public event EventHandler Click;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyUp;

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            OnChanged();
        }

        // Raised when a setting that edits show changes (not while the designer initialises the item).
        internal event EventHandler Changed;

        protected internal void OnChanged()
        {
            if (initCount == 0 && Changed != null) Changed(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }

        // A new edit of the matching kind whose Properties are this item (so its events and settings are this item's).
        internal virtual BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            CopyTo(edit.Properties);
            return edit;
        }

        // The text shown for a value when not editing: NullText for no value, else DisplayFormat.
        internal virtual string GetDisplayText(object value)
        {
            if (IsNull(value)) return NullText;
            return DisplayFormat.Format(value);
        }

        // The text put in the editor while editing a value.
        internal virtual string GetEditText(object value)
        {
            if (IsNull(value)) return "";
            return EditFormat.Format(value);
        }

        // The value that typed text stands for.
        internal virtual object ParseEditText(string text)
        {
            return text;
        }

        // Copies the settings every item has onto another item (for edits whose Properties are of another kind).
        internal virtual void CopyTo(RepositoryItem target)
        {
            target.BeginInit();
            target.rightToLeft = rightToLeft;
            target.readOnly = readOnly;
            target.enabled = enabled;
            target.nullText = nullText;
            target.AutoHeight = AutoHeight;
            target.BorderStyle = BorderStyle;
            target.DisplayFormat.FormatType = DisplayFormat.FormatType;
            target.DisplayFormat.FormatString = DisplayFormat.FormatString;
            target.EditFormat.FormatType = EditFormat.FormatType;
            target.EditFormat.FormatString = EditFormat.FormatString;
            target.Appearance.Assign(Appearance);
            target.EndInit();
        }

        internal static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
    }
}
