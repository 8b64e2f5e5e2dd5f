/*
 * Supplies the twelve months as shared Month instances with a 1-based Id and a name from
 * HSDate.FarsiMonth, and converts implicitly to and from byte and int.
 */
using System;
using System.Collections.Generic;

namespace TELVEVIO.DATA.Types
{
    [Serializable]
    public class Month
    {
        #region constructor

        private Month(byte Id, string Name)
        {
            this.Id = Id;
            this.Name = Name;
        }
        #endregion
        #region Property
        public byte Id { get; private set; }
        public string Name { get; private set; }
        #endregion
        #region Static function

        static List<Month> _AllMonth;

        #endregion

        public static Month GetMonth(byte b) { return GetMonth((int)b); }
        /// <summary>
        /// Out-of-range input falls back to the first month, so 0 and 13 both give Id 1; values 1
        /// to 12 index the list at b - 1.
        /// </summary>
        public static Month GetMonth(int b)
        {

            if (b > 0 && b < 13)
            {
                return AllMonth()[b - 1];
            }
            else
            {
                return AllMonth()[0];
            }
            
        }
        /// <summary>
        /// Built on first use and then reused, so every caller gets the same list and the same
        /// Month objects.
        /// </summary>
        public static List<Month> AllMonth()
        {

            if (_AllMonth == null)
            {
                _AllMonth = new List<Month>();
                for (byte i = 1; i <= 12; i++)
                {
                    _AllMonth.Add(new Month(i, Types.HSDate.FarsiMonth(i)));
                }
            }
            return _AllMonth;
        }
        /// <summary>
        /// A null Month converts to 1, matching the fallback in GetMonth.
        /// </summary>
        public static implicit operator byte(Month m)
        {
            if (m == null) { return 1; }
            else { return m.Id; }
        }
        public static implicit operator int(Month m)
        {
            if (m == null) { return 1; }
            else { return m.Id; }
        }
        public static implicit operator Month(byte m)
        {
            return GetMonth(m);
        }
        public static implicit operator Month(int m)
        {
            return GetMonth(m);
        }
        public override string ToString()
        {
            return Name;
        }

    }
}
