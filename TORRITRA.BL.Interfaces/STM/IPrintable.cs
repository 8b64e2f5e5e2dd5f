// TORRITRA.BL.Interfaces.STM.IPrintable of the TORRITRA.BL.Interfaces library (not in the tree); the stock request, order and import/export documents implement it.
using System.Collections.Generic;

namespace TORRITRA.BL.Interfaces.STM
{
    /// <summary>
    /// A stock document that the print report shows: its header, signatures and rows.
    /// </summary>
    public interface IPrintable
    {
        int Id { get; }
        int PrintKind { get; }
        int KindIndex { get; }
        string KindName { get; }

        string Date1 { get; }
        string Date1Title { get; }
        string Date2 { get; }
        string Date2Title { get; }
        string StockIdPrint { get; }
        string StockNamePrint { get; }
        string StockManagerIdPrint { get; }
        string StockManagerNamePrint { get; }
        string RecieverIdPrint { get; }
        string RecieverNamePrint { get; }
        string DescriptionPrint { get; }
        string DescriptionTitle { get; }

        string Sign1 { get; }
        string Sign2 { get; }
        string Sign3 { get; }
        string Sign4 { get; }
        string Sign5 { get; }
        string Sign1Title { get; }
        string Sign2Title { get; }
        string Sign3Title { get; }
        string Sign4Title { get; }
        string Sign5Title { get; }
        string SignDate1 { get; }
        string SignDate2 { get; }
        string SignDate3 { get; }
        string SignDate4 { get; }
        string SignDate5 { get; }

        List<IPrintableRow> ForPrint();
    }
}
