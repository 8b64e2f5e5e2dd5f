/*
 * Declares the serial-kind choices and a delegate whose handlers receive a CalcForAmorReporterObj
 * by reference and may replace it.
 */
using RATES.BL.Acc;
using RATES.BL.AccUse;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.ORG;

namespace RATES.BL.AST
{
    public enum SerialKind
    {
        SETADSERIALSTR,
        L0SERIALSTR,
        NewCardCodeForSort,
        Serial,
        Id
    }

    public delegate void CalcForAmorReporter(ref CalcForAmorReporterObj obj);
}
