// The missing RATES.UI.ACC.Forms.DocIdSaver, written from its caller (frmAccDocList keeps the last chosen voucher).
using System;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// The id of the voucher last chosen in a voucher list, kept in the list's serialized settings so the next
    /// opening of the same list selects it again.
    /// </summary>
    [Serializable]
    public class DocIdSaver
    {
        public DocIdSaver(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
