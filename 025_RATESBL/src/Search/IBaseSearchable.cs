// RATES.BL.Search.IBaseSearchable, which no part of the tree declares; the searchable BL classes implement it.
using System;
using System.Collections.Generic;

namespace RATES.BL.Search
{
    /// <summary>
    /// A BL class that the search forms can search: which procedure, which fields, and how the found
    /// rows become objects. The search forms also keep the user's recent picks through it.
    /// </summary>
    public interface IBaseSearchable
    {
        string SP_Name { get; }
        List<SearchObject> FieldObjects();
        object DoSearch(SearchObject FieldObject, string SP_Name, int T3Id);

        long SearchId { get; }
        int SearchCount { get; set; }
        DateTime SearchSelectTime { get; set; }
        object LoadBySearchId(int userId);
    }
}
