/*
 * Holds one personnel record with change tracking and saves it through stored procedures. Most
 * setters write their backing field and raise mustSave only when the value really changes. The
 * static Save overloads return -1 without touching the database while MustSave is false, so that
 * flag decides whether anything is written. Most static operations branch on
 * BELDEVAN.ExecutedIsServer: the server calls a stored procedure through DALCaller and refreshes
 * CacheControl, while a client passes the method name and arguments to APSHelper. Linked objects
 * (units, posts, lookup types) are kept by id and loaded lazily. Passwords and access strings stay
 * decrypted in memory and are encrypted only on their way to the database.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using System.Data;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.ORG.Enums;
using RATES.BL.Cache;
using RATES.BL.AccHelper;
using RATES.BL.Interfaces.ACC;
using RATES.BL.PYRL.Enums;
using RATES.BL.Search;
using System.Data.SqlClient;
using RATES.BL.RP;
using RATES.BL.PYRL;
using System.IO;
namespace RATES.BL.ORG
{
    /// <summary>
    /// Marked serializable; on a client, Save, Delete and SavePass pass whole Personnel instances
    /// to APSHelper as call arguments.
    /// </summary>
    [System.Serializable]
    public class Personnel : PersonnelBase, IComparable, RATES.BL.Interfaces.ORG.IPersonnel, IBaseObject, IComparable<IBaseObject>, IComparer<IBaseObject>, IBaseSearchable
    {
        /// <summary>
        /// Stored as a plain DateTime that starts at HSDate.DefaultDateTimeForAPP; the property
        /// converts it to and from HSDate.
        /// </summary>
        private DateTime employmentDate = HSDate.DefaultDateTimeForAPP;
        public HSDate EmploymentDate
        {
            get { return employmentDate; }
            set
            {
                // Compares against value.Miladi, so an HSDate naming the same moment does not mark
                // the object dirty; only the Miladi DateTime is kept.
                if (employmentDate != value.Miladi)
                {
                    employmentDate = value.Miladi;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Starts empty and has no setter; PMAString only exposes it.
        /// </summary>
        private string pMAString = "";
        public string PMAString
        {
            get { return pMAString; }
        }
        /// <summary>
        /// Prefix for the T1 code built from a national code; with the dash appended below,
        /// national code N becomes the search code "2-N" in T1FinderForPersonnel.
        /// </summary>
        public const string PreCodeOnT1 = "2";
        public const string PreCodeOnT1WithDash = PreCodeOnT1 + "-";
        /// <summary>
        /// Names of the stored procedures that the T1 finder and the two static changer methods run
        /// on the server side.
        /// </summary>
        private const string SP_T1FinderForPersonnel = "usp_ORG_Save_T1FinderForPersonnel";
        private const string SP_PersonnelUnitChanger = "usp_ORG_Save_PersonnelUnitChanger";
        private const string SP_PersonnelT1Changer = "usp_ORG_Save_PersonnelT1Changer";
        /// <summary>
        /// Matches the name of the static BaseConverter method in this class and is passed as a
        /// string to every CachableList built in GetFor.
        /// </summary>
        public const string BaseConverterMetodeName = "BaseConverter";
        /// <summary>
        /// Starts at -1 and is exposed read-only through LogInId.
        /// </summary>
        private long logInId = -1;
        #region Channel
        /// <summary>
        /// Static, so one logged-in Personnel is shared by the whole process; the private property
        /// is the only writer.
        /// </summary>
        private static Personnel _LogedUser;
        private static Personnel LogedUser
        {
            get { return Personnel._LogedUser; }
            set
            {
                // BELDEVAN.Client is updated before the static field, so if SetLogedUser throws,
                // _LogedUser keeps its previous value.
                BELDEVAN.Client.SetLogedUser(value);
                Personnel._LogedUser = value;
            }
        }
        /// <summary>
        /// Public entry point for setting the logged user, because the LogedUser property itself is
        /// private.
        /// </summary>
        public static void SetLogedUser(Personnel logedUser) { LogedUser = logedUser; }
        #endregion
        #region گردآوري
        /// <summary>
        /// Each contact property here writes its field and sets mustSave only when the new value
        /// differs, so assigning the same value again leaves the object clean.
        /// </summary>
        private string city = "";
        public string City { get { if (city == null) { return ""; } return city; } set { if (city != value) { city = value; mustSave = true; } } }
        private string area = "";
        public string Area { get { return area; } set { if (area != value) { area = value; mustSave = true; } } }

        private string birthPlace = "";
        public string BirthPlace { get { return birthPlace; } set { if (birthPlace != value) { birthPlace = value; mustSave = true; } } }

        private string jobTitle ="";
        public string JobTitle { get { return jobTitle; } set { if (jobTitle != value) { jobTitle = value; mustSave = true; } } }

        private string email ="";
        public string Email { get { return email; } set { if (email != value) { email = value; mustSave = true; } } }

        private string country ="";
        public string Country { get { return country; } set { if (country != value) { country = value; mustSave = true; } } } 

        /// <summary>
        /// Phone numbers are held as long and sent as BigInt; a numeric type cannot keep leading
        /// zeros, and 0 is the empty value set by the constructor.
        /// </summary>
        private long cellPhone = 0;
        public long CellPhone { get { return cellPhone; } set { if (cellPhone != value) { cellPhone = value; mustSave = true; } } }
        private int cityCode = 0;
        public int CityCode { get { return cityCode; } set { if (cityCode != value) { cityCode = value; mustSave = true; } } }
        private long homePhone = 0;
        public long HomePhone { get { return homePhone; } set { if (homePhone != value) { homePhone = value; mustSave = true; } } }

        private string address = "";
        public string Address { get { return address; } set { if (address != value) { address = value; mustSave = true; } } }

        #endregion

        #region ساختار سازماني

        /// <summary>
        /// The unit-manager and office-boss fields default to -1 and empty, and the four properties
        /// below expose them read-only.
        /// </summary>
        private int unitManagerId = -1;

        public int UnitManager { get { return unitManagerId; } }

        private string unitManagerName = string.Empty;

        public string UnitManagerName { get { return unitManagerName; } }

        private int officeBossId = -1;

        public int OfficeBossId { get { return officeBossId; } }

        private string officeBossName = string.Empty;

        public string OfficeBossName { get { return officeBossName; } }
        #endregion

        /// <summary>
        /// Sets every base and local field straight to its empty value: -1 for most ids, 0 for
        /// index bytes and some lookup ids, "" for strings. Assigning fields instead of properties
        /// leaves mustSave untouched, so a new object is not yet dirty.
        /// </summary>
        public Personnel()
        {
            firstName = "";
            lastName = "";
            t1Id = -1;
            orgUnitId = -1;
            personnelTypeIndex = 0;
            orgPostId = -1;
            accessLevel = "";
            userName = "";
            password = "";
            t3Id = -1;
            fileNo = "";
            personnelCode = "";
            nationalCode = "";
            fatherName = "";
            // Birth date starts at the same application default date used for employmentDate.
            birthDate = HSDate.DefaultDateTimeForAPP;
            idNo = "";
            genderIndex = 0;
            marriageStatusIndex = 0;
            educationalLevelId = 0;
            educationalFieldId = -1;
            creditRowId = -1;
            creditProgramId = -1;
            bankNameId = -1;
            bankAccountNo = "";
            childNumber = 0;
            activeStatusIndex = 0;
            employmentTypeId = 0;
            employmentClassId = -1;
            insuranceTypeId = 0;
            insurancePlaceId = -1;
            insuranceCode = "";
            city = "";
            area = "";
            birthPlace = "";
            jobTitle = "";
            email = "";
            country = "";
            cellPhone = 0;
            cityCode = 0;
            homePhone = 0;
            address = "";
        }

        #region School
        #region T1Id
        /// <summary>
        /// -1 means no T1. HasT1 needs a value above 0, while T1_Get only returns null without a
        /// lookup for negative ids, so 0 counts as "no T1" in HasT1 but is still looked up.
        /// </summary>
        private int t1Id;
        public int T1Id
        {
            get { return t1Id; }
            set
            {
                if (t1Id != value)
                {
                    t1Id = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Returns one of two fixed Persian labels, chosen only by HasT1.
        /// </summary>
        public string T1State
        {
            get
            {
                if (HasT1)
                    return "دارد";
                else
                    return "ندارد";
            }
        }
        public bool HasT1
        {
            get
            {
                // Strictly positive ids count; both -1 and 0 give false.
                return (this.T1Id > 0);
            }
        }
        #endregion
        #region LS
        /// <summary>
        /// Raw stored value; PersonnelType casts it to and from the PersonnelPosition type.
        /// </summary>
        private byte personnelTypeIndex;
        public byte PersonnelTypeIndex { get { return personnelTypeIndex; } set { if (personnelTypeIndex != value) { personnelTypeIndex = value; mustSave = true; } } }
        public PersonnelPosition PersonnelType
        {
            get
            {
                // Built from the byte through an explicit conversion each time it is read, so
                // nothing is cached here.
                return (PersonnelPosition)PersonnelTypeIndex;
            }
            set
            {
                // A null position is rejected with an exception rather than mapped to a default
                // index.
                if (value == null)
                    throw new NullReferenceException();
                // Goes through PersonnelTypeIndex so the usual change check and mustSave apply.
                PersonnelTypeIndex = (byte)value.Index;
            }
        }

        /// <summary>
        /// -1 means no post; the OrganizationPost setter writes -1 for null.
        /// </summary>
        private int orgPostId;

        public int OrgPostId { get { return orgPostId; } set { if (orgPostId != value) { orgPostId = value; mustSave = true; } } }
        #endregion

        #region  AC
        /// <summary>
        /// Held decrypted in memory; GetParams encrypts it with GetENData and BaseConverter
        /// decrypts it after loading.
        /// </summary>
        private string accessLevel;
        public string AccessLevel { get { return accessLevel; } set { if (accessLevel != value) { accessLevel = value; mustSave = true; } } }
        /// <summary>
        /// Rebuilds the cached AccessControl when there is none or its ACString no longer matches
        /// AccessLevel, then copies ACString back. If GetFor produces a different string than the
        /// stored one, that write sets mustSave, so merely reading Access() can make the object
        /// dirty.
        /// </summary>
        public AccessControl Access()
        {
            if (access == null || AccessLevel != access.ACString)
            {
                access = AccessControl.GetFor(this);
                AccessLevel = access.ACString;
            }
            return access;
        }
        void access_AccessStringChanegd(AccessControl AC)
        {
            // Reads the cached access field rather than the AC argument, so it expects Access() to
            // have filled that field already.
            AccessLevel = access.ACString;
        }

        /// <summary>
        /// Protected; the NationalCode setter writes this field directly.
        /// </summary>
        protected string userName;
        public string UserName { get { return userName; } set { if (userName != value) { userName = value; mustSave = true; } } }

        /// <summary>
        /// Setting a national code also fills an empty user name. For example, with userName null
        /// or "  ", assigning code X makes userName X as well; an existing user name is kept.
        /// </summary>
        public override string NationalCode
        {
            get { return nationalCode; }
            set
            {
                if (nationalCode == value)
                    return;

                nationalCode = value;
                if (userName == null || userName.Trim() == "")
                    userName = value;

                mustSave = true;
            }
        }

        /// <summary>
        /// Plain text in memory; ChanegPass compares against this exact value.
        /// </summary>
        private string password;
        public string Password { get { return password; } set { if (password != value) { password = value; mustSave = true; } } }

        /// <summary>
        /// The getter encrypts through GetENData for GetParams, and the setter decrypts through
        /// GetDNData. Empty text and the exact text "1" pass through both unchanged.
        /// </summary>
        public string EnPassword
        {
            get { return GetENData(Password); }
            set { Password = GetDNData(value); }
        }
        #endregion

        #region فردی
        private string fatherName;
        /// <summary>
        /// Null reads as "", so GetParams never sends a null father name from this path.
        /// </summary>
        public string FatherName
        {
            get
            {
                if (fatherName == null)
                {
                    return "";
                }
                return fatherName;
            }
            set
            {
                if (fatherName != value)
                {
                    fatherName = value;
                    mustSave = true;
                }
            }
        }
        private DateTime birthDate;
        /// <summary>
        /// Compares the stored DateTime with the incoming HSDate through their conversions, then
        /// keeps only value.Miladi.
        /// </summary>
        public HSDate BirthDate { get { return birthDate; } set { if (birthDate != value) { birthDate = value.Miladi;mustSave = true; } } }
        /// <summary>
        /// Text view of BirthDate that uses HSDate's ToString and conversion from string.
        /// </summary>
        public string BirthDateSTR
        {
            get
            {
                return BirthDate.ToString();
            }
            set
            {
                // Identical text is skipped, so rewriting the displayed value does not mark the
                // object dirty.
                if (BirthDateSTR != value)
                {
                    // A string that fails conversion does not escape as an error: the catch
                    // assigns an empty string to BirthDate instead.
                    try { BirthDate = value; }
                    catch { BirthDate = ""; }
                }
            }
        }
        /// <summary>
        /// The identity fields in this group (IdSerial, IdShire, IdCity, IdEL) are raw numbers that
        /// are saved as they are, with no lookup object.
        /// </summary>
        private int idSerial;
        public int IdSerial { get { return idSerial; } set { if (idSerial != value) { idSerial = value; mustSave = true; } } }
        private byte genderIndex;
        public byte GenderIndex { get { return genderIndex; } set { if (genderIndex != value) { genderIndex = value; mustSave = true; } } }
        /// <summary>
        /// The Gender and MarriageStatus properties cast to and from their index bytes; setting
        /// goes through the index properties, so change tracking applies.
        /// </summary>
        public Gender Gender { get { return (Gender)this.GenderIndex; } set { this.GenderIndex = (byte)value.Index; } }
        private byte marriageStatusIndex;
        public byte MarriageStatusIndex { get { return marriageStatusIndex; } set { if (marriageStatusIndex != value) { marriageStatusIndex = value; mustSave = true; } } }
        public MarriageStatus MarriageStatus { get { return (MarriageStatus)this.MarriageStatusIndex; } set { this.MarriageStatusIndex = (byte)value.Index; } }
        private byte idShire;
        public byte IdShire { get { return idShire; } set { if (idShire != value) { idShire = value; mustSave = true; } } }
        private byte idCity;
        public byte IdCity { get { return idCity; } set { if (idCity != value) { idCity = value; mustSave = true; } } }
        private byte idEL;
        public byte IdEL { get { return idEL; } set { if (idEL != value) { idEL = value; mustSave = true; } } }
        private byte conscriptKindIndex;
        public ConscriptKind ConscriptKind
        {
            get { return (ConscriptKind)conscriptKindIndex; }
            set
            {
                // Compared through value.Index, so passing null throws before anything is stored.
                if (conscriptKindIndex != value.Index)
                {
                    conscriptKindIndex = (byte)value.Index;
                    mustSave = true;
                }
            }
        }
        private byte salaryStatusKindIndex;
        public byte SalaryStatusKindIndex { get { return salaryStatusKindIndex; } set { if (salaryStatusKindIndex != value) { salaryStatusKindIndex = value; mustSave = true; } } }
        #endregion
        #region ميزان تحصيلات
        #region EducationalLevelId
        private byte educationalLevelId;
        public byte EducationalLevelId
        {
            get { return educationalLevelId; }
            set
            {
                if (educationalLevelId != value)
                {
                    educationalLevelId = value;
                    // Clears the cached level so the next read of EducationalLevel loads the
                    // object for the new id.
                    _EducationalLevel = null;
                    mustSave = true;
                }
            }
        }
        private EducationalLevel _EducationalLevel;
        /// <summary>
        /// Loads lazily and reloads whenever the cached object's Id differs from
        /// EducationalLevelId. A null assignment stores 0.
        /// </summary>
        public EducationalLevel EducationalLevel
        {
            get
            {
                if (_EducationalLevel == null || _EducationalLevel.Id != EducationalLevelId)
                {
                    _EducationalLevel = EducationalLevel.GetById(EducationalLevelId);
                }
                return _EducationalLevel;
            }
            set
            {
                if (value == null)
                {
                    this.EducationalLevelId = 0;
                    return;
                }
                // Convert.ToByte throws OverflowException for an Id outside 0 to 255, before the
                // id or the cache changes.
                this.EducationalLevelId = Convert.ToByte(value.Id);
                _EducationalLevel = value;
            }
        }
        #endregion
        #region EducationalFieldId
        /// <summary>
        /// -1 means no field; the EducationalField setter writes -1 for null.
        /// </summary>
        private short educationalFieldId;
        public short EducationalFieldId
        {
            get { return educationalFieldId; }
            set
            {
                if (educationalFieldId != value)
                {
                    educationalFieldId = value;
                    mustSave = true;
                }
            }
        }
        private EducationalField _EducationalField;
        public EducationalField EducationalField
        {
            get
            {
                // Reloads whenever the cached object's Id and the stored id differ, so setting
                // EducationalFieldId alone is enough to switch objects.
                if (_EducationalField == null || _EducationalField.Id != EducationalFieldId)
                {
                    _EducationalField = EducationalField.GetById(EducationalFieldId);
                }
                return _EducationalField;
            }
            set
            {
                if (value == null)
                {
                    this.EducationalFieldId = -1;
                    return;
                }
                // Convert.ToInt16 throws OverflowException for ids outside the short range,
                // leaving the id unchanged.
                this.EducationalFieldId = Convert.ToInt16(value.Id);
                _EducationalField = value;
            }
        }
        #endregion
        #region CreditRowId
        private int creditRowId;
        public int CreditRowId { get { return creditRowId; } set { if (creditRowId != value) { creditRowId = value; mustSave = true; } } }
        /// <summary>
        /// Cache for CreditRow, keyed only by Id, so a change of T3Id alone does not trigger a
        /// reload.
        /// </summary>
        private Interfaces.CRDT.IT2Base _CreditRow;
        public Interfaces.CRDT.IT2Base CreditRow
        {
            get
            {
                if (_CreditRow == null || _CreditRow.Id != CreditRowId)
                {
                    // The lookup is scoped by T3Id, and a null result is cached as null and tried
                    // again on the next read.
                    _CreditRow = RATES.BL.CRDT.T2Base.GetById(CreditRowId, 2, T3Id);
                }
                return _CreditRow;
            }
            set
            {
                if (value == null)
                {
                    // Null maps to -1, the same empty value the constructor uses.
                    this.CreditRowId = -1;
                    return;
                }
                CreditRowId = value.Id;
                _CreditRow = value;
            }
        }
        #endregion
        #region CreditProgramId
        private int creditProgramId;
        public int CreditProgramId { get { return creditProgramId; } set { if (creditProgramId != value) { creditProgramId = value; mustSave = true; } } }
        private Interfaces.CRDT.IT2Base _CreditProgram;
        public Interfaces.CRDT.IT2Base CreditProgram
        {
            get
            {
                if (_CreditProgram == null || _CreditProgram.Id != CreditProgramId)
                {
                    // Loaded through T2BaseHelper, unlike CreditRow, and also scoped by T3Id.
                    _CreditProgram = RATES.BL.CRDT.Helper.T2BaseHelper.GetById(CreditProgramId, 3, T3Id);
                }
                return _CreditProgram;
            }
            set
            {
                if (value == null)
                {
                    this.CreditProgramId = -1;
                    return;
                }
                CreditProgramId = value.Id;
                _CreditProgram = value;
            }
        }
        #endregion
        #region BankNameId
        /// <summary>
        /// The constructor starts this at -1, while assigning a null BankName below writes 0.
        /// </summary>
        private int bankNameId;
        public int BankNameId { 
            get { return bankNameId; }
            set 
            { 
                if (bankNameId != value) 
                { 
                    bankNameId = value; 
                    mustSave = true; 
                } 
            } 
        }
        private BankAccounts _BankName;
        public BankAccounts BankName
        {
            get
            {
                if (_BankName == null || _BankName.Id != BankNameId)
                {
                    // Looked up with T3Id as well as the id, and reloaded when the ids differ.
                    _BankName = BankAccounts.GetById(BankNameId, T3Id);
                }
                return _BankName;
            }
            set
            {
                if (value == null)
                {
                    this.BankNameId = 0;
                    return;
                }
                this.BankNameId = value.Id;
                _BankName = value;
            }
        }
        /// <summary>
        /// Returns "" when no bank object is found for BankNameId, otherwise that object's Branch.
        /// </summary>
        public string BankBranch
        {
            get
            {
                if (this.BankName == null)
                    return "";
                else
                    return this.BankName.Branch;
            }
        }
        #endregion
        private string bankAccountNo;
        public string BankAccountNo { get { return bankAccountNo; } set { if (bankAccountNo != value) { bankAccountNo = value; mustSave = true; } } }
        private byte childNumber;
        /// <summary>
        /// While MarriageStatus is Single the getter reports 0 whatever is stored, and the stored
        /// count is kept. With childNumber 3 and status Single, readers and GetParams see 0;
        /// changing the status brings 3 back.
        /// </summary>
        public byte ChildNumber
        {
            get
            {
                if (MarriageStatus != null && MarriageStatus == RATES.BL.PYRL.Enums.MarriageStatus.Single)
                    return 0;
                else
                    return childNumber;
            }
            set
            {
                if (childNumber != value)
                {
                    childNumber = value;
                    mustSave = true;
                }
            }
        }
        #endregion
        #region اطلاعات کاري
        #region ActiveStatusIndex
        private byte activeStatusIndex;
        public byte ActiveStatusIndex { get { return activeStatusIndex; } set { if (activeStatusIndex != value) { activeStatusIndex = value; mustSave = true; } } }
        #endregion
        #region EmploymentTypeId
        private byte employmentTypeId;
        public byte EmploymentTypeId
        {
            get { return employmentTypeId; }
            set
            {
                if (employmentTypeId != value)
                {
                    employmentTypeId = value;
                    mustSave = true;
                }
            }
        }
        private EmploymentType _EmploymentType;
        /// <summary>
        /// Lazy lookup like the others: reload on id mismatch, 0 for null, and Convert.ToByte
        /// overflows for ids above 255.
        /// </summary>
        public EmploymentType EmploymentType
        {
            get
            {
                if (_EmploymentType == null || _EmploymentType.Id != EmploymentTypeId)
                {
                    _EmploymentType = EmploymentType.GetById(EmploymentTypeId);
                }
                return _EmploymentType;
            }
            set
            {
                if (value == null)
                {
                    this.EmploymentTypeId = 0;
                    return;
                }
                this.EmploymentTypeId = Convert.ToByte(value.Id);
                _EmploymentType = value;
            }
        }
        #endregion
        #region EmploymentClassId
        private short employmentClassId;
        public short EmploymentClassId
        {
            get { return employmentClassId; }
            set
            {
                if (employmentClassId != value)
                {
                    employmentClassId = value;
                    mustSave = true;
                }
            }
        }
        private EmploymentClass _EmploymentClass;
        /// <summary>
        /// Short id with -1 as empty; Convert.ToInt16 throws for ids outside the short range.
        /// </summary>
        public EmploymentClass EmploymentClass
        {
            get
            {
                if (_EmploymentClass == null || _EmploymentClass.Id != EmploymentClassId)
                {
                    _EmploymentClass = EmploymentClass.GetById(EmploymentClassId);
                }
                return _EmploymentClass;
            }
            set
            {
                if (value == null)
                {
                    this.EmploymentClassId = -1;
                    return;
                }
                this.EmploymentClassId = Convert.ToInt16(value.Id);
                _EmploymentClass = value;
            }
        }
        #endregion
        #region InsuranceTypeId
        private byte insuranceTypeId;
        public byte InsuranceTypeId
        {
            get { return insuranceTypeId; }
            set
            {
                if (insuranceTypeId != value)
                {
                    insuranceTypeId = value;
                    mustSave = true;
                }
            }
        }
        private InsuranceType _InsuranceType;
        /// <summary>
        /// Byte id with 0 as empty; the cached object is replaced whenever its Id stops matching
        /// InsuranceTypeId.
        /// </summary>
        public InsuranceType InsuranceType
        {
            get
            {
                if (_InsuranceType == null || _InsuranceType.Id != InsuranceTypeId)
                {
                    _InsuranceType = InsuranceType.GetById(InsuranceTypeId);
                }
                return _InsuranceType;
            }
            set
            {
                if (value == null)
                {
                    this.InsuranceTypeId = 0;
                    return;
                }
                this.InsuranceTypeId = Convert.ToByte(value.Id);
                _InsuranceType = value;
            }
        }
        #endregion
        #region InsurancePlaceId
        private int insurancePlaceId;
        public int InsurancePlaceId
        {
            get { return insurancePlaceId; }
            set
            {
                if (insurancePlaceId != value)
                {
                    insurancePlaceId = value;
                    mustSave = true;
                }
            }
        }
        private InsurancePlace _InsurancePlace;
        /// <summary>
        /// Int id with -1 as empty, so the setter needs no narrowing conversion.
        /// </summary>
        public InsurancePlace InsurancePlace
        {
            get
            {
                if (_InsurancePlace == null || _InsurancePlace.Id != InsurancePlaceId)
                {
                    _InsurancePlace = InsurancePlace.GetById(InsurancePlaceId);
                }
                return _InsurancePlace;
            }
            set
            {
                if (value == null)
                {
                    this.InsurancePlaceId = -1;
                    return;
                }
                this.InsurancePlaceId = value.Id;
                _InsurancePlace = value;
            }
        }
        #endregion
        /// <summary>
        /// Private route to the image bytes, which are held by the object that GetPersonnelImage
        /// returns.
        /// </summary>
        private byte[] PersonnelImageData
        {
            get
            {
                // GetPersonnelImage is called twice here, once for the null check and once to read
                // the data.
                if (GetPersonnelImage() != null)
                    return GetPersonnelImage().PersonnelImageData;
                return null;
            }
            set
            {
                // The setter exits early when the reference is the same, both values are null, or
                // two arrays of equal length hold the same bytes. Example: old and new are both 10
                // bytes and differ at index 4, so the loop stops there and the update goes ahead;
                // 10 against 12 bytes updates without comparing.
                byte[] oldOne = this.PersonnelImageData;
                if (oldOne == value)
                    return;
                if (oldOne == null && value == null)
                    return;
                if (oldOne != null && value != null && oldOne.Length == value.Length)
                {
                    bool differs = false;
                    try
                    {
                        for (int i = 0; i < oldOne.Length; i++)
                        {
                            if (oldOne[i] != value[i])
                            {
                                differs = true;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                    if (!differs)
                        return;
                }
                // Expects GetPersonnelImage to return a holder; both flags are raised so the next
                // Save sends the bytes.
                GetPersonnelImage().PersonnelImageData = value;
                mustSave = true;
                mustSaveImage = true;
            }
        }
        bool mustSaveImage = false;
        public System.Drawing.Image Image
        {
            get { return GetImage(); }
            // Assigning null clears the bytes through PersonnelImageData; any other image is
            // encoded to bytes first.
            set
            {
                try
                {
                    if (value == null)
                    {
                        this.PersonnelImageData = null;
                    }
                    else
                    {
                        // Encodes a clone, not the caller's object.
                        System.Drawing.Image newOne = value.Clone() as System.Drawing.Image;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // MemoryBmp has no GDI+ encoder, so in-memory bitmaps are saved as
                            // PNG; any other image keeps its own raw format.
                            newOne.Save(ms, value.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp) ? System.Drawing.Imaging.ImageFormat.Png : value.RawFormat);
                            byte[] imageBytes = ms.ToArray();
                            // The limit is 160 * 1024 = 163,840 encoded bytes; a larger result
                            // throws before the stored bytes change.
                            if (imageBytes.Length > 160 * 1024)
                            {
                                throw new Exception("حجم تصوير انتخابي بيش از 155 کيلوبايت بوده و مجاز نيست");
                            }
                            this.PersonnelImageData = imageBytes;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only an exception whose message contains "155", such as the size message
                    // above, reaches the caller; other failures while cloning or encoding are
                    // caught and leave the stored image as it was.
                    if (ex.Message.Contains("155"))
                        throw ex;
                }
            }
        }
        /// <summary>
        /// Read-only view of logInId.
        /// </summary>
        public long LogInId { get { return logInId; } }
        private string insuranceCode;
        public string InsuranceCode { get { return insuranceCode; } set { if (insuranceCode != value) { insuranceCode = value; mustSave = true; } } }
        #endregion
        #endregion
        
        /// <summary>
        /// Public way to set raw image bytes; it uses the same compare-and-flag logic as the
        /// private property.
        /// </summary>
        public void SetImageData(byte[] ImageData)
        {
            this.PersonnelImageData = ImageData;
        }
        #region Action
        /// <summary>
        /// This flag and IsStockManager are plain fields. They do not set mustSave and GetParams
        /// does not send them, so Save does not store them.
        /// </summary>
        public bool IsStockWareHouse
        {
            get { return isStockWareHouse; }
            set { isStockWareHouse = value; }
        }
        protected bool isStockWareHouse = false;

        public bool IsStockManager
        {
            get { return isStockManager; }
            set { isStockManager = value; }
        }
        protected bool isStockManager = false;
        #endregion
        #region عضويت در واحد کار
        /// <summary>
        /// Defaults to false and is exposed only through a getter.
        /// </summary>
        private bool isOfficialManagerForSTM = false;
        public bool IsOfficialManagerForSTM
        {
            get
            {
                return isOfficialManagerForSTM;
            }
        }
        #endregion
        #region ICol Members
        private OrganizationUnit _OrganizationUnit;
        /// <summary>
        /// Loaded by OrgUnitId. A successful lookup goes through the setter, so the cost-center
        /// fields are refreshed with it. When the lookup returns null, _OrganizationUnit is left as
        /// it was.
        /// </summary>
        public OrganizationUnit OrganizationUnit
        {
            get
            {
                if (_OrganizationUnit == null || _OrganizationUnit.Id != OrgUnitId)
                {
                    OrganizationUnit p = OrganizationUnit.GetById(OrgUnitId);
                    if (p != null)
                        this.OrganizationUnit = p;
                }
                return _OrganizationUnit;
            }
            set
            {
                // Null clears the unit id to -1 and empties the three cost-center fields, so they
                // never describe a unit the record no longer points to.
                if (value == null)
                {
                    this.OrgUnitId = -1;
                    this.costCenterId = -1;
                    this.costCenterName = "";
                    this.costCenterCode = "";
                }
                else
                {
                    // The cost-center id, name and code are copied from the unit at assignment
                    // time, not read from it later.
                    this.OrgUnitId = value.Id;
                    this.costCenterId = value.CostCenterId;
                    this.costCenterName = value.CostCenterName;
                    this.costCenterCode = value.CostCenterCode;
                }
                _OrganizationUnit = value;
            }
        }
        /// <summary>
        /// Method forms of the OrganizationUnit property; BaseConverter calls Unit_Get so a freshly
        /// loaded record has its unit and cost-center fields filled.
        /// </summary>
        public OrganizationUnit Unit_Get()
        {
            return this.OrganizationUnit;
        }
        public void Unit_Set(OrganizationUnit value)
        {
            this.OrganizationUnit = value;
        }

        private OrganizationPost _OrganizationPost;
        /// <summary>
        /// The getter reloads by OrgPostId whenever the cached post's Id differs, including after
        /// the setter changes only the id.
        /// </summary>
        public OrganizationPost OrganizationPost
        {
            get
            {                 
                if (_OrganizationPost == null || _OrganizationPost.Id != OrgPostId)
                {
                    _OrganizationPost = OrganizationPost.GetById(OrgPostId);                    
                }
                return _OrganizationPost;
            }
            set
            {
                if (value == null)
                {
                    this.OrgPostId = -1;
                    return;
                }
                // Only the id is stored; _OrganizationPost is left alone because the getter
                // notices the changed id and reloads on the next read.
                this.OrgPostId = value.Id;
            }
        }
        #endregion
        #region IBPLogin Membrs
        /// <summary>
        /// Cache for GetT3, reused while its Id matches t3Id.
        /// </summary>
        T3 userT3 = null;
        public T3 GetT3()
        {
            // Reloaded when nothing is cached yet or t3Id has changed since the last load.
            if (userT3 == null || userT3.Id != t3Id)
                userT3 = BL.ORG.T3.GetById(t3Id);
            return userT3;
        }
        #endregion
        #region IPersonnel Members
        /// <summary>
        /// Cache filled and checked by Access() and read by access_AccessStringChanegd.
        /// </summary>
        AccessControl access = null;
        /// <summary>
        /// Explicit interface members pass straight to the public methods, so both routes share the
        /// same caches.
        /// </summary>
        RATES.BL.Interfaces.ORG.IT3 RATES.BL.Interfaces.ORG.IPersonnel.GetT3()
        {
            return GetT3();
        }
        RATES.BL.Interfaces.ORG.IAccessControl RATES.BL.Interfaces.ORG.IPersonnel.Access()
        {
            return Access();
        }
        #endregion
        #region Operation
        #region IT1
        IT1 _T1;
        /// <summary>
        /// Negative ids return null without a lookup; otherwise the cached _T1 is reused while its
        /// Id matches T1Id.
        /// </summary>
        public IT1 T1_Get()
        {
            if (T1Id < 0)
                return null;

            if (_T1 == null || _T1.Id != T1Id)
            {
                _T1 = T1.GetById(T1Id);                
            }
            return _T1;
        }
        /// <summary>
        /// Stores -1 for null or the value's id through the T1Id setter, so mustSave applies, and
        /// caches the object so the next T1_Get needs no lookup.
        /// </summary>
        public void T1_Set(IT1 value)
        {
            if (value == null)
            {
                this.T1Id = -1;
            }
            else
            {
                this.T1Id = value.Id;
            }
            _T1 = value;

        }
        /// <summary>
        /// Searches for a T1 record for one person, or creates one. The procedure's exact result is
        /// not visible here. On the server it sends T3Id, the personnel id, the code "2-" plus the
        /// national code, and the full name, and converts the first returned row with
        /// T1.BaseConverter. No rows gives null. A client passes the same four arguments on by
        /// method name.
        /// </summary>
        public static IT1 T1FinderForPersonnel(int personnelId, int t3Id, string NationalCode, string FullName)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_T1FinderForPersonnel,
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, personnelId),
                        new SP_Parameter(ParamType.VarChar, "@T1Code", ParameterDirection.Input, PreCodeOnT1WithDash + NationalCode),
                        new SP_Parameter(ParamType.NVarChar, "@T1Name", ParameterDirection.Input, FullName)
                        );
                    if (dc != null && dc.Data.Count > 0)
                        return T1.BaseConverter(dc.AllRows()[0]);
                    else
                        return null;
                }
                // Passes this method's own name and arguments to APSHelper, so renaming it or
                // reordering its parameters changes what the remote call receives.
                return Helper.APSHelper.Execute<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { personnelId, t3Id, NationalCode, FullName }) as IT1;
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Returns the linked T1 when T1_Get finds one. Otherwise it searches with the person's id,
        /// T3Id, national code and FullName(), which gives "first last".
        /// </summary>
        public static IT1 T1FinderForPersonnel(Personnel p)
        {
            if (p == null)
                return null;
            if(p.T1_Get()!=null)
                return p.T1_Get();
            return T1FinderForPersonnel(p.Id, p.T3Id, p.NationalCode, p.FullName());
        }
        /// <summary>
        /// Instance shortcut for the static finder above.
        /// </summary>
        public IT1 T1_FindSameT1_IfT1IsNULL()
        {
            return T1FinderForPersonnel(this);
        }
        #endregion
        #region Change
        /// <summary>
        /// Moves a person to another unit. Returns false without a call when p or newOne is null. A
        /// null current unit is sent as -1.
        /// </summary>
        public static bool CahngePersonnelUnit(Personnel p, OrganizationUnit current, OrganizationUnit newOne)
        {
            try
            {
                if (p == null || newOne == null)
                    return false;

                if (CahngePersonnelUnit(p.Id, p.T3Id, current == null ? -1 : current.Id, newOne.Id))
                {
                    // Unit_Set runs through the OrganizationUnit setter. The procedure has already
                    // stored the move, so mustSave is saved and restored around it, undoing any
                    // change Unit_Set makes to the flag.
                    bool ms = p.mustSave;
                    p.Unit_Set(newOne);
                    p.mustSave = ms;
                    return true;
                }

                return false;
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Runs the unit-change procedure on the server and reads its first cell as a bool; a
        /// missing row or a non-bool value gives false.
        /// </summary>
        public static bool CahngePersonnelUnit(int personnelId, int t3Id, int currentUnitId, int newUnitId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_PersonnelUnitChanger,
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, personnelId),
                        new SP_Parameter(ParamType.Int, "@CurrentUnitId", ParameterDirection.Input, currentUnitId),
                        new SP_Parameter(ParamType.Int, "@NewUnitId", ParameterDirection.Input, newUnitId)                        
                        );

                    // The cache for t3Id is refreshed before the result is read, so it is
                    // refreshed even when the procedure reports false.
                    CacheControl.Refresh(t3Id);
                    
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as bool?) ?? false;
                    else
                        return false;
                }
                return Helper.APSHelper.Execute<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    new object[] { personnelId, t3Id, currentUnitId, newUnitId }) as bool? ?? false;
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Changes a person's T1 by code and name, passing the person's current unit as well. A
        /// positive returned id is written to T1Id without leaving the object dirty. _T1 is not
        /// updated, so the next T1_Get reloads it by the new id.
        /// </summary>
        public static bool CahngePersonnelT1(Personnel p, IT1 current, IT1 newOne)
        {
            try
            {
                if (p == null || newOne == null)
                    return false;

                int t1Id = CahngePersonnelT1(p.Id, p.OrgUnitId, p.T3Id, current == null ? -1 : current.Id, newOne.Code, newOne.Name);
                if (t1Id > 0)
                {
                    bool ms = p.mustSave;
                    // The T1Id setter raises mustSave, so the saved flag value is put back right
                    // after it.
                    p.T1Id = t1Id;
                    p.mustSave = ms;
                    return true;
                }

                return false;
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Returns the T1 id from the first result cell, or -1 when there is no row or the cell is
        /// not an int. The cache is refreshed before the result is read.
        /// </summary>
        public static int CahngePersonnelT1(int personnelId, int unitId, int t3Id, int currentt1Id, string NewOneCode, string NewOneName)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_PersonnelT1Changer,
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, personnelId),   
                        new SP_Parameter(ParamType.Int, "@UnitId", ParameterDirection.Input, unitId),   
                        new SP_Parameter(ParamType.Int, "@CurrentT1Id", ParameterDirection.Input, currentt1Id),
                        new SP_Parameter(ParamType.NVarChar, "@NewOneCode", ParameterDirection.Input, NewOneCode),
                        new SP_Parameter(ParamType.NVarChar, "@NewOneName", ParameterDirection.Input, NewOneName)
                        );
                    CacheControl.Refresh(t3Id);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        int? temp = dc.Data[0][0] as int?;
                        return temp != null ? (int)temp : -1;
                    }
                    else
                        return -1;
                }
                int? t = Helper.APSHelper.Execute<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, 
                    new object[] { personnelId, unitId, t3Id, currentt1Id, NewOneCode, NewOneName }) as int?;
                return t != null ? (int)t : -1;
            }
            catch
            { throw; }
        }
        #endregion
        #endregion
        /// <summary>
        /// Orders by last name, then first name, then user name, using String.Compare, where null
        /// sorts before any string. Anything that is not a Personnel, including null, compares as
        /// -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            Personnel person = obj as Personnel;
            if (person == null)
                return -1;
            int ret = String.Compare(lastName, person.lastName);
            if (ret == 0)
                ret = String.Compare(firstName, person.firstName);
            if (ret == 0)
                ret = String.Compare(userName, person.userName);
            return ret;
        }
        #region IComparable Members
        /// <summary>
        /// The explicit IComparable form passes on to the public CompareTo.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            return this.CompareTo(obj);
        }
        #endregion
        #region Printable
        /// <summary>
        /// Fills a format string by token: FN is the first name, LN the last name, PP the
        /// position's NameFA. OP and OU are replaced only when present and when the post or unit
        /// exists, otherwise they stay as literal text. Example: "LN FN (OU)" becomes "&lt;last&gt;
        /// &lt;first&gt; (&lt;unit name&gt;)".
        /// </summary>
        public string FullName(string format)
        {
            // PP is always evaluated, so a PersonnelTypeIndex without a usable NameFA fails here
            // even when the format has no PP.
            format = format.Replace("FN", firstName).Replace("LN", lastName).Replace("PP", this.PersonnelType.NameFA);
            if (format.Contains("OP") && this.OrganizationPost != null)
            {
                format = format.Replace("OP", this.OrganizationPost.Code.ToString());
            }
            if (format.Contains("OU") && this.OrganizationUnit != null)
            {
                format = format.Replace("OU", this.OrganizationUnit.Name);
            }
            return format;
        }
        /// <summary>
        /// Default display name: first name, a space, then last name.
        /// </summary>
        public override string FullName()
        {
            return this.FullName("FN LN");
        }
        public string ToString(string format)
        {
            return this.FullName(format);
        }
        #endregion
        #region ChanegPassword
        /// <summary>
        /// Changes the password after three checks: the old entry must exactly equal the decrypted
        /// password in memory, the new one must not be blank, and the confirmation must match. Each
        /// failure throws with a message. The local password changes only when SavePass returns
        /// true.
        /// </summary>
        public bool ChanegPass(string oldEnterd, string newOne, string newOnRep)
        {
            if (password != oldEnterd)
            {
                throw new Exception("رمز عبور فعلي را صحيح وارد كنيد");
            }
            // The blank check trims, but the saved password is the untrimmed newOne.
            if (newOne.Trim() == "")
                throw new Exception("رمز عبور جديد را وارد نكرده\u200Cايد");
            if (newOne != newOnRep)
                throw new Exception("تكرار رمز عبور صحيح وارد نشده است");
            try
            {
                bool result = SavePass(this, newOne);
                if (result)
                    password = newOne;
                return result;
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Stores a new password and reports whether the store confirmed it. Null p gives false.
        /// </summary>
        public static bool SavePass(Personnel p, string pass)
        {
            if (p == null)
                return false;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Sends the current password and the new one, both encrypted, and expects the
                    // stored password back in the first cell of the first row.
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_ORG_Save_PersonnelPass",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, p.Id),
                        new SP_Parameter(ParamType.VarChar, "@LstPass", ParameterDirection.Input, GetENData(p.password)),
                        new SP_Parameter(ParamType.VarChar, "@Password", ParameterDirection.Input, GetENData(pass))
                        );
                    if (dc != null && dc.Data.Count > 0 && dc.Data[0].Length > 0)
                    {
                        // The returned value is decrypted and must equal the new password while
                        // differing from the old one. Example: old "a", new "b": a returned "a"
                        // gives false, "b" gives true and sets p.password to "b". A new password
                        // equal to the old one therefore always gives false.
                        string tempPass = GetDNData(dc.Data[0][0].ToString());
                        if (tempPass == p.password)
                            return false;
                        else if (tempPass != pass)
                            return false;
                        else
                            p.password = tempPass;
                        return true;
                    }
                }
                else
                    return Helper.APSHelper.Execute(typeof(Personnel), null, "SavePass", new object[] { p, pass }) as bool? ?? false;
            }
            catch (Exception ex)
            { throw ex; }
            // Reached when the server returns no usable row.
            return false;
        }
        #endregion
        #region IBaseListObject Members
        /// <summary>
        /// Convenience wrapper that starts from no list, so a new CachableList is always built.
        /// </summary>
        public static CachableList<Personnel> GetFor(int unitId, bool byrefresh)
        {
            CachableList<Personnel> result = null;
            GetFor(ref result, unitId, byrefresh);
            return result;
        }
        /// <summary>
        /// Builds or reuses the cached list for a unit. With byrefresh, the server refreshes the
        /// whole cache and a client only its logged user's T3. The list is rebuilt when missing or
        /// when its ParentId differs from unitId. Examples: -1 builds and loads the logged user's
        /// T3 list; 0 builds that list but returns it unloaded; 5 builds and loads unit 5.
        /// </summary>
        public static void GetFor(ref CachableList<Personnel> result, int unitId, bool byrefresh)
        {
            if (byrefresh)
                if (BELDEVAN.ExecutedIsServer)
                    RATES.BL.Cache.CacheControl.Refresh();
                else
                    RATES.BL.Cache.CacheControl.Refresh(BELDEVAN.Client.LogedUserT3Id);
            if (result == null || result.ParentId != unitId)
            {
                if (unitId < 1)
                    result = new CachableList<Personnel>(BELDEVAN.Client.LogedUserT3Id, -100, -1, "usp_ORG_Load_PersonnelByUnitId", BaseConverterMetodeName);                    
                else
                    result = new CachableList<Personnel>(-100, -100, unitId, "usp_ORG_Load_PersonnelByUnitId", BaseConverterMetodeName);
            }
            // Only 0 and values below -1 skip loading; -1 and positive ids reach Load.
            if (unitId == 0 || unitId < -1)
                return;
            result.Load();
        }
        /// <summary>
        /// Same as FindById, which ignores units.
        /// </summary>
        public static Personnel GetById(int id)
        {
            return Personnel.FindById(id);
        }
        /// <summary>
        /// Returns null for ids below 1. On the server it scans the list that GetLoadedAfterCheck
        /// returns for an id string built by DBUtils and returns the first exact id match. A client
        /// asks APSHelper by method name.
        /// </summary>
        public static Personnel FindById(int id)
        {
            if (id < 1)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (Personnel item in CachableList<Personnel>.GetLoadedAfterCheck("usp_ORG_Load_Personnel", -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id)))
                    {
                        if (item.Id == id)
                            return item;
                    }
                    return null;
                }
                else
                    return Helper.APSHelper.ExecuteGetObject<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// A unit id below 1 falls back to FindById. Otherwise the server scans that unit's list
        /// without refreshing, so a person outside the given unit is not found.
        /// </summary>
        public static Personnel GetById(int id, int unitId)
        {
            if (id < 1)
                return null;
            if (unitId < 1)
                return FindById(id);
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (Personnel item in GetFor(unitId, false))
                    {
                        if (item.Id == id)
                            return item;
                    }
                    return null;
                }
                else
                    return Helper.APSHelper.ExecuteGetObject<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id, unitId });
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Deletes this record with UserId -1; on a client the static overload sends the logged
        /// user's id instead.
        /// </summary>
        public bool Delete()
        {
            return Delete(this, -1);
        }

        /// <summary>
        /// Saves this record with its current image bytes. A positive returned id is written back
        /// and both dirty flags are cleared. An object that was not dirty gets -1 from the static
        /// Save and this returns false.
        /// </summary>
        public bool Save()
        {
            int id = Personnel.Save(this, -1, this.GetPersonnelImageData());
            if (id > 0)
            {
                this.id = id;
                this.mustSave = false;
                this.mustSaveImage = false;
                return true;
            }
            else
                return false;
        }

        #endregion
        #region IBaseObject Members - Static it is in current object
        /// <summary>
        /// Ids below 1 count as already deleted and return true. The server runs the delete
        /// procedure, refreshes the whole cache and reads a bool from the first cell. A client
        /// refuses to delete the logged-in user and sends that user's id as UserId.
        /// </summary>
        public static bool Delete(int perId, int UserId)
        {
            if (perId < 1)
                return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.Delete(perId, "usp_ORG_Del_Personnel", UserId);
                    RATES.BL.Cache.CacheControl.Refresh();
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as bool?) ?? false;
                    else
                        return false;
                }
                if (BELDEVAN.Client.LogedUser.Id == perId)
                    throw new Exception("نمي\u200Cتوانيد كاربري كه با آن وارد سيستم شده\u200Cايد را حذف كنيد");
                return Helper.APSHelper.Execute(typeof(Personnel), null, System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { perId, BELDEVAN.Client.LogedUser.Id }) as bool? ?? false;
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Null gives false and unsaved records give true. The server refreshes only the record's
        /// T3 cache. A client blocks deleting the logged-in user, calls remotely, then refreshes
        /// its own T3 cache; a failed refresh is ignored, so the remote result is still returned.
        /// </summary>
        public static bool Delete(Personnel per, int UserId)
        {
            if (per == null)
                return false;

            if (per.Id < 1)
                return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.Delete(per.id, "usp_ORG_Del_Personnel", UserId);
                    RATES.BL.Cache.CacheControl.Refresh(per.T3Id);
                    bool result = false;
                    if (dc != null && dc.Data.Count > 0)
                        result = (dc.Data[0][0] as bool?) ?? false;
                    return result;
                }
                if (BELDEVAN.Client.LogedUser.Id == per.Id)
                    throw new Exception("نمي\u200Cتوانيد كاربري كه با آن وارد سيستم شده\u200Cايد را حذف كنيد");
                object result2 = Helper.APSHelper.Execute(typeof(Personnel), null, System.Reflection.MethodBase.GetCurrentMethod().Name,
                    new object[] { per, BELDEVAN.Client.LogedUser.Id });
                try
                {
                    RATES.BL.Cache.CacheControl.Refresh(BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                }
                catch { }
                return result2 as bool? ?? false;

            }
            catch
            { throw; }
        }
        #region Save Parameters
        static SP_Parameter[] GetParams(Personnel per, int UserId, byte[] Imge)
        {
            SP_Parameter pImge = new SP_Parameter(ParamType.VarBinary, "@PersonnelImage", ParameterDirection.Input, DBNull.Value);
            if (Imge != null && per.mustSaveImage)
            {
                pImge.Value = Imge;
                pImge.Size = Imge.Length;
            }
            // The declared size must equal the number of initialisers, so adding a parameter means
            // raising 56. Names and order match the PersonnelBase overload below.
            return new SP_Parameter[56]{
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, per.Id),                        
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, per.T3Id),
                        new SP_Parameter(ParamType.NVarChar, "@FirstName", ParameterDirection.Input, per.FirstName.Trim()),
                        new SP_Parameter(ParamType.NVarChar, "@LastName", ParameterDirection.Input, per.LastName.Trim()),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, per.T1Id),
                        new SP_Parameter(ParamType.Int, "@OrgUnitId", ParameterDirection.Input, per.OrgUnitId),
                        new SP_Parameter(ParamType.TinyInt, "@PersonnelTypeIndex", ParameterDirection.Input, per.PersonnelTypeIndex),
                        new SP_Parameter(ParamType.Int,"@OrgPostId",ParameterDirection.Input, per.OrgPostId),
                        new SP_Parameter(ParamType.NVarChar, "@AccessLevel", ParameterDirection.Input, GetENData (per.AccessLevel)),
                        new SP_Parameter(ParamType.NVarChar, "@UserName", ParameterDirection.Input, per.UserName),
                        new SP_Parameter(ParamType.NVarChar, "@Password", ParameterDirection.Input, per.EnPassword),
                        new SP_Parameter(ParamType.NVarChar, "@FileNo", ParameterDirection.Input, per.FileNo),
                        new SP_Parameter(ParamType.NVarChar, "@PersonnelCode", ParameterDirection.Input, per.PersonnelCode),
                        new SP_Parameter(ParamType.VarChar, "@NationalCode", ParameterDirection.Input, per.NationalCode),
                        new SP_Parameter(ParamType.NVarChar, "@FatherName", ParameterDirection.Input, per.FatherName),
                        new SP_Parameter(ParamType.SmallDateTime, "@BirthDate", ParameterDirection.Input, per.BirthDate.Miladi.Date),
                        new SP_Parameter(ParamType.VarChar, "@IdNo", ParameterDirection.Input, per.IdNo),
                        new SP_Parameter(ParamType.TinyInt,"@GenderIndex",ParameterDirection.Input, per.GenderIndex),
                        new SP_Parameter(ParamType.TinyInt,"@MarriageStatusIndex",ParameterDirection.Input, per.MarriageStatusIndex),
                        new SP_Parameter(ParamType.TinyInt,"@EducationalLevelId",ParameterDirection.Input, per.EducationalLevelId),
                        new SP_Parameter(ParamType.SmallInt,"@EducationalFieldId",ParameterDirection.Input, per.EducationalFieldId),
                        new SP_Parameter(ParamType.Int,"@CreditRowId",ParameterDirection.Input, per.CreditRowId),
                        new SP_Parameter(ParamType.Int,"@CreditProgramId",ParameterDirection.Input, per.CreditProgramId),
                        new SP_Parameter(ParamType.Int,"@BankNameId",ParameterDirection.Input, per.BankNameId),
                        new SP_Parameter(ParamType.VarChar,"@BankAccountNo",ParameterDirection.Input, per.BankAccountNo),
                        new SP_Parameter(ParamType.TinyInt,"@ChildNumber",ParameterDirection.Input, per.ChildNumber),
                        new SP_Parameter(ParamType.TinyInt,"@ActiveStatusIndex",ParameterDirection.Input, per.ActiveStatusIndex),
                        new SP_Parameter(ParamType.TinyInt,"@EmploymentTypeId",ParameterDirection.Input, per.EmploymentTypeId),
                        new SP_Parameter(ParamType.SmallInt,"@EmploymentClassId",ParameterDirection.Input, per.EmploymentClassId),
                        new SP_Parameter(ParamType.TinyInt,"@InsuranceTypeId",ParameterDirection.Input, per.InsuranceTypeId),
                        new SP_Parameter(ParamType.Int,"@InsurancePlaceId",ParameterDirection.Input, per.InsurancePlaceId),
                        pImge,
                        new SP_Parameter(ParamType.VarChar, "@InsuranceCode", ParameterDirection.Input, per.InsuranceCode),
                        new SP_Parameter(ParamType.Bit, "@UpdateImage", ParameterDirection.Input, per.mustSaveImage),
                        new SP_Parameter(ParamType.SmallDateTime, "@EmploymentDate", ParameterDirection.Input, per.EmploymentDate.Miladi),
                        new SP_Parameter(ParamType.TinyInt, "@IdShire", ParameterDirection.Input, per.IdShire),
                        new SP_Parameter(ParamType.TinyInt, "@IdCity", ParameterDirection.Input, per.IdCity),
                        new SP_Parameter(ParamType.TinyInt, "@IdEL", ParameterDirection.Input, per.IdEL),
                        new SP_Parameter(ParamType.TinyInt, "@ConscriptKindIndex", ParameterDirection.Input, per.conscriptKindIndex),
                        new SP_Parameter(ParamType.TinyInt, "@SalaryStatusKindIndex", ParameterDirection.Input, per.salaryStatusKindIndex),
                        new SP_Parameter(ParamType.Int, "@IdSerial", ParameterDirection.Input, per.IdSerial),
                        new SP_Parameter(ParamType.SmallInt, "@EmpGroupCode", ParameterDirection.Input, per.EmpGroupCode==1000?DBNull.Value:(object)per.EmpGroupCode),
                        new SP_Parameter(ParamType.VarChar, "@ItemList", ParameterDirection.Input, per.SalaryItemsIds.Length!= 0 ? (object)per.SalaryItemsIds :  DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@SaveTypeList", ParameterDirection.Input, per.SaveTypeList.Length!= 0 ? (object)per.SaveTypeList :  DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@InsurTypeList", ParameterDirection.Input, per.InsurTypeList.Length!= 0 ? (object)per.InsurTypeList :  DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@City", ParameterDirection.Input, per.City),
                        new SP_Parameter(ParamType.NVarChar, "@Area", ParameterDirection.Input, per.Area),
                        new SP_Parameter(ParamType.NVarChar, "@BirthPlace", ParameterDirection.Input, per.BirthPlace),
                        new SP_Parameter(ParamType.NVarChar, "@JobTitle", ParameterDirection.Input, per.JobTitle),
                        new SP_Parameter(ParamType.NVarChar, "@Email", ParameterDirection.Input, per.Email),
                        new SP_Parameter(ParamType.NVarChar, "@Country", ParameterDirection.Input, per.Country),
                        new SP_Parameter(ParamType.BigInt, "@Cellphone", ParameterDirection.Input, per.CellPhone),
                        new SP_Parameter(ParamType.Int, "@CityCode", ParameterDirection.Input, per.CityCode),
                        new SP_Parameter(ParamType.BigInt, "@Homephone", ParameterDirection.Input, per.HomePhone),
                        new SP_Parameter(ParamType.NVarChar, "@Address", ParameterDirection.Input, per.Address)
                        };
        }

        static SP_Parameter[] GetParams(PersonnelBase per, int UserId)
        {
            return new SP_Parameter[56]{
                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, per.Id),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, per.T3Id),
                        new SP_Parameter(ParamType.NVarChar, "@FirstName", ParameterDirection.Input, per.FirstName.Trim()),
                        new SP_Parameter(ParamType.NVarChar, "@LastName", ParameterDirection.Input, per.LastName.Trim()),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int, "@OrgUnitId", ParameterDirection.Input, per.OrgUnitId),
                        new SP_Parameter(ParamType.TinyInt, "@PersonnelTypeIndex", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int,"@OrgPostId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@AccessLevel", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@UserName", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@Password", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@FileNo", ParameterDirection.Input, per.FileNo),
                        new SP_Parameter(ParamType.NVarChar, "@PersonnelCode", ParameterDirection.Input, per.PersonnelCode),
                        new SP_Parameter(ParamType.VarChar, "@NationalCode", ParameterDirection.Input, per.NationalCode),
                        new SP_Parameter(ParamType.NVarChar, "@FatherName", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.SmallDateTime, "@BirthDate", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@IdNo", ParameterDirection.Input, per.IdNo),
                        new SP_Parameter(ParamType.TinyInt,"@GenderIndex",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@MarriageStatusIndex",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@EducationalLevelId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.SmallInt,"@EducationalFieldId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int,"@CreditRowId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int,"@CreditProgramId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int,"@BankNameId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.VarChar,"@BankAccountNo",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@ChildNumber",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@ActiveStatusIndex",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@EmploymentTypeId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.SmallInt,"@EmploymentClassId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt,"@InsuranceTypeId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int,"@InsurancePlaceId",ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.VarBinary, "@PersonnelImage", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@InsuranceCode", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Bit, "@UpdateImage", ParameterDirection.Input, false),
                        new SP_Parameter(ParamType.SmallDateTime, "@EmploymentDate", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt, "@IdShire", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt, "@IdCity", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt, "@IdEL", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt, "@ConscriptKindIndex", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.TinyInt, "@SalaryStatusKindIndex", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.Int, "@IdSerial", ParameterDirection.Input, DBNull.Value),
                        new SP_Parameter(ParamType.SmallInt, "@EmpGroupCode", ParameterDirection.Input, per.EmpGroupCode==1000?DBNull.Value:(object)per.EmpGroupCode),
                        new SP_Parameter(ParamType.VarChar, "@ItemList", ParameterDirection.Input, per.SalaryItemsIds.Length!= 0 ? (object)per.SalaryItemsIds :  DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@SaveTypeList", ParameterDirection.Input, per.SaveTypeList.Length!= 0 ? (object)per.SaveTypeList :  DBNull.Value),
                        new SP_Parameter(ParamType.VarChar, "@InsurTypeList", ParameterDirection.Input, per.InsurTypeList.Length!= 0 ? (object)per.InsurTypeList :  DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@City", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@Area", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@BirthPlace", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@JobTitle", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@Email", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@Country", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.BigInt, "@Cellphone", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.Int, "@CityCode", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.BigInt, "@Homephone", ParameterDirection.Input,DBNull.Value),
                        new SP_Parameter(ParamType.NVarChar, "@Address", ParameterDirection.Input,DBNull.Value)
                        };
        }
        #endregion
        /// <summary>
        /// Saves a dirty Personnel and returns the stored id or -1. On the server the cache for the
        /// record's T3 is refreshed after the call, whatever the result. The client marks the
        /// object saved and clears its cached item values only after a positive id.
        /// </summary>
        public static int Save(Personnel per, int UserId, byte[] Imge)
        {
            if (per == null || !per.MustSave)
                return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // A one-byte array is treated the same as no image on the server side.
                    if (Imge == null || Imge.Length == 1)
                        Imge = null;
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_ORG_Save_Personnel",
                        GetParams(per, UserId, Imge));
                    RATES.BL.Cache.CacheControl.Refresh(per.T3Id);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        int? result = (dc.Data[0][0] as int?);
                        return result != null ? (int)result : -1;
                    }
                }
                else
                {
                    // The client always sends an array, using one byte when there is no image, and
                    // the server branch above turns that back into null.
                    if (Imge == null)
                        Imge = new byte[1];
                    // A UserId of 0 or below is replaced by the logged user's id before sending.
                    int result = (Helper.APSHelper.Execute(typeof(Personnel), null, System.Reflection.MethodBase.GetCurrentMethod().Name,
                        new object[] { per, UserId > 0 ? UserId : BELDEVAN.Client.LogedUser.Id, Imge }) as int?) ?? -1;
                    if (result > 0)
                    {
                        per.SetThisSaved();
                        per.CleareCachedPItemesValueColection();
                    }
                    return result;
                }
            }
            catch
            { throw; }
            // Reached when the server call returns no row.
            return -1;
        }
        /// <summary>
        /// Same flow for a PersonnelBase using the reduced parameter set; there is no image step.
        /// </summary>
        public static int Save(PersonnelBase per, int UserId)
        {
            if (per == null || !per.MustSave)
                return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_ORG_Save_Personnel",
                        GetParams(per, UserId));
                    RATES.BL.Cache.CacheControl.Refresh(per.T3Id);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        int? result = (dc.Data[0][0] as int?);
                        return result != null ? (int)result : -1;
                    }
                }
                else
                {
                    int result = (Helper.APSHelper.Execute(typeof(Personnel), null, System.Reflection.MethodBase.GetCurrentMethod().Name,
                        new object[] { per, UserId > 0 ? UserId : BELDEVAN.Client.LogedUser.Id }) as int?) ?? -1;
                    if (result > 0)
                    {
                        per.SetThisSaved();
                        per.CleareCachedPItemesValueColection();
                    }
                    return result;
                }
            }
            catch
            { throw; }
            return -1;
        }
        /// <summary>
        /// This overload only throws an update-required message, on server and client alike.
        /// </summary>
        [Obsolete("CALL Load(string userName, string password, string ver, int t3Id, byte ActiveYear, byte PatchVer)")]
        public static Personnel Load(string userName, string password, string ver, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
                throw new Exception("برنامه نياز به به روز رساني دارد" + Environment.NewLine + "Divide by zero error");
            else
                throw new Exception("برنامه کاربر نياز به به روز رساني دارد" + Environment.NewLine + "Divide by zero error");
        }
        /// <summary>
        /// Forwards to the six-argument overload that takes a machine name, which itself always
        /// throws, so this call always ends in that exception.
        /// </summary>
        [Obsolete("CALL Load(string userName, string password, string ver, int t3Id, byte ActiveYear, byte PatchVer)")]
        public static Personnel Load(string userName, string password, string ver, int t3Id, byte ActiveYear)
        {
            return Load(userName, password, ver, t3Id, ActiveYear, Environment.MachineName);
        }
        /// <summary>
        /// Current login entry point; it adds this machine's name and forwards to the
        /// seven-argument overload.
        /// </summary>
        public static Personnel Load(string userName, string password, string ver, int t3Id, byte ActiveYear, byte PatchVer)
        {
            return Load(userName, password, ver, t3Id, ActiveYear, Environment.MachineName, PatchVer);
        }

        [Obsolete("CALL Load(string userName, string password, string ver, int t3Id, byte ActiveYear,String MachinName, byte PatchVer)")]
        public static Personnel Load(string userName, string password, string ver, int t3Id, byte ActiveYear, string MachinName)
        {
            throw new Exception("برنامه نياز به به روز رساني دارد" + Environment.NewLine + "Divide by zero error");
        }
        /// <summary>
        /// Logs a user in. On the server the client version must equal both the application version
        /// and BELDEVAN.APVersion, or an update-required exception is thrown. The password is
        /// encrypted before it is sent.
        /// </summary>
        public static Personnel Load(string userName, string password, string ver, int t3Id, byte ActiveYear, string MachinName, byte PatchVer)
        {
            Personnel result = null;
            if (BELDEVAN.ExecutedIsServer)
            {
                if (ver != TELVEVIO.IO.Helper.Application.Version || ver != BL.Helper.BELDEVAN.APVersion)
                    throw new Exception("برنامه کاربر نياز به به روز رساني دارد" + Environment.NewLine + "Divide by zero error");
                DataContainer dc = DALCaller.DoExecute((short)10301, "USP_ORG_LOADS_PERSONNELBYUP",
                                        new SP_Parameter(ParamType.VarChar, "@PVer", ParameterDirection.Input, ver),
                                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                                        new SP_Parameter(ParamType.NVarChar, "@UName", ParameterDirection.Input, userName),
                                        new SP_Parameter(ParamType.NVarChar, "@PASS", ParameterDirection.Input, GetENData(password)),
                                        new SP_Parameter(ParamType.TinyInt, "@Year", ParameterDirection.Input, ActiveYear),
                                        new SP_Parameter(ParamType.VarChar, "@MachinName", ParameterDirection.Input, MachinName),
                                        new SP_Parameter(ParamType.Int, "@APSId", ParameterDirection.Input, DALMachineData.Instance().Id),
                                        new SP_Parameter(ParamType.TinyInt, "@PatchVer", ParameterDirection.Input, PatchVer));

                if (dc != null && dc.Data.Count > 0)
                {
                    DataContainer.DataRow dr = dc.AllRows()[0];
                    // A row with a single column carries an error message from the procedure,
                    // which is thrown as the exception text.
                    if (dr.Cols.Count == 1)
                        throw new Exception(dr.Cols[0].Value.ToString());
                    result = BaseConverter(dr);
                    // BaseConverter returns null when it fails, and that is passed to the caller
                    // as a null login.
                    if (result == null)
                        return null;
                    // When the row includes a personnelImage column, its bytes are wrapped and
                    // attached only if the wrapper reports data.
                    DataContainer.DataCol stCol = dr["personnelImage"];
                    if (stCol != null)
                    {
                        PersonnelImage pi = new PersonnelImage(stCol.Value as byte[]);
                        if (pi.PersonnelImageData != null)
                            result._Image = pi;
                    }
                }
            }
            else
            {
                object o = Helper.APSHelper.Execute<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name,
                    new object[] { userName, password, ver, t3Id, ActiveYear, MachinName, PatchVer });
                // The remote call can return an exception as a value; both plain and APSException
                // forms are rethrown here, and anything else is cast to Personnel.
                if (o is Exception)
                    throw o as Exception;
                else if (o is Helper.APSHelper.APSException)
                    throw (o as Helper.APSHelper.APSException).Ex;
                else result = o as Personnel;
            }
            return result;
        }

        /// <summary>
        /// Encrypts for storage: null or blank gives "", the exact text "1" is returned as it is,
        /// and any error also gives "".
        /// </summary>
        private static string GetENData(string forWhat)
        {
            try
            {
                if (forWhat == null || forWhat.Trim() == "")
                    return "";
                if (forWhat.Trim() == "1")
                    return "1";
                return TELVEVIO.IO.Helper.Encryption.DefaultEncript(forWhat);
            }
            catch { return ""; }
        }

        /// <summary>
        /// Decrypts by the same rules, so a value that fails to decrypt becomes "" and not an
        /// exception.
        /// </summary>
        private static string GetDNData(string forWhat)
        {
            try
            {
                if (forWhat == null || forWhat.Trim() == "")
                    return "";
                if (forWhat.Trim() == "1")
                    return "1";
                return TELVEVIO.IO.Helper.Encryption.DefaultDecrypt(forWhat);
            }
            catch { return ""; }
        }

        /// <summary>
        /// Turns a data row into a Personnel. Returns null if any step throws.
        /// </summary>
        public static Personnel BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                Personnel p = new Personnel();
                // FillBy writes fields directly, so the new object's password and access string
                // still hold stored text until the next two lines decrypt them.
                p.FillBy(dr);
                p.password = GetDNData(p.password);
                p.accessLevel = GetDNData(p.accessLevel);

                // Loads the unit once so the cost-center fields are filled from it.
                p.Unit_Get();
                return p;
            }
            catch
            {
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Hides the base TypeId with this type's own value.
        /// </summary>
        public static readonly new short TypeId = 16;
        #region Load Image
        /// <summary>
        /// Reads the image bytes for one personnel id. The server returns the first cell of the
        /// first row, or null when there is no row or the cell is not a byte array.
        /// </summary>
        public static byte[] LoadImage(int pId)
        {
            byte[] result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, "usp_ORG_Load_PersonnelImage",
                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, pId));
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.AllRows()[0][0].Value as byte[]);
                }
                else
                {
                    result = Helper.APSHelper.Execute<Personnel>(System.Reflection.MethodBase.GetCurrentMethod().Name,
                        new object[] { pId }) as byte[];
                }
            }
            catch
            { throw; }
            return result;
        }
        #endregion
        #region PMA
        /// <summary>
        /// Needs a saved record; an Id below 1 throws and asks for the user to be saved first.
        /// </summary>
        public List<PMA> GetFilrstLevelOfPMA()
        {
            if (Id < 1)
                throw new Exception("لطفا ابتدا اطلاعات کاربر مورد نظر را ذخيره کنيد.");
            return PMA.LoadFirstLevelFor(Id);
        }
        private List<PMA> _GetAllPMAs;
        /// <summary>
        /// Builds the full list from the first level once and reuses it. Passing true forces a
        /// rebuild. The non-short-circuit | evaluates both bool operands, which has no side effects
        /// here.
        /// </summary>
        public List<PMA> GetAllPMAs(bool byLocalRef)
        {
            if (_GetAllPMAs == null | byLocalRef)
                _GetAllPMAs = PMA.GetAllPMAsBaseOn(GetFilrstLevelOfPMA());
            return _GetAllPMAs;
        }
        /// <summary>
        /// Linear search of the cached list by EName; the first match wins, and none gives null.
        /// </summary>
        public PMA GetPMA(string EName)
        {
            foreach (PMA item in GetAllPMAs(false))
            {
                if (item.EName == EName)
                    return item;
            }
            return null;
        }
        /// <summary>
        /// A name that matches no entry counts as no access.
        /// </summary>
        public bool GetPMAAccess(string EName)
        {
            PMA p = GetPMA(EName);
            if (p == null)
                return false;
            return p.Access;
        }
        #endregion
        #region CheckNationalCode
        /// <summary>
        /// بررسي صحت کد ملي
        /// </summary>
        public static bool NationalCodeIsValid(string nationalCode)
        {
            // A null code is invalid.
            if (nationalCode == null)
                return false;
            // Keeps only digit characters, so separators such as dashes or spaces are ignored.
            string temp = "";
            foreach (char item in nationalCode)
            {
                if (char.IsDigit(item))
                    temp += item.ToString();
            }
            // Left-pads to ten digits, so "123" becomes "0000000123" and is then rejected below as
            // less than 10000. More than ten digits are not cut, and Substring(9, 1) reads the
            // tenth digit.
            temp = temp.PadLeft(10, '0');
            long rakam, jam, mod;

            // The tenth digit is the check digit that the weighted sum must produce.
            rakam = System.Convert.ToInt64(temp.Substring(9, 1));

            jam = System.Convert.ToInt64(temp);

            // Rejects very small numbers and the nine ten-digit repeats of one digit, which would
            // otherwise pass the weighted check.
            if (jam < 10000 || jam == 1111111111 || jam == 2222222222 ||
                jam == 3333333333 || jam == 4444444444 || jam == 5555555555 ||
                jam == 6666666666 || jam == 7777777777 || jam == 8888888888 || jam == 9999999999)
                return false;

            jam = 0;

            // Weights the first nine digits from 10 down to 2. Example: digits 0,0,1,2,3,4,5,6,7
            // give 8+14+18+20+20+18+14 = 112.
            for (int i = 0; i < 9; i++)
            {
                jam += System.Convert.ToInt64(temp.Substring(i, 1)) * (10 - i);
            }

            mod = jam % 11;

            // A remainder below 2 must equal the check digit; otherwise the check digit must be 11
            // minus the remainder. With the sum 112, the remainder is 2, so the check digit must
            // be 9.
            if ((mod < 2 && mod == rakam) || (mod > 1 && rakam == (11 - mod)))
                return true;

            return false;
        }
        #endregion
    }
}
