/*
 * Holds a navigable list of PersonnelBase records for one t3Id. On the server, GetForT3 keeps one
 * shared instance per t3Id in a static dictionary that is restored from a compressed cache file
 * and written back whenever CacheControl raises SerializerEvent; a client asks the server instead.
 * A currentIndex cursor supports forward, backward, first and last navigation, and it is clamped
 * after reloads. Bulk operations set one salary item for everyone in memory, then SaveAll writes
 * the changed item values and records, and CalculateAll runs calculations person by person. These
 * operations report progress through a callback that can cancel the run. PersonnelPosition is a
 * three-value set of shared instances built on the same pattern as the other BaseEnum types.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;
using RATES.BL.Cache;
using RATES.BL.PYRL;
using System.Collections.ObjectModel;
using RATES.BL.Helper;
using RATES.BL.Acc;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class PersonnelBaseColection : List<PersonnelBase>
    {
        /// <summary>
        /// Built once, when the type is initialized, from the cache file prefix supplied by
        /// CacheControl.
        /// </summary>
        private static readonly string DataFileName = CacheControl.CachePreFullFilename() + "PBC.LDT";

        static Dictionary<int, PersonnelBaseColection> loadedData;
        static Dictionary<int, PersonnelBaseColection> LoadedData
        {
            get
            {
                // On first access the dictionary is restored from the file; a read failure or an
                // object of the wrong type gives null and an empty dictionary is used.
                // SerializeLoadedData is subscribed to SerializerEvent only once, because this
                // branch runs only while loadedData is null.
                if (loadedData == null)
                {
                    loadedData = DeSerializeLoadedData();
                    if (loadedData == null)
                        loadedData = new Dictionary<int, PersonnelBaseColection>();
                    CacheControl.SerializerEvent += SerializeLoadedData;
                }
                return loadedData;
            }
        }
        private static void SerializeLoadedData()
        {
            // Writes the whole dictionary, covering every t3Id, to the cache file.
            Serializer.SerializeWithComperssSafe(DataFileName, LoadedData);
        }
        private static Dictionary<int, PersonnelBaseColection> DeSerializeLoadedData()
        {
            try
            {
                return Serializer.DeSeriallizeCompressedSafe(DataFileName) as Dictionary<int, PersonnelBaseColection>;
            }
            catch
            {
                return null;

            }
        }

        /// <summary>
        /// currentIndex is the navigation cursor, t3Id is the dictionary key, and maxTypeIdChanged
        /// is the change date the contents were loaded against.
        /// </summary>
        int currentIndex;
        int t3Id;
        DateTime maxTypeIdChanged;

        /// <summary>
        /// On the server this returns the shared cached instance for t3Id and reloads it when
        /// asked, when it is not cached yet, or when its stored change date is before the
        /// current max date for Personnel.TypeId. On a client the call goes to the server under
        /// this method's name, so the signature must match the server side.
        /// </summary>
        public static PersonnelBaseColection GetForT3(int t3Id, bool ByRefresh)
        {
            PersonnelBaseColection res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                    lock (LoadedData)
                {
                    bool T3IdExists = LoadedData.TryGetValue(t3Id, out res);
                    // The current max change date for Personnel.TypeId under this t3Id; a cached
                    // instance older than this is reloaded.
                    DateTime currentMaxTypeIdChanged = CacheProperties.FindOrAddFor(t3Id).FindOrAddFor(Personnel.TypeId).Max_date;
                    if (res == null)
                    {
                        ByRefresh = true;
                        res = new PersonnelBaseColection(t3Id);
                    }
                    else
                        ByRefresh |= res.maxTypeIdChanged < currentMaxTypeIdChanged;

                    // The lock is on the shared instance, so two callers cannot clear and refill
                    // the same list at once. The TryGetValue and Add on LoadedData happen under
                    // the lock on LoadedData.
                    lock (res)
                        if (ByRefresh)
                        {
                            List<PersonnelBase> loadedData = PersonnelBase.LoadDataFromDB(t3Id);
                            // If the database returns null, res comes back unchanged. For a new
                            // instance that means an empty list that is not added to LoadedData,
                            // so the next call tries the load again.
                            if (loadedData == null)
                                return res;
                            res.Clear();
                            res.AddRange(loadedData);
                            // Clamps the cursor if the list shrank. Example: a cursor at 8 with 5
                            // reloaded rows becomes 5, and CurrentItem then returns null until the
                            // cursor moves.
                            res.currentIndex = Math.Min(res.CurrentIndex, res.Count);
                            res.maxTypeIdChanged = currentMaxTypeIdChanged;
                            // Only a new instance is added, because an existing one is already
                            // stored under this key.
                            if (!T3IdExists)
                                LoadedData.Add(t3Id, res);
                        }
                }
                else
                    res = APSHelper.Execute<PersonnelBaseColection>(
                        System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3Id, ByRefresh }
                    ) as PersonnelBaseColection;
                return res;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Progress counters for SetSalaryItemFvalueForAll. Example: AllItems 10, UnSupported 2,
        /// UnEditables 1 and Done 4 give Remains 3.
        /// </summary>
        public struct SalaryItemFvaluChangeResult
        {
            int allItems;
            int unSupported;
            int unEditables;
            int done;

            public int AllItems
            {
                get { return allItems; }
                internal set { allItems = value; }
            }
            public int UnSupported
            {
                get { return unSupported; }
                internal set { unSupported = value; }
            }
            public int UnEditables
            {
                get { return unEditables; }
                internal set { unEditables = value; }
            }
            public int Done
            {
                get { return done; }
                internal set { done = value; }
            }
            public int Remains
            {
                get { return allItems - (unEditables + unSupported + done); }
            }

        }
        /// <summary>
        /// Sets fValue on itemId for every person for YYMM and reports after each person. Example:
        /// YYMM 1207 picks the year byte 12 (YYMM / 100). Items are only changed in memory; SaveAll
        /// persists them.
        /// </summary>
        public static SalaryItemFvaluChangeResult SetSalaryItemFvalueForAll(
            ForEachRowChangeHandeler reporterMethod,
            short YYMM,
            PersonnelBaseColection pbc,
            int itemId,
            string fValue
        )
        {
            SalaryItemFvaluChangeResult res = new SalaryItemFvaluChangeResult()
            {
                AllItems = pbc.Count,
                UnSupported = 0,
                Done = 0,
                UnEditables = 0
            };
            foreach (PersonnelBase item in pbc)
            {
                // Convert.ToByte throws OverflowException when YYMM / 100 falls outside 0 to 255,
                // for example with a negative YYMM or one of 25600 or more.
                PItemesValue pv = item.GetPersonelItemsForYear(Convert.ToByte(YYMM / 100)).GetByItemId(YYMM, itemId);
                if (pv == null)
                    res.UnSupported++;
                else if (pv.Editable)
                {
                    ((SalaryItems)pv).FValue = fValue;
                    res.Done++;
                }
                else
                    res.UnEditables++;
                // The struct is passed by value after each person, so the reporter sees the
                // running counts but cannot change res.
                if (reporterMethod != null)
                    reporterMethod(res);
            }
            return res;
        }
        /// <summary>
        /// Private, so instances are created only by GetForT3; the cursor starts at 0 and the
        /// change date starts at the application default.
        /// </summary>
        private PersonnelBaseColection(int t3Id)
        {
            currentIndex = 0;
            maxTypeIdChanged = HSDate.DefaultDateTimeForAPP;
            this.t3Id = t3Id;
        }

        /// <summary>
        /// False on an empty list, because 0 is not less than -1.
        /// </summary>
        public bool CanForward
        {
            get { return currentIndex < Count - 1; }
        }
        public bool CanBackward
        {
            get { return currentIndex > 0 && Count > 0; }
        }
        public PersonnelBase CurrentItem
        {
            get
            {
                // Returns null when the cursor is at or past the end, including on an empty list.
                return Count > currentIndex ?
                    this[currentIndex] : null;
            }
            set
            {
                // The setter ignores null and a value equal to the current item, throws if the
                // value is not valid, and moves the cursor to the first element equal by
                // ISEqualByCompare. A value not in the list leaves the cursor where it is.
                if (BaseObject.ISEqualByCompare(CurrentItem, value))
                    return;
                if (value == null)
                    return;
                if (!value.ISValidPesonnelBase)
                    throw new Exception("آخرین ویرایش مقادیر فیلدها صورت نگرفته مجددا نلاش کنید یا برنامه را ری استارت نمائید");
                for (int i = 0; i < Count; i++)
                    if (BaseObject.ISEqualByCompare(this[i], value))
                    {
                        currentIndex = i;
                        return;
                    }
            }
        }
        public bool CombineLastWithEditedItem(PersonnelBase item)
        {
            return CombineLastWithEditedItem(this, item);
        }
        /// <summary>
        /// On the server, the item with the same Id in the cached instance for colect.t3Id is
        /// replaced and the whole dictionary is written to file; the method returns false if the
        /// t3Id is not cached or no Id matches. On a client, the server call is made first, then
        /// the local collection is updated, and the return value reflects only the local
        /// replacement.
        /// </summary>
        public static bool CombineLastWithEditedItem(PersonnelBaseColection colect, PersonnelBase item)
        {
            if (colect == null)
                return false;
            if (item == null)
                return false;
            if (BELDEVAN.ExecutedIsServer)
            {
                PersonnelBaseColection t3IdClooct;
                if (LoadedData.TryGetValue(colect.t3Id, out t3IdClooct))
                {
                    for (int i = 0; i < t3IdClooct.Count; i++)
                    {
                        if (t3IdClooct[i].Id == item.Id)
                        {
                            // RemoveAt followed by Insert at the same index keeps the item's
                            // position, so the cursor still points at the same slot.
                            t3IdClooct.RemoveAt(i);
                            t3IdClooct.Insert(i, item);
                            SerializeLoadedData();
                            return true;
                        }
                    }
                }
            }
            else
            {
                APSHelper.Execute<PersonnelBaseColection>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { colect, item });
                for (int i = 0; i < colect.Count; i++)
                    if (colect[i].Id == item.Id)
                    {
                        colect.RemoveAt(i);
                        colect.Insert(i, item);
                        return true;
                    }
            }
            return false;
        }
        public PersonnelBase GetForwardItem()
        {
            if (CanForward)
                currentIndex++;
            return CurrentItem;
        }
        public PersonnelBase GetBackwardItem()
        {
            if (CanBackward)
                currentIndex--;
            return CurrentItem;
        }
        /// <summary>
        /// On an empty list the cursor is left unchanged and null is returned.
        /// </summary>
        public PersonnelBase GetLastItem()
        {
            int c = Count;
            if (c > 0)
                currentIndex = c - 1;
            return CurrentItem;
        }
        public PersonnelBase GetFirstItem()
        {
            currentIndex = 0;
            return CurrentItem;
        }
        public int CurrentIndex
        {
            get { return currentIndex; }
        }
        /// <summary>
        /// Refills this instance from the server-side refresh. On the server GetForT3 returns this
        /// same shared object, which is then already refilled, so the copy is skipped.
        /// </summary>
        public void ReLoadFromDB()
        {
            PersonnelBaseColection pb = GetForT3(T3Id, true);
            if (pb != null && !ReferenceEquals(pb, this))
            {
                Clear();
                AddRange(pb);
                currentIndex = Math.Min(CurrentIndex, Count);
                maxTypeIdChanged = pb.maxTypeIdChanged;
            }
        }
        public int T3Id
        {
            get { return t3Id; }
        }
        /// <summary>
        /// pbDataForSave is created if null and only appended to. Item values are collected only
        /// from persons whose year items are loaded.
        /// </summary>
        public List<PItemesValue> FindForSaveItems(ref List<PersonnelBase> pbDataForSave)
        {
            List<PItemesValue> res = new List<PItemesValue>();
            if (pbDataForSave == null)
                pbDataForSave = new List<PersonnelBase>();
            foreach (PersonnelBase PB in this)
            {
                if (PB.MustSave)
                    pbDataForSave.Add(PB);
                if (PB.PersonelItemsForYearLoaded)
                    res.AddRange(PB.GetLastLoadePersonelItemsForYear.FindForSaveItems());
            }
            return res;
        }
        /// <summary>
        /// Item values are saved first, then each flagged person is saved with the logged-in user's
        /// id rather than the UserId parameter. CacheControl.Refresh runs only when every step
        /// completes. A cancel part way through leaves the earlier saves in place.
        /// </summary>
        public bool SaveAll(ForEachRowChangeHandeler MethodForRowSavedReporter, int UserId)
        {
            List<PersonnelBase> pbDataForSave = new List<PersonnelBase>();
            List<PItemesValue> pItemsForSave_tmp = FindForSaveItems(ref pbDataForSave);

            // Example: 12 item values and 3 persons give All 15. Saved becomes 12 after the item
            // save, then rises to 13, 14 and 15 as each person is saved.
            PItemesValue.SaveReportValue srv = new PItemesValue.SaveReportValue()
            {
                All = pItemsForSave_tmp.Count + pbDataForSave.Count,
                Saved = 0
            };
            if (MethodForRowSavedReporter != null)
                MethodForRowSavedReporter(srv);

            // The reporter can stop the run by setting Cancel on the first report, before anything
            // is written.
            if (srv.Cancel)
                return false;
            if (!PItemesValue.Save(pbDataForSave.Count, 0, pItemsForSave_tmp, UserId, MethodForRowSavedReporter))
                return false;
            srv.Saved = pItemsForSave_tmp.Count;

            int logedUserId = BELDEVAN.Client.IDofLogedUser;
            foreach (PersonnelBase item in pbDataForSave)
            {
                Personnel.Save(item, logedUserId);
                srv.Saved++;
                if (MethodForRowSavedReporter != null)
                {
                    MethodForRowSavedReporter(srv);
                    if (srv.Cancel)
                        return false;
                }
            }

            CacheControl.Refresh(T3Id);
            return true;
        }
        public bool CalculateAll(ForEachRowChangeHandeler MethodForRowSavedReporter, int UserId, byte year, byte month)
        {
            // Estimated total work: for each loaded person, twice the month's item count plus the
            // fixed systemic count. Example: persons with 10 and 6 items and a systemic count of 4
            // give 24 + 16 = 40.
            int allItemsToCalculate = 0;
            foreach (PersonnelBase PB in this)
            {
                if (PB.PersonelItemsForYearLoaded)
                {
                    List<PItemesValue> pItems = PB.GetLastLoadePersonelItemsForYear.All(month);
                    allItemsToCalculate += pItems.Count * 2 + PItemesValue.CountOfSystemicFNames;
                }
            }

            PItemesValue.SaveReportValue calculateReport = new PItemesValue.SaveReportValue()
            {
                All = allItemsToCalculate,
                Saved = 0
            };
            if (MethodForRowSavedReporter != null)
                MethodForRowSavedReporter(calculateReport);

            if (calculateReport.Cancel)
                return false;

            int DoneItems = 0;
            int stepSize = 0;
            // Number of days in the given month of the full year returned by ActiceYears, passed
            // to every Calculate call.
            int mCount = new HSDate(ActiceYears.GetYer_YYYY(year), month, 1).DaysInMonth;
            foreach (PersonnelBase PB in this)
            {
                if (PB.PersonelItemsForYearLoaded)
                {
                    List<PItemesValue> pItems = PB.GetLastLoadePersonelItemsForYear.All(month);
                    stepSize = pItems.Count;
                    // If Calculate returns false for any person, the whole run stops and returns
                    // false, while persons already calculated keep their results.
                    if (PItemesValue.Calculate(allItemsToCalculate - stepSize, DoneItems, pItems, UserId, MethodForRowSavedReporter, mCount, PB.ExecCode))
                        DoneItems += stepSize;
                    else
                        return false;

                    // The month's items are read again after calculation, and their count is added
                    // to the running total.
                    List<PItemesValue> nextData = PB.GetLastLoadePersonelItemsForYear.All(month);
                    allItemsToCalculate += nextData.Count;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Three shared instances with Persian display names at indexes 0 to 2; the int and string
    /// conversions return null for anything unrecognized.
    /// </summary>
    [Serializable()]
    public class PersonnelPosition : BaseEnum
    {
        private static ReadOnlyCollection<PersonnelPosition> _AllTypes;
        private const string S0 = "مدير";
        private const string S1 = "سرپرست";
        private const string S2 = "كارمند";
        private static PersonnelPosition manager;
        private static PersonnelPosition supervisor;
        private static PersonnelPosition employee;

        public static implicit operator PersonnelPosition(string nameFa)
        {
            foreach (PersonnelPosition L in AllTypes)
                if (L.nameFA == nameFa)
                    return L;
            return null;
        }
        public static ReadOnlyCollection<PersonnelPosition> AllTypes
        {
            get
            {
                if (_AllTypes == null)
                {
                    List<PersonnelPosition> res = new List<PersonnelPosition>(Indexes.Length);
                    foreach (int I in Indexes)
                        res.Add(I);
                    _AllTypes = res.AsReadOnly();
                }
                return _AllTypes;
            }
        }
        /// <summary>
        /// Must stay in step with the switch cases, or AllTypes would contain nulls.
        /// </summary>
        public static readonly int[] Indexes = new int[] { 0, 1, 2 };
        public static implicit operator PersonnelPosition(int index)
        {
            switch (index)
            {
                case 0:
                    return PersonnelPosition.Manager;
                case 1:
                    return PersonnelPosition.Supervisor;
                case 2:
                    return PersonnelPosition.Employee;
                default:
                    return null;
            }
        }
        public static PersonnelPosition Manager
        {
            get
            {
                if (manager == null)
                    manager = new PersonnelPosition(S0, 0);
                return PersonnelPosition.manager;
            }
        }
        public static PersonnelPosition Supervisor
        {
            get
            {
                if (supervisor == null)
                    supervisor = new PersonnelPosition(S1, 1);
                return PersonnelPosition.supervisor;
            }
        }
        public static PersonnelPosition Employee
        {
            get
            {
                if (employee == null)
                    employee = new PersonnelPosition(S2, 2);
                return PersonnelPosition.employee;
            }
        }

        private PersonnelPosition(string nameFA, int index)
        {
            this.index = index;
            this.nameFA = nameFA;
        }
    }
}
