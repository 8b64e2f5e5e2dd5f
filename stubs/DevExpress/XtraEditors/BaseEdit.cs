// Stands in for DevExpress DevExpress.XtraEditors.BaseEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : DevExpress.XtraEditors.BaseControl
    {
        public virtual object EditValue { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public virtual void SelectAll() { }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public string ErrorText { get; set; }
        public virtual bool IsNeedFocus { get; protected set; }
        public virtual void OnEditValueChanged() { }
        public virtual void OnEditValueChanging(ChangingEventArgs p0) { }
    }
}
