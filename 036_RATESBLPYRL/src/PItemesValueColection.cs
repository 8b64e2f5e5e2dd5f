/*
 * Caches payroll item values per month and offers filtered views of them. PItemesValueColection
 * loads one month's items on first use and builds the monthly, remembered, formula and systemic
 * views from that same list, so an edit through any view changes the one shared item.
 * PItemesValueColectionForYear keeps one such collection per YYMM, creating it on first request.
 * It gathers items flagged for saving from every month it has loaded, and it copies FValue between
 * matching items of two months. The last two classes hold fields only.
 */
namespace RATES.BL.PYRL
{
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Types;
    using RATES.BL;
    using RATES.BL.Helper;
    using RATES.BL.Cache;
    using RATES.DAL.Helper;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class PItemesValueColection
    {
        /// <summary>
        /// Keys passed to PItemesValue.GetAll, fixed at construction.
        /// </summary>
        private int t3Id;
        private int pId;
        private short yYMM;

        public PItemesValueColection(int t3Id, int pId, short yYMM)
        {
            this.t3Id = t3Id;
            this.pId = pId;
            this.yYMM = yYMM;
        }

        /// <summary>
        /// برای لود تمام آیتم ها
        /// </summary>
        public List<PItemesValue> All()
        {
            // Loaded once and kept, with no reload path, so later calls return the same list
            // instance and a fresh read needs a new collection.
            if (_All == null)
            {
                _All = PItemesValue.GetAll(this.t3Id, this.pId, this.yYMM);
            }
            return _All;
        }

        /// <summary>
        /// فقط ماهانه ها
        /// </summary>
        public List<PItemesValue> MonthLy()
        {
            if (_MonthLy == null)
            {
                _MonthLy = new List<PItemesValue>();
                foreach (PItemesValue item in this.All())
                {
                    // Non-systemic items without RememberVal. Together with RemainVals this splits
                    // the non-systemic items with no overlap.
                    if (!item.RememberVal && !item.Systemic)
                        _MonthLy.Add(item);
                }
            }
            return _MonthLy;
        }
        /// <summary>
        /// فقط مانده دار ها
        /// </summary>
        public List<PItemesValue> RemainVals()
        {
            if (_RemainVals == null)
            {
                _RemainVals = new List<PItemesValue>();
                foreach (PItemesValue item in this.All())
                {
                    // The complement of MonthLy among non-systemic items.
                    if (item.RememberVal && !item.Systemic)
                        _RemainVals.Add(item);
                }
            }
            return _RemainVals;
        }

        /// <summary>
        /// فقط فرمول ها
        /// </summary>
        public List<PItemesValue> FormulyItems()
        {
            if (_FormulyItems == null)
            {
                _FormulyItems = new List<PItemesValue>();
                foreach (PItemesValue item in this.All())
                {
                    // Unlike the two views above, this one overlaps them: each formula item also
                    // sits in MonthLy or RemainVals as the same object.
                    if (item.IsFormula && !item.Systemic)
                        _FormulyItems.Add(item);
                }
            }
            return _FormulyItems;
        }

        /// <summary>
        /// فقط سیستمی ها
        /// </summary>
        public List<PItemesValue> Systemic()
        {
            if (_Systemic == null)
            {
                _Systemic = new List<PItemesValue>();
                foreach (PItemesValue item in this.All())
                {
                    // Systemic items appear here and in no other view.
                    if (item.Systemic)
                        _Systemic.Add(item);
                }
            }
            return _Systemic;
        }

        private List<PItemesValue> _MonthLy, _RemainVals, _FormulyItems, _Systemic, _All;

        public List<PItemesValue> GetForSaveItems()
        {
            List<PItemesValue> result = new List<PItemesValue>();
            // Nothing has been loaded, so nothing can be flagged yet.
            if (_All == null)
                return result;
            // Only views already built are scanned, so an item reached only through All() is not
            // collected even when MustSave is set. Each view is scanned separately, so an item in
            // two built views is added twice.
            if (_MonthLy != null)
                _MonthLy.ForEach(delegate(PItemesValue pv)
                {
                    if (pv.MustSave)
                        result.Add(pv);
                });
            if (_RemainVals != null)
                _RemainVals.ForEach(delegate(PItemesValue pv)
                {
                    if (pv.MustSave)
                        result.Add(pv);
                });
            if (_FormulyItems != null)
                _FormulyItems.ForEach(delegate(PItemesValue pv)
                {
                    if (pv.MustSave)
                        result.Add(pv);
                });
            if (_Systemic != null)
                _Systemic.ForEach(delegate(PItemesValue pv)
                {
                    if (pv.MustSave)
                        result.Add(pv);
                });
            return result;
        }
    }

    [Serializable]
    public class PItemesValueColectionForYear
    {
        private int t3Id, pId;
        private short _Year;

        /// <summary>
        /// One collection per YYMM, created on first request by the All, MonthLy, RemainVals,
        /// FormulyItems, Systemic and GetByItemId overloads.
        /// </summary>
        private Dictionary<short, PItemesValueColection> allData;

        private Dictionary<short, PItemesValueColection> GetAllData()
        {
            if (allData == null)
            {
                // Created on first use; FindForSaveItems reads the field directly instead.
                allData = new Dictionary<short, PItemesValueColection>();
            }
            return allData;
        }

        public PItemesValueColectionForYear(int t3Id, int pId, byte Year)
        {
            this.t3Id = t3Id;
            this.pId = pId;
            this._Year = Year;
        }

        public short Year
        {
            get { return _Year; }
        }

        public int T3Id
        {
            get { return t3Id; }
        }

        public int PId
        {
            get { return pId; }
        }

        public List<PItemesValue> All(short YYMM)
        {
            PItemesValueColection pivc;
            // The short overloads use YYMM as given without checking it against Year, so they can
            // load and cache another year's month here.
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.All();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.All();
            }
        }

        public List<PItemesValue> All(byte month)
        {
            PItemesValueColection pivc;
            // The byte overloads build the key as Year*100+month, so Year 3 and month 11 give 311.
            // With byte inputs the largest key, 25755, still fits in a short.
            short YYMM = (short)(this._Year * 100 + month);
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.All();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.All();
            }
        }


        public List<PItemesValue> MonthLy(short YYMM)
        {
            PItemesValueColection pivc;
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.MonthLy();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.MonthLy();
            }
        }

        public List<PItemesValue> MonthLy(byte month)
        {
            PItemesValueColection pivc;
            short YYMM = (short)(this._Year * 100 + month);
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.MonthLy();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.MonthLy();
            }
        }

        public List<PItemesValue> RemainVals(short YYMM)
        {
            PItemesValueColection pivc;
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.RemainVals();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.RemainVals();
            }
        }

        public List<PItemesValue> RemainVals(byte month)
        {
            PItemesValueColection pivc;
            short YYMM = (short)(this._Year * 100 + month);
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.RemainVals();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.RemainVals();
            }
        }

        public List<PItemesValue> FormulyItems(short YYMM)
        {
            PItemesValueColection pivc;
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.FormulyItems();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.FormulyItems();
            }
        }

        public List<PItemesValue> FormulyItems(byte month)
        {
            PItemesValueColection pivc;
            short YYMM = (short)(this._Year * 100 + month);
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.FormulyItems();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.FormulyItems();
            }
        }

        public List<PItemesValue> Systemic(short YYMM)
        {
            PItemesValueColection pivc;
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.Systemic();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.Systemic();
            }
        }

        public List<PItemesValue> Systemic(byte month)
        {
            PItemesValueColection pivc;
            short YYMM = (short)(this._Year * 100 + month);
            if (GetAllData().TryGetValue(YYMM, out pivc))
            {
                return pivc.Systemic();
            }
            else
            {
                pivc = new PItemesValueColection(t3Id, pId, YYMM);
                GetAllData().Add(YYMM, pivc);
                return pivc.Systemic();
            }
        }

        public PItemesValue GetByItemId(short YYMM, int itemId)
        {
            // Linear search over the month, which is loaded first if needed. Returns the first
            // item with that Id, or null if none matches.
            foreach (PItemesValue pv in All(YYMM))
            {
                if (pv.Id == itemId)
                    return pv;
            }
            return null;
        }

        public PItemesValue GetByItemId(byte month, int itemId)
        {
            // Builds YYMM from month, then searches as the overload above does.
            short YYMM = (short)(this._Year * 100 + month);
            foreach (PItemesValue pv in All(YYMM))
            {
                if (pv.Id == itemId)
                    return pv;
            }
            return null;
        }

        public List<PItemesValue> FindForSaveItems()
        {
            List<PItemesValue> result = new List<PItemesValue>();
            // No month has been requested, so the result is empty and no dictionary is created.
            if (allData == null)
                return result;
            foreach (PItemesValueColection pivc in GetAllData().Values)
            {
                result.AddRange(pivc.GetForSaveItems());
            }
            return result;
        }

        public void CopyFvalueMonthlyValFrom(PItemesValueColectionForYear fromdate, byte month, byte fromMonth)
        {
            // A null source is ignored here. CopyFValueRemainsValFrom lacks this check and throws
            // NullReferenceException on null.
            if (fromdate == null)
                return;
            // Sources are fromdate's items for month, and targets are this object's items for
            // fromMonth. Each target takes the FValue of the first source item with the same Id
            // through the FValue setter. Targets that are not Editable keep their value, and
            // numeric text is parsed again.
            List<PItemesValue> filed = fromdate.MonthLy(month);
            foreach (PItemesValue pv in this.MonthLy(fromMonth))
            {
                foreach (PItemesValue pv2 in filed)
                {
                    if (pv.Id == pv2.Id)
                    {
                        pv.FValue = pv2.FValue;
                        break;
                    }
                }
            }
        }

        public void CopyFValueRemainsValFrom(RATES.BL.PYRL.PItemesValueColectionForYear fromData, byte month, byte fromMonth)
        {
            // Same Id matching and setter rules as the monthly copy, applied to the RemainVals
            // views.
            List<PItemesValue> filed = fromData.RemainVals(month);
            foreach (PItemesValue pv in this.RemainVals(fromMonth))
            {
                foreach (PItemesValue pv2 in filed)
                {
                    if (pv.Id == pv2.Id)
                    {
                        pv.FValue = pv2.FValue;
                        break;
                    }
                }
            }
        }

        public void CopyFValueMonthAndRemainsValFrom(PItemesValueColectionForYear fromData, byte month, byte fromMonth)
        {
            // Monthly items first, then remembered ones. The two views do not overlap, so no item
            // is written twice.
            this.CopyFvalueMonthlyValFrom(fromData, month, fromMonth);
            this.CopyFValueRemainsValFrom(fromData, month, fromMonth);
        }
    }

    [Serializable]
    public class PersonnelSaveType : TELVEVIO.DATA.Types.BaseObject
    {
        protected int personnelId;

        protected int saveTypeID;
    }

    [Serializable]
    public class SalaryItemsInsuranceType : TELVEVIO.DATA.Types.BaseObject
    {
        protected int salaryItemsId;

        protected int insuranceTypeId;
    }

}
