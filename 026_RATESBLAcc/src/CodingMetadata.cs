// The missing RATES.BL.Acc.CodingMetadata, written from its callers (the voucher editor's balance combo,
// frm_ACC_Coding) and CodeDetails, whose MId it identifies.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc
{
    /// <summary>
    /// A coding of the chart of accounts (the MId of its CodeDetails): its name and how many levels it has.
    /// </summary>
    [Serializable]
    public class CodingMetadata : BASE
    {
        int id;
        public int Id { get { return id; } set { id = value; } }

        string name;
        public string Name { get { return name; } set { name = value; } }

        byte levelCount;
        public byte LevelCount { get { return levelCount; } set { levelCount = value; } }

        public override string ToString() { return Name; }

        /// <summary>
        /// Every coding, in the order of their Ids; rows that do not fill are left out.
        /// </summary>
        public static List<CodingMetadata> LoadCodingMetadata()
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<CodingMetadata>(MethodInfo.GetCurrentMethod().Name) as List<CodingMetadata>;

            List<CodingMetadata> result = new List<CodingMetadata>();
            DataContainer dataContainer = DAL.Helper.DALCaller.DoExecute(10301, "usp_ACC_Load_CodingMetadata");
            if (dataContainer != null && dataContainer.Data.Count > 0)
                foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                {
                    CodingMetadata m = new CodingMetadata();
                    try { m.FillBy(dr); result.Add(m); }
                    catch { }
                }
            result.Sort((a, b) => a.Id.CompareTo(b.Id));
            return result;
        }
    }
}
