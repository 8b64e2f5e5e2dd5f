/*
 * Serializable set of print settings for documents: a print flag, a user-sort flag, a merge mode,
 * a group of OnMregCheck* switches, four DU_ layout options and an untyped form owner. It only
 * holds values; no option reads or changes another. Each hand-written setter simply skips the
 * assignment when the new value equals the current one. The constructor sets the layout defaults,
 * turning fit-to-one-page-width on and landscape, zoom and design utilities off.
 */
using System;
using RATES.BL.Cache;
using RATES.BL.Helper;
namespace RATES.BL.Acc
{
    [Serializable]
    public class DocPrintOptions 
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized copy has a null FormOwner and the caller
        /// must set it again.
        /// </summary>
        [NonSerialized]
        private object formOwner;
        /// <summary>
        /// All backing flags below start false. Only the DU_ auto-properties get their starting
        /// values in the constructor.
        /// </summary>
        bool nPrint = false;
        bool userSort = false;
        bool mergMode = false;
        bool mregCheckDetail = false;
        bool mregCheckDocAndcheck = false;
        bool mregCheckProj = false;
        bool mregCheckCC = false;
        bool mregCheckT1 = false;
        bool mregCheckT2 = false;
        bool mregCheckT2m = false;
        bool mregCheckValsBedBes = false;
        bool mregCheckValsNorT = false;

        /// <summary>
        /// DU_FitTo1PageWith is the only option that starts true. The other three DU_ values are
        /// set to false explicitly, which matches their default.
        /// </summary>
        public DocPrintOptions()
        {
            DU_ZoomToPageWith = false;
            DU_LandScape = false;
            DU_FitTo1PageWith = true;
            DU_UseDesignUtils = false;
        }
        #region Props
        public bool NPrint
        {
            get { return nPrint; }
            set
            {
                // The early return on equal values changes nothing observable, since no other work
                // happens on a change; the effect is the same as a plain assignment.
                if (nPrint == value)
                    return;
                nPrint = value;
            }
        }
        public bool UserSort
        {
            get { return userSort; }
            set
            {
                if (userSort == value)
                    return;
                userSort = value; 
            }
        }
        public bool MergMode
        {
            get { return mergMode; }
            set
            {
                if (mergMode == value)
                    return;
                mergMode = value;
            }
        }
        /// <summary>
        /// Each OnMregCheck* property exposes one mreg* field on its own. MergMode does not gate or
        /// reset any of them here.
        /// </summary>
        public bool OnMregCheckDetail
        {
            get { return mregCheckDetail; }
            set
            {
                if (mregCheckDetail == value)
                    return;
                mregCheckDetail = value;
            }
        }
        public bool OnMregCheckDocAndcheck
        {
            get { return mregCheckDocAndcheck; }
            set
            {
                if (mregCheckDocAndcheck == value)
                    return;
                mregCheckDocAndcheck = value;
            }
        }
        public bool OnMregCheckProj
        {
            get { return mregCheckProj; }
            set
            {
                if (mregCheckProj == value)
                    return;
                mregCheckProj = value;
            }
        }
        public bool OnMregCheckCC
        {
            get { return mregCheckCC; }
            set
            {
                if (mregCheckCC == value)
                    return;
                mregCheckCC = value;
            }
        }
        public bool OnMregCheckT1
        {
            get { return mregCheckT1; }
            set
            {
                if (mregCheckT1 == value)
                    return;
                mregCheckT1 = value;
            }
        }
        public bool OnMregCheckT2
        {
            get { return mregCheckT2; }
            set
            {
                if (mregCheckT2 == value)
                    return;
                mregCheckT2 = value;
            }
        }
        public bool OnMregCheckT2m
        {
            get { return mregCheckT2m; }
            set
            {
                if (mregCheckT2m == value)
                    return;
                mregCheckT2m = value;
            }
        }
        public bool OnMregCheckValsBedBes
        {
            get { return mregCheckValsBedBes; }
            set
            {
                if (mregCheckValsBedBes == value)
                    return;
                mregCheckValsBedBes = value;
            }
        }
        public bool OnMregCheckValsNorT
        {
            get { return mregCheckValsNorT; }
            set
            {
                if (mregCheckValsNorT == value)
                    return;
                mregCheckValsNorT = value;
            }
        }
            

        public object FormOwner
        {
            get { return formOwner; }
            set
            {
                // Compared by reference, because the owner is typed as object.
                if (formOwner == value)
                    return;
                formOwner = value;
            }
        }

        #region -->   UseDesignUtils
        /// <summary>
        /// These auto-properties have no logic; their starting values come only from the
        /// constructor.
        /// </summary>
        public bool DU_UseDesignUtils { get; set; }
        #endregion

        #region -->   FitTo1PageWith

        public bool DU_FitTo1PageWith { get; set; }

        #endregion

        #region -->   LandScape

        public bool DU_LandScape { get; set; }

        #endregion

        #region -->   ZoomToPageWith

        public bool DU_ZoomToPageWith { get; set; }

        #endregion

        

        #endregion

    }//PrintOpt
}
