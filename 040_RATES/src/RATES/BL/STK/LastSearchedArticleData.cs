using System.Collections.Generic;
using RATES.BL.STK;
using TELVEVIO.IO.Helper;
using RATES.BL.Enums;
using RATES.BL.Helper;
using RATES.BL.CRDT;

namespace RATES.BL.STK
{
    /// <summary>
    /// نگهداری لیست آخرین کالاهای جستجو شده بخش انبار در فایل
    /// </summary>
    public class LastSearchedArticleData
    {
        /// <summary>
        /// The list keeps at most 20 items; older entries are cut off from the end.
        /// </summary>
        public const int MaxCachedItemCount = 20;
        List<SACItem> _data = null;

        /// <summary>
        /// گرفتن از لیست جستجو
        /// </summary>
        /// <param name="LastSearchedArticleDataList"></param>
        /// <param name="selectedFromSearchList"></param>
        /// <returns></returns>
        public static Articles GetFromSearchedAndSetAsNew(object LastSearchedArticleDataList, object selectedFromSearchList)
        {
            return SACItem.GetFromSearchedAndSetAsNew(LastSearchedArticleDataList, selectedFromSearchList);
        }
        string fileName = "";
        LastSearchedArticleData() { }
        /// <summary>
        /// فایل ذخیره سازی
        /// </summary>
        /// <param name="fileName"></param>
        public LastSearchedArticleData(string fileName)
        {
            this.fileName = fileName;
        }
        /// <summary>
        /// لیست کالاها
        /// </summary>
        /// <returns></returns>
        public List<SACItem> DataList()
        {
            // The file is read only once; after that the list in memory is used.
            if (_data == null)
            {
                _data = Deserialise(fileName);
            }
            // If the file is missing, unreadable or holds another type, deserialising gives null
            // and the list starts empty.
            if (_data == null)
            {
                _data = new List<SACItem>();
            }

            return _data;
        }

        /// <summary>
        /// افزودن یک کالا به لیست
        /// </summary>
        /// <param name="article"></param>
        public void Add(Articles article)
        {
            SACItem item = new SACItem(article);

            SACItem toRemove = null;
            // An existing entry with the same Id or the same Code is removed first, so an article
            // appears only once.
            foreach (SACItem ss in this.DataList())
                if (ss.Id==item.Id || ss.Code == item.Code)
                {
                    toRemove = ss;
                    break;
                }
            if (toRemove != null)
            {
                this.DataList().Remove(toRemove);
            }
            // The newest item goes to the front. Example: with 20 items, adding a new one makes
            // 21, and index 20, the oldest, is removed.
            this.DataList().Insert(0, item);
            while (_data.Count > MaxCachedItemCount)
                _data.RemoveAt(MaxCachedItemCount);
            // Every Add writes the whole list back to the file at once.
            Serialize();
        }

        /// <summary>
        /// ذخیره
        /// </summary>
        public void Save()
        {
            Serialize();
        }
        /// <summary>
        /// ذخیره سازی در فایل
        /// </summary>
        public void Serialize()
        {
            Serializer.Serialize(this.fileName, this.DataList());
        }

        static List<SACItem> Deserialise(string fileName)
        {
            return Serializer.DeSeriallize(fileName) as List<SACItem>;
        }
    }
}
