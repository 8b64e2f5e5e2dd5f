/*
 * ActiveStatus is an enum-like class with three instances, for active, suspended and inactive.
 * Each instance is created lazily by its own static property and reused afterwards. Implicit
 * conversions from an int index or from the Persian display name return those same instances, or
 * null when nothing matches. AllTypes is built once by converting each value in Indexes. Its order
 * therefore follows Indexes, and its entries are the same references as Active, Suspend and
 * Inactive.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace RATES.BL.PYRL.Enums
{
    /// <summary>
    /// وضعیت فعال بودن فرد
    /// </summary>
    [Serializable]
    public class ActiveStatus : BaseEnum
    {
        /// <summary>
        /// Private, and called only from the three static properties, so status values can be
        /// compared by reference.
        /// </summary>
        private ActiveStatus(string nameFA, int index, string hint)
        {
            this.index = index;
            this.nameFA = nameFA;
            this.hint = hint;
        }

        /// <summary>
        /// Sets the order of AllTypes. Each value here must be handled by the int conversion; any
        /// other value would add a null entry.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2 };
        const string S0 = "فعال";
        const string S1 = "معلق";
        const string S2 = "غير فعال";

        /// <summary>
        /// Matches nameFA with ordinal string equality against each entry of AllTypes. A null or
        /// unknown name returns null.
        /// </summary>
        public static implicit operator ActiveStatus(string nameFa)
        {
            foreach (ActiveStatus a in AllTypes)
            {
                if (a.nameFA == nameFa)
                    return a;
            }
            return null;
        }

        private static ReadOnlyCollection<ActiveStatus> _AllTypes;
       
        private string hint = "";

        static ActiveStatus active;

        public static ReadOnlyCollection<ActiveStatus> AllTypes
        {
            get
            {
                // Built on the first read and cached in _AllTypes for every later read.
                if (_AllTypes == null)
                {
                    List<ActiveStatus> l = new List<ActiveStatus>(ActiveStatus.Indexes.Length);
                    foreach (int i in ActiveStatus.Indexes)
                    {
                        // Uses the implicit int conversion, so index 1 adds the instance that
                        // Suspend returns.
                        l.Add(i);
                    }
                    _AllTypes = l.AsReadOnly();
                }
                return _AllTypes;
            }
        }

        public string Hint
        {
            get { return hint; }
        }


        /// <summary>
        /// وضعیت را برحسب شماره ان بر می گرداند
        /// </summary>
        /// <param name="index">شماره وضعیت</param>
        /// <returns></returns>
        public static implicit operator ActiveStatus(int index)
        {
            // Only 0, 1 and 2 map to a status. For example, 5 or -1 returns null.
            switch (index)
            {
                case 0:
                    return Active;
                case 1:
                    return Suspend;
                case 2:
                    return Inactive;
                default:
                    return null;
            }
        }

        public static ActiveStatus Active
        {
            get
            {
                // Created on the first read and then reused, so repeated conversions return the
                // same instance.
                if (active == null)
                    active = new ActiveStatus(S0, 0,
                        "براي اين وضعيت حقوق محاسبه شده و پرداخت خواهد شد");
                return active;
            }
        }

        //تعليق شده
        static ActiveStatus suspend;
        public static ActiveStatus Suspend
        {
            get
            {
                if (suspend == null)
                    suspend = new ActiveStatus(S1, 1,
                        "براي اين وضعيت حقوق محاسبه مي\u200Fشود ولي پرداخت نخواهد شد");
                return suspend;
            }
        }
        //غير فعال
        static ActiveStatus inactive;
        public static ActiveStatus Inactive
        {
            get
            {
                if (inactive == null)
                    inactive = new ActiveStatus(S2, 2,
                        "براي اين وضعيت حقوق محاسبه نخواهد شد");
                return inactive;
            }
        }
    }
}
