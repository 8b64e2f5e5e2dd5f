// RATES.BL.STK.GoodProvidersIds, a link of a good to a provider, which no part of the tree declares.
using System;
using RATES.BL.Cache;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// A pair linking one good to one provider that supplies it.
    /// </summary>
    [Serializable]
    public class GoodProvidersIds : BASE
    {
        private int providerId;
        private int goodsId;

        public int ProviderId
        {
            get { return providerId; }
        }

        public int GoodsId
        {
            get { return goodsId; }
        }

        /// <summary>
        /// The providers of a good, loaded through the cache with the good's id as the key.
        /// </summary>
        public static CachableList<GoodProvidersIds> LoadProvidersForGood(int goodId)
        {
            return CachableList<GoodProvidersIds>.GetLoadedAfterCheck(true, (short)59, CacheControl.NullId, CacheControl.NullLevelId, goodId, CacheControl.NullEtc
                , "usp_STK_Load_GoodProviders", "BaseConverter", true);
        }

        public static GoodProvidersIds BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodProvidersIds obj = new GoodProvidersIds();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
    }
}
