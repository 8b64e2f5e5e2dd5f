/*
 * Presents stock providers as local Providers objects that a search screen can use through
 * IBaseSearchable. Load fetches the providers for a T3 id and type id, DoSearch runs a named
 * search procedure and converts each returned row, and LoadBySearchId reloads the current provider
 * by its id. All three turn base provider objects into this type with ConvertFrom, which copies
 * fields through FillBy.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Search;
using RATES.BL.Cache;

namespace TORRITRA.BL.STM
{
    [Serializable]
    public class Providers : RATES.BL.STK.Providers, IBaseSearchable
    {
        public static Providers ConvertFrom(RATES.BL.STK.Providers prv)
        {
            Providers temp = new Providers();
            temp.FillBy(prv, true);

            return temp;
        }

        public static List<Providers> Load(int userId, int t3Id, int typeId, int t1Id, string t1Code, string t1Name)
        {
            List<Providers> data = new List<Providers>();
            CachableList<RATES.BL.STK.Providers> prList = RATES.BL.STK.Providers.LoadFor(t3Id, typeId);

            if (prList != null)
            {
                prList.ForEach(pt =>
                {
                    // Null entries in the cached list are skipped rather than converted.
                    if (pt != null)
                    {
                        data.Add(Providers.ConvertFrom(pt));
                    }
                });
            }

            return data;
        }

        /// <summary>
        /// T1Id and T1Name give the base Id and Name under T1-prefixed names.
        /// </summary>
        public int T1Id
        {
            get { return base.Id; }
        }

        public string T1Name
        {
            get { return Name; }
        }

        #region Interface

        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<Providers> temp = new List<Providers>();
            var data = SearchHelper.DoSearch(FieldObject, SP_Name, T3Id);
            // Each row passes through the base BaseConverter and then ConvertFrom; a row that
            // yields null at either step is left out of the result.
            foreach (var r in data.AllRows())
            {
                RATES.BL.STK.Providers p = RATES.BL.STK.Providers.BaseConverter(r);
                if (p != null)
                {
                    var c = Providers.ConvertFrom(p);
                    if (c != null)
                        temp.Add(c);
                }
            }

            return temp;
        }

        public object LoadBySearchId(int userId)
        {
            RATES.BL.STK.Providers p = RATES.BL.STK.Providers.GetById(base.id);

            return Providers.ConvertFrom(p);
        }

        #endregion

    }
}
