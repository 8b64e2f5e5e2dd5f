using System;
using System.Collections.Generic;
using System.Linq;

namespace RATES.BL.Cache
{
    public interface ICachableList
    {
        Type CollectionObjectsType();

        string CollectionObjectsTypeName();
        /// <summary>
        /// This thisObjOfTypeOfmetod compound new data (fromData) to this object
        /// fromData must be same type of TypeId
        /// </summary>
        void Combine(object fromData);

        /// <summary>
        /// A method in this obj that make object by TypeID of this obj from DataRow of DataTable that fill A_dtFromSPStoreProc
        /// </summary>
        string ConverterMetodeName { get; }

        /// <summary>
        /// CachableT1_ID.Date is DateTime for Report of this _cacheableListT1
        /// </summary>
        DateTime Date { set; get; }

        /// <summary>
        /// etc Is An Object For Load Special ByLevelId
        /// For Exmaple To Load Achive From Dosc_T1 with filter By BD Or ED
        /// returns null for Load default
        /// </summary>
        object Etc { get; }

        /// <summary>
        /// returns an Empty list of this with property of this
        /// Used for TransforedEmptyList
        /// </summary>
        ICachableList GetEmptyListForTransfer();

        /// <summary>
        /// A Simple method for return this obj
        /// </summary>
        object GetThis();

        /// <summary>
        /// Load CachableT1_ID from T1 with T3Id, T1_ID
        /// </summary>
        long LevelId { get; }

        /// <summary>
        /// A Simple method to Load _T1_ID from XmlFilce if exist and set Loaded
        /// </summary>
        void Load();

        /// <summary>
        /// for adding to _listcollection;
        /// if Loadable = false list is not cachable (for example when T3ID=-100)
        /// </summary>
        bool Loadable { set; get; }

        /// <summary>
        /// Load to CachableT1_ID from Extrnal source and call For All object Create_T1_ID
        /// Used in Load() on INIT (when File is not exist or something goes wrong)
        /// </summary>
        void LoadDataFromDAL();

        /// <summary>
        /// CachableT1_ID.ParentId is PartLevelId ParentId / 31
        /// object as null for default or __T2ID_forConverter for ParentId
        /// null if is level 0 or DateForReport if BDate
        /// </summary>
        long ParentId { get; }

        /// <summary>
        /// Carries the type, level, parent, date and etc of this list, and follows the level and
        /// parent rules in the CacheProperties constructor.
        /// </summary>
        CacheProperties Properties { set; get; }

        /// <summary>
        /// for Refresh to Updated version
        /// if Loadable = false Do Not refresh
        /// CachableT1_ID PartLevelId to Updated version
        /// Gets from T1 after ModifiedTime or yourDate
        /// </summary>
        /// <returns>
        /// returns true if level is Updated else retuens false
        /// </returns>
        bool Refresh();
        /// <summary>
        /// Together with Refresh, decides whether cached data is replaced by newer data.
        /// </summary>
        bool ShouldRefresh();

        /// <summary>
        /// CachableT1_ID.T1RefreshByForce is Prefrences Refresh By Force if ture every one always call Refresh()
        /// </summary>
        bool RefreshByForce();

        /// <summary>
        /// Matches the refByTypeId argument of LoadAfterCheckForEmpty.
        /// </summary>
        bool RefreshByTypeId();

        string SpName { get; }

        int T3Id { get; }

        /// <summary>
        /// Used for choosing StoreProcdure For
        /// </summary>
        Int16 TypeId { get; }


        #region CacheableT1_ID_Collection Helpers


        /// <summary>
        /// runs Load;
        /// if not Loadable = true
        ///     then returns this List
        ///     if not This.T1_ID==0, i call Removeing With all Childern
        /// if CacheableT1_ID.Count==0 ------call  LoadDataFromDAL()
        /// if not CacheableForMethod(T1_ID, T2_ID, Date)
        ///     returns CacheableT1_ID
        /// if not Refresh() retuens this
        /// if (Refresh()==true) --- for Serialize
        /// call Merge() for Protecting Views in memory
        /// </summary>
        ICachableList LoadAfterCheckForEmpty(bool loadable, Int16 TypeId, int t3Id, long levelId, long parentId, object etc, string spName, string converterMetodeName, object extartForConvert);
        /// <summary>
        /// Same as the overload above, with refByTypeId given explicitly.
        /// </summary>
        ICachableList LoadAfterCheckForEmpty(bool loadable, Int16 TypeId, int t3Id, long levelId, long parentId, object etc, string spName, string converterMetodeName, bool refByTypeId, object extartForConvert);
        /// <summary>
        /// Adds forceToReload on top of the overload above.
        /// </summary>
        ICachableList LoadAfterCheckForEmpty(bool loadable, Int16 TypeId, int t3Id, long levelId, long parentId, object etc, string spName, string converterMetodeName, bool refByTypeId, bool forceToReload, object extartForConvert);

        /// <summary>
        /// Find data in _T1_ID
        /// </summary>
        /// <param name="t3Id"></param>
        /// <param name="B_dataForFinder">
        /// any kind of object
        /// B_dataForFinder may be  T1_ID as Int64 or List<Int64> or string
        /// </param>
        /// <returns>data as object or null</returns>
        object Find(long levelId, long parentId, int idForFind, string spName, string converterMetode, int t3Id, object etc);

        /// <summary>
        /// Overload that takes a general search key in B_dataForFinder instead of an int id.
        /// </summary>
        object Find(long levelId, long parentId, object etc, object B_dataForFinder, string spName, string converterMetode, int t3Id);

        /// <summary>
        /// add Fromdata to this object by type checking
        /// fromData may be one item or a list of your type
        /// </summary>
        /// <returns>true if add successfully or false on error</returns>
        bool AddToList(object ForrAdd, Int16 TypeId, int t3Id, long levelId, long parentId, object etc);


        /// <summary>
        /// Remove Fromdata to this object by type checking
        /// fromData may be one item or a list of your type
        /// </summary>
        /// <returns>true if Removed successfully or false on error</returns>
        bool DeleteFromList(object ForDel, Int16 TypeId, int t3Id, long levelId, long parentId, object etc);

        
        #endregion

        /// <summary>
        /// True If etc equal to yourEtc
        /// </summary>
        bool EtcIsEqualTo(object yourEtc);
    }
}
