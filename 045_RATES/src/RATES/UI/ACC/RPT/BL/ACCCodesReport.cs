/*
 * Builds a flat list of report rows from a four-level AccCode tree. LoadData walks the tree from
 * AccCode.FirstLevel through three GetNextLevelData calls, and adds one row per fourth-level code.
 * Each row copies the codes and names of its three ancestors, plus the leaf's flags and the top
 * level's Tabagheh. Read-only string properties turn the byte and bool fields into fixed label
 * text for display. CompareTo orders rows by Code so a list of them can be sorted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
namespace RATES.UI.ACC.RPT.BL
{
    /// <summary>
    /// Rows are filled only by LoadData, which writes the private fields directly, bypassing every
    /// setter except RowNum.
    /// </summary>
    [Serializable]
    public class ACCCodesReport : BASE, IComparable
    {
        /// <summary>
        /// 1-based position in LoadData's visit order; stays 0 on a row built by hand.
        /// </summary>
        private int rowNum;
        /// <summary>
        /// Copied from the top-level code's Tabagheh, so every row under one top-level code shares
        /// it.
        /// </summary>
        private byte tType;
        private string gCode;
        private string gName;
        private string kCode;
        private string kName;
        private string mCode;
        private string mName;
        private string code;
        private string name;
        /// <summary>
        /// Defaults to 2, which Maheyat shows as its third, combined label; 0 and 1 map to the
        /// other two labels.
        /// </summary>
        private byte isBed;
        /// <summary>
        /// LoadData fills hT1, hT2 and hT3 from the leaf's HT, HF and HM, in that order.
        /// </summary>
        private bool hT1;
        private bool hT2;
        private bool hT3;
        private bool hCC;
        /// <summary>
        /// No property sets or reads this flag directly; only HProjStr exposes it.
        /// </summary>
        private bool hProj;

        public ACCCodesReport()
        {
            this.rowNum = 0;
            this.tType = 0;
            this.gCode = "";
            this.gName = "";
            this.kCode = "";
            this.kName = "";
            this.mCode = "";
            this.mName = "";
            this.code = "";
            this.name = "";
            this.isBed = 2;
            this.hT1 = false;
            this.hT2 = false;
            this.hT3 = false;
            this.hCC = false;
            this.hProj = false;
        }

        public int RowNum
        {
            get { return this.rowNum; }
            set
            {
                if (this.rowNum != value)
                {
                    this.rowNum = value;
                }
            }
        }

        public byte TType
        {
            get { return this.tType; }
            set { if (this.tType != value) { this.tType = value; } }
        }

        public string GCode
        {
            get { return this.gCode; }
            set { if (this.gCode != value) { this.gCode = value; } }
        }

        public string GName
        {
            get { return this.gName; }
            set { if (this.gName != value) { this.gName = value; } }
        }

        public string KCode
        {
            get { return this.kCode; }
            set { if (this.kCode != value) { this.kCode = value; } }
        }

        public string KName
        {
            get { return this.kName; }
            set { if (this.kName != value) { this.kName = value; } }
        }

        public string MCode
        {
            get { return this.mCode; }
            set { if (this.mCode != value) { this.mCode = value; } }
        }

        public string MName
        {
            get { return this.mName; }
            set { if (this.mName != value) { this.mName = value; } }
        }

        public string Code
        {
            get { return this.code; }
            set { if (this.code != value) { this.code = value; } }
        }

        public string Name
        {
            get { return this.name; }
            set { if (this.name != value) { this.name = value; } }
        }

        public byte IsBed
        {
            get { return this.isBed; }
            set { if (this.isBed != value) { this.isBed = value; } }
        }

        public bool HT1
        {
            get { return this.hT1; }
            set { if (this.hT1 != value) { this.hT1 = value; } }
        }

        public bool HT2
        {
            get { return this.hT2; }
            set { if (this.hT2 != value) { this.hT2 = value; } }
        }

        public bool HT3
        {
            get { return this.hT3; }
            set { if (this.hT3 != value) { this.hT3 = value; } }
        }

        public bool HCC
        {
            get { return this.hCC; }
            set { if (this.hCC != value) { this.hCC = value; } }
        }
        /// <summary>
        /// Any value other than 0 or 1 gets the third label, including the default 2.
        /// </summary>
        public string Maheyat
        {
            get
            {
                return this.IsBed == 0 ? "بدهكار" : (this.IsBed == 1 ? "بستانكار" : "بد/بس");
            }
        }
        /// <summary>
        /// Each *Str property returns a fixed label when its flag is set and an empty string when
        /// it is clear, through GetFromBool.
        /// </summary>
        public string HT1Str
        {
            get { return this.GetFromBool(this.HT1); }
        }
        public string HT2Str
        {
            get { return this.GetFromBool(this.HT2); }
        }
        public string HT3Str
        {
            get { return this.GetFromBool(this.HT3); }
        }
        public string HCCStr
        {
            get { return this.GetFromBool(this.HCC); }
        }
        public string HProjStr
        {
            get { return this.GetFromBool(this.hProj); }
        }
        /// <summary>
        /// Only 0 and 1 have their own labels; every other byte value falls to the third label.
        /// </summary>
        public string TTypeName
        {
            get
            {
                return this.tType == 0 ? "ترازنامه\u200Cاي" : (this.tType == 1 ? "درآمد و هزينه\u200Cاي" : "كنترلي و بودجه\u200Cاي");
            }
        }
        private string GetFromBool(bool b)
        {
            return b ? "دارد" : "";
        }
        /// <summary>
        /// Rows come only from nodes at the fourth level, so a branch that stops higher adds
        /// nothing. Example: a first top-level code with one child, one grandchild and three leaves
        /// gives rows 1, 2 and 3; the next leaf anywhere continues at 4.
        /// </summary>
        public static List<ACCCodesReport> LoadData()
        {
            List<ACCCodesReport> retVal = new List<ACCCodesReport>();
            try
            {
                int rowCNT = 0;
                // If GetLevelData returns anything other than a List<AccCode>, the cast throws,
                // and the empty catch turns that into an empty result.
                foreach (AccCode a in (List<AccCode>)AccCode.GetLevelData(AccCode.FirstLevel))
                {
                    foreach (AccCode k in a.GetNextLevelData())
                    {
                        foreach (AccCode m in k.GetNextLevelData())
                        {
                            foreach (AccCode c in m.GetNextLevelData())
                            {
                                // Incremented before use, so numbering starts at 1 and has no gaps
                                // across branches.
                                rowCNT++;
                                ACCCodesReport newRow = new ACCCodesReport();
                                newRow.RowNum = rowCNT;
                                newRow.code = c.Code;
                                newRow.gCode = a.Code;
                                newRow.gName = a.Name;
                                newRow.hCC = c.HH;
                                newRow.hT1 = c.HT;
                                newRow.hT2 = c.HF;
                                newRow.hT3 = c.HM;
                                newRow.isBed = c.Maheiat;
                                newRow.kCode = k.Code;
                                newRow.kName = k.Name;
                                newRow.mCode = m.Code;
                                newRow.mName = m.Name;
                                newRow.name = c.Name;
                                newRow.tType = a.Tabagheh;
                                newRow.hProj = c.HP;

                                retVal.Add(newRow);
                            }
                            // Pumps the Windows Forms message queue after each third-level node's
                            // leaves, so the UI stays responsive during a long load; UI event
                            // handlers may run while the list is half built.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch { }
            // Any exception ends the walk, and the rows added before it are still returned, so a
            // caller cannot tell a partial list from a complete one.
            return retVal;
        }


        #region IComparable Members

        /// <summary>
        /// A null argument or an object of another type sorts after this row (returns 1). Code is
        /// compared with string.CompareTo, which uses the current culture's ordering.
        /// </summary>
        public int CompareTo(object obj)
        {
            ACCCodesReport cmpObj= obj as ACCCodesReport;
            if (cmpObj == null)
                return 1;

            return this.Code.CompareTo(cmpObj.Code);

        }

        #endregion
    }
}
