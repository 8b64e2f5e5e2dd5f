// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RightToLeft RightToLeft { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
        public bool ReadOnly { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler Enter;
        public string NullText { get; set; }
        public bool Enabled { get; set; }
        public event EventHandler Click;
        public event EventHandler EditValueChanged;
        public bool AllowFocused { get; set; }
        public event ChangingEventHandler EditValueChanging;
    }
}
