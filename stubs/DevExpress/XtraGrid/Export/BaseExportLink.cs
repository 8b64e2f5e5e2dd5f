// Stands in for DevExpress DevExpress.XtraGrid.Export.BaseExportLink (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Export
{
    // Exports a view's rows through a provider (Excel, HTML, text, XML), reporting Progress (Position 0..100).
    public class BaseExportLink
    {
        internal BaseExportLink(BaseView view, IExportProvider provider)
        {
            View = view;
            Provider = provider;
        }

        internal BaseView View { get; }
        internal IExportProvider Provider { get; }

        public event ProgressEventHandler Progress;

        // Groups are written expanded when ExpandAll (the grid link's setting), else as they are shown.
        internal virtual bool ExpandAllGroups { get { return true; } }

        // Writes the file; the argument (show a progress window) is kept only: progress goes to the Progress event.
        public bool ExportTo(bool showProgress)
        {
            IExportWriter writer = Provider as IExportWriter;
            if (writer == null || View == null) return false;
            OnProgress(ExportPhase.Initializing, 0);
            ExportSheet sheet = new ExportSheet();
            View.FillExport(sheet, ExpandAllGroups, position => OnProgress(ExportPhase.Link, position));
            OnProgress(ExportPhase.Document, 100);
            writer.Write(sheet);
            return true;
        }

        protected virtual void OnProgress(ExportPhase phase, int position)
        {
            Progress?.Invoke(this, new ProgressEventArgs(phase, position));
        }
    }
}
