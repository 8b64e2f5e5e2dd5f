/*
 * Defines a fixed set of seven progress states for an amortization calculation run, each pairing
 * an index from 0 to 6 with a display name. Every state is a lazily created single instance
 * reached through its static property. An implicit conversion from int maps an index to that
 * instance, and AllTypes builds its list by converting each entry of Indexes. An implicit
 * conversion from string looks up a state by its display name through AllTypes, so both lookups
 * return the same instances.
 */
using TELVEVIO.DATA.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RATES.BL.AST
{
    [Serializable]
    public class CalcForAmorReporterState : BaseEnum
    {
        static ReadOnlyCollection<CalcForAmorReporterState> _AllTypes;
        /// <summary>
        /// Matches the display name exactly, character for character, against each state in
        /// AllTypes; an unknown name gives null.
        /// </summary>
        public static implicit operator CalcForAmorReporterState(string nameFa)
        {
            foreach (CalcForAmorReporterState item in CalcForAmorReporterState.AllTypes)
                if (item.nameFA == nameFa)
                    return item;
            return null;
        }

        /// <summary>
        /// AllTypes is built from these indexes, so a new state needs an entry here, a name
        /// constant, a backing field, a property and a case in the int conversion.
        /// </summary>
        public static readonly int[] Indexes = { 0, 1, 2, 3, 4, 5, 6 };

        public static ReadOnlyCollection<CalcForAmorReporterState> AllTypes
        {
            get
            {
                // The list is built once on first use, and each entry comes from the int
                // conversion, so it holds the same instances as the static properties.
                if (_AllTypes == null)
                {
                    List<CalcForAmorReporterState> list = new List<CalcForAmorReporterState>(Indexes.Length);
                    foreach (int index in Indexes)
                        list.Add((CalcForAmorReporterState)index);
                    _AllTypes = list.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        private const string S0 = "شروع پردازش";
        private const string S1 = "خواندن تغييرات";
        private const string S2 = "پردازش تغييرات";
        private const string S3 = "ذخيره\u200Fي محاسبات انجام شده";
        private const string S4 = "تغييرات محاسبه نشده وجود ندارد"; 
        private const string S5 = "اتمام محاسبات";
        private const string S6 = "توقف محاسبه";
        

        #region AllEnums

        static CalcForAmorReporterState start;
        static CalcForAmorReporterState readingHis;
        static CalcForAmorReporterState calHis;
        static CalcForAmorReporterState savecalcedHS;
        static CalcForAmorReporterState noChange;
        static CalcForAmorReporterState finalize;
        static CalcForAmorReporterState stop;
        public static CalcForAmorReporterState Start
        {
            // Each state is created on first access and then reused, so states can be compared by
            // reference.
            get { if (start == null) start = new CalcForAmorReporterState(S0, 0); return CalcForAmorReporterState.start; }
        }

        public static CalcForAmorReporterState ReadingHis
        {
            get { if (readingHis == null) readingHis = new CalcForAmorReporterState(S1, 1); return CalcForAmorReporterState.readingHis; }
        }

        public static CalcForAmorReporterState CcalHis
        {
            get { if (calHis == null) calHis = new CalcForAmorReporterState(S2, 2); return CalcForAmorReporterState.calHis; }
        }

        public static CalcForAmorReporterState SavecalcedHS
        {
            get { if (savecalcedHS == null) savecalcedHS = new CalcForAmorReporterState(S3, 3); return CalcForAmorReporterState.savecalcedHS; }
        }

        public static CalcForAmorReporterState NoChange
        {
            get { if (noChange == null) noChange = new CalcForAmorReporterState(S4, 4); return CalcForAmorReporterState.noChange; }
        }

        public static CalcForAmorReporterState Finalize
        {
            get { if (finalize == null) finalize = new CalcForAmorReporterState(S5, 5); return CalcForAmorReporterState.finalize; }
        }
        public static CalcForAmorReporterState Stop
        {
            get { if (stop == null) stop = new CalcForAmorReporterState(S6, 6); return CalcForAmorReporterState.stop; }
        }
        #endregion

        /// <summary>
        /// Indexes outside 0 to 6 give null rather than throwing.
        /// </summary>
        public static implicit operator CalcForAmorReporterState(int index)
        {
            switch (index)
            {
                case 0:
                    return Start;
                case 1:
                    return ReadingHis;
                case 2:
                    return CcalHis;
                case 3:
                    return SavecalcedHS;
                case 4:
                    return NoChange;
                case 5:
                    return Finalize;
                case 6:
                    return Stop;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Private, so the seven static properties are the only source of instances.
        /// </summary>
        CalcForAmorReporterState(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}
