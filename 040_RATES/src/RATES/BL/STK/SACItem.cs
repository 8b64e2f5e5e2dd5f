/*
 * Records an article picked from a search, with its codes, name, T3Id and pick time, and loads the
 * full article lazily by T3Id and code; the static helper resolves a selection and appends the
 * found article to the last-searched list.
 */
using TELVEVIO.DATA.Types;
using RATES.BL.AccUse;
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace RATES.BL.STK
{
    [Serializable]
    public class SACItem:BaseNameCode
    {
        #region Fields
        int t3Id;
        /// <summary>
        /// Not serialized, so after deserialization GetArticle fetches it again.
        /// </summary>
        [NonSerialized]
        Articles _Article;
        #endregion Fields
        public static Articles GetFromSearchedAndSetAsNew(object LastSearchedArticleDataList, object selectedFromSearchList)
        {
            // A null or wrong-typed argument returns null and leaves the list unchanged.
            if (!(LastSearchedArticleDataList is LastSearchedArticleData) || !(selectedFromSearchList is SACItem))
                return null;
            LastSearchedArticleData lastSearchedItems = LastSearchedArticleDataList as LastSearchedArticleData;
            SACItem saci = selectedFromSearchList as SACItem;

            Articles a = saci.GetArticle();
            if (a != null) lastSearchedItems.Add(a);
            return a;
        }
        private string date = "";
        private string time = "";
        string localCode = "";
        private SACItem()
        {
        }
        internal SACItem(Articles article)
        {
            id = article.Id;
            localCode = article.LocalCode;
            date = HSDate.Now.ToString();
            time = HSDate.Now.ToString("HH:mm:ss");
            name = article.Name;
            code = article.Code;
            t3Id = article.T3Id;
            // A T3Id below 1, such as 0, falls back to the logged user's T3Id.
            if (t3Id <1)
            {
                t3Id = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
            }
        }
        public Articles GetArticle()
        {
            // A null lookup result is not cached, so the next call queries again.
            if (_Article == null)
                _Article = Articles.GetByCode(t3Id, code);
            return _Article;
        }
        public string Date
        {
            get { return date + " " + time; }
        }
        public string LocalCode
        {
            get
            {
                return localCode;
            } 
        }
        public int T3Id { get { return t3Id; } }
    }
}
