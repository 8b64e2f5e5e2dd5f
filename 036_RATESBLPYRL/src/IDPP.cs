/*
 * Holds an IDPP record's t1Id, name and voucher flag; BaseConverter fills a new instance from a
 * data row and returns null if that throws.
 */
using System;
using TELVEVIO.DATA.Types;
namespace RATES.BL.PYRL
{
    [Serializable]
    public class IDPP : BaseObject
    {
        protected int t1Id;
        protected string name;
        protected bool isRegisterVoucher;
        #region Properties

        public static IDPP BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                IDPP temp = new IDPP();
                temp.FillBy(dr);
                return temp;
            }
            catch { }
            return null;
        }
        #endregion
    }
}
