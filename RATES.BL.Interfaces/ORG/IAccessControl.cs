// RATES.BL.Interfaces.ORG.IAccessControl of the RATES.BL.Interfaces library (not in the tree); RATES.BL.ORG.AccessControl implements it.
namespace RATES.BL.Interfaces.ORG
{
    /// <summary>
    /// The user's access rights: a check by access item id and the named rights callers read.
    /// </summary>
    public interface IAccessControl
    {
        /// <summary>
        /// The access item is named only by its int id; every right after this line is a get-only
        /// property, so through this interface a caller can read rights but cannot change them.
        /// </summary>
        bool CheckHasAccessOnPma(int id);
        bool ACC_T1_EditAfterUse { get; }
        bool GET_ACC_AUD_RETURNDOCSTOT3 { get; }
        bool GET_ACC_EDIT_DocRowDetails { get; }
        bool GET_ACC_EDIT_DocRowDetailsForOtherUsers { get; }
        bool GET_ACC_EditPreDocs { get; }
        bool GET_ACC_EditPreDocsOfOthers { get; }
        bool GET_AST_ChangePlace { get; }
        bool GET_AST_DELETE_CARD { get; }
        bool GET_AST_DropCard { get; }
        bool GET_AST_FINALIZE_CARD { get; }
        bool GET_AST_SaleCard { get; }
        bool GET_AST_SaveInitialCardsDocs { get; }
        bool GET_AUD_MERGE_ACCDOCS { get; }
        bool GET_AUD_RETURN_AST_DOC { get; }
        bool GET_STK_ArticleActivityRLS { get; }
        bool GET_STK_CreateProvidersT1 { get; }
        bool GET_STK_STKREP_PRINTIMPEXP { get; }
        bool GET_STK_STKREP_PRINTIMPEXPWOUTFEE { get; }
        /// <summary>
        /// The lowercase ng_ and ni_ names are kept exactly as they stand, since implementers and
        /// callers must match them letter for letter.
        /// </summary>
        bool ng_RP_BankTransfer { get; }
        bool ni_AST_DropCard { get; }
        bool ni_AST_SaleCard { get; }
        bool ni_CRDT_RPT_T2s { get; }
        bool ni_PS_ASTCardEditor { get; }
        bool ni_STK_PreExportList { get; }
        bool ni_STK_PreImportList { get; }
        bool STK_ExportImportList_Exports { get; }
        bool STK_ExportImportList_Imports { get; }
        bool STK_Request_Inventory { get; }
    }
}
