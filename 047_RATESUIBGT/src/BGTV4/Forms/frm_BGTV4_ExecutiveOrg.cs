// The dialog in which UC_BGTV4_OrgClassification records the executive agency of the logged-in user's unit when it
// has none yet.
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;

namespace RATES.UI.BGT.BGTV4.Forms
{
    /// <summary>
    /// دستگاه اجرايي واحد: the title and code of the unit's executive agency, saved when confirmed.
    /// </summary>
    public class frm_BGTV4_ExecutiveOrg : frm_BGTV4_OrgClassification
    {
        public frm_BGTV4_ExecutiveOrg()
        {
            Text = "دستگاه اجرايي";
        }

        /// <summary>
        /// The agency the user typed, saved for the logged-in user's unit; null when cancelled or when the save
        /// did not go through.
        /// </summary>
        public static BGTV4_ExecutiveOrg GetDate()
        {
            string title = "", code = "";
            using (var frm = new frm_BGTV4_ExecutiveOrg())
            {
                if (!frm.Ask(ref title, ref code)) return null;
            }
            var org = new BGTV4_ExecutiveOrg(BELDEVAN.Client.LogedUserT3Id) { Code = code, Name = title };
            return org.Save(BELDEVAN.Client.IDofLogedUser) ? org : null;
        }
    }
}
