// The request codes that 026 and 027 send as DALCaller's first argument, under the names they use. The code picks
// a connection of the data server, which runs every code on its one database (10301, as the other modules send).
namespace RATES.DAL.Helper
{
    public enum YearlyDataBaseCodes : short { RATES_ACC = 10301 }

    public enum DataScope : short { ACC = 10301 }

    public enum DBEDP : short { Acc = 10301 }

    public enum ExternalDB : short { RATES_ASSETS = 10301 }
}
