/*
 * Maps a type's short name to a fixed numeric type id through a table built once, on first use,
 * inside a lock. GetTypeId looks a name up and throws when it is absent, so every type that needs
 * an id must appear in TypelistCreator. TypeIdItem is a separate read-only pairing of a type name
 * and an id.
 */
using System;
using System.Collections.Generic;

namespace RATES.BL.Cache
{
    [Serializable]
    public static class TypeIdCollection
    {
        /// <summary>
        /// Stays null until the Typelist getter first runs; after that it is filled once and never
        /// reset.
        /// </summary>
        private static Dictionary<string, short> typelist;
        /// <summary>
        /// A dedicated object for locking, because typelist itself starts out null and cannot be
        /// locked on before it exists.
        /// </summary>
        private static readonly object typelistLock = new object();
        /// <summary>
        /// Must run only after typelist has been assigned and while the lock is held.
        /// Dictionary.Add throws on a repeated key, so each name may appear once. The ids listed
        /// here are all distinct, but nothing in the dictionary enforces that.
        /// </summary>
        static void TypelistCreator()
        {

            

            // Keys use the default string comparer, so lookups are case-sensitive: "AccCode"
            // matches, but "acccode" does not.
            typelist.Add("AccCode", 1);
            typelist.Add("Folders", 2);
            typelist.Add("AccDoc", 3);
            typelist.Add("AccDocRow", 4);
            typelist.Add("DocListItem", 5);
            typelist.Add("MoneyType", 6);
            typelist.Add("Project", 7);
            typelist.Add("T1", 8);
            typelist.Add("AccessControl", 9);
            typelist.Add("CostCenter", 10);
            typelist.Add("OrganizationPost", 11);

            typelist.Add("OrganizationTask", 12);
            typelist.Add("OrganizationType", 13);
            typelist.Add("OrganizationUnit", 14);
            typelist.Add("ORGHelper", 15);
            typelist.Add("Personnel", 16);
            typelist.Add("Role", 17);
            typelist.Add("T3", 18);
            typelist.Add("GoodsAndParents", 19);
            // Numbering skips from 19 to 24; 34, 89 and 110 through 129 are also left unassigned
            // further down.
            typelist.Add("GoodsImport", 24);
            typelist.Add("GoodsImportRow", 25);
            typelist.Add("GoodsRequest", 26);
            typelist.Add("GoodsRequestStatus", 27);
            typelist.Add("GoodsWithLocalCodeListItem", 28);
            typelist.Add("Measure", 29);
            typelist.Add("Stock", 30);
            typelist.Add("Gender", 31);
            typelist.Add("InsurancePlace", 32);
            typelist.Add("InsuranceType", 33);
            typelist.Add("Preferences", 35);
            typelist.Add("T2", 36);
            typelist.Add("Card", 37);
            typelist.Add("CardInitiallItems", 38);
            typelist.Add("History", 39);
            typelist.Add("HistoryTypes", 40);
            typelist.Add("StoredHistory", 41);
            typelist.Add("FileObject", 42);
            typelist.Add("GoodsImportListItem", 43);
            typelist.Add("BankName", 44);
            typelist.Add("EducationalLevel", 45);
            typelist.Add("EmploymentClass", 46);
            typelist.Add("EmploymentType", 47);
            typelist.Add("EducationalField", 48);
            typelist.Add("CCIdAndPId", 49);
            typelist.Add("T2Base", 50);
            typelist.Add("CreditSource", 51);
            typelist.Add("GoodStocksIds", 52);
            typelist.Add("StockGoodsIds", 53);
            typelist.Add("GoodsChild", 54);
            typelist.Add("GoodsChildParents", 55);
            typelist.Add("GoodAddress", 56);
            typelist.Add("Providers", 57);
            typelist.Add("ProvidersActingType", 58);
            typelist.Add("GoodProvidersIds", 59);
            typelist.Add("ProvidersGoodIds", 60);
            typelist.Add("ASTLocation", 61);
            typelist.Add("DocShablonRow", 62);
            typelist.Add("DocShablon", 63);

            typelist.Add("BankAccounts", 64);
            typelist.Add("CheckPicAndSets", 65);
            typelist.Add("CheckBook", 66);
            typelist.Add("Check", 67);
            typelist.Add("Articles", 68);
            typelist.Add("ExportArticle", 69);
            typelist.Add("ExportArticleRow", 70);
            typelist.Add("ActiceYears", 71);
            typelist.Add("AST_CardRPTBase", 72);

            typelist.Add("CodeNGroups", 73);
            typelist.Add("CodeNTrz", 74);
            typelist.Add("UsingCredit", 75);
            typelist.Add("UsingCreditRow", 76);
            typelist.Add("PMA", 77);
            typelist.Add("AccountControlTypes", 78);
            typelist.Add("ImportExportListForPrint", 79);
            typelist.Add("UserAUDTForT3Access", 80);
            typelist.Add("UserAUDTForT3AccessItems", 81);
            typelist.Add("PMAFOrUser", 82);
            typelist.Add("ExecMetode", 83);
            typelist.Add("PRE_ImportExportList", 84);
            typelist.Add("EmpGroup", 85);
            typelist.Add("BankTypes", 86);
            typelist.Add("PersonnelMonthlyWork", 87);

            typelist.Add("SalaryItems", 88);

            typelist.Add("PItemesValue", 90);
            typelist.Add("YYMMs", 91);
            typelist.Add("ExecMethodDetail", 92);
            typelist.Add("PGroup", 93);	
            typelist.Add("PersonnelBaseColection", 94);	
            typelist.Add("CHConflict", 95);	
            typelist.Add("SampleObject", 96);	
            typelist.Add("SaveType", 97);	
            typelist.Add("BgtCode", 98);	
            typelist.Add("BgtFolder", 99);	
            typelist.Add("BgtMap", 100);	
            typelist.Add("BgtMapTitle", 101);	
            typelist.Add("PersonnelImage", 102);	
            typelist.Add("AccountControlsForCode", 103);	
            typelist.Add("BgtPredict", 104);	
            typelist.Add("BgtRep", 105);	
            typelist.Add("AST_CardsForCalcAmor", 106);	
            typelist.Add("AccDocRowTempSaveObject", 107);	
            typelist.Add("CheckConfirmSignSetup", 108);	
            typelist.Add("SourceBase", 109);	

            // The last block starts at 130, leaving a gap after 109.
            typelist.Add("PurchaseOrder", 130);
            typelist.Add("PurchaseRequest", 131);	
            typelist.Add("Inquiry", 132);
            typelist.Add("InquiryCell", 133);
            typelist.Add("Inquiryletter", 134);
        }


        private static Dictionary<string, short> Typelist
        {
            get 
            {
                // The dictionary is assigned before it is filled, so it is checked, filled and
                // returned only under a lock that every thread shares.
                lock (typelistLock)
                {
                    if (typelist == null)
                    {
                        typelist = new Dictionary<string, short>();
                        TypelistCreator();
                    }
                    return typelist; 
                }
            }
        }

        /// <summary>
        /// Uses only Type.Name, which drops the namespace, so two classes with the same name in
        /// different namespaces get the same id. Generic types are looked up by names such as
        /// "List`1".
        /// </summary>
        public static short GetTypeId(Type t)
        {
            return GetTypeId(t.Name);
        }

        /// <summary>
        /// For example, GetTypeId("Stock") returns 30.
        /// </summary>
        public static short GetTypeId(string typeName)
        {
            short typeId;
            if (Typelist.TryGetValue(typeName, out typeId))
                return typeId;

            // An unknown name throws NotImplementedException with the name in the message; no
            // default id is ever returned.
            throw new NotImplementedException(string.Format("TypeIdCollection: Cannot find {0} in the List",typeName));
        }
    }

    /// <summary>
    /// Holds a name and an id that cannot change after construction. The internal constructor means
    /// only code in this assembly can create one.
    /// </summary>
    [Serializable]
    public class TypeIdItem
    {
        string type;
        short id;

        internal TypeIdItem(string typeName, short id)
        {
            type = typeName;
            this.id = id;
        }
        public string Type
        {
            get { return type; }
        }
        public short Id
        {
            get { return id; }
        }
    }
}
