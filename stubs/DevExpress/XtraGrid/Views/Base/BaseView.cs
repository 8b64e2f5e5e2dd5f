// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.BaseView (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public virtual void RefreshData() { }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { }
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void Focus() { }
        public void BeginInit() { }
        public void BeginUpdate() { }
        public event EventHandler ColumnFilterChanged;
        public virtual int DataRowCount { get; protected set; }
        public object DataSource { get; protected set; }
        public event EventHandler DoubleClick;
        public void EndInit() { }
        public void EndUpdate() { }
        public virtual void RestoreLayoutFromXml(string p0) { }
        public virtual void SaveLayoutToXml(string p0, OptionsLayoutBase p1) { }
        public string ViewCaption { get; set; }
        public bool IsDetailView { get; protected set; }
        public virtual object GetRow(int p0) { throw new NotImplementedException(); }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public object Images { get; set; }
        public event MouseEventHandler MouseDown;
        public BaseExportLink CreateExportLink(IExportProvider p0) { throw new NotImplementedException(); }
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler DataSourceChanged;
        public BorderStyles BorderStyle { get; set; }
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event MouseEventHandler MouseMove;
    }
}
