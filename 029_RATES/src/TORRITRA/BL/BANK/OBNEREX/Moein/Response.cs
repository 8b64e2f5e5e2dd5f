/*
 * Data holders for a paged reply of transaction rows. Response carries a page of MoeinResult rows
 * with paging counts and error fields, all kept as strings. ResponseItemOld is a separate row
 * shape with its own field names.
 */
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;

namespace TORRITRA.BL.BANK.OBNEREX.Moein
{
    /// <summary>
    /// Every value is kept as received text; no parsing or validation happens here.
    /// </summary>
    public class MoeinResult
    {
        public string AccoutNumber { get; set; } 
	    public string SeryalNumber_Fish { get; set; } 
	    public string TransactionDate { get; set; } 
	    public string TransactionType { get; set; } 
	    public string Amount { get; set; } 
	    public string DocType { get; set; } 
	    public string Identifire { get; set; } 
	    public string BranchCode { get; set; } 
	    public string MoaserDate { get; set; } 
	    public string TransactionDescription { get; set; } 
	    public string DocNumber { get; set; } 
	    public string SeryalNumber { get; set; } 
	    public string Remind { get; set; } 
	    public string TransactionTime { get; set; } 
	    public string RefrenceNo { get; set; } 
	    public string RefSeq { get; set; } 
	    public string RowNo { get; set; } 
    }
    public class Response
    {
        /// <summary>
        /// PayRoles holds the page of rows and stays null unless assigned.
        /// </summary>
        public List<MoeinResult> PayRoles { get; set; }
        /// <summary>
        /// The paging figures are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string PageSize { get; set; }
        public string PageNumber { get; set; }
        public string Total { get; set; }
        
        /// <summary>
        /// The error fields sit beside the rows; nothing here ties an error to an empty list.
        /// </summary>
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }
    /// <summary>
    /// ResponseItemOld shares no base type with MoeinResult, so moving data between the two needs
    /// field-by-field mapping.
    /// </summary>
    public class ResponseItemOld
    {
        public string StrInput { get; set; }
        public string Serialno { get; set; }
        public string Transdate { get; set; }
        public string Bedbes { get; set; }
        public string Bedbesval { get; set; }
        public string DealCode { get; set; }
        public string Referencecode { get; set; }
        public string Inbranch { get; set; }
        public string EffectiveDate { get; set; }
        public string Description { get; set; }
        public string DocNo { get; set; }
        public string SerialNo { get; set; }
        public string Remind { get; set; }
        public string TransactionTime { get; set; }
        public string RefrenceNo { get; set; }
        public string RefSeq { get; set; }
        public string RowNo { get; set; }
    }
}
