// Stands in for DevExpress DevExpress.XtraGrid.Export.ProgressEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraGrid.Export
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position)
        {
            Phase = phase;
            Position = position;
        }

        public ExportPhase Phase { get; }
        // Percent done, 0..100.
        public int Position { get; }
    }
}
