// Stands in for DevExpress DevExpress.XtraGrid.StyleFormatConditionCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid
{
    // The format conditions of a view.
    public class StyleFormatConditionCollection : CollectionBase, IEnumerable<StyleFormatCondition>
    {
        public StyleFormatCondition this[int index] { get { return (StyleFormatCondition)List[index]; } }
        public int Add(StyleFormatCondition condition) { return List.Add(condition); }

        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (StyleFormatCondition condition in conditions) Add(condition);
        }

        public new IEnumerator<StyleFormatCondition> GetEnumerator()
        {
            foreach (StyleFormatCondition condition in List) yield return condition;
        }
    }
}
