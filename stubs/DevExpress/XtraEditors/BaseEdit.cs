// Stands in for DevExpress DevExpress.XtraEditors.BaseEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An editor of one value (EditValue) with its settings in Properties. A change runs EditValueChanging
    // (cancelable) then EditValueChanged; both events live on Properties, so a grid cell's editor raises them too.
    public class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;
        private ErrorProvider errors;
        private string errorText;
        private bool shownEnabled = true;

        public BaseEdit()
        {
            // Tab and Select reach the inner control (FocusTarget), never the frame around it.
            SetStyle(ControlStyles.Selectable, false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null) AttachProperties(CreateRepositoryItem());
                return properties;
            }
        }

        // The settings a new edit of this kind starts with.
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        // Makes the given item this edit's Properties (used by RepositoryItem.CreateEditor).
        internal void AttachProperties(RepositoryItem item)
        {
            if (properties != null) properties.Changed -= PropertiesChanged;
            properties = item;
            properties.Changed += PropertiesChanged;
            OnPropertiesChanged();
        }

        private void PropertiesChanged(object sender, EventArgs e) { OnPropertiesChanged(); }

        // Shows the current settings of Properties.
        protected virtual void OnPropertiesChanged()
        {
            if (properties.Enabled != shownEnabled) Enabled = shownEnabled = properties.Enabled;
            if (properties.RightToLeft != RightToLeft.Inherit) RightToLeft = properties.RightToLeft;
            ApplyAppearance();
            UpdateDisplay();
        }

        internal virtual void ApplyAppearance()
        {
            Control target = FocusTarget ?? this;
            Properties.Appearance.ApplyTo(this);
            if (target != this) Properties.Appearance.ApplyTo(target);
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { ChangeEditValue(value, false); }
        }

        // The value held, read without going through an EditValue override of a subclass.
        internal object StoredValue { get { return editValue; } }

        // True while the value being set came from what the user typed (the text shown stays as typed).
        internal bool ChangingFromUser { get; private set; }

        internal void ChangeEditValue(object value, bool fromUser)
        {
            if (Equals(value, editValue))
            {
                if (!fromUser) UpdateDisplay();
                return;
            }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(e);
            if (e.Cancel)
            {
                UpdateDisplay();
                return;
            }
            editValue = e.NewValue;
            ChangingFromUser = fromUser;
            try
            {
                if (!fromUser) UpdateDisplay();
                OnEditValueChanged();
            }
            finally { ChangingFromUser = false; }
        }

        // Sets the value without events (a grid cell's editor taking the cell's value).
        internal void SetEditValueSilently(object value)
        {
            editValue = value;
            UpdateDisplay();
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            Properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        // Puts the value on screen in the inner control.
        protected virtual void UpdateDisplay() { }

        public event EventHandler EditValueChanged
        {
            add { Properties.EditValueChanged += value; }
            remove { Properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { Properties.EditValueChanging += value; }
            remove { Properties.EditValueChanging -= value; }
        }

        public IDXMenuManager MenuManager { get; set; }

        // Enter moves the focus to the next control.
        public bool EnterMoveNextControl { get; set; }

        public virtual void SelectAll() { }

        public virtual bool IsNeedFocus { get { return !Focused; } }

        // Shown as an error icon beside the edit; empty or null clears it.
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value;
                if (errors == null && string.IsNullOrEmpty(value)) return;
                if (errors == null) errors = new ErrorProvider();
                errors.SetError(this, value ?? "");
            }
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(editValue); }
            set { EditValue = Properties.ParseEditText(value); }
        }

        // The colour of the edit's text is that of Properties.Appearance, which the edit applies again as it gains or loses focus.
        public override Color ForeColor
        {
            get { return Properties.Appearance.GetForeColor(base.ForeColor); }
            set { Properties.Appearance.ForeColor = value; }
        }

        // Enter in the inner control: move on when asked; true when the key was used.
        internal bool MoveNextOnEnter(Keys keyData)
        {
            if (!EnterMoveNextControl || keyData != Keys.Enter) return false;
            Form form = FindForm();
            if (form != null) form.SelectNextControl(FocusTarget ?? this, true, true, true, true);
            return true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (MoveNextOnEnter(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Properties.RaiseEnter(this, e);
            UpdateDisplay();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            Properties.RaiseKeyUp(this, e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnPropertiesChanged();
        }

        // The edit's frame, drawn around the inner control unless BorderStyle is NoBorder.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BorderStyles style = BorderStyle != BorderStyles.Default ? BorderStyle : Properties.BorderStyle;
            if (style == BorderStyles.NoBorder) return;
            Rectangle r = ClientRectangle;
            r.Width--; r.Height--;
            using (Pen pen = new Pen(Focused ? SystemColors.Highlight : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, r);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (properties != null) properties.Changed -= PropertiesChanged;
                if (errors != null) errors.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
