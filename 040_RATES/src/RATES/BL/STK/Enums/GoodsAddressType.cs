/*
 * Defines four goods-address kinds as lazily created singletons, each holding an index from 0 to 3
 * and a Persian name. They are reachable by property, by implicit conversion from an index, or by
 * implicit conversion from the Persian name. AllTypes is filled by passing each Indexes entry
 * through the int conversion, and the name lookup scans AllTypes. A new kind therefore needs an
 * Indexes entry, a switch case and a property together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.Enums
{
    /// <summary>
    /// نوع نشانی کالا. طبقه، قفسه و جعبه
    /// </summary>
    [Serializable]
    public class GoodsAddressType : BaseEnum
    {
        /// <summary>
        /// The order here sets the order of AllTypes; an index without a matching switch case would
        /// put null into the list and break the name lookup.
        /// </summary>
        public static readonly int[] Indexes = { 0, 1, 2, 3 };

        private static ReadOnlyCollection<GoodsAddressType> _AllTypes;
        /// <summary>
        /// Compares with string equality, so spelling and character forms must match exactly; no
        /// match, or a null name, returns null.
        /// </summary>
        public static implicit operator GoodsAddressType(string nameFa)
        {
            foreach (GoodsAddressType oitTmp in AllTypes)
            { if (oitTmp.nameFA == nameFa) { return oitTmp; }; }
            return null;
        }
        public static ReadOnlyCollection<GoodsAddressType> AllTypes
        {
            get
            {
                // Lazy one-time build; later reads return the cached read-only list.
                if (_AllTypes == null)
                {
                    List<GoodsAddressType> tl = new List<GoodsAddressType>(GoodsAddressType.Indexes.Length);
                    foreach (int i in GoodsAddressType.Indexes)
                    { tl.Add(i); }
                    _AllTypes = tl.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        public static implicit operator GoodsAddressType(int index)
        {
            // Indexes outside 0 to 3, such as -1 or 4, return null instead of throwing.
            switch (index)
            {
                case 0: return GoodsAddressType.Lobby;
                case 1: return GoodsAddressType.Floor;
                case 2: return GoodsAddressType.Cabinet;
                case 3: return GoodsAddressType.Box;
                default: return null;
            }
        }

        const string S0 = "راهرو";
        static GoodsAddressType lobby;
        public static GoodsAddressType Lobby
        {
            get
            {
                // Each property creates its instance once and caches it in its static field, so
                // all conversions hand back the same object for a given index.
                if (lobby == null)
                { lobby = new GoodsAddressType(S0, 0); };
                return GoodsAddressType.lobby;
            }
        }

        const string S1 = "طبقه";
        static GoodsAddressType floor;
        public static GoodsAddressType Floor
        {
            get
            {
                if (floor == null)
                { floor = new GoodsAddressType(S1, 1); };
                return GoodsAddressType.floor;
            }
        }

        const string S2 = "قفسه";
        static GoodsAddressType cabinet;
        public static GoodsAddressType Cabinet
        {
            get
            {
                if (cabinet == null)
                { cabinet = new GoodsAddressType(S2, 2); };
                return GoodsAddressType.cabinet;
            }
        }

        const string S3 = "جعبه";
        static GoodsAddressType box;
        public static GoodsAddressType Box
        {
            get
            {
                if (box == null)
                { box = new GoodsAddressType(S3, 3); };
                return GoodsAddressType.box;
            }
        }

        /// <summary>
        /// Private constructor, so instances come only from the four properties, which set the
        /// inherited index and nameFA.
        /// </summary>
        private GoodsAddressType(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}
