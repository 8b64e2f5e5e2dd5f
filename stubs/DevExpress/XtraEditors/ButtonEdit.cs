// Stands in for DevExpress DevExpress.XtraEditors.ButtonEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : DevExpress.XtraEditors.TextEdit
    {
        public ButtonEdit() { }
        public RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
        public event ButtonPressedEventHandler ButtonPressed;
        public event ButtonPressedEventHandler ButtonClick;
    }
}
