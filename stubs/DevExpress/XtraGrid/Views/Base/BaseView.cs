// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.BaseView (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;

namespace DevExpress.XtraGrid.Views.Base
{
    // A way of showing a GridControl's data. The grid hands its painting, mouse and keys to its main view.
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int lockCount;
        bool initializing;

        public string Name { get; set; } = "";
        public string ViewCaption { get; set; }
        public object Images { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();

        public event EventHandler DataSourceChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event InvalidValueExceptionEventHandler InvalidValueException;

        // The grid that shows this view; setting it registers the view with the grid.
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                RefreshData();
            }
        }

        // The grid's data source (the object that was assigned to it).
        public object DataSource { get { return gridControl?.DataSource; } }

        // Detail (master-detail) views are not made: every view is a top-level view.
        public bool IsDetailView { get { return false; } }

        public virtual int DataRowCount { get { return 0; } }
        public virtual object GetRow(int rowHandle) { return null; }

        // Reloads the rows from the data source (filter, sort, groups and summaries included).
        public virtual void RefreshData() { }

        internal bool IsLocked { get { return lockCount > 0 || initializing; } }
        internal bool IsInitializing { get { return initializing; } }

        public void BeginDataUpdate() { lockCount++; }

        public void EndDataUpdate()
        {
            if (lockCount > 0) lockCount--;
            if (lockCount == 0) RefreshData();
        }

        public void BeginUpdate() { BeginDataUpdate(); }
        public void EndUpdate() { EndDataUpdate(); }

        public virtual void BeginInit() { initializing = true; }

        public virtual void EndInit()
        {
            initializing = false;
            RefreshData();
        }

        public void Focus()
        {
            if (gridControl == null) return;
            gridControl.FocusedView = this;
            gridControl.Focus();
        }

        public BaseExportLink CreateExportLink(IExportProvider provider) { return new GridViewExportLink(this, provider); }

        public virtual void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { }
        public virtual void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, OptionsLayoutBase.FullLayout); }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }

        // Repaints the view's grid.
        public virtual void Invalidate() { gridControl?.Invalidate(); }
        public void LayoutChanged() { gridControl?.OnViewLayoutChanged(this); }

        protected internal virtual void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        protected internal virtual void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        protected internal virtual void RaiseInvalidValueException(InvalidValueExceptionEventArgs e) { InvalidValueException?.Invoke(this, e); }

        // Painting and input, handed over by the grid (client coordinates); a plain view paints an empty area.
        internal virtual void Draw(Graphics g, Rectangle bounds)
        {
            using (Brush brush = new SolidBrush(SystemColors.Window)) g.FillRectangle(brush, bounds);
        }

        internal virtual void UpdateScrollBars() { }
        internal virtual void OnScroll() { Invalidate(); }
        internal virtual void OnMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal virtual void OnMouseUp(MouseEventArgs e) { }
        internal virtual void OnMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal virtual void OnMouseWheel(MouseEventArgs e) { }
        internal virtual void OnDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal virtual void OnKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal virtual void OnGridLeave() { }

        // Draws the rows from firstRow on into bounds of a print page; returns the first row that did not fit, or -1.
        internal virtual int PrintPage(Graphics g, Rectangle bounds, int firstRow) { return -1; }

        // Fills an export sheet with the view's columns, rows and totals.
        internal virtual void FillExport(ExportSheet sheet, bool expandAll, Action<int> progress) { }
    }
}
