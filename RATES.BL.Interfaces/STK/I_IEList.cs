// RATES.BL.Interfaces.STK.I_IEList of the RATES.BL.Interfaces library (not in the tree); RATES.BL.STK.RPT.ImportExportListForPrint implements it.
using System;

namespace RATES.BL.Interfaces.STK
{
    /// <summary>
    /// One line of the stock import/export list.
    /// </summary>
    public interface I_IEList
    {
        int Id { get; }
        long DocId { get; }
        int Serial { get; }
        byte Kind { get; }
        byte ReportTypeIndex { get; }
        string Description { get; }
        string StokeCode { get; }
        DateTime Date { get; }
        DateTime CreateDate { get; }
    }
}
