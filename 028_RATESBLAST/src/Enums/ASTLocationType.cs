// RATES.BL.AST.Enums.ASTLocationType, the kind of an asset location (written from its callers).
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.AST.Enums
{
    /// <summary>
    /// The three levels of an asset's location; the index is the location's stored Type and the level
    /// of the card's L0, L1 and L2.
    /// </summary>
    [Serializable]
    public class ASTLocationType : BaseEnum
    {
        static ASTLocationType locale, floor, room;

        public static ASTLocationType Locale
        {
            get { if (locale == null) locale = new ASTLocationType("محل", 0); return locale; }
        }

        public static ASTLocationType Floor
        {
            get { if (floor == null) floor = new ASTLocationType("طبقه", 1); return floor; }
        }

        public static ASTLocationType Room
        {
            get { if (room == null) room = new ASTLocationType("اتاق", 2); return room; }
        }

        /// <summary>
        /// Indexes other than 0 to 2 give null.
        /// </summary>
        public static implicit operator ASTLocationType(int index)
        {
            switch (index)
            {
                case 0: return Locale;
                case 1: return Floor;
                case 2: return Room;
                default: return null;
            }
        }

        ASTLocationType(string nameFA, int index)
        {
            this.nameFA = nameFA;
            this.index = index;
        }
    }
}
