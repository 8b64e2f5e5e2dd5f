/*
 * Maps C# constant names to database procedure name strings, so data access code can name a
 * procedure through a compile-checked path such as SPNames.STK.Save.Goods instead of a literal.
 * The outer class holds one nested class per module, named after the module segment in the
 * procedure names. Each module class holds nested Load, Save and Delete classes for reading,
 * writing and removing, as far as that module needs them. Nothing here runs or holds state, and
 * every member is a const string. A const value is copied into each assembly that uses it when
 * that assembly is compiled, so a changed value only reaches callers that are rebuilt.
 */
namespace RATES.DAL.Helper
{
    /// <summary>
    /// Most values follow the pattern usp_&lt;module&gt;_&lt;Load|Save|Del&gt;_&lt;name&gt;,
    /// matching the nested class they sit in. The exceptions noted below break it in prefix, case
    /// or module, so search for the exact string when renaming a procedure.
    /// </summary>
    public static class SPNames
    {
        #region ACC

        /// <summary>
        /// Groups ACC procedure names. T1 has load, save and delete names, while Doc has load and
        /// save names here but no delete name.
        /// </summary>
        public static class ACC
        {
            #region Load

            /// <summary>
            /// Member names vary in prefix (ACC_Load_, Load_ or none), but callers reach them
            /// through SPNames.ACC.Load, so the prefix plays no part in lookup.
            /// </summary>
            public static class Load
            {
                /// <summary>
                /// Four names over ACCCodes differ only in suffix (none, Full, ByCode, FullById).
                /// They are separate procedures, not overloads of one.
                /// </summary>
                public const string ACC_Load_ACCCodes = "usp_ACC_Load_ACCCodes";
                public const string ACC_Load_ACCCodesFull = "usp_ACC_Load_ACCCodesFull";
                public const string ACC_Load_ACCCodeByCode = "usp_ACC_Load_ACCCodeByCode";
                public const string ACC_Load_ACCCodesFullById = "usp_ACC_Load_ACCCodesFullById";
                public const string Load_DocRows = "usp_ACC_Load_DocRows";                
                public const string Load_T1ById = "usp_ACC_Load_T1ById";
                public const string Load_T1List = "usp_ACC_Load_T1List";
                public const string Load_DocList = "usp_ACC_Load_DocList";
                public const string Load_DocById = "usp_ACC_Load_DocById";
                /// <summary>
                /// Breaks the naming pattern: it is upper case and uses LOADS rather than Load, so
                /// a text search for usp_ACC_Load_ will not find it.
                /// </summary>
                public const string Load_MoneyType = "USP_ACC_LOADS_MONEYTYPE";
                public const string DocChList = "usp_ACC_Load_DocChList";
                /// <summary>
                /// DocShablonList and DocShablonRows pair with Save.DocShablon, Save.DocShablonRow
                /// and Delete.DocShablon, which gives DocShablon load, save and delete names. Its
                /// rows have a save name but no delete name of their own.
                /// </summary>
                public const string DocShablonList= "usp_ACC_Load_DocShablonList";
                public const string DocShablonRows = "usp_ACC_Load_DocShablonRows";
            }

            #endregion

            #region Delete

            /// <summary>
            /// Holds only two delete names, so most ACC entities saved through the Save class have
            /// no counterpart here.
            /// </summary>
            public static class Delete
            {
                public const string Del_T1 = "usp_ACC_Del_T1";
                /// <summary>
                /// Same member name as Save.DocShablon but a different string; the enclosing class
                /// decides which procedure is meant.
                /// </summary>
                public const string DocShablon ="usp_ACC_Del_DocShablon";
            }

            #endregion

            #region Save

            /// <summary>
            /// Besides plain saves of T1, Doc and DocRow, this class names procedures for single
            /// document actions: audit, finish-and-OK, sending to a T3 owner, and setting date and
            /// number.
            /// </summary>
            public static class Save
            {
                public const string Save_T1 = "usp_ACC_Save_T1";
                public const string Save_Doc = "usp_ACC_Save_Doc";
                public const string Save_DocRow = "usp_ACC_Save_DocRow";
                public const string Save_AuditDoc = "usp_ACC_Save_AuditDoc";
                /// <summary>
                /// The member name drops the Save_ prefix but the string keeps it, as do
                /// SendDocToT3Owner, DocShablonRow, DocShablon and SetDocDateAndNo below.
                /// </summary>
                public const string FinishAndOKDoc = "usp_ACC_Save_FinishAndOKDoc";
                public const string SendDocToT3Owner = "usp_ACC_Save_SendDocToT3Owner";
                public const string DocShablonRow = "usp_ACC_Save_DocShablonRow";
                public const string DocShablon = "usp_ACC_Save_DocShablon";
                public const string SetDocDateAndNo = "usp_ACC_Save_SetDocDateAndNo";
            }

            #endregion

        }
        #endregion

        #region AST

        /// <summary>
        /// Groups AST procedure names. Location has delete, list load and save names, and card has
        /// delete and save names plus loads keyed by goods id or card id.
        /// </summary>
        public static class AST
        {
            #region Delete

            public static class Delete
            {
                public const string ASTLocation = "usp_AST_Del_ASTLocation";
                public const string ASTCard = "usp_AST_Del_ASTCard";
            }

            #endregion


            #region Load

            /// <summary>
            /// Three members keep a Load_ prefix and two drop it, yet all five strings start with
            /// usp_AST_Load_.
            /// </summary>
            public static class Load
            {               
                public const string Load_LastListForGoodsId = "usp_AST_Load_LastListForGoodsId";
                public const string Load_LastHistoryForCardId = "usp_AST_Load_LastHistoryForCardId";
                public const string Load_CardListForGoodsId = "usp_AST_Load_CardListForGoodsId";
                public const string ASTLocationList = "usp_AST_Load_ASTLocationList";
                public const string CardFullList = "usp_AST_Load_CardFullList";
            }

            #endregion

            #region Save

            public static class Save
            {
                public const string Save_Card = "usp_AST_Save_Card";
                /// <summary>
                /// ASTLocation is also a member name in Delete; inside this class it resolves to
                /// the save procedure.
                /// </summary>
                public const string ASTLocation = "usp_AST_Save_ASTLocation";
            }

            #endregion
        }
        #endregion

        #region CRDT

        /// <summary>
        /// T2, T2Base and T2CreditSource each have exactly one list load, one save and one delete
        /// name. Adding a fourth entity means adding to all three nested classes to keep the set
        /// complete.
        /// </summary>
        public static class CRDT
        {

            #region Load

            public static class Load
            {
                public const string T2List = "usp_CRDT_Load_T2List";
                public const string T2BaseList = "usp_CRDT_Load_T2BaseList";
                public const string T2CreditSourceList = "usp_CRDT_Load_T2CreditSourceList";
            }

            #endregion

            #region Save

            public static class Save
            {
                public const string T2 = "usp_CRDT_Save_T2";
                public const string T2Base = "usp_CRDT_Save_T2Base";
                public const string T2CreditSource = "usp_CRDT_Save_T2CreditSource";
            }

            #endregion

            #region Delete

            /// <summary>
            /// Members here keep a Del_ prefix matching the Del segment of the procedure name,
            /// whereas the Save members above carry no prefix.
            /// </summary>
            public static class Delete
            {
                public const string Del_T2 = "usp_CRDT_Del_T2";
                public const string Del_T2Base = "usp_CRDT_Del_T2Base";
                public const string Del_T2CreditSource = "usp_CRDT_Del_T2CreditSource";
            }

            #endregion
        }
        #endregion
        #region ORG

        /// <summary>
        /// عملیات دسترسی به اطلاعات جدول اشخاص ذیربط
        /// </summary>
        public static class ORG
        {
            #region Delete

            /// <summary>
            /// The delete segment of the procedure names is Del, not Delete, in every module here.
            /// </summary>
            public static class Delete
            {
                //حذف واحد
                public const string Del_Unit = "usp_ORG_Del_Unit";
                //حذف واحد مصرف سفیر
                public const string Del_CostCenter = "usp_ORG_Del_CostCenter";
                //حذف تفضیل تفصیلی
                public const string Del_Personnel = "usp_ORG_Del_Personnel";
            }

            #endregion

            /// <summary>
            /// ثابت های مربوط به بازیابی اطلاعات مربوط به پست های سازمانی
            /// </summary>
            public static class Load
            {
                /// <summary>
                /// نام روال ذخیره شده که برای بازیابی اطلاعات مربوط به سطوح دسترسی فرد واحد شده است
                /// </summary>
                public const string ORG_Load_OrganizationPostTasks = "usp_ORG_Load_PostTasks";
                /// <summary>
                /// نام روال ذخیره شده که برای بازیابی اطلاعات مربوط  به تفصیلی های 
                /// بر مبنای واحد سازمانی واحد
                /// </summary>
                public const string ORG_Load_OrganizationUnitPersonnels = "usp_ORG_Load_PersonnelByUnitId";
             
                
                /// <summary>
                /// Member name and string agree here, unlike the two entries above, whose procedure
                /// names drop the Organization word (PostTasks, PersonnelByUnitId).
                /// </summary>
                public const string Load_OrganizationTaskByPostId = "usp_ORG_Load_OrganizationTaskByPostId";

                /// <summary>
                /// نام روال ذخیره شده که برای بازیابی اطلاعات  
                /// لیست اشخاص ذیربط مربوط به واحد سازمانی جاری ویا زیر شاخه های آن
                /// </summary>
                public const string ORG_Load_PersonnelBYUP = "USP_ORG_LOADS_PERSONNELBYUP";
                /// <summary>
                /// ById is spelled ByID in both this member and its string, while T3ById and
                /// CostCenterById use ById. The personnel entry just above, like ACC's money type
                /// name, is upper case and uses LOADS. Match case exactly when searching.
                /// </summary>
                public const string ORG_Load_OrganizationPostByID = "usp_ORG_Load_PostByID";
                public const string ORG_Load_OrganizationUnitByID = "usp_ORG_Load_UnitByID";
                public const string ORG_Load_T3 = "usp_ORG_Load_T3";
                public const string ORG_Load_T3ById = "usp_ORG_Load_T3ById";
                /// <summary>
                /// بارگزاری واحد های سازمانی
                /// </summary>
                public const string OrgUnit = "usp_ORG_Load_Unit";
                /// <summary>
                /// بارگزاری واحدهای مصرف سفیر
                /// </summary>
                public const string CostCenter = "usp_ORG_Load_CostCenter";
                /// <summary>
                /// بارگداری واحد مصرف بر سر اساس شماره
                /// </summary>
                public const string CostCenterById = "usp_ORG_Load_CostCenterById";
                /// <summary>
                /// بارگداری تفضیل تفصیلی بر سر اساس شماره محلی آن
                /// </summary>
                public const string Load_PersonnelById = "usp_ORG_Load_PersonnelById";

                /// <summary>
                /// Although it is declared in ORG.Load, this string names an STK procedure and
                /// equals STK.Load.GoodImportRows. Both members resolve to the same procedure, and
                /// changing one leaves the other unchanged.
                /// </summary>
                public const string Load_GoodImportRows = "usp_STK_Load_GoodImportRows";

                /// <summary>
                /// بارگذاری کلیه اطلاعات جدول ORG_T3ForList
                /// </summary>
                public const string T3ForList = "usp_ORG_Load_T3ForList";
                /// <summary>
                /// بارگذاری فقط فیلد شماره والد برای مراکز هزینه
                /// </summary>
                public const string CostCenterParentIdList = "usp_ORG_Load_CostCenterParentIdList";
                
            }


            /// <summary>
            /// Unit and personnel each have load, save and delete names across this module, while
            /// cost centers have load and delete names but no save name.
            /// </summary>
            public static class Save
            {
                public const string Save_PersonnelPass = "usp_ORG_Save_PersonnelPass";
                public const string Save_Unit = "usp_ORG_Save_Unit";
                /// <summary>
                /// نام روال ذخیره سازی تفضیل ها
                /// </summary>
                public const string Save_Personnel = "usp_ORG_Save_Personnel";
            }
        }

        #endregion

        #region PUB

        /// <summary>
        /// PUB's procedure names start with usp_PUB_ except StrRunner, whose string starts with
        /// usp_Pub_ in mixed case.
        /// </summary>
        public static class PUB
        {

            public static class Delete
            {
                public const string Del_Folders = "usp_PUB_Del_Folders";
            }

            #region Load

            public static class Load
            {

                /// <summary>
                /// نام روال ذخیره شده برای بارگزاری اطلاعات کمکی برنامه
                /// </summary>
                public const string Load_CacheData = "usp_PUB_Load_CacheData";
                /// <summary>
                /// نام روال ذخیره شده برای بازیابی لیست متغییر ها و قواعد تایین محل سند
                /// که در صفحه محل سند استفاده می شوند
                /// </summary>
                public const string Pub_Load_StrRunner = "usp_Pub_Load_StrRunner";

                /// <summary>
                /// بارگزاری فولدر های وابسته به یک کاربر
                /// </summary>
                public const string Load_Folders = "usp_PUB_Load_Folders";
                /// <summary>
                /// Folders has a list load, a load by id, a save and a delete name across this
                /// module, while UpdateFiles has only a load name.
                /// </summary>
                public const string Load_FoldersById = "usp_PUB_Load_FoldersById";
                public const string Load_UpdateFiles = "usp_PUB_Load_UpdateFiles";
            }
            
            #endregion
            #region Save

            public static class Save
            {
                public const string Save_Folders = "usp_PUB_Save_Folders";
            }
            #endregion

        }

        #endregion

        #region PYRL

        /// <summary>
        /// PYRL holds load names only, with no Save or Delete class.
        /// </summary>
        public static class PYRL
        {
            #region Load

            public static class Load
            {
                /// <summary>
                /// Seven lookups each get a ById name here and a matching List name below, in the
                /// same order, so adding a lookup means adding both.
                /// </summary>
                public const string Load_InsuranceTypeById = "usp_PYRL_Load_InsuranceTypeById";
                public const string Load_InsurancePlaceById = "usp_PYRL_Load_InsurancePlaceById";
                public const string Load_EmploymentTypeById = "usp_PYRL_Load_EmploymentTypeById";
                public const string Load_EmploymentClassById = "usp_PYRL_Load_EmploymentClassById";
                public const string Load_EducationalLevelById = "usp_PYRL_Load_EducationalLevelById";
                public const string Load_EducationalFieldById = "usp_PYRL_Load_EducationalFieldById";
                public const string Load_BankNameById = "usp_PYRL_Load_BankNameById";
                public const string Load_InsuranceTypeList = "usp_PYRL_Load_InsuranceTypeList";
                public const string Load_InsurancePlaceList = "usp_PYRL_Load_InsurancePlaceList";
                public const string Load_EmploymentTypeList = "usp_PYRL_Load_EmploymentTypeList";
                public const string Load_EmploymentClassList = "usp_PYRL_Load_EmploymentClassList";
                public const string Load_EducationalLevelList = "usp_PYRL_Load_EducationalLevelList";
                public const string Load_EducationalFieldList = "usp_PYRL_Load_EducationalFieldList";
                public const string Load_BankNameList = "usp_PYRL_Load_BankNameList";
            }

            #endregion
        }

        #endregion

        #region STK

        /// <summary>
        /// The largest group. Goods, goods imports, stock, addresses, providers and acting types
        /// each appear in Load, Save and Delete.
        /// </summary>
        public static class STK
        {

            #region Load

            public static class Load
            {
                /// <summary>
                /// Member prefixes vary (STK_Load_, Load_ or none), while every string in this
                /// class starts with usp_STK_Load_.
                /// </summary>
                public const string STK_Load_GoodsExportRows = "usp_STK_Load_GoodsExportRows";
                /// <summary>
                /// نام روال ذخیره شده برای لیست والد کالا
                /// </summary>
                public const string STK_Load_GoodsParentIds = "usp_STK_Load_GoodsParentIds";
                /// <summary>
                /// نام روال ذخیره شده برای لیست کالا
                /// </summary>
                public const string STK_Load_GoodsList = "usp_STK_Load_GoodsList";
                /// <summary>
                /// نام روال ذخیره شده برای لیست کالای نمایشه
                /// </summary>
                public const string STK_Load_GoodsStartWith2 = "usp_STK_Load_GoodsStartWith2";


                /// <summary>
                /// Single-key goods lookups come in three forms: bar code, local code and old code.
                /// Each is its own procedure.
                /// </summary>
                public const string STK_Load_GoodByBarCode = "usp_STK_Load_GoodByBarCode";
                public const string Load_GoodImportRowsByNav = "usp_STK_Load_GoodImportRowsByNav";
                public const string Load_Stock = "usp_STK_Load_Stock";

                public const string Load_GoodsByOldCode = "usp_STK_Load_GoodsByOldCode";
                
                /// <summary>
                /// بارگذای تمام اکتراح موجودیت ، درخواست ، ورود یا خروج
                /// </summary>
                public const string Load_GoodsImportList = "usp_STK_Load_GoodsImportList";

                public const string Load_GoodImportById = "usp_STK_Load_GoodImportById";

                public const string Load_Measure = "usp_STK_Load_Measure";

                public const string Load_GoodByLocalCode = "usp_STK_Load_GoodByLocalCode";

                public const string Load_GoodsListForLocalCode = "usp_STK_Load_GoodsListForLocalCode";

                /// <summary>
                /// Holds the same string as ORG.Load.Load_GoodImportRows. GoodImportRowsByNav above
                /// is a different procedure.
                /// </summary>
                public const string GoodImportRows = "usp_STK_Load_GoodImportRows";

                /// <summary>
                /// GoodsStokes and StokesGoods hold the same two words in opposite order and name
                /// different procedures. GoodProviders and ProviderGoods below follow the same
                /// pattern, so check the string before choosing.
                /// </summary>
                public const string GoodsStokes = "usp_STK_Load_GoodsStokes";
                public const string StokesGoods = "usp_STK_Load_StokesGoods";

                /// <summary>
                /// بارگذاری کل کلاهی کالا به تفکیک انبار و بر اساس کاربر وارد شده
                /// </summary>
                public const string GoodsChild = "usp_STK_Load_GoodsChild";

                /// <summary>
                /// Bychild has a lower-case c in both the member and the string.
                /// </summary>
                public const string GoodParentBychild = "usp_STK_Load_GoodParentBychild";

                /// <summary>
                /// بارگذاری محل استقرارهای انبار  بر اساس کاربر وارد شده
                /// </summary>
                public const string GoodAddressList = "usp_STK_Load_GoodAddressList";
                /// <summary>
                /// The string ends in lower-case providers, unlike the Provider spelling in Save
                /// and Delete.
                /// </summary>
                public const string Providers = "usp_STK_Load_providers";
                public const string GoodProviders = "usp_STK_Load_GoodProviders";
                public const string ProviderGoods = "usp_STK_Load_ProviderGoods";
          

                /// <summary>
                /// ست کردن لیست نوع فعالیت طرف
                /// </summary>
                public const string ProvidersActingTypeList = "usp_STK_Load_ProvidersActingTypeList";
            }

            #endregion

            #region Save

            /// <summary>
            /// Goods imports and their rows have separate save names, while Delete below holds one
            /// name for imports and none for rows.
            /// </summary>
            public static class Save
            {
                public const string Save_GoodsImport = "usp_STK_Save_GoodsImport";
                public const string Save_GoodsImportRows = "usp_STK_Save_GoodsImportRows";

                /// <summary>
                /// Requests have three save names (create, confirm and cancel) and no entries in
                /// Load or Delete.
                /// </summary>
                public const string Save_CreateGoodRequest = "usp_STK_Save_CreateGoodRequest";

                public const string Save_ConfirmGoodRequest = "usp_STK_Save_ConfirmGoodRequest";

                public const string Save_CancelGoodRequestByMAOrSV = "usp_STK_Save_CancelGoodRequestByMAOrSV";

                public const string Save_GoodsLocalCode = "usp_STK_Save_GoodsLocalCode";

                public const string Save_Stock = "usp_STK_Save_Stock";

                public const string GoodAddress = "usp_STK_Save_GoodAddress";


                /// <summary>
                /// Goods is a member name both here and in Delete; the enclosing class selects
                /// usp_STK_Save_Goods or usp_STK_Del_Goods.
                /// </summary>
                public const string Goods = "usp_STK_Save_Goods";

                /// <summary>
                /// Save provide datas
                /// </summary>
                public const string Provider = "usp_STK_Save_Provider";
                /// <summary>
                /// Save Acting datas
                /// </summary>
                public const string ProvidersActingType = "usp_STK_Save_ProvidersActingType";
            }

            #endregion
            /// <summary>
            /// Member names here carry no Del_ prefix, while every string keeps the Del segment.
            /// </summary>
            public static class Delete
            {
                public const string GoodsImport = "usp_STK_Del_GoodsImport";

                public const string Stock = "usp_STK_Del_Stock";
                /// <summary>
                /// GoodsAddress uses Goods here, while Save.GoodAddress and Load.GoodAddressList
                /// use Good. In each case the string follows the member's spelling.
                /// </summary>
                public const string GoodsAddress = "usp_STK_Del_GoodsAddress";
                public const string Goods = "usp_STK_Del_Goods";
                /// <summary>
                /// Remove Providers
                /// </summary>
                public const string Provider = "usp_STK_Del_Provider";
                public const string ProvidersActingType = "usp_STK_Del_ProvidersActingType";
            }

        }

        #endregion
    }
}
