/*
 * Declares two delegate types for callbacks that receive data to filter.
 */
using System.Windows.Forms;
using RATES.BL.Search;

namespace TORRITRA.UI.Search
{
    public delegate object delSetAccCode(object dataToFilter);
    /// <summary>
    /// Takes the data by reference, so the callee can replace it.
    /// </summary>
    public delegate void DataFilterMethodCaller(ref object DataForFilter);
}
