/*
 * Reads and writes a user's permission flags from two strings held on a Personnel object. Menu
 * flags are '0'/'1' characters in a fixed-width access string, indexed by the AccessType value.
 * Each flag setter flips one character and, only when it changed, writes the whole string back to
 * the Personnel's AccessLevel. The remaining flags are read-only and test whether a numeric id
 * appears in a comma-separated list copied from PMAString. Both strings are copied in the
 * constructor, so later changes made directly on the Personnel are not seen by an existing
 * instance.
 */
using System;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;

#nullable disable
namespace RATES.BL.ORG;

[Serializable]
public class AccessControl : IAccessControl
{
	/// <summary>
	/// The enum value is the character index in the access string: the first seven members take
	/// positions 0 to 6 and the rest are pinned to 71–92, so every value stays below the padded
	/// length of 100.
	/// </summary>
	public enum AccessType : byte
	{
		ORG_Menu,
		STK_Menu,
		ACC_Menu,
		Requests_Menu,
		ACC_M_Daftardari,
		ACC_M_HesabdariKalaVaAmval,
		ACC_M_Residegi,
		AS_EditCard = 92,
		AS_AssetCodeing = 91,
		Req_EditTypes = 90,
		CR_EDitT2M = 89,
		ACC_PrintDocs = 88,
		ACC_OpenDocs = 87,
		CR_EditNotify = 86,
		ACC_EditCoding = 85,
		ACC_EditCodingPrprt = 84,
		ACC_EditT3 = 83,
		STK_EditCoding = 82,
		STK_EditMeasure = 81,
		STK_EditInventories = 80,
		STK_EditProviders = 79,
		STK_EditItemProviders = 78,
		STK_EditImports = 77,
		STK_EditInitialItemss = 76,
		STK_MGMRequests = 75,
		STK_ReqServingMGM = 74,
		STK_EditSTKSPec = 73,
		ACC_ControlDocs = 72,
		STK_EditInitialItemssFee = 71
	}

	public const byte AccessStringLength = 100;

	/// <summary>
	/// The Personnel whose AccessLevel receives the access string after each actual change.
	/// </summary>
	private Personnel _forAccess;

	/// <summary>
	/// Padded copy of AccessLevel; character i is '1' when the flag with value i is granted.
	/// </summary>
	private string aCString;

	/// <summary>
	/// Comma-separated ids read by CheckHasAccessOnPma; nothing in this class modifies it.
	/// </summary>
	private string _PMAString = "";

	/// <summary>
	/// Each menu flag reads one character of aCString. On set it pushes the string to the Personnel
	/// only if that character actually changed, so assigning the current value writes nothing back.
	/// </summary>
	public bool ORG_Menu
	{
		get
		{
			return getAccess(AccessType.ORG_Menu);
		}
		set
		{
			if (setAccess(AccessType.ORG_Menu, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool STK_Menu
	{
		get
		{
			return getAccess(AccessType.STK_Menu);
		}
		set
		{
			if (setAccess(AccessType.STK_Menu, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool ACC_Menu
	{
		get
		{
			return getAccess(AccessType.ACC_Menu);
		}
		set
		{
			if (setAccess(AccessType.ACC_Menu, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool Requests_Menu
	{
		get
		{
			return getAccess(AccessType.Requests_Menu);
		}
		set
		{
			if (setAccess(AccessType.Requests_Menu, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool ACC_M_Daftardari
	{
		get
		{
			return getAccess(AccessType.ACC_M_Daftardari);
		}
		set
		{
			if (setAccess(AccessType.ACC_M_Daftardari, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool ACC_M_HesabdariKalaVaAmval
	{
		get
		{
			return getAccess(AccessType.ACC_M_HesabdariKalaVaAmval);
		}
		set
		{
			if (setAccess(AccessType.ACC_M_HesabdariKalaVaAmval, value))
			{
				SendStringChanegd();
			}
		}
	}

	public bool ACC_M_Residegi
	{
		get
		{
			return getAccess(AccessType.ACC_M_Residegi);
		}
		set
		{
			if (setAccess(AccessType.ACC_M_Residegi, value))
			{
				SendStringChanegd();
			}
		}
	}

	/// <summary>
	/// Current access string, including padding and any changes made through the setters.
	/// </summary>
	public string ACString => aCString;

	/// <summary>
	/// forAccess and its AccessLevel must be non-null, since PadRight is called on it. PadRight
	/// only lengthens: "101" becomes "101" followed by 97 zeros, while a string of 100 or more
	/// characters is kept as is.
	/// </summary>
	public AccessControl(Personnel forAccess)
	{
		_forAccess = forAccess;
		aCString = forAccess.AccessLevel.PadRight(100, '0');
		_PMAString = forAccess.PMAString;
	}

	/// <summary>
	/// Writes the full padded string back, so after the first change the Personnel's AccessLevel is
	/// at least 100 characters long.
	/// </summary>
	private void SendStringChanegd()
	{
		_forAccess.AccessLevel = ACString;
	}

	private bool setAccess(AccessType acType, bool value)
	{
		return setAccess(acType, ref aCString, value);
	}

	private bool getAccess(AccessType acType)
	{
		return getAccess(acType, aCString);
	}

	/// <summary>
	/// Any character other than '1' reads as no access.
	/// </summary>
	private static bool getAccess(AccessType acType, string source)
	{
		return source[(byte)acType] == '1';
	}

	/// <summary>
	/// Returns whether the string changed; when the flag already has the requested value the string
	/// is left untouched.
	/// </summary>
	private static bool setAccess(AccessType acType, ref string source, bool value)
	{
		if (getAccess(acType, source) != value)
		{
			source = ChangeChar(source, value, (byte)acType);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Rebuilds the string with the character at position replaced by '1' or '0'. For example,
	/// "0100" with position 2 and true gives "01" + "1" + "0" = "0110". Callers reach this only
	/// after getAccess has indexed the same position.
	/// </summary>
	private static string ChangeChar(string source, bool ISTrue, int position)
	{
		string text = source.Substring(0, position);
		if (ISTrue)
		{
			text += "1";
		}
		else
		{
			text += "0";
		}
		if (position < source.Length)
		{
			text += source.Substring(position + 1);
		}
		return text;
	}

	/// <summary>
	/// Widens a short id to int for CheckHasAccessOnPma.
	/// </summary>
	private bool checkHasAccessOnPma(short id)
	{
		return CheckHasAccessOnPma(id);
	}

	/// <summary>
	/// Wrapping both sides in commas makes the match whole-token. With "5,291", the test
	/// ",5,291,".Contains(",291,") is true, while id 29 is not found inside 291. An empty or null
	/// list gives ",", which matches no id.
	/// </summary>
	public bool CheckHasAccessOnPma(int id)
	{
		return $",{_PMAString},".Contains($",{id},");
	}

	public bool GET_ORG_EditUserAccess => checkHasAccessOnPma(291);

	public bool GET_ORG_EditUserPass => checkHasAccessOnPma(292);

	public bool GET_ORG_EditUserUserName => checkHasAccessOnPma(293);

	public bool GET_ORG_EditUserPic => checkHasAccessOnPma(294);

	public bool GET_ORG_PersonnelEdit => checkHasAccessOnPma(5);

	public bool GET_ACC_OKPreDocs => checkHasAccessOnPma(295);

	public bool GET_ACC_EditPreDocs => checkHasAccessOnPma(296);

	public bool GET_ACC_DelPreDocs => checkHasAccessOnPma(297);

	/// <summary>
	/// These two ACC flags reuse the STK report checks below.
	/// </summary>
	public bool GET_ACC_STKREP_PRINTIMPEXP => GET_STK_STKREP_PRINTIMPEXP;

	public bool GET_ACC_STKREP_PRINTIMPEXPWOUTFEE => GET_STK_STKREP_PRINTIMPEXPWOUTFEE;

	public bool GET_ACC_AUD_RETURNDOCSTOT3 => checkHasAccessOnPma(320);

	public bool GET_ACC_EDIT_DocRowDetails => checkHasAccessOnPma(328);

	public bool GET_ACC_EDIT_DocRowDetailsForOtherUsers => checkHasAccessOnPma(329);

	public bool GET_ACC_EDIT_DocRowDetailsForOtherT3s => checkHasAccessOnPma(330);

	public bool GET_AUD_MERGE_ACCDOCS => checkHasAccessOnPma(316);

	public bool GET_AST_SaveInitialCardsDocs => checkHasAccessOnPma(145);

	public bool GET_AST_DELETE_CARD => checkHasAccessOnPma(317);

	public bool GET_AST_FINALIZE_CARD => checkHasAccessOnPma(326);

	public bool GET_AST_ChangePlace => checkHasAccessOnPma(136);

	public bool GET_AST_SaleCard => checkHasAccessOnPma(140);

	public bool ng_RP_BankTransfer => checkHasAccessOnPma(460);

	public bool GET_AST_DropCard => checkHasAccessOnPma(331);

	public bool GET_AST_TransferredCard => checkHasAccessOnPma(436);

	public bool GET_AST_GrantedCard => checkHasAccessOnPma(437);

	public bool GET_AUD_RETURN_AST_DOC => checkHasAccessOnPma(315);

	/// <summary>
	/// Granted when id 312 or id 310 is in the list.
	/// </summary>
	public bool GET_STK_STKREP_PRINTIMPEXP
	{
		get
		{
			if (!checkHasAccessOnPma(312))
			{
				return checkHasAccessOnPma(310);
			}
			return true;
		}
	}

	/// <summary>
	/// Granted when id 313 or 311 is listed; otherwise it falls back to GET_STK_STKREP_PRINTIMPEXP,
	/// so anyone with the plain print permission also has this one.
	/// </summary>
	public bool GET_STK_STKREP_PRINTIMPEXPWOUTFEE
	{
		get
		{
			if (!checkHasAccessOnPma(313) && !checkHasAccessOnPma(311))
			{
				return GET_STK_STKREP_PRINTIMPEXP;
			}
			return true;
		}
	}

	public bool GET_STK_EDITSTKACCESS => checkHasAccessOnPma(314);

	public bool GET_STK_EDITProviders => checkHasAccessOnPma(325);

	public bool GET_STK_ArticleActivityRLS => checkHasAccessOnPma(322);

	public bool nbg_CRDT_RPTs => checkHasAccessOnPma(333);

	public bool ni_CRDT_RPT_T2s => checkHasAccessOnPma(334);

	public bool ni_CRDT_RPT_CreditBook => checkHasAccessOnPma(335);

	public bool GET_STK_SEND_IMPORT_TO_ACC => checkHasAccessOnPma(336);

	public bool ni_PS_ASTCardEditor => checkHasAccessOnPma(129);

	/// <summary>
	/// Several ni_ and GET_ properties test the same ids (331, 436, 437, 140), so each such pair
	/// always agrees.
	/// </summary>
	public bool ni_AST_DropCard => checkHasAccessOnPma(331);

	public bool ni_AST_TransferredCard => checkHasAccessOnPma(436);

	public bool ni_AST_GrantedCard => checkHasAccessOnPma(437);

	public bool ni_AST_SaleCard => checkHasAccessOnPma(140);

	public bool ni_STK_PreExportList => checkHasAccessOnPma(301);

	public bool ni_STK_PreImportList => checkHasAccessOnPma(302);

	public bool GET_ACC_EditPreDocsOfOthers => checkHasAccessOnPma(338);

	public bool GET_ACC_DelPreDocsOfOthers => checkHasAccessOnPma(339);

	public bool GET_ACC_OKPreDocsOfOthers => checkHasAccessOnPma(340);

	public bool ACC_M_DaftarOKAndFinishDoc => checkHasAccessOnPma(174);

	public bool ACC_M_SendDocToT3Owner => checkHasAccessOnPma(177);

	public bool GET_STK_CreateProvidersT1 => checkHasAccessOnPma(349);

	public bool nbg_ACC_AS_RA => checkHasAccessOnPma(194);

	public bool ni_ORG_T3ActivityEditor => checkHasAccessOnPma(354);

	public bool AST_CardsReport_DelCards => checkHasAccessOnPma(806);

	public bool STK_Request_Inventory => checkHasAccessOnPma(7015);

	public bool ACC_T1_EditAfterUse => checkHasAccessOnPma(289);

	/// <summary>
	/// Builds a new instance on every call, and each instance takes its own copy of the Personnel's
	/// strings.
	/// </summary>
	public static AccessControl GetFor(Personnel who)
	{
		return new AccessControl(who);
	}

	public bool Get_ACC_RPT_Balance_DocFromT3Child => checkHasAccessOnPma(803);

	public bool STK_ExportImportList_Exports => checkHasAccessOnPma(807);

	public bool STK_ExportImportList_Imports => checkHasAccessOnPma(808);
}
