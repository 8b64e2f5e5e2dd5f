// RATES.BL.Search.SearchObject, which no part of the tree declares.
using System;

namespace RATES.BL.Search
{
    /// <summary>
    /// A search field: as a column it is a field name and its caption; as a search it is the field
    /// name and the text searched for (in fieldView), with the selectable levels and extra
    /// arguments of the search.
    /// </summary>
    [Serializable]
    public class SearchObject
    {
        public string fieldName;
        public string fieldView;
        /// <summary>Column width; 0 leaves the width to the search form.</summary>
        public int RecWith;
        /// <summary>Shown in the results only; not offered as a field to search on.</summary>
        public bool ForveiwOnly;
        public bool IsCheckBox;

        public string LevelCanSelect { get; set; } = "";
        public object[] Args { get; set; }

        public SearchObject(string fieldName, string fieldView)
        {
            this.fieldName = fieldName;
            this.fieldView = fieldView;
        }

        public SearchObject(string fieldName, string fieldView, int recWith)
            : this(fieldName, fieldView)
        {
            RecWith = recWith;
        }

        public SearchObject(string fieldName, string fieldView, bool forViewOnly, int recWith)
            : this(fieldName, fieldView, recWith)
        {
            ForveiwOnly = forViewOnly;
        }

        public SearchObject(string fieldName, string fieldView, bool forViewOnly, bool isCheckBox)
            : this(fieldName, fieldView)
        {
            ForveiwOnly = forViewOnly;
            IsCheckBox = isCheckBox;
        }

        /// <summary>The search forms list fields by this text.</summary>
        public override string ToString()
        {
            return fieldView;
        }
    }
}
