/*
 * Interface for a cached list that loads its data, decides when to refresh, merges in other data
 * and exposes type and hierarchy identifiers.
 */
using System;
namespace RATES.BL.Helper.Interfaces
{
    public interface ICashableList
    {
        Type CollectionObjectsType();
        string CollectionObjectsTypeName();
        void LoadDataFromDAL();
        void Load();
        void Refresh();
        bool ShouldRefresh();
        object GetThis();
        void Combine(object data);
        string ObjectType { get; }
        int T3Id { get; }
        long LevelId { get; }
        long ParentId { get; }
    }
}
