// Stands in for DevExpress DevExpress.XtraExport.IExportProvider (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraExport
{
    // An export target (a file in some format) that a grid view's export link writes to.
    public interface IExportProvider : IDisposable
    {
    }
}
