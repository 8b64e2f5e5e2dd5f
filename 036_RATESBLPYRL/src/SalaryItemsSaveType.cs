/*
 * Pairs a salary item id with a save type id in one BaseObject record.
 */
using System;
using TELVEVIO.DATA.Types;
namespace RATES.BL.PYRL
{
    [Serializable]
    public class SalaryItemsSaveType : BaseObject
    {
        protected int salaryItemsId;
        protected int saveTypeId;
    }
}
