/*
 * Wraps RATES.BL.STK.Stock and Measure in subclasses that add search and name/code interfaces.
 * Each wrapper is a new object filled from a base instance through FillBy(source, true). Stock
 * lookups choose between the stocks listed for a user through LoadAllForStockManagerId and a
 * direct lookup by code or id. Units exposes its Id as Code. It orders by Id through the
 * IBaseObject comparisons and by Name through the non-generic CompareTo.
 */
using System;
using System.Collections.Generic;

using RATES.BL;
using RATES.BL.Cache;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.BL.STK;
using RATES.BL.STM;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class Stock : RATES.BL.STK.Stock, IBaseSearchable
    {
        /// <summary>
        /// Builds a new derived Stock from the given base Stock, so the result can be used where
        /// IBaseSearchable is expected.
        /// </summary>
        public static new Stock ConvertFrom(RATES.BL.STK.Stock stock)
        {
            Stock s = new Stock();
            s.FillBy(stock, true);
            return s;
        }

        /// <summary>
        /// With IsSpecialStocks set, the code searches the stocks listed for userId in order and
        /// returns the first whose Code matches exactly, or null when none does. Otherwise it looks
        /// the stock up directly by t3Id and code, whichever user asks.
        /// </summary>
        public new static Stock LoadByCode(string code, int t3Id, int userId, bool IsSpecialStocks)
        {
            if (IsSpecialStocks)
            {
                List<RATES.BL.STK.Stock> stocks = LoadAllForStockManagerId(t3Id, userId);
                if (stocks != null)
                {
                    foreach (RATES.BL.STK.Stock i in stocks)
                    {
                        if (i.Code == code)
                        {
                            return ConvertFrom(i);
                        }
                    }
                }
                return null;
            }
            else
            {
                return ConvertFrom(GetByCode(t3Id, code));
            }
        }

        public new static Stock LoadById(int id, int t3Id, int userId, bool IsSpecialStocks)
        {
            if (IsSpecialStocks)
            {
                List<RATES.BL.STK.Stock> stocks = LoadAllForStockManagerId(t3Id, userId);
                if (stocks != null)
                {
                    foreach (RATES.BL.STK.Stock i in stocks)
                    {
                        // The cast reads the Id declared on TELVEVIO.DATA.Types.BaseObject, not
                        // any Id redeclared further down the hierarchy.
                        if (((TELVEVIO.DATA.Types.BaseObject)i).Id == id)
                        {
                            return ConvertFrom(i);
                        }
                    }
                }
                return null;
            }
            else
            {
                // Without IsSpecialStocks, the direct lookup by id and t3Id does not depend on
                // userId.
                return ConvertFrom(GetById(id, t3Id));
            }
        }

        /// <summary>
        /// Converts every stock that LoadAllForStockManagerId(t3Id, userId) returns, keeping their
        /// order; a null result gives an empty list.
        /// </summary>
        public static List<Stock> LoadStocksByManagerId(int id, int userId, bool IsSpecialStocks, int t3Id)
        {
            List<Stock> result = new List<Stock>();
            List<RATES.BL.STK.Stock> stocks = LoadAllForStockManagerId(t3Id, userId);
            if (stocks != null)
            {
                stocks.ForEach(delegate(RATES.BL.STK.Stock s)
                {
                    result.Add(ConvertFrom(s));
                });
            }
            return result;
        }

        /// <summary>
        /// Builds a new list of new Stock objects from the cached list for t3Id, so adding to or
        /// removing from the result leaves the cached list as it is.
        /// </summary>
        public static List<Stock> Load(int t3Id, int userId)
        {
            List<Stock> result = new List<Stock>();
            CachableList<RATES.BL.STK.Stock> stocks = RATES.BL.STK.Stock.LoadAll(t3Id);
            if (stocks != null)
            {
                stocks.ForEach(delegate(RATES.BL.STK.Stock s)
                {
                    result.Add(ConvertFrom(s));
                });
            }
            return result;
        }
        
        #region IBaseSearchable Members

        
        /// <summary>
        /// Search results show a stock under its base Name.
        /// </summary>
        public string Title
        {
            get { return base.Name; }
        }

        #endregion


      
    }

    [Serializable]
    public class Units : RATES.BL.STK.Measure , IBaseNameCode
    {
        public static Units ConvertFrom(RATES.BL.STK.Measure measure)
        {
            Units unit = new Units();
            unit.FillBy(measure, true);
            return unit;
        }

        #region List<Units>

        /// <summary>
        /// Converts the base default each time it is read, so two reads give two different objects.
        /// </summary>
        public new static Units DefaultValue
        {
            get
            {
                return ConvertFrom(RATES.BL.STK.Measure.DefaultValue);
            }
        }
        
        public static List<Units> Load(int userId)
        {
            List<Units> result = new List<Units>();
            CachableList<RATES.BL.STK.Measure> measures = RATES.BL.STK.Measure.GetFullList();
            if (measures != null)
            {
                measures.ForEach(delegate(RATES.BL.STK.Measure m)
                {
                    result.Add(ConvertFrom(m));
                });
            }
            return result;
        }

        #endregion 

        #region IBaseNameCode Members

        /// <summary>
        /// Code is just the Id written as a decimal string, for example Id 7 gives "7".
        /// </summary>
        public string Code
        {
            get { return Id.ToString(); }
        }

        public new int Id
        {
            get { return base.Id; }
        }

        #region IComparer<IBaseNameCode> Members

        /// <summary>
        /// Both arguments are cast to IBaseObject and passed to the null-aware Compare further
        /// down, which orders by Id.
        /// </summary>
        public int Compare(IBaseNameCode x, IBaseNameCode y)
        {
            return Compare((IBaseObject)x, (IBaseObject)y);
        }

        #endregion

        #region IComparable<IBaseNameCode> Members

        public int CompareTo(IBaseNameCode other)
        {
            return Compare((IBaseObject)this, (IBaseObject)other);
        }

        #endregion

        #region IBaseNameCode Members


        /// <summary>
        /// Always 0 for units.
        /// </summary>
        public byte Indicator
        {
            get { return 0; }
        }

        #endregion

        /// <summary>
        /// A null argument, or one that is not an IBaseNameCode, orders this unit after it by
        /// returning 1. Otherwise the Name strings are compared with string.CompareTo.
        /// </summary>
        public int CompareByName(object a)
        {
            IBaseNameCode i = a as IBaseNameCode;
            if (i == null)
            {
                return 1;
            }
            return this.Name.CompareTo(i.Name);
        }

        #endregion

        #region IComparer<IBaseObject> Members

        /// <summary>
        /// Two nulls are equal and null orders before any unit. Otherwise x decides through its own
        /// IComparable&lt;IBaseObject&gt;, so x must implement that interface.
        /// </summary>
        public int Compare(IBaseObject x, IBaseObject y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }
            return ((IComparable<IBaseObject>)x).CompareTo(y);
        }

        #endregion

        #region IComparable<IBaseObject> Members

        /// <summary>
        /// Orders by Id, for example Id 3 against Id 5 gives a negative result; a null other orders
        /// this unit after it.
        /// </summary>
        public int CompareTo(IBaseObject other)
        {
            if (other == null)
            {
                return 1;
            }
            return this.Id.CompareTo(other.Id);
        }

        #endregion

        #region IComparable Members

        /// <summary>
        /// The non-generic path orders by Name while the generic paths order by Id, so a sort can
        /// give a different order depending on which comparison it uses.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareByName(obj);
        }

        #endregion
    }
}
