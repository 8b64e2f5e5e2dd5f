// RATES.BL.STK.GoodSAndChildsIds, a link of a good to a good it is made of, which no part of the tree declares.
using System;
using System.Collections.Generic;
using RATES.BL.Cache;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK
{
    /// <summary>
    /// A pair linking a good (GoodId) to one of the goods it is made of (GoodIdChild).
    /// </summary>
    [Serializable]
    public class GoodSAndChildsIds : BASE
    {
        private int goodId;
        private int goodIdChild;

        public int GoodId
        {
            get { return goodId; }
        }

        public int GoodIdChild
        {
            get { return goodIdChild; }
        }

        /// <summary>
        /// The goods a good is made of, loaded through the cache (type GoodsChild) with the good's id as the key.
        /// </summary>
        public static List<GoodSAndChildsIds> LoadGoodsForParent(int parentId)
        {
            return CachableList<GoodSAndChildsIds>.GetLoadedAfterCheck(true, (short)54, CacheControl.NullId, CacheControl.NullLevelId, parentId, CacheControl.NullEtc
                , "usp_STK_Load_GoodsChild", "BaseConverter", true);
        }

        public static GoodSAndChildsIds BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodSAndChildsIds obj = new GoodSAndChildsIds();
                obj.FillBy(dr);
                return obj;
            }
            catch { }
            return null;
        }
    }
}
