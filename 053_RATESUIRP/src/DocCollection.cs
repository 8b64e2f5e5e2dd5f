/*
 * Holds CHConflictReport rows as a list, plus an owner reference and four layout flags that all
 * start false.
 */
using System.Collections.Generic;

namespace RATES.UI.RP
{
    public class DocCollection : List<CHConflictReport>
    {
        private object formOwner;

        public DocCollection()
        {
            DU_UseDesignUtils = false;
        }

        public object FormOwner
        {
            get { return formOwner; }
            set
            {
                // The == operator on object compares references, so assigning the same instance
                // returns early.
                if (formOwner == value)
                    return;

                formOwner = value;
            }
        }

        public bool DU_UseDesignUtils { get; set; }

        public bool DU_FitTo1PageWith { get; set; }

        public bool DU_LandScape { get; set; }

        public bool DU_ZoomToPageWith { get; set; }
    }
}
