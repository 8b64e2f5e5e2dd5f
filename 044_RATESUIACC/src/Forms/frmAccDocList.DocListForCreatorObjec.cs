/*
 * Keeps an in-memory list of accounting document rows for one list type and unit filter, tracks
 * which row is current, and steps between the documents behind those rows. ReLoadAndSetData
 * fetches rows for the logged-in unit and year and keeps those matching the DoclistItemsT3 filter.
 * For audit lists it also keeps only the user's allowed unit codes, then numbers the rows from 1
 * and finds the row that matches the previous selection. Full AccDoc objects are loaded by id on
 * demand and cached in DocsData. Next, previous and remove operations first reload or locate the
 * current row, then move the current item by index and return the new row's document.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using RATES.BL.ORG;
using TELVEVIO.DATA.Utils;
using UTILS = TELVEVIO.DATA.Utils;

namespace RATES.UI.ACC.Forms
{
    public partial class frmAccDocList : BaseForm
    {

        /// <summary>
        /// Holds one document list together with its cursor. CurentSelectedItem and
        /// CurrentItemIndex always change together through the private setter.
        /// </summary>
        public class DocListForCreatorObjec
        {
            public DoclistItemsT3 ForT3Type { get; private set; }
            public DocStateTypes ListType { get; private set; }
            private List<DocListItem> selectedListOfAccDocListItem;
            private List<DocListItem> data;
            private Dictionary<long, RATES.BL.Acc.AccDoc> _DocsData;
            private BL.Acc.DocListItem _CurentSelectedItem;
            /// <summary>
            /// -1 means no current row, or a current row that is not in Data.
            /// </summary>
            private int _CurrentItemIndex = -1;

            /// <summary>
            /// Created lazily, so callers never get null even when the constructor was given a null
            /// list.
            /// </summary>
            public List<BL.Acc.DocListItem> Data
            {
                get
                {
                    if (data == null)
                    {
                        data = new List<BL.Acc.DocListItem>();
                    }
                    return data;
                }
            }
            public BL.Acc.DocListItem CurentSelectedItem
            {
                get { return _CurentSelectedItem; }
                // IndexOf is recomputed only when the value changes, by reference; an item not in
                // Data, or null, gives index -1.
                private set
                {
                    if (_CurentSelectedItem != value)
                    {
                        _CurentSelectedItem = value;
                        _CurrentItemIndex = Data.IndexOf(value);
                    }
                }
            }

            public int CurrentItemIndex
            {
                get
                {
                    return _CurrentItemIndex;
                }
            }

            #region Ctor


            /// <summary>
            /// Forwards to the five-argument constructor with no current item and no selected list,
            /// leaving CurrentItemIndex at -1.
            /// </summary>
            public DocListForCreatorObjec(DoclistItemsT3 ForT3Type, DocStateTypes ListType, List<DocListItem> Data)
                : this(ForT3Type, ListType, Data, null, null)
            {

            }

            public DocListForCreatorObjec(DoclistItemsT3 ForT3Type, DocStateTypes ListType, List<DocListItem> Data, BL.Acc.DocListItem CurentSelectedItem)
            {
                this.ForT3Type = ForT3Type;
                this.ListType = ListType;
                // Data must be assigned before CurentSelectedItem, because the setter looks the
                // item up in Data to compute its index.
                this.data = Data;
                this.CurentSelectedItem = CurentSelectedItem;
            }
            public DocListForCreatorObjec(DoclistItemsT3 ForT3Type, DocStateTypes ListType, List<DocListItem> Data, BL.Acc.DocListItem CurentSelectedItem, List<DocListItem> selectedListOfAccDocListItem)
                : this(ForT3Type, ListType, Data, CurentSelectedItem)
            {
                this.selectedListOfAccDocListItem = selectedListOfAccDocListItem;
            }

            #endregion


            /// <summary>
            /// Works out the audit rules before reloading. The access lookup runs only when
            /// IsForAuditory is true, because &amp;&amp; short-circuits, and it fills
            /// t3CodeUserCanAudit through ref. If the lookup throws, the flag keeps the
            /// IsForAuditory value and the code list keeps whatever it held.
            /// </summary>
            public static DocListItem ReLoadAndSetData(DocListItem currentForSelectAndReturn, ref List<BL.Acc.DocListItem> data, int t3Id, DocStateTypes listType, DoclistItemsT3 forT3Type)
            {
                if (data == null)
                {
                    data = new List<BL.Acc.DocListItem>();
                }
                data.Clear();

                var mustCheckAccess = frmAccDocList.IsForAuditory(listType);

                string t3CodeUserCanAudit = "";

                try
                {
                    mustCheckAccess = mustCheckAccess && UserAUDTForT3AccessItems.GetFor(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, ref t3CodeUserCanAudit);
                }
                catch { }


                return ReLoadAndSetData(currentForSelectAndReturn, ref data, t3Id, listType, forT3Type, t3CodeUserCanAudit, mustCheckAccess);
            }

            
            /// <summary>
            /// Clears and refills the caller's list in place, or creates one if it is null, so a
            /// list the caller holds stays the same object. Returns the new row whose Id equals
            /// currentForSelectAndReturn.Id, or null when there is no such row or none was given.
            /// </summary>
            public static DocListItem ReLoadAndSetData(DocListItem currentForSelectAndReturn, ref List<BL.Acc.DocListItem> data, int t3Id, DocStateTypes listType, DoclistItemsT3 forT3Type, string T3CodeUserCanAudit, bool MustCheckAccess)
            {
                try
                {
                    if (T3CodeUserCanAudit == null)
                    {
                        T3CodeUserCanAudit = "";
                    }
                    if (data == null)
                    {
                        data = new List<BL.Acc.DocListItem>();
                    }
                    data.Clear();

                    List<DocListItem> newData;

                    if (listType.Index == DocStateTypes.SavedForVahed.Index)
                    {
                        // VahedT3 is used once: it is reset to null after loading, so a later
                        // reload of this list type produces an empty list unless VahedT3 is set
                        // again first.
                        if (VahedT3 != null)
                        {
                            newData = BL.Acc.DocListItem.LoadList(
                                VahedT3
                                , DocStateTypes.Saved
                                , BELDEVAN.Client.CurrenClientYear
                                );

                            VahedT3 = null;
                        }
                        else
                        {
                            newData = null;
                        }
                    }
                    else
                    {
                        newData = BL.Acc.DocListItem.LoadList(
                            BELDEVAN.Client.LogedUserT3
                            , listType
                            , BELDEVAN.Client.CurrenClientYear
                            );
                    }
                    

                    if (newData == null)
                    {
                        newData = new List<DocListItem>();                        
                    }

                    // Wrapping with commas makes Contains match whole codes only. Example:
                    // "101,205" becomes ",101,205,", so code 205 matches ",205," but code 10 does
                    // not match ",10,".
                    T3CodeUserCanAudit = "," + T3CodeUserCanAudit + ",";

                    #region Filter With ForT3Type

                    switch (forT3Type)
                    {
                        // Keeps only rows whose T3IdOrg equals T3Id.
                        case DoclistItemsT3.Setad:
                            foreach (var item in newData)
                            {
                                if (item.T3IdOrg != item.T3Id)
                                {
                                    continue;
                                }
                                if (MustCheckAccess
                                    && !T3CodeUserCanAudit.Contains("," + item.T3OrgCode + ","))
                                {
                                    continue;
                                }
                                data.Add(item);
                            }
                            break;
                        // Drops rows with T3IdOrg equal to T3Id and rows whose T3OrgCode has "7"
                        // as its fourth character. A code shorter than four characters makes
                        // Substring throw ArgumentOutOfRangeException.
                        case DoclistItemsT3.VahedWithoutMoavenat:
                            foreach (var item in newData)
                            {
                                if (item.T3IdOrg == item.T3Id || item.T3OrgCode.Substring(3, 1) == "7")
                                {
                                    continue;
                                }
                                if (MustCheckAccess
                                    && !T3CodeUserCanAudit.Contains("," + item.T3OrgCode + ","))
                                {
                                    continue;
                                }
                                data.Add(item);
                            }
                            break;
                        // Drops only the rows whose T3IdOrg equals T3Id.
                        case DoclistItemsT3.vahedHa:
                            foreach (var item in newData)
                            {
                                if (item.T3IdOrg == item.T3Id)
                                {
                                    continue;
                                }
                                if (MustCheckAccess
                                    && !T3CodeUserCanAudit.Contains("," + item.T3OrgCode + ","))
                                {
                                    continue;
                                }
                                data.Add(item);
                            }
                            break;
                        // Keeps only rows with T3IdOrg different from T3Id and "7" as the fourth
                        // character of T3OrgCode, the opposite of the VahedWithoutMoavenat rule on
                        // that character.
                        case DoclistItemsT3.moavenatha:
                            foreach (var item in newData)
                            {
                                if (item.T3IdOrg == item.T3Id || item.T3OrgCode.Substring(3, 1) != "7")
                                {
                                    continue;
                                }
                                if (MustCheckAccess
                                    && !T3CodeUserCanAudit.Contains("," + item.T3OrgCode + ","))
                                {
                                    continue;
                                }
                                data.Add(item);
                            }
                            break;
                        // All and ForCreditOnly fall here: no structural filter, only the audit
                        // code check.
                        default:
                            foreach (var item in newData)
                            {
                                if (MustCheckAccess
                                    && !T3CodeUserCanAudit.Contains("," + item.T3OrgCode + ","))
                                {
                                    continue;
                                }
                                data.Add(item);
                            }
                            break;

                    }
                    #endregion


                }
                catch
                {
                    throw;
                }

                #region Set Index and Find Selected Item
                // Rows are numbered from 1 in list order. Example: three kept rows get IndexOfRow
                // 1, 2 and 3.
                int ind = 1;
                BL.Acc.DocListItem currentNewShouldSelect = null;

                if (currentForSelectAndReturn == null)
                {

                    foreach (var item in data)
                    {
                        item.IndexOfRow = ind;
                        ind++;
                    }

                }
                else
                {

                    foreach (var item in data)
                    {
                        item.IndexOfRow = ind;
                        if (item.Id == currentForSelectAndReturn.Id)
                        {
                            currentNewShouldSelect = item;
                        }
                        ind++;
                    }

                }

                #endregion

                return currentNewShouldSelect;
            }


            /// <summary>
            /// Return the selected list
            /// </summary>
            /// <returns></returns>
            public List<BL.Acc.DocListItem> SelectedListOfAccDocListItem()
            {
                return selectedListOfAccDocListItem;
            }
            /// <summary>
            /// Clears the list held from the constructor; SelectedListOfAccDocListItem returns null
            /// afterwards.
            /// </summary>
            public void SetSelectedListToNull()
            {
                selectedListOfAccDocListItem = null;
            }

            #region Helper Method
            /// <summary>
            /// The cache of full documents, keyed by document Id, is created on first use.
            /// </summary>
            public Dictionary<long, RATES.BL.Acc.AccDoc> DocsData()
            {
                if (_DocsData == null)
                {
                    _DocsData = new Dictionary<long, BL.Acc.AccDoc>();
                }
                return _DocsData;
            }

            /// <summary>
            /// Needs a current item: with CurentSelectedItem null, the Id access throws
            /// NullReferenceException.
            /// </summary>
            public RATES.BL.Acc.AccDoc CurentSelectedDoc()
            {
                return FindAndReturnItem(CurentSelectedItem.Id, false);
            }

            /// <summary>
            /// Makes the row with doc's Id current and caches doc if it is not cached yet. When the
            /// current row already has that Id it returns true without touching the cache; it
            /// returns false for null or for an Id not in Data.
            /// </summary>
            public bool FindAndSetCurentSelectedItem(RATES.BL.Acc.AccDoc doc)
            {
                if (doc == null)
                {
                    return false;
                }
                if (CurentSelectedItem != null && CurentSelectedItem.Id == doc.Id)
                {
                    return true;
                }

                foreach (var item in Data)
                {
                    if (item.Id == doc.Id)
                    {
                        CurentSelectedItem = item;
                        if (!DocsData().ContainsKey(doc.Id))
                        {
                            DocsData().Add(doc.Id, doc);
                        }
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Find and return document
            /// </summary>
            /// <param name="item">item sender</param>
            /// <param name="setAsCurrentItem">set true, if found set this document as current</param>
            public RATES.BL.Acc.AccDoc FindAndReturnItem(RATES.BL.Acc.DocListItem item, bool setAsCurrentItem)
            {
                if (item == null)
                {
                    return null;
                }

                return FindAndReturnItem(item.Id, setAsCurrentItem);
            }
            /// <summary>
            /// Find and return document
            /// </summary>
            /// <param name="itemId">item id</param>
            /// <param name="setAsCurrentItem">set true, if found set this document as current</param>
            public RATES.BL.Acc.AccDoc FindAndReturnItem(long itemId, bool setAsCurrentItem)
            {
                RATES.BL.Acc.AccDoc result = null;

                if (DocsData().ContainsKey(itemId))
                {
                    result = DocsData()[itemId];
                }
                else
                {
                    try
                    {
                        var newsResult = RATES.BL.Acc.AccDoc.LoadById(itemId);
                        if (newsResult != null)
                        {
                            DocsData().Add(newsResult.Id, newsResult);
                            result = newsResult;
                        }
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }


                }

                if (setAsCurrentItem && result != null)
                {
                    FindAndSetCurentSelectedItem(result);
                }

                return result;
            }

            #endregion

            #region Find New Item and Select New Item

            /// <summary>
            /// Select and Returns next item in forT3Type and listType
            /// </summary>
            /// <returns>NewItem if its exist else null</returns>
            public RATES.BL.Acc.AccDoc GetNextItem(BL.Acc.AccDoc currentDoc)
            {
                RefreshData();

                if (CanSelectNext(currentDoc))
                {
                    return FindAndReturnItem(Data[CurrentItemIndex + 1], true);
                }

                return null;
            }

            /// <summary>
            /// Select and Returns PreviuseItem item in forT3Type and listType
            /// </summary>
            /// <returns>PreviuseItem if its exist else null</returns>
            public RATES.BL.Acc.AccDoc GetPrevItem(BL.Acc.AccDoc currentDoc)
            {
                RefreshData();
                if (CanSelectPre(currentDoc))
                {
                    return FindAndReturnItem(Data[CurrentItemIndex - 1], true);
                }
                return null;
            }

            /// <summary>
            /// Moves the cursor to currentDoc's row when it is in Data; otherwise the index stays
            /// as it was before the check.
            /// </summary>
            public bool CanSelectNext(BL.Acc.AccDoc currentDoc)
            {
                FindAndSetCurentSelectedItem(currentDoc);

                return (CurrentItemIndex < Data.Count - 1);
            }
            public bool CanSelectPre(BL.Acc.AccDoc currentDoc)
            {
                FindAndSetCurentSelectedItem(currentDoc);

                return (CurrentItemIndex > 0 && Data.Count > 0);
            }

            /// <summary>
            /// These overloads only read the stored cursor and require a current item.
            /// </summary>
            public bool CanSelectNext()
            {
                return (CurentSelectedItem != null && CurrentItemIndex < Data.Count - 1);
            }
            public bool CanSelectPre()
            {
                return (CurentSelectedItem != null && CurrentItemIndex > 0 && Data.Count > 0);
            }

            /// <summary>
            /// The int overloads test a caller-given index and neither read nor move the stored
            /// cursor.
            /// </summary>
            public bool CanSelectNext(int CurrentIndex)
            {
                return (CurrentIndex < Data.Count - 1);
            }
            public bool CanSelectCurrent(int CurrentIndex)
            {
                return (CurrentIndex > 0 && CurrentIndex < Data.Count);
            }
            public bool CanSelectPre(int CurrentIndex)
            {
                return (CurrentIndex > 0 && Data.Count > 0);
            }
            public DocListItem RefreshData()
            {
                // Reloads into the private data field through ref using this object's list type
                // and filter. The current item becomes the reloaded row with the same Id, or null
                // when it is gone.
                CurentSelectedItem = ReLoadAndSetData(CurentSelectedItem, ref data, BELDEVAN.Client.LogedUserT3Id, ListType, ForT3Type);
                return CurentSelectedItem;
            }



            #endregion

            /// <summary>
            /// Drops currentDoc from the cache and its row from Data, renumbers the remaining rows
            /// from 1, and makes a neighbour current. Returns null when currentDoc is null, is not
            /// in Data, or was the only row.
            /// </summary>
            public AccDoc RemoveFromMasterData(AccDoc currentDoc)
            {
                if (currentDoc == null)
                {
                    return null;
                }
                FindAndSetCurentSelectedItem(currentDoc);

                if (DocsData().ContainsKey(currentDoc.Id))
                {
                    DocsData().Remove(currentDoc.Id);
                }

                // Guards RemoveAt: if currentDoc's row was not found and the cursor is -1 or past
                // the end, nothing is removed.
                if (CurrentItemIndex < 0 || CurrentItemIndex >= Data.Count)
                {
                    return null;
                }
                Data.RemoveAt(CurrentItemIndex);

                int i = 1;
                foreach (var item in Data)
                {
                    item.IndexOfRow = i;
                    i++;
                }

                DocListItem itemShouldSelect = null;

                // CurrentItemIndex still holds the removed row's position, so the row that
                // followed now sits at that index. Example: removing index 4 from five rows leaves
                // four; index 4 is not below 4, so Data[3], the previous row, is chosen.
                if (CurrentItemIndex < Data.Count)
                {
                    itemShouldSelect = Data[CurrentItemIndex];
                }
                else if (CurrentItemIndex > 0 && Data.Count > CurrentItemIndex - 1)
                {
                    itemShouldSelect = Data[CurrentItemIndex - 1];
                }
                else if (Data.Count > 0)
                {
                    itemShouldSelect = Data[0];
                }

                if (itemShouldSelect != null)
                {
                    // Selecting through FindAndReturnItem resets the cursor, which still pointed
                    // at the removed row, and loads the chosen document if it is not cached.
                    return FindAndReturnItem(itemShouldSelect, true);
                }
                return null;
            }
        }

        /// <summary>
        /// Byte-backed filter for ReLoadAndSetData, numbered from 0 in declaration order. The first
        /// four values pick rows by comparing T3IdOrg with T3Id and by the fourth character of
        /// T3OrgCode; All and ForCreditOnly share the unfiltered branch.
        /// </summary>
        public enum DoclistItemsT3 : byte
        {
            Setad = 0, VahedWithoutMoavenat, vahedHa, moavenatha, All,
            // The credit and cheque lists of the main form (020): no filter by unit, like All.
            ForCreditOnly
        };


        private enum ExportType
        {
            HTML, XML, Excel, Text
        }



    }
}
