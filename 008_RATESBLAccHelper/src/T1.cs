/*
 * Static wrappers pass IT1 lookups by id, by code or name within a t3Id, or from a DataRow, to
 * Acc.T1.
 */
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Interfaces.ACC;

namespace RATES.BL.AccHelper
{
    public abstract class T1
    {
        #region Get

        public static IT1 GetById(int id)
        {
            return Acc.T1.Find(id);
        }

        public static IT1 LoadByCode(int t3Id, string code)
        {
            // Any exception is caught and turned into null, so callers get only null, not the
            // error.
            try
            {
                return Acc.T1.LoadByCode(t3Id, code);
            }
            catch
            {
                return null;
            }
        }
        public static IT1 LoadByName(int t3Id, string name)
        {
            // Same null-on-exception rule as LoadByCode.
            try
            {
                return Acc.T1.LoadByName(t3Id, name);
            }
            catch
            {
                return null;
            }
        }
        public static IT1 BaseConverter(DataRow dr)
        {
            return Acc.T1.BaseConverter(dr);
        }
        #endregion
    }
}
