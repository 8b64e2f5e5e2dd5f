/*
 * Looks up an article's chain of entries from the root of the article tree, using the accrual
 * lookup or the normal lookup, and flattens that chain into read-only names and codes. Entries 0
 * to 2 feed the L1 to L3 pairs. The deepest entry present among indexes 0 to 3 supplies Name and
 * Code, and entry 3 also supplies MeasureName and LocalCode. All state is set once in the
 * constructor. If the lookup throws, artFromRoot stays null and every string property keeps its
 * empty default.
 */
using System;
using System.Collections.Generic;

using RATES.BL.STK;

namespace RATES.BL.STK
{
    [Serializable]
    public class ArticleData
    {
        #region Methods

        #region Constructor

        public ArticleData(int t3Id, string articleCode, bool IsAccrual)
        {
            // A failing lookup is swallowed here, so construction still succeeds and the object
            // simply reports empty names and codes.
            try
            {
                artFromRoot = (IsAccrual)?Articles.FindAccrualFromRoot(t3Id, articleCode):Articles.FindFromRoot(t3Id, articleCode);
            }
            catch (Exception)
            {
                this.artFromRoot = null;
            }
            // A null result from either lookup skips all the copying below and leaves the fields
            // at "".
            if (this.artFromRoot != null)
            {
                // Each index is checked against Count before it is read, so a short chain fills
                // only the levels it has and never indexes past the end.
                if (this.artFromRoot.Count > 0 && this.artFromRoot[0] != null)
                {
                    this.l1Name = this.artFromRoot[0].Name;
                    this.l1Code = this.artFromRoot[0].Code;
                }
                if (this.artFromRoot.Count > 1 && this.artFromRoot[1] != null)
                {
                    this.l2Name = this.artFromRoot[1].Name;
                    this.l2Code = this.artFromRoot[1].Code;
                }
                if (this.artFromRoot.Count > 2 && this.artFromRoot[2] != null)
                {
                    this.l3Name = this.artFromRoot[2].Name;
                    this.l3Code = this.artFromRoot[2].Code;
                }
                // Name and Code come from the deepest entry present. For example, a chain of 3
                // entries sets L1 to L3, then takes Name and Code from index 2, and leaves
                // MeasureName and LocalCode empty. If index 3 exists but is null, the code falls
                // back to index 2 in the same way.
                if (this.artFromRoot.Count > 3 && this.artFromRoot[3] != null)
                {
                    this.measureName = this.artFromRoot[3].MeasureName;
                    this.localCode = this.artFromRoot[3].LocalCode;
                    // Only Name is trimmed; Code, LocalCode and the L1 to L3 values are kept as
                    // the entries give them.
                    this.name = this.artFromRoot[3].Name.Trim();
                    this.code = this.artFromRoot[3].Code;
                }
                else if (this.artFromRoot.Count > 2 && this.artFromRoot[2] != null)
                {
                    this.name = this.artFromRoot[2].Name.Trim();
                    this.code = this.artFromRoot[2].Code;
                }
                else if (this.artFromRoot.Count > 1 && this.artFromRoot[1] != null)
                {
                    this.name = this.artFromRoot[1].Name.Trim();
                    this.code = this.artFromRoot[1].Code;
                }
                else if (this.artFromRoot.Count > 0 && this.artFromRoot[0] != null)
                {
                    this.name = this.artFromRoot[0].Name.Trim();
                    this.code = this.artFromRoot[0].Code;
                }
            }
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Holds the raw chain as returned by the lookup; it is null when the lookup failed or
        /// returned null.
        /// </summary>
        private List<Articles> artFromRoot;
        /// <summary>
        /// The string fields start as "", so any level missing from the chain reads back as empty
        /// rather than null.
        /// </summary>
        private string name = "";
        private string code = "";
        private string measureName = "";
        private string localCode = "";
        private string l3Name = "";
        private string l3Code = "";
        private string l2Name = "";
        private string l2Code = "";
        private string l1Name = "";
        private string l1Code = "";
        #endregion

        #region Properties

        /// <summary>
        /// Returns the list object itself, not a copy, so a caller that changes it changes this
        /// object's view of the chain.
        /// </summary>
        public List<Articles> ArtFromRoot
        {
            get { return this.artFromRoot; }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }
        }

        public string MeasureName
        {
            get
            {
                return this.measureName;
            }
        }

        public string LocalCode
        {
            get
            {
                // LocalCode is hidden when it only repeats Code. For example, localCode "A12" with
                // code "A12" returns "", while a different local code is returned unchanged.
                if (localCode == code)
                {
                    return "";
                }
                return this.localCode;
            }
        }

        public string L3Name
        {
            get
            {
                return this.l3Name;
            }
        }

        public string L3Code
        {
            get
            {
                return this.l3Code;
            }
        }

        public string L2Name
        {
            get
            {
                return this.l2Name;
            }
        }

        public string L2Code
        {
            get
            {
                return this.l2Code;
            }
        }

        public string L1Name
        {
            get
            {
                return this.l1Name;
            }
        }

        public string L1Code
        {
            get
            {
                return this.l1Code;
            }
        }

        #endregion Properties
    }
}
