/*
 * Holds a code id and six related ids, Cc1Id to Cc6Id, as a persistable business object. Each
 * setter compares the new value with the stored one and sets the inherited mustSave flag only on a
 * real change, so assigning the same value leaves the flag as it was. Nothing here clears mustSave
 * again.
 */
using System;
using RAT = RATES.BL.Acc;
using RCash = RATES.BL.Cache; 
using RTL = TELVEVIO.DATA.Types;
using RSPH = RATES.DAL.Helper;
using RData = System.Data;
using RBLHelper = RATES.BL.Helper;
using RATES.BL.ORG;
using RACC=RATES.BL.Acc;
using RDALH = RATES.DAL.Helper;
using RTLHD = TELVEVIO.DATA.Types.DataContainer;


namespace RATES.BL.Acc.RPT
{
    [Serializable()]
    public class AccountControlsForCode : RTL.BaseObject
    { 
        /// <summary>
        /// Identifier 103 for this type; being private, unlike AccountControlTypes.TypeId, it
        /// cannot be read outside the class.
        /// </summary>
        private const short TypeId = 103;
        /// <summary>
        /// Backing fields start at 0, so setting 0 on a new object does not mark it for saving.
        /// </summary>
        private int codeId;
        private int cc1Id;
        private int cc2Id;
        private int cc3Id;
        private int cc4Id;
        private int cc5Id;
        private int cc6Id; 

        public int CodeId
        {
            get { return codeId; }
            set
            {
                // The equality check guards the flag: setting CodeId from 5 to 5 keeps mustSave as
                // it was, from 5 to 6 sets it true.
                if (codeId != value)
                {
                    codeId = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc1Id
        {
            get { return cc1Id; }
            set
            {
                if (cc1Id != value)
                {
                    cc1Id = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc2Id
        {
            get { return cc2Id; }
            set
            {
                if (cc2Id != value)
                {
                    cc2Id = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc3Id
        {
            get { return cc3Id; }
            set
            {
                if (cc3Id != value)
                {
                    cc3Id = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc4Id
        {
            get { return cc4Id; }
            set
            {
                if (cc4Id != value)
                {
                    cc4Id = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc5Id
        {
            get { return cc5Id; }
            set
            {
                if (cc5Id != value)
                {
                    cc5Id = value;
                    mustSave = true;
                } 
            }
        } 
        public int Cc6Id
        {
            get { return cc6Id; }
            set
            {
                if (cc6Id != value)
                {
                    cc6Id = value;
                    mustSave = true;
                } 
            }
        } 
    }
}
