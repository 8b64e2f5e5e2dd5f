/*
 * Keeps a per-user list of recently created balance reports, each stamped with its creation time,
 * and saves it compressed to a file in the user's program folder. The list is loaded lazily on
 * first access and cached in a static field. Index 0 holds a title entry with no report. AddToList
 * inserts new reports just below it, trims the oldest entries and writes the whole list back to
 * disk.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.RPT.Controls
{
    [Serializable()]
    class BCLastList
    {
        /// <summary>
        /// Null only for the title entry at the top of the list.
        /// </summary>
        RATES.BL.RPT.ACC.ACCBalanceCreator bc;

        DateTime dt;

        const string _listTitle = "آخرين گزارش ها";

        /// <summary>
        /// Maximum list length, with the title entry counted.
        /// </summary>
        const int countOfLastRecordedRPT = 15;

        static List<BCLastList> _InstanceList = null;



        private BCLastList(RATES.BL.RPT.ACC.ACCBalanceCreator bc, DateTime dt)
        {
            this.bc = bc;
            this.dt = dt;
        }

        HSDate Date { get { return dt; } }

        public override string ToString()
        {
            // The entry without a report displays as the list heading instead of a timestamp.
            if (bc == null)
                return _listTitle;
            return Date.ToString("YYYY/MM/DD HH:mm:ss");
        }

        public RATES.BL.RPT.ACC.ACCBalanceCreator Bc { get { return bc; } }

        static string GetLastListFileName()
        {
            return Folders.ProgramFolderPerUser + "BalanceCreatorLstList.Dat";
        }

        public static void AddToList(RATES.BL.RPT.ACC.ACCBalanceCreator bc)
        {
            if (bc == null)
                return;

            // Index 1 places the newest report directly under the title entry; this needs the list
            // to already hold at least one entry.
            InstanceList().Insert(1, new BCLastList(bc, DateTime.Now));
            // Removing at index 15 drops the oldest entry. For example, 16 entries become 15 after
            // one removal.
            while (InstanceList().Count > countOfLastRecordedRPT)
                InstanceList().RemoveAt(countOfLastRecordedRPT);

            Serialize();
        }

        public static List<BCLastList> InstanceList()
        {
            // The file is read only while the cache is empty; later calls return the same list.
            if (_InstanceList == null)
                _InstanceList = Serializer.DeSeriallizeCompressdSafe<List<BCLastList>>(GetLastListFileName());

            // When loading yields nothing, a fresh list is started with only the title entry.
            if (_InstanceList == null)
            {
                _InstanceList = new List<BCLastList>();
                _InstanceList.Add(new BCLastList(null, DateTime.Now));
            }
            return _InstanceList;
        }

        static void Serialize()
        {
            Serializer.SerializeWithComperss(GetLastListFileName(), InstanceList());
        }
    }
}
