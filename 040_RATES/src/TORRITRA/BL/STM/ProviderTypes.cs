/*
 * Wraps stock provider acting types in the local ProviderTypes type. Load takes the list from
 * ProvidersActingType.LoadAll, copies each entry through FillBy into a new ProviderTypes, and
 * returns an empty list when LoadAll gives null.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Search;
using RATES.BL.Cache;
using RATES.BL.STK;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class ProviderTypes : RATES.BL.STK.ProvidersActingType
    {
        public static ProviderTypes ConvertFrom(RATES.BL.STK.ProvidersActingType prvT)
        {
            ProviderTypes temp = new ProviderTypes();
            temp.FillBy(prvT, true);

            return temp;
        }

        public static List<ProviderTypes> Load(int userId)
        {
            List<ProviderTypes> data = new List<ProviderTypes>();
            CachableList<RATES.BL.STK.ProvidersActingType> prList = RATES.BL.STK.ProvidersActingType.LoadAll();

            if (prList != null)
            {
                prList.ForEach(pt =>
                {
                    data.Add(ProviderTypes.ConvertFrom(pt));
                });
            }

            return data;
        }
    }
}
