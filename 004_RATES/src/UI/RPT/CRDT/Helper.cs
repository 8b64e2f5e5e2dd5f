/*
 * Passes an owner form, a T2 list, two IT3 values and the active year unchanged to
 * RptCRDTT2_TFValues.ShowReport.
 */
using TELVEVIO.UI.Forms;
using RATES.BL.CRDT;
using RATES.BL.Interfaces.ORG;
using System.Collections.Generic;

namespace RATES.UI.RPT.CRDT
{
    public static class Helper
    {
        public static void ShowRptCRDTT2_TFValuesReport(BaseForm owner, List<T2> t2
            , IT3 setad, IT3 t3, byte activeYear)
        {
            RptCRDTT2_TFValues.ShowReport(owner, t2, setad, t3, activeYear);
        }
    }
}
