/*
 * Holds a person's basic identity and placement fields and tracks edits through the inherited
 * mustSave flag. Most setters raise that flag only when the value really changes, and SetThisSaved
 * clears it. Three id sets (salary items, insurance types, save types) are stored as
 * comma-separated strings and handled by matching Add, Remove, Has, Set and Copy methods, which
 * test membership by wrapping both list and id in commas. Images and per-year item collections
 * load lazily into non-serialized fields, so a deserialized copy reloads them on first use.
 * DoSearch turns search rows into Personnel objects, and LoadDataFromDB loads every base record
 * for one t3Id, either directly on the server or through APSHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.PYRL;
using RATES.BL.PYRL.Enums;
using RATES.BL.Search;
using RATES.DAL.Helper;

#nullable disable
namespace RATES.BL.ORG;

[Serializable]
public class PersonnelBase : BaseObject, IComparable, IBaseSearchable
{
	private const string SP_Load = "usp_ORG_Load_PersonnelBase";

	protected string fileNo;

	protected string personnelCode;

	protected string nationalCode;

	protected string idNo;

	protected string firstName;

	protected string lastName;

	protected byte activeStatusIndex;

	protected int orgUnitId;

	protected string orgUnitName;

	protected int costCenterId;

	protected string costCenterName;

	protected string costCenterCode;

	/// <summary>
	/// Not serialized; filled either by GetPersonnelImage or directly by DoSearch from the search
	/// row.
	/// </summary>
	[NonSerialized]
	protected PersonnelImage _Image;

	/// <summary>
	/// Starts at 1000 until set; ExecCode is derived from it.
	/// </summary>
	protected short empGroupCode = 1000;

	protected int t3Id;

	/// <summary>
	/// Comma-separated ids without spaces, such as "3,7"; empty means none. The insurance and
	/// save-type lists use the same format.
	/// </summary>
	protected string itemList = "";

	protected string insurTypeList = "";

	protected string saveTypeList = "";

	protected PGroup _PGroup;

	/// <summary>
	/// Primary per-year cache. It is replaced when any year other than its own or the one just
	/// before it is requested.
	/// </summary>
	[NonSerialized]
	private PItemesValueColectionForYear _PersonelItemsForYear;

	/// <summary>
	/// Holds the year just before the primary cache's year, so both years can be used without
	/// reloading.
	/// </summary>
	[NonSerialized]
	private PItemesValueColectionForYear _PersonelItemsForLastYear;

	/// <summary>
	/// Both ids start at -1 and the status at 2, so a new instance fails ISValidPesonnelBase until
	/// a cost center and an org unit are set.
	/// </summary>
	public PersonnelBase()
	{
		fileNo = "";
		personnelCode = "";
		nationalCode = "";
		idNo = "";
		firstName = "";
		lastName = "";
		activeStatusIndex = 2;
		orgUnitId = -1;
		orgUnitName = "";
		costCenterId = -1;
		costCenterName = "";
		costCenterCode = "";
		t3Id = -1;
	}

	public byte ExecCode => EmpGroup.GetExecCode(EmpGroupCode);

	public short EmpGroupCode
	{
		get
		{
			return empGroupCode;
		}
		set
		{
			if (empGroupCode != value)
			{
				empGroupCode = value;
				mustSave = true;
			}
		}
	}

	/// <summary>
	/// String getters return "" instead of null; setters mark the object for saving only when the
	/// value differs.
	/// </summary>
	public string FileNo
	{
		get
		{
			if (fileNo != null)
			{
				return fileNo;
			}
			return "";
		}
		set
		{
			if (!(fileNo == value))
			{
				fileNo = value;
				mustSave = true;
			}
		}
	}

	public string PersonnelCode
	{
		get
		{
			if (personnelCode != null)
			{
				return personnelCode;
			}
			return "";
		}
		set
		{
			if (!(personnelCode == value))
			{
				personnelCode = value;
				mustSave = true;
			}
		}
	}

	public virtual string NationalCode
	{
		get
		{
			if (nationalCode != null)
			{
				return nationalCode;
			}
			return "";
		}
		set
		{
			if (!(nationalCode == value))
			{
				nationalCode = value;
				mustSave = true;
			}
		}
	}

	/// <summary>
	/// Unlike the name getters, IdNo returns the raw field and can return null.
	/// </summary>
	public string IdNo
	{
		get
		{
			return idNo;
		}
		set
		{
			if (!(idNo == value))
			{
				idNo = value;
				mustSave = true;
			}
		}
	}

	public string FirstName
	{
		get
		{
			if (firstName != null)
			{
				return firstName;
			}
			return "";
		}
		set
		{
			if (!(firstName == value))
			{
				firstName = value;
				mustSave = true;
			}
		}
	}

	public string LastName
	{
		get
		{
			if (lastName != null)
			{
				return lastName;
			}
			return "";
		}
		set
		{
			if (!(lastName == value))
			{
				lastName = value;
				mustSave = true;
			}
		}
	}

	public int OrgUnitId
	{
		get
		{
			return orgUnitId;
		}
		set
		{
			if (orgUnitId != value)
			{
				orgUnitId = value;
				mustSave = true;
			}
		}
	}

	public string OrgUnitName => orgUnitName;

	/// <summary>
	/// The cost center setters do not raise mustSave, so changing only these does not mark the
	/// object for saving.
	/// </summary>
	public int CostCenterId
	{
		get
		{
			return costCenterId;
		}
		set
		{
			if (costCenterId != value)
			{
				costCenterId = value;
			}
		}
	}

	public string CostCenterName
	{
		get
		{
			return costCenterName;
		}
		set
		{
			if (!(costCenterName == value))
			{
				costCenterName = value;
			}
		}
	}

	public string CostCenterCode
	{
		get
		{
			return costCenterCode;
		}
		set
		{
			if (!(costCenterCode == value))
			{
				costCenterCode = value;
			}
		}
	}

	/// <summary>
	/// Stored as a byte; setting it does not raise mustSave.
	/// </summary>
	public ActiveStatus ActiveStatus
	{
		get
		{
			return (ActiveStatus)activeStatusIndex;
		}
		set
		{
			activeStatusIndex = (byte)value;
		}
	}

	public string SalaryItemsIds
	{
		get
		{
			if (string.IsNullOrEmpty(itemList))
			{
				return string.Empty;
			}
			return itemList;
		}
		// Private, so the list is replaced only through the Set and Copy methods in this class.
		private set
		{
			if (!(itemList == value))
			{
				itemList = value;
				mustSave = true;
			}
		}
	}

	public string InsurTypeList
	{
		get
		{
			if (string.IsNullOrEmpty(insurTypeList))
			{
				return string.Empty;
			}
			return insurTypeList;
		}
		private set
		{
			if (!(insurTypeList == value))
			{
				insurTypeList = value;
				mustSave = true;
			}
		}
	}

	public string SaveTypeList
	{
		get
		{
			if (string.IsNullOrEmpty(saveTypeList))
			{
				return string.Empty;
			}
			return saveTypeList;
		}
		private set
		{
			if (!(saveTypeList == value))
			{
				saveTypeList = value;
				mustSave = true;
			}
		}
	}

	/// <summary>
	/// Appends only when the id is not already a whole token, so duplicates are ignored: "3,7" plus
	/// 7 stays "3,7", and plus 12 becomes "3,7,12". Appended ids are not sorted.
	/// </summary>
	public void AddToSalaryItemsIds(int id)
	{
		if (!(("," + SalaryItemsIds + ",").Contains("," + id.ToString() + ",")))
		{
			itemList = (string.IsNullOrEmpty(itemList) ? id.ToString() : (itemList + "," + id.ToString()));
			mustSave = true;
		}
	}

	public void AddToInsurTypeIds(int id)
	{
		if (!(("," + InsurTypeList + ",").Contains("," + id.ToString() + ",")))
		{
			insurTypeList = (string.IsNullOrEmpty(insurTypeList) ? id.ToString() : (insurTypeList + "," + id.ToString()));
			mustSave = true;
		}
	}

	public void AddToSaveTypeIds(int id)
	{
		if (!(("," + SaveTypeList + ",").Contains("," + id.ToString() + ",")))
		{
			saveTypeList = (string.IsNullOrEmpty(saveTypeList) ? id.ToString() : (saveTypeList + "," + id.ToString()));
			mustSave = true;
		}
	}

	/// <summary>
	/// Replaces the comma-wrapped token with nothing and trims the outer commas. For example,
	/// removing 12 from "3,12" goes ",3,12," then ",3" then "3". An id that is absent leaves both
	/// the list and mustSave unchanged.
	/// </summary>
	public void RemoveFromSalaryItemsIds(int id)
	{
		string oldValue = "," + SalaryItemsIds + ",";
		string text = "," + id.ToString() + ",";
		if (oldValue.Contains(text))
		{
			itemList = oldValue.Replace(text, "").Trim(',');
			mustSave = true;
		}
	}

	public void RemoveFromInsurTypeIds(int id)
	{
		string oldValue = "," + InsurTypeList + ",";
		string text = "," + id.ToString() + ",";
		if (oldValue.Contains(text))
		{
			insurTypeList = oldValue.Replace(text, "").Trim(',');
			mustSave = true;
		}
	}

	public void RemoveFromSaveTypeIds(int id)
	{
		string oldValue = "," + SaveTypeList + ",";
		string text = "," + id.ToString() + ",";
		if (oldValue.Contains(text))
		{
			saveTypeList = oldValue.Replace(text, "").Trim(',');
			mustSave = true;
		}
	}

	/// <summary>
	/// Add chooses between adding and removing the id; the insurance and save-type pairs below
	/// follow the same pattern.
	/// </summary>
	public void SetSalaryItems(int id, bool Add)
	{
		if (Add)
		{
			AddToSalaryItemsIds(id);
		}
		else
		{
			RemoveFromSalaryItemsIds(id);
		}
	}

	public void SetInsurType(int id, bool Add)
	{
		if (Add)
		{
			AddToInsurTypeIds(id);
		}
		else
		{
			RemoveFromInsurTypeIds(id);
		}
	}

	public void SetSaveType(int id, bool Add)
	{
		if (Add)
		{
			AddToSaveTypeIds(id);
		}
		else
		{
			RemoveFromSaveTypeIds(id);
		}
	}

	/// <summary>
	/// True only when both the cost center and org unit ids are positive and the status is not
	/// Inactive.
	/// </summary>
	public bool ISValidPesonnelBase
	{
		get
		{
			if (costCenterId > 0 && orgUnitId > 0)
			{
				return ActiveStatus != ActiveStatus.Inactive;
			}
			return false;
		}
	}

	public bool HasSalaryItem(int id)
	{
		return ("," + SalaryItemsIds + ",").Contains("," + id.ToString() + ",");
	}

	public bool HasInsurType(int id)
	{
		return ("," + InsurTypeList + ",").Contains("," + id.ToString() + ",");
	}

	public bool HasSaveType(int id)
	{
		return ("," + SaveTypeList + ",").Contains("," + id.ToString() + ",");
	}

	public int T3Id
	{
		get
		{
			return t3Id;
		}
		set
		{
			if (t3Id != value)
			{
				t3Id = value;
				mustSave = true;
			}
		}
	}

	public virtual string FullName()
	{
		return $"{FirstName} {LastName}";
	}

	/// <summary>
	/// Any exception while loading or decoding is swallowed and reported as null.
	/// </summary>
	public Image GetImage()
	{
		try
		{
			if (GetPersonnelImage() == null)
			{
				return null;
			}
			return GetPersonnelImage().Image;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Loads once per instance by id and then reuses the result. PersonnelImage.GetFor returns an
	/// empty image object rather than null for ids below 1 or when nothing is found.
	/// </summary>
	public PersonnelImage GetPersonnelImage()
	{
		if (_Image == null)
		{
			_Image = PersonnelImage.GetFor(id);
		}
		return _Image;
	}

	/// <summary>
	/// Does not trigger a load: returns null until GetPersonnelImage or DoSearch has filled _Image.
	/// </summary>
	public byte[] GetPersonnelImageData()
	{
		if (_Image == null)
		{
			return null;
		}
		return _Image.PersonnelImageData;
	}

	/// <summary>
	/// Returns an empty list, not null, when the search yields nothing. Rows that
	/// Personnel.BaseConverter cannot convert are skipped. When the personnelImage column holds a
	/// byte[], it is attached to the result so the image needs no separate load.
	/// </summary>
	object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
	{
		List<Personnel> list = new List<Personnel>();
		DataContainer dataContainer = SearchHelper.DoSearch(FieldObject, SP_Name, T3Id);
		if (dataContainer == null || dataContainer.Data.Count == 0)
		{
			return list;
		}
		dataContainer.AllRows().ForEach(delegate(DataContainer.DataRow dr)
		{
			Personnel personnel = Personnel.BaseConverter(dr);
			if (personnel != null)
			{
				DataContainer.DataCol dataCol = dr["personnelImage"];
				if (dataCol != null)
				{
					byte[] array = dataCol.Value as byte[];
					if (array != null)
					{
						personnel._Image = new PersonnelImage(array);
					}
				}
				list.Add(personnel);
			}
		});
		return list;
	}

	/// <summary>
	/// Each entry pairs a property name with its display label for the search screen.
	/// </summary>
	List<SearchObject> IBaseSearchable.FieldObjects()
	{
		return new List<SearchObject>
		{
			new SearchObject("FullName", "نام و نام خانوادگي"),
			new SearchObject("FirstName", "نام"),
			new SearchObject("LastName", "نام خانوادگي"),
			new SearchObject("NationalCode", "شماره ملي"),
			new SearchObject("PersonnelCode", "شماره پرسنلي"),
			new SearchObject("FileNo", "شماره پرونده"),
			new SearchObject("IdNo", "شماره شناسنامه")
		};
	}

	string IBaseSearchable.SP_Name => "Usp_ORG_SearchPersonnel";

	public long SearchId => Id;

	public string SearchName => FullName();

	public string SearchCode => NationalCode;

	public int SearchCount { get; set; }

	public DateTime SearchSelectTime { get; set; }

	public string SearchHsDateTime => ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff");

	/// <summary>
	/// Loads by this object's own id.
	/// </summary>
	public object LoadBySearchId(int userId)
	{
		return Personnel.GetById(id);
	}

	/// <summary>
	/// Null clears the list. The caller's list is sorted in place before joining, so [7,3] becomes
	/// "3,7". The private setter then raises mustSave only if the resulting text differs.
	/// </summary>
	public void SetSalaryItems(List<int> SalaryItemsIdList)
	{
		if (SalaryItemsIdList == null)
		{
			SalaryItemsIds = "";
			return;
		}
		SalaryItemsIdList.Sort();
		string text = "";
		foreach (int salaryItemsId in SalaryItemsIdList)
		{
			text = ((text == "") ? "" : (text + ",")) + salaryItemsId.ToString();
		}
		SalaryItemsIds = text;
	}

	public void SetInsurTypeList(List<int> InsurTypeListIdList)
	{
		if (InsurTypeListIdList == null)
		{
			InsurTypeList = "";
			return;
		}
		InsurTypeListIdList.Sort();
		string text = "";
		foreach (int insurTypeListId in InsurTypeListIdList)
		{
			text = ((text == "") ? "" : (text + ",")) + insurTypeListId.ToString();
		}
		InsurTypeList = text;
	}

	public void SetSaveTypeList(List<int> SaveTypeListIdList)
	{
		if (SaveTypeListIdList == null)
		{
			SaveTypeList = "";
			return;
		}
		SaveTypeListIdList.Sort();
		string text = "";
		foreach (int saveTypeListId in SaveTypeListIdList)
		{
			text = ((text == "") ? "" : (text + ",")) + saveTypeListId.ToString();
		}
		SaveTypeList = text;
	}

	/// <summary>
	/// Returns null instead of throwing when FillBy fails.
	/// </summary>
	public static PersonnelBase BaseConverter(DataContainer.DataRow dr)
	{
		try
		{
			PersonnelBase personnelBase = new PersonnelBase();
			personnelBase.FillBy(dr);
			return personnelBase;
		}
		catch
		{
		}
		return null;
	}

	/// <summary>
	/// Throws for a null source; otherwise replaces this list with the source's text as is.
	/// </summary>
	public void CopySalaryItemsFrom(PersonnelBase pb)
	{
		if (pb == null)
		{
			throw new Exception("PersonnelBase SI: Can Not Copy From Null Pb");
		}
		SalaryItemsIds = pb.SalaryItemsIds;
	}

	public void CopyInsurTypesFrom(PersonnelBase pb)
	{
		if (pb == null)
		{
			throw new Exception("PersonnelBase IT: Can Not Copy From Null Pb");
		}
		InsurTypeList = pb.InsurTypeList;
	}

	public void CopySaveTypeListsFrom(PersonnelBase pb)
	{
		if (pb == null)
		{
			throw new Exception("PersonnelBase ST: Can Not Copy From Null Pb");
		}
		SaveTypeList = pb.SaveTypeList;
	}

	/// <summary>
	/// Copies the fromMonth values of pb's FromYear collection into month of this object's year
	/// collection, loading either collection first if it is not cached.
	/// </summary>
	public void CopyPValueMonthlyFrom(PersonnelBase pb, byte year, byte month, byte FromYear, byte fromMonth)
	{
		if (pb == null)
		{
			throw new Exception("PersonnelBase PVM: Can Not Copy From Null Pb");
		}
		GetPersonelItemsForYear(year).CopyFvalueMonthlyValFrom(pb.GetPersonelItemsForYear(FromYear), month, fromMonth);
	}

	public void CopyPValueRemainsFrom(PersonnelBase pb, byte year, byte month, byte FromYear, byte fromMonth)
	{
		if (pb == null)
		{
			throw new Exception("PersonnelBase PVM: Can Not Copy From Null Pb");
		}
		GetPersonelItemsForYear(year).CopyFValueRemainsValFrom(pb.GetPersonelItemsForYear(FromYear), month, fromMonth);
	}

	/// <summary>
	/// The list copies run first, so a null pb throws at the first step before anything is changed.
	/// </summary>
	public void CopyAllFromOtherPersonnel(PersonnelBase pb, byte year, byte month, byte FromYear, byte fromMonth)
	{
		CopySalaryItemsFrom(pb);
		CopyInsurTypesFrom(pb);
		CopySaveTypeListsFrom(pb);
		CopyPValueMonthlyFrom(pb, year, month, FromYear, fromMonth);
		CopyPValueRemainsFrom(pb, year, month, FromYear, fromMonth);
	}

	/// <summary>
	/// On the server it runs the load procedure for t3Id and stamps each resulting object with that
	/// t3Id; rows whose FillBy throws are skipped. When no rows come back the result is null, not
	/// an empty list. On a client the call goes to APSHelper under this method's own name, so
	/// renaming the method changes what is invoked.
	/// </summary>
	internal static List<PersonnelBase> LoadDataFromDB(int t3Id)
	{
		List<PersonnelBase> list = null;
		try
		{
			if (BELDEVAN.ExecutedIsServer)
			{
				DataContainer dataContainer = DALCaller.DoExecute(10301, "usp_ORG_Load_PersonnelBase", new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));
				if (dataContainer != null && dataContainer.Data.Count > 0)
				{
					list = new List<PersonnelBase>();
					foreach (DataContainer.DataRow allRow in dataContainer.AllRows())
					{
						try
						{
							PersonnelBase personnelBase = new PersonnelBase();
							personnelBase.FillBy(allRow);
							personnelBase.t3Id = t3Id;
							list.Add(personnelBase);
						}
						catch
						{
						}
					}
				}
			}
			else
			{
				list = APSHelper.Execute<PersonnelBase>(MethodBase.GetCurrentMethod().Name, t3Id) as List<PersonnelBase>;
			}
		}
		catch
		{
			throw;
		}
		return list;
	}

	public override string ToString()
	{
		return FullName();
	}

	internal void SetThisSaved()
	{
		mustSave = false;
	}

	/// <summary>
	/// Keeps two slots. With nothing cached, year loads into the primary slot. If the request is
	/// the year just before the primary's year, compared modulo 100, the second slot is used:
	/// primary 3 with request 2 gives 3 == 3, and primary 0 with request 99 gives 0 == 100 % 100.
	/// Any other different year replaces the primary slot and drops the second.
	/// </summary>
	public PItemesValueColectionForYear GetPersonelItemsForYear(byte year)
	{
		if (_PersonelItemsForYear == null)
		{
			_PersonelItemsForYear = new PItemesValueColectionForYear(t3Id, id, year);
		}
		else if (_PersonelItemsForYear.Year != year)
		{
			if (_PersonelItemsForYear.Year % 100 == (year + 1) % 100)
			{
				if (_PersonelItemsForLastYear == null)
				{
					_PersonelItemsForLastYear = new PItemesValueColectionForYear(t3Id, id, year);
				}
				return _PersonelItemsForLastYear;
			}
			_PersonelItemsForYear = new PItemesValueColectionForYear(t3Id, id, year);
			_PersonelItemsForLastYear = null;
		}
		return _PersonelItemsForYear;
	}

	public bool PersonelItemsForYearLoaded => _PersonelItemsForYear != null;

	internal PItemesValueColectionForYear GetLastLoadePersonelItemsForYear => _PersonelItemsForYear;

	/// <summary>
	/// Drops both year caches so the next GetPersonelItemsForYear call loads again.
	/// </summary>
	internal void CleareCachedPItemesValueColection()
	{
		_PersonelItemsForYear = null;
		_PersonelItemsForLastYear = null;
	}
}
