/*
 * Holds one rate value for a card and T3Id in a given year, with a flag for descending order and a
 * Changed marker. The setters only assign when the value differs and never set Changed, so callers
 * must set that flag themselves.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System;

namespace RATES.BL.AST
{
    [Serializable]
    public class CardsRates : BASE
    {
        #region Variables
        /// <summary>
        /// Identifier of the card this rate belongs to.
        /// </summary>
        private int cardId; //Int
        private int t3Id; //Int
        private int year; // سال نرخنامه
        private int rate; // مبلغ نرخنامه
        /// <summary>
        /// Starts as false unless it is set explicitly.
        /// </summary>
        private bool isDescending = false;
        private bool changed;
        #endregion

        #region Properties
        public int CardId 
        {
            get { return cardId; }
            set 
            {
                if (cardId == value) return;
                cardId = value;
            }
        }

        public int T3Id 
        { 
            get { return t3Id; }
            set 
            {
                if (t3Id == value) return;
                t3Id = value;
            }
        }
                    
        public int Year 
        { 
            get { return year; }
            set 
            {
                if (year == value) return;
                year = value;
            }
        }

        public int Rate
        {
            get { return rate; }
            set 
            {
                if (rate == value) return;
                rate = value;
            }
        }

        public bool IsDescending
        {
            get { return isDescending; }
            set 
            {
                if (isDescending == value) return;
                isDescending = value;
            }
        }

        /// <summary>
        /// Unlike the other setters, nothing here is set automatically when they change; this flag
        /// holds only what callers assign.
        /// </summary>
        public bool Changed
        {
            get { return changed; }
            set 
            {
                if (changed == value) return;
                changed = value;
            }
        }

        #endregion
    }
}
