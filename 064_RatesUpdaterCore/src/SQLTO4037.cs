/*
 * Updates four stored procedures in the connected database by sending ALTER PROCEDURE scripts, one
 * after another, through a caller-supplied execution delegate. Before each script a timestamped
 * step label goes to the caller's message delegate, so the log shows which script was started
 * last. Each script is built in one reused local string and passed with the unchanged sCode to
 * Exec. Exec's result replaces the caller's DataContainer each time, so dc holds only the fourth
 * result at the end. The altered procedures call one another at run time: the login procedure
 * calls the personnel save, which calls the staff-password copy. Currentpatch is set to zero after
 * the last script.
 */
using System.Data.SqlClient;

using Microsoft.Win32;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO;
using RATES.DAL.Helper;
using TELVEVIO.UI;
using RATES.BL.Helper;
using RATES.DAL.Common;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds no state of its own; all inputs and outputs travel through the parameters of its
    /// single static method, so repeated calls do not affect each other.
    /// </summary>
    static class SQLTO4037
    {
        /// <summary>
        /// Runs the four scripts strictly in sequence on the calling thread. Exec receives sCode
        /// and the SQL text, and its return value is assigned to dc after every step, so each
        /// earlier result is discarded. If AddMessage or Exec throws, later scripts are not sent
        /// and Currentpatch keeps the value the caller passed in. sCode is not reassigned anywhere
        /// in this method.
        /// </summary>
        static public void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Reused for all four scripts; the empty initial value is replaced before the first
            // Exec call, so an empty script is never sent.
            string q = "";
            // Each step label pairs the current time with a fixed tag. The time format asks for
            // hours, minutes, seconds and four fractional-second digits. The trailing number 001
            // to 004 follows the script order, so a log that stops at 003 shows the login
            // procedure script was the last one started.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4037P00:Code 001 ");
            // Script 1 redefines the parameterless procedure that copies one password to staff
            // records. The SELECT joins UV_ORG_ADMINS to PUB_DSPEC on FirstStaffId. With several
            // matching rows the variables keep whichever row SQL Server assigns last; with none,
            // @PASS stays NULL and nothing is updated. The UPDATE touches only ORG_Personnel rows
            // whose M_Org_T3 has ISSetad = 1, a SetadId other than @SID and a Code not starting
            // with 99, and whose password differs. ISNULL makes NULL and empty passwords compare
            // equal, so such rows are skipped when @PASS is empty.
            q =
            @"ALTER PROCEDURE [dbo].[USP_ORG_SAVE_SetStaffPASS]
            AS
            BEGIN
            	DECLARE
            		@PASS NVARCHAR(350),
            		@SID INT
            	
            	SELECT
            		@PASS = PS.[Password] ,
            		@SID = DS.FirstStaffId
            	FROM [dbo].[UV_ORG_ADMINS] PS 
            	JOIN [dbo].[PUB_DSPEC] DS ON PS.T3Id = DS.[FirstStaffId]
            	;
            	IF @PASS IS NOT NULL
            		UPDATE P SET P.[Password] = @PASS
            		FROM [dbo].ORG_Personnel P
            		JOIN [dbo].M_Org_T3 T3 ON P.T3Id = T3.Id
            		WHERE 
            			T3.SetadId <> @SID AND
            			T3.Code NOT LIKE '99%' AND
            			T3.ISSetad = 1 AND
            			ISNULL(P.[Password],'') <> ISNULL(@PASS,'')
            END";
            // Sends script 1; dc now holds its result until the next Exec call replaces it.
            dc = Exec(sCode, q);

            // Step 002 label, logged before the personnel save procedure script is sent.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4037P00:Code 002 ");
            // Script 2 redefines the personnel save. Ids below 1 become NULL and names pass
            // through UF_YK_Replacer. The literal 'Do NOT change this' is a sentinel, and NULL
            // counts as it. Any other password calls usp_ACC_Save_T1_FromSPs and takes its output
            // as @T1Id, returning early when that output is NULL or below 1. An @Id that is NULL
            // or below 1 inserts a row and reads SCOPE_IDENTITY; the OrgUnitId check applies only
            // when @UserId is positive. The sentinel with @SelectAndReturnData = 0 splits
            // @FirstName at its first space, so 'AB CD EF' gives 'AB' and 'CD EF'. Otherwise, NULL
            // parameters keep column values through ISNULL.
            q =
            @"ALTER PROCEDURE [dbo].[usp_ORG_Save_Personnel]
            	@UserId INT, -- Editor OR Creator ID
            	@Id INT  = NULL,
            	@T3Id INT = NULL,
            	@FirstName NVARCHAR(100) = NULL,
            	@LastName NVARCHAR(100) = NULL,
            	@T1Id INT = NULL,
            	@OrgUnitId INT = NULL,
            	@PersonnelTypeIndex TINYINT = NULL,
            	@OrgPostId INT = NULL,
            	@AccessLevel NVARCHAR(1000) = NULL,
            	@UserName NVARCHAR(50) = NULL,
            	@Password NVARCHAR(350) = NULL,
            	@FileNo NVARCHAR(50) = NULL,
            	@PersonnelCode NVARCHAR(50) = NULL,
            	@NationalCode VARCHAR(15) = NULL,
            	@FatherName NVARCHAR(50) = NULL,
            	@BirthDate SMALLDATETIME = NULL,
            	@IdNo VARCHAR(10) = NULL,
            	@GenderIndex TINYINT = NULL,
            	@MarriageStatusIndex TINYINT = NULL,
            	@EducationalLevelId TINYINT = NULL,
            	@EducationalFieldId SMALLINT = NULL,
            	@CreditRowId INT = NULL,
            	@CreditProgramId INT = NULL,
            	@BankNameId INT = NULL,
            	--	@BankBranch NVARCHAR(50) = NULL,
            	@BankAccountNo VARCHAR(50) = NULL,
            	@ChildNumber TINYINT = NULL,
            	@ActiveStatusIndex TINYINT = NULL,
            	@EmploymentTypeId TINYINT = NULL,
            	@EmploymentClassId SMALLINT = NULL,
            	@InsuranceTypeId TINYINT = NULL,
            	@InsurancePlaceId INT = NULL,
            	@PersonnelImage VARBINARY(MAX) = NULL,
            	@InsuranceCode VARCHAR(8) = '',
            	@UpdateImage BIT = 0 ,
            	@SelectAndReturnData BIT = 1 ,
            	@EmploymentDate SMALLDATETIME = NULL,
            	@IdShire  TINYINT = NULL,
            	@IdCity TINYINT = NULL,
            	@IdEL TINYINT = NULL,
            	@ConscriptKindIndex  TINYINT = NULL,
            	@SalaryStatusKindIndex	TINYINT = NULL,
            	@IdSerial INT = NULL,
            	@EmpGroupCode SMALLINT = NULL,
            	@ItemList VARCHAR(MAX)= NULL, -- SLARYITEMIDs
            	@SaveTypeList VARCHAR(MAX) = NULL,
            	@InsurTypeList	VARCHAR(MAX) = NULL,
            	
            	@City NVARCHAR(200) = NULL,
                @Area NVARCHAR(200) = NULL,
                @BirthPlace NVARCHAR(200) = NULL,
                @JobTitle NVARCHAR(200) = NULL,
                @Email NVARCHAR(100) = NULL,
                @Country NVARCHAR(100) = NULL,
                @Cellphone BIGINT = NULL,
                @CityCode INT = NULL,
                @Homephone BIGINT = NULL,
                @Address NVARCHAR(MAX) = NULL,
            	
            	@BankTypeId INT = NULL,
            	@ShebaNo NVARCHAR(100) = NULL,
            	@CardNo VARCHAR(30) = NULL,
            	@BankBranch NVARCHAR(50) = NULL,
            	@SetStaffPASS BIT = 1,
            	@PMA VARCHAR(MAX) = NULL
            AS
            BEGIN
            	SET NOCOUNT ON
            	IF (@T3Id < 1) SET @T3Id = NULL
            	IF (@T3Id IS NULL) EXEC dbo.usp_None_Load_RAISERROR N'شناسه مركز معتبر نيست.'
            	IF (@FirstName IS NOT NULL)
            		SET @FirstName = dbo.UF_YK_Replacer (@FirstName)
            	IF (@LastName IS NOT NULL)
            		SET @LastName = dbo.UF_YK_Replacer (@LastName)
            	IF (@UserName IS NOT NULL)
            		SET @UserName = dbo.UF_YK_Replacer (@UserName)
            	IF (@FatherName IS NOT NULL)
            		SET @FatherName = dbo.UF_YK_Replacer (@FatherName)
            
            	IF (@T1Id < 1) SET @T1Id = NULL
            	IF (@OrgUnitId < 1) SET @OrgUnitId = NULL
            	IF (@OrgPostId < 1) SET @OrgPostId = NULL
            	IF (@EducationalLevelId < 1) SET @EducationalLevelId = NULL
            	IF (@EducationalFieldId < 1) SET @EducationalFieldId = NULL
            	IF (@CreditRowId < 1) SET @CreditRowId = NULL
            	IF (@CreditProgramId < 1) SET @CreditProgramId = NULL
            	IF (@EmploymentTypeId < 1) SET @EmploymentTypeId = NULL
            	IF (@EmploymentClassId < 1) SET @EmploymentClassId = NULL
            	IF (@InsuranceTypeId < 1) SET @InsuranceTypeId = NULL
            	IF (@InsurancePlaceId < 1) SET @InsurancePlaceId = NULL
            
            	
            	IF (@BankNameId < 1) SET @BankNameId = NULL
            	
            	-- TO DO: FIX THIS --
            	IF (@BankTypeId < 1) SET @BankTypeId = NULL
            	IF @BankTypeId IS NULL AND @BankNameId IS NOT NULL
            		SELECT @BankTypeId = [BankType] FROM [dbo].[RP_BankAccounts] WHERE  [T1Id] = @BankNameId
            
            	IF (ISNULL(@Password,'Do NOT change this') <> 'Do NOT change this') -- NOT FROM T1 Editing
            		BEGIN
            			DECLARE @NewT1Id INT
            			SET @NewT1Id = -1
            			DECLARE @T1Index TINYINT
            			SET @T1Index = 2
            			DECLARE @NFT1 NVARCHAR(500)
            			SET @NFT1 =  (@FirstName + ' ' + @LastName)
            			EXEC [dbo].[usp_ACC_Save_T1_FromSPs] 
            				 @NationalCode
            				,@NFT1
            				,@T1Id
            				,@T1Index
            				,@UserId
            				,@T3Id
            				,@NewT1Id OUTPUT
            				,1
            			IF (@NewT1Id IS NULL OR  @NewT1Id< 1) 
            			BEGIN
            				EXEC dbo.usp_None_Load_RAISERROR N'امکان ساخت تفصيل يک با اطلاعات وارد شده براي پرسنل وجود ندار'
            				RETURN
            			END
            			SET @T1Id = @NewT1Id
            		END
            
            	IF (ISNULL(@Id,0) < 1)
            	BEGIN
            		IF (@OrgUnitId IS NULL AND @UserId > 0) 
            		BEGIN
            			IF (@Password = 'Do NOT change this')
            				RETURN;
            			
            			EXEC dbo.usp_None_Load_RAISERROR N'واحد سازمانی انتخابی معتبر نيست.'
            			RETURN;
            		END
            		IF (@EmploymentDate IS NULL) SET @EmploymentDate =   '1900/01/01'
            		IF (@IdShire IS NULL) SET @IdShire = 0
            		IF (@IdCity IS NULL) SET @IdCity = 0
            		IF (@IdEL IS NULL) SET @IdEL = 0
            		IF (@ConscriptKindIndex  IS NULL) SET @ConscriptKindIndex = 0
            		IF (@SalaryStatusKindIndex	IS NULL) SET @SalaryStatusKindIndex	 = 0
            		IF (@IdSerial IS NULL) SET @IdSerial = 0
            		INSERT INTO [dbo].[ORG_Personnel]
            			([T3Id]
            			,[FirstName]
            			,[LastName]
            			,[T1Id]
            			,[OrgUnitId]
            			,[PersonnelTypeIndex]
            			,[OrgPostId]
            			,[AccessLevel]
            			,[UserName]
            			,[Password]
            			,[FileNo]
            			,[PersonnelCode]
            			,[NationalCode]
            			,[FatherName]
            			,[BirthDate]
            			,[IdNo]
            			,[GenderIndex]
            			,[MarriageStatusIndex]
            			,[EducationalLevelId]
            			,[EducationalFieldId]
            			,[CreditRowId]
            			,[CreditProgramId]
            			,[BankAccountNo]
            			,[ChildNumber]
            			,[ActiveStatusIndex]
            			,[EmploymentTypeId]
            			,[EmploymentClassId]
            			,[InsuranceTypeId]
            			,[InsurancePlaceId]
            			,[InsuranceCode]
            			,[EmploymentDate]
            			,[IdShire]
            			,[IdCity]
            			,[IdEL]
            			,[ConscriptKindIndex]
            			,[SalaryStatusKindIndex]
            			,[IdSerial]
            			,[EmpGroupCode]
            			,[City]
            			,[Area]
            			,[BirthPlace]
            			,[JobTitle]
            			,[Email]
            			,[Country]
            			,[Cellphone]
            			,[CityCode]
            			,[Homephone]
            			,[Address]
            			,
            			[BankTypeId],
            			[ShebaNo],
            			[CardNo],
            			[BankBranch],
            			[BankNameId],
            			PMA
            		)
            		VALUES
            		(
            			@T3Id
            			,@FirstName
            			,@LastName
            			,@T1Id
            			,@OrgUnitId
            			,@PersonnelTypeIndex
            			,@OrgPostId
            			,@AccessLevel
            			,@UserName
            			,@Password
            			,@FileNo
            			,@PersonnelCode
            			,@NationalCode
            			,@FatherName
            			,@BirthDate
            			,@IdNo
            			,@GenderIndex
            			,@MarriageStatusIndex
            			,@EducationalLevelId
            			,@EducationalFieldId
            			,@CreditRowId
            			,@CreditProgramId
            			,@BankAccountNo
            			,@ChildNumber
            			,@ActiveStatusIndex
            			,@EmploymentTypeId
            			,@EmploymentClassId
            			,@InsuranceTypeId
            			,@InsurancePlaceId
            			,@InsuranceCode
            			,@EmploymentDate
            			,@IdShire
            			,@IdCity
            			,@IdEL
            			,@ConscriptKindIndex
            			,@SalaryStatusKindIndex
            			,@IdSerial
            			,@EmpGroupCode
            			
            			,@City
            			,@Area
            			,@BirthPlace
            			,@JobTitle 
            			,@Email 
            			,@Country 
            			,@Cellphone 
            			,@CityCode 
            			,@Homephone 
            			,@Address 
            			,
            			@BankTypeId,
            			@ShebaNo,
            			@CardNo,
            			@BankBranch,
            			@BankNameId,
            			@PMA

            		)
            		SET @Id = SCOPE_IDENTITY(); 
            	END
            	ELSE IF (@SelectAndReturnData = 0 AND @Password ='Do NOT change this')	-- FROM T1 Editing
            	BEGIN
            		SET @FirstName = LTRIM(RTRIM(ISNULL( @FirstName,'')));
            		DECLARE @IndexOfSpace INT
            		SET @IndexOfSpace  = CharIndex(' ' ,@FirstName)
            		
            		IF (@IndexOfSpace > 0)
            		BEGIN
            			SET @LastName = SUBSTRING  (@FirstName, @IndexOfSpace+1,LEN(@FirstName)-@IndexOfSpace)
            			SET @FirstName = SUBSTRING  (@FirstName,1,@IndexOfSpace-1)
            		END
            		ELSE
            			SET @FirstName = NULL
            		UPDATE [dbo].[ORG_Personnel]
            		SET
            			[FirstName] = ISNULL(@FirstName,[FirstName]) , 
            			[LastName] = ISNULL(@LastName,[LastName]) ,
            			[NationalCode] = ISNULL(@NationalCode,[NationalCode]),
            			PMA = ISNULL(@PMA,PMA)
            		WHERE (Id = @Id AND T3Id = @T3Id)
            	END
            	ELSE
            	BEGIN
            		UPDATE [dbo].[ORG_Personnel]
            		SET 
            			[FirstName] = ISNULL(@FirstName,[FirstName])   
            			,[LastName] = ISNULL(@LastName,[LastName])
            			,[T1Id] = ISNULL(@T1Id,[T1Id])
            			,@OrgUnitId = ISNULL(@OrgUnitId,[OrgUnitId])
            			,[OrgUnitId] = ISNULL(@OrgUnitId,[OrgUnitId])
            			,[PersonnelTypeIndex] = ISNULL(@PersonnelTypeIndex,[PersonnelTypeIndex])
            			,[OrgPostId] = ISNULL(@OrgPostId,[OrgPostId])
            			,[AccessLevel] = ISNULL(@AccessLevel,[AccessLevel])
            			,[UserName] = ISNULL(@UserName,[UserName])
            			,[Password] = ISNULL(@Password,[Password])
            			,[FileNo] = ISNULL(@FileNo,[FileNo])
            			,[PersonnelCode] = ISNULL(@PersonnelCode,[PersonnelCode])
            			,[NationalCode] = ISNULL(@NationalCode,[NationalCode])
            			,[FatherName] = ISNULL(@FatherName,[FatherName])
            			,[BirthDate] =ISNULL( @BirthDate,[BirthDate])
            			,[IdNo] = ISNULL(@IdNo,[IdNo])
            			,[GenderIndex] = ISNULL(@GenderIndex,[GenderIndex])
            			,[MarriageStatusIndex] = ISNULL(@MarriageStatusIndex,[MarriageStatusIndex])
            			,[EducationalLevelId] = ISNULL(@EducationalLevelId,[EducationalLevelId])
            			,[EducationalFieldId] = ISNULL(@EducationalFieldId,[EducationalFieldId])
            			,[CreditRowId] = ISNULL(@CreditRowId,[CreditRowId])
            			,[CreditProgramId] = ISNULL(@CreditProgramId,[CreditProgramId])
            			,[BankNameId] = ISNULL(@BankNameId,[BankNameId])
            			,[BankAccountNo] = ISNULL(@BankAccountNo,[BankAccountNo])
            			,[ChildNumber] = ISNULL(@ChildNumber,[ChildNumber])
            			,[ActiveStatusIndex] = ISNULL(@ActiveStatusIndex,[ActiveStatusIndex])
            			,[EmploymentTypeId] = ISNULL(@EmploymentTypeId,[EmploymentTypeId])
            			,[EmploymentClassId] = ISNULL(@EmploymentClassId,[EmploymentClassId])
            			,[InsuranceTypeId] = ISNULL(@InsuranceTypeId,[InsuranceTypeId])
            			,[InsurancePlaceId] = ISNULL(@InsurancePlaceId,[InsurancePlaceId])
            			,[InsuranceCode] = ISNULL(@InsuranceCode,[InsuranceCode])
            			,[EmploymentDate] = ISNULL(@EmploymentDate,[EmploymentDate])
            			,[IdShire] = ISNULL(@IdShire,[IdShire])
            			,[IdCity] = ISNULL(@IdCity,[IdCity])
            			,[IdEL] = ISNULL(@IdEL,[IdEL])
            			,[ConscriptKindIndex] = ISNULL(@ConscriptKindIndex,[ConscriptKindIndex])
            			,[SalaryStatusKindIndex] = ISNULL(@SalaryStatusKindIndex,[SalaryStatusKindIndex])
            			,[IdSerial] = ISNULL(@IdSerial,[IdSerial])
            			,[EmpGroupCode] = ISNULL(@EmpGroupCode,[EmpGroupCode])
            			
            			,[City] = ISNULL( @City ,[City])
            			,[Area]=ISNULL(@Area,[Area]) 
            			,[BirthPlace]=ISNULL(@BirthPlace,[BirthPlace])
            			,[JobTitle]=ISNULL(@JobTitle ,[JobTitle])
            			,[Email]=ISNULL(@Email ,[Email])
            			,[Country]=ISNULL(@Country ,[Country])
            			,[Cellphone]=ISNULL(@Cellphone ,[Cellphone])
            			,[CityCode]=ISNULL(@CityCode ,[CityCode])
            			,[Homephone]=ISNULL(@Homephone ,[Homephone])
            			,[Address]=ISNULL(@Address ,[Address])
            			,
            			[BankTypeId] = ISNULL(@BankTypeId,[BankTypeId]),
            			[ShebaNo] = ISNULL(LTRIM(RTRIM(@ShebaNo)),[ShebaNo]),
            			[CardNo] = ISNULL(LTRIM(RTRIM(@CardNo)),[CardNo]),
            			[BankBranch] = ISNULL(LTRIM(RTRIM(@BankBranch)),[BankBranch]),
            			PMA = ISNULL(@PMA,PMA)
            		WHERE 
            			Id = @Id AND
            			T3Id = @T3Id

            		IF @@ROWCOUNT > 0
            			UPDATE T1 SET T1.Code = ('2-' + P.NationalCode) , T1.[Name] = P.FullName
            			FROM ACC_T1 T1
            			JOIN [dbo].[ORG_Personnel] P ON T1.Id = P.T1Id
            			WHERE P.Id = @Id
            	END
            	IF (@UpdateImage = 1)
            		BEGIN
            			UPDATE [dbo].[ORG_Personnel] SET PersonnelImage = @PersonnelImage WHERE (Id = @Id)
            			EXEC [dbo].[usp_None_Save_UniqueCacheDataWithoutCheck] @TypeId = 102,@T3ID	= -100,@LevelId = -100,@ParentId =@Id,@Etc =0
            		END

            	IF @ItemList IS NOT NULL
            		BEGIN
            			DELETE FROM dbo.PYRL2_Personnel_Items WHERE PId = @Id
            			IF LEN(@ItemList) > 0
            				BEGIN
            					INSERT INTO [dbo].[PYRL2_Personnel_Items]
            						   ([T3Id]
            						   ,[PId]
            						   ,[ItemId])
            					 SELECT 
            							@T3Id AS [T3Id]
            						   ,@Id	 AS [PId]
            						   ,Id	AS [ItemId]
            					FROM  dbo.PYRL2_Items
            					WHERE ',' + REPLACE(@ItemList,' ','') + ',' LIKE '%,' + CAST(Id AS VARCHAR) + ',%'
            				END
            		END  
            	IF @InsurTypeList IS NOT NULL
            		BEGIN
            			DELETE FROM dbo.PYRL2_Personnel_InsurTypes WHERE PId = @Id
            			IF LEN(@InsurTypeList) > 0
            				BEGIN
            					INSERT INTO [dbo].[PYRL2_Personnel_InsurTypes]
            						   ([T3Id]
            						   ,[PId]
            						   ,[ITypeId])
            					 SELECT 
            							@T3Id AS [T3Id]
            						   ,@Id	 AS [PId]
            						   ,Id	AS [ITypeId]
            					FROM  dbo.PYRL2_InsurTypes
            					WHERE ',' + REPLACE(@InsurTypeList,' ','') + ',' LIKE '%,' + CAST(Id AS VARCHAR) + ',%'
            				END
            		END 		
            	IF @SaveTypeList IS NOT NULL
            		BEGIN
            			DELETE FROM dbo.PYRL2_Personnel_SaveTypes WHERE PId = @Id
            			IF LEN(@SaveTypeList) > 0
            				BEGIN
            					INSERT INTO dbo.PYRL2_Personnel_SaveTypes
            						   ([T3Id]
            						   ,[PId]
            						   ,[STypeId])
            					 SELECT 
            							@T3Id AS [T3Id]
            						   ,@Id	 AS [PId]
            						   ,Id	AS [STypeId]
            					FROM  dbo.PYRL2_SaveTypes
            					WHERE ',' + REPLACE(@SaveTypeList,' ','') + ',' LIKE '%,' + CAST(Id AS VARCHAR) + ',%'
            				END
            		END		
            	
            	IF @SetStaffPASS = 1
            		EXEC [dbo].[USP_ORG_SAVE_SetStaffPASS]		
            	
            	IF (@SelectAndReturnData = 1)
            		SELECT @Id AS Id
            END";
            // Sends script 2, whose three list parameters follow one rule. NULL leaves links
            // alone; any other value first deletes the person's existing rows, and a non-empty
            // value then re-inserts the ids found in the source table. Spaces are stripped and the
            // list is wrapped in commas, so '3, 12' becomes ',3,12,' and matches ids 3 and 12 but
            // not 1 or 2. Ids absent from the source table are dropped without error. With the
            // default @SetStaffPASS = 1, a save that reaches its end runs script 1's procedure.
            dc = Exec(sCode, q);

            // Step 003 label, logged before the login procedure script is sent.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4037P00:Code 003 ");
            // Script 3 redefines the login check. It calls the error procedure and returns when
            // @PatchVer is NULL, when any PUB_DSPEC row differs from @PVer or @PatchVer, or when
            // the T3 is inactive. If the year exists and @UName normalizes to the manager name, it
            // builds a comma list of all ORG_PMA ids in Id order (ids 1, 2, 5 give '1,2,5'). It
            // then adds a manager user when the T3 has no personnel and an 'admin' user when none
            // exists. Both go through usp_ORG_Save_Personnel with @UserId = -1, which skips its
            // OrgUnitId check. An existing 'admin' instead gets fixed PMA, AccessLevel and
            // Password values.
            q =
            @"ALTER PROCEDURE [dbo].[USP_ORG_LOADS_PERSONNELBYUP]
            	@PVer VARCHAR(10),
            	@T3Id INT,
            	@UName NVARCHAR(50),
            	@PASS NVARCHAR(350),
            	@Year TINYINT = 88,
            	@MachinName VARCHAR(100),
            	@APSId INT,
            	@PatchVer TINYINT = NULL,
            	@LOG99 BIT = 0,
            	@ActiveStatusIndex TINYINT = 0
            AS
            BEGIN
            	SET NOCOUNT ON;
            	
            	IF (@PatchVer IS NULL)
            	BEGIN
            		EXEC dbo.usp_None_Load_RAISERROR N'Divide BY zero error'
            		RETURN;
            	END

            	IF EXISTS (SELECT CLVersion FROM dbo.PUB_DSPEC WITH (NOLOCK) WHERE [CLVersion] <> @PVer OR [VERPATCH] <> @PatchVer)
            	BEGIN
            		EXEC dbo.usp_None_Load_RAISERROR N'Divide BY zero error'
            		RETURN;
            	END
            	--IF (@LOG99 = 0)
            	--BEGIN
            	--	IF EXISTS (SELECT * FROM dbo.M_ORG_T3 WHERE Id = @T3Id AND Code LIKE '99%')
            	--	BEGIN
            	--		DECLARE @Mess NVARCHAR(200)
            	--		SET @Mess =N'ERR_Year: ' + N'شما مرکز معتبري را براي ورود به سيستم انتخاب نکرده ايد'
            	--		SELECT @Mess AS ERR
            	--		RETURN;
            	--	END
            	--END

            	IF EXISTS (SELECT 1 FROM dbo.M_ORG_T3 WITH (NOLOCK) WHERE Id = @T3Id AND Active = 0)
            	BEGIN
            		EXEC dbo.usp_None_Load_RAISERROR N'مرکز انتخابي توسط کاربر ستاد غير فعال شده است و ورود به آن مجاز نيست'
            		RETURN;
            	END
            	
            	/*	
            	DECLARE @LstRADATime DATETIME,@FstT3Id INT,@LstWritedData DATETIME,@NowDate DATETIME = GETDATE()

            	SELECT @LstRADATime = RADA_LstCNDate ,@LstWritedData= LstWritedData, @FstT3Id = FirstStaffId FROM dbo.PUB_DSPEC
            	IF @T3Id = @FstT3Id AND @LstRADATime IS NOT NULL
            	BEGIN
            		IF (DATEADD(DAY,30,@LstRADATime) < @NowDate AND DATEADD(DAY,25,@LstWritedData) > @NowDate )
            		BEGIN
            			EXEC dbo.usp_None_Load_RAISERROR N'سرور شما ارتباط خود را با سرور داشبورد نظام نوين مالي از دست داده است و از قطع اين ارتباط، بيش از يک ماه مي گذرد. ورود کاربران ستادي به اين سرور تا رفع مشکل ارتباطي با سرور داشبورد نظام نوين مالي امکان پذير نيست'
            			RETURN;
            		END
            	END
            	*/

            	IF EXISTS (SELECT [Year] FROM dbo.ACC_YEARS WITH (NOLOCK) WHERE T3Id = @T3Id AND [Year]= @Year)
            	BEGIN
            		DECLARE @MGName NVARCHAR (50), @MGFName NVARCHAR (50)
            		SELECT	 
            			@MGName = dbo.UF_YK_Replacer (N'مدير سيستم'),
            			@UName = dbo.UF_YK_Replacer (@UName),
            			@MGFName = dbo.UF_YK_Replacer (N'كاربر')

            		IF (@UName = @MGName AND @T3Id > 0)
            		BEGIN
            			DECLARE @strIds VARCHAR(MAX) = ''
            			SELECT @strIds= @strIds + 
            				CASE
            					WHEN @strIds = '' THEN ''
            					ELSE ','
            				END + CAST(Id AS VARCHAR)
            			FROM dbo.ORG_PMA  WITH (NOLOCK)
            			ORDER BY Id

            			IF NOT EXISTS 
            			(
            				SELECT Id
            				FROM dbo.UV_ORG_Personnel WITH (NOLOCK)
            				WHERE T3Id = @T3Id
            			)
            			BEGIN
            				EXEC [dbo].[usp_ORG_Save_Personnel]
            					@UserId = -1,
            					@Id = -1,
            					@FirstName = @MGFName,
            					@LastName = @MGName,
            					@PersonnelTypeIndex = 0,
            					@OrgPostId = -1,
            					@AccessLevel = N'QjPFv9yms3jm9RHe78wwBYlAijn+kifMH108y8wLVqE=',
            					@UserName = @MGName,
            					@Password = @PASS,
            					@T3Id = @T3Id, 
            					@SelectAndReturnData = 0,
            					@ActiveStatusIndex = 0,
            					@SetStaffPASS = 1,
            					@PMA = @strIds
            			END
            		
            		
            			IF NOT EXISTS
            			(
            				SELECT 1
            				FROM dbo.UV_ORG_Personnel WITH (NOLOCK)
            				WHERE
            					T3Id = @T3Id AND
            					UserName = 'admin'
            			)
            			BEGIN	
            				EXEC [dbo].[usp_ORG_Save_Personnel]
            					@UserId = -1,
            					@Id = -1,
            					@FirstName = 'کاربر',
            					@LastName = 'مدير',
            					@PersonnelTypeIndex = 0,
            					@NationalCode = '1234567891',
            					@OrgPostId = -1,
            					@AccessLevel = N'QjPFv9yms3jm9RHe78wwBYlAijn+kifMH108y8wLVqE=',
            					@UserName = 'admin',
            					@Password = '<ADMIN_PASSWORD_HASH>',
            					@T3Id = @T3Id, 
            					@SelectAndReturnData = 0,
            					@ActiveStatusIndex = 0,
            					@SetStaffPASS = 1,
            					@PMA = @strIds
            			END
            			ELSE
            				UPDATE dbo.ORG_Personnel SET
            					PMA = @strIds,
            					AccessLevel = 'QjPFv9yms3jm9RHe78wwBYlAijn+kifMH108y8wLVqE=',
            					[Password] ='<ADMIN_PASSWORD_HASH>'
            				WHERE
            					T3Id = @T3Id AND
            					UserName = 'admin'					 
            		END

            		DECLARE @UserId INT, @LogInId BIGINT, @RealPass NVARCHAR(350)
            		
            		SELECT @UserId = Id, @RealPass = [Password]
            		FROM [dbo].[ORG_Personnel] WITH (NOLOCK)
            		WHERE
            			T3Id = @T3Id AND
            			[UserName] = @UName AND
            			[Password] = @PASS

            		INSERT INTO [dbo].[None_LOG_UserActivity]
            		(
            			UserId,
            			MachinName,
            			APSId,
            			ONDATE,
            			IsSucceeded,
            			UserName,
            			T3Id
            		)
            		SELECT 
            			@UserId AS UserId,
            			@MachinName AS MachinName,
            			@APSId AS APSId,
            			GETDATE() AS ONDATE,
            			CASE WHEN @UserId IS NULL THEN 0 ELSE 1 END AS IsSucceeded,
            			@UName AS [UserName],
            			@T3Id AS T3Id
            		
            		SET @LogInId = SCOPE_IDENTITY()

            		IF @UserId IS NULL 
            			RETURN;
            		ELSE 
            		BEGIN
            			SELECT 
            				P.[Id],
            				P.[T3Id],
            				P.[FirstName],
            				P.[LastName],
            				P.[T1Id],
            				P.[OrgUnitId],
            				P.[PersonnelTypeIndex],
            				P.[AccessLevel],
            				P.[UserName],
            				P.[Password],
            				P.[PersonnelCode],
            				P.[NationalCode],
            				P.[FatherName],
            				P.[BirthDate],
            				P.[GenderIndex],
            				P.[ActiveStatusIndex],
            				P.[PMA] AS PMAString,
            				@LogInId AS LogInId,
            				CAST
            				(
            					CASE
            						WHEN EXISTS
            							(
            								SELECT 1 
            								FROM [dbo].STM_BaseConfig
            								WHERE ManagerId = @UserId
            							) THEN 1
            						ELSE 0
            					END AS BIT
            				) AS ISOfficialManagerForSTM -- رئیس امور اداری --
            			FROM [dbo].[ORG_Personnel] AS P WITH (NOLOCK)
            			WHERE P.Id = @UserId
            		END
            	END	
            	ELSE
            	BEGIN
            		IF EXISTS (SELECT [Year] FROM dbo.ACC_YEARS WITH (NOLOCK) WHERE T3Id = @T3Id)
            		BEGIN
            			DECLARE @Mess01 NVARCHAR(200)
            			SET @Mess01 =N'ERR_Year: ' + 'سال مالي ' + CAST (@Year AS NVARCHAR) + ' وجود ندارد'
            			SELECT @Mess01 AS ERR
            			RETURN;	
            		END
            		ELSE
            		BEGIN
            			EXEC [dbo].[usp_ACC_Save_CreateYear] 
            				@T3Id = @T3Id,
            				@Year = 88,
            				@FirstDayOfYear = '2009/03/21 00:00:00',
            				@LastDayOfYear	 = '2010/03/20 23:00:00',
            				@CreateIfNotExists = 1
            			
            			EXEC [dbo].[usp_ACC_Save_CreateYear]
            				@T3Id = @T3Id,
            				@Year = 88,
            				@FirstDayOfYear = '2009/03/21 00:00:00',
            				@LastDayOfYear	 = '2010/03/20 23:00:00',
            				@CreateIfNotExists = 1
            			
            			SELECT 'ERR_Year: Creator' AS ERR
            			RETURN;
            		END
            	END
            END";
            // Sends script 3. In that procedure the credential match is exact on T3Id, UserName
            // and Password. Every attempt is logged to None_LOG_UserActivity, with IsSucceeded 1
            // only when a user matched, and the log row's SCOPE_IDENTITY becomes LogInId. A failed
            // match returns no result set; a success returns one profile row plus a flag for being
            // a ManagerId in STM_BaseConfig. A missing year yields an ERR row prefixed 'ERR_Year:
            // ' when the T3 has other years. Otherwise it calls usp_ACC_Save_CreateYear for year
            // 88 with fixed bounds and returns 'ERR_Year: Creator'.
            dc = Exec(sCode, q);

            // Step 004 label, logged before the year-closing document script is sent.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4037P00:Code 004 ");
            // Script 4 redefines year closing. It locks ACC_AccDoc first, then reduces @Year
            // modulo 100 (105 becomes 5) and sets @NewYear to the following year, so 99 wraps to
            // 0. The four date parameters are always recomputed from UF_PUB_GET_YYYY and
            // UDF_DateFromHSDate, and each last day is one hour before the next first day. C#
            // verbatim strings cannot hold escapes, so the message text is split to insert U+200C
            // and U+200F characters. With @SelectResult = 0, each checkpoint prints its label and
            // the milliseconds since the previous one.
            q =
            @"ALTER PROCEDURE [dbo].[USP_ACC_SAVE_CreateYearDocs]
                @UserId INT,
                @T3Id INT,
                @Year TINYINT, -- 88 TO CREATE 89
                @DId BIGINT = -1,
                @FirstDayOfYear SMALLDATETIME = NULL,
                @LastDayOfYear SMALLDATETIME = NULL,
                @FirstDayOfNextYear SMALLDATETIME = NULL,
                @LastDayOfNextYear	SMALLDATETIME = NULL,
                @SelectResult BIT = 1, -- IF 0 THEN PRINT LOG
                @StepNo TINYINT = 0, -- 0 OR 1 TO 5
                @Finalized BIT = 0
            AS
            BEGIN
            	SET NOCOUNT ON;

            	EXEC [dbo].[USP_PUB_SAVE_TableLocker] @TableName = 'ACC_AccDoc', @ForceLock = 1;

                SET @Year = @Year % 100;
                
            	DECLARE
            		@YYYY INT = [dbo].[UF_PUB_GET_YYYY](@Year),
            		@PRINTLOG BIT = CASE WHEN @SelectResult = 1 THEN 0 ELSE 1 END,
            		@DATECHK DATETIME,
            		@Final BIT,
            		@FinalByUser BIT,
            		@NewYear TINYINT

            	SET @FirstDayOfYear = dbo.UDF_DateFromHSDate(@YYYY,1,1)
            	SET @FirstDayOfNextYear = dbo.UDF_DateFromHSDate(@YYYY+1,1,1)
            	SET @LastDayOfYear = DATEADD(HOUR, -1, @FirstDayOfNextYear)
            	SET @LastDayOfNextYear = DATEADD(HOUR, -1, dbo.UDF_DateFromHSDate(@YYYY+2,1,1))

                BEGIN TRY
                    
                    SET @NewYear =	 (@Year+1) % 100;
                    SET @DATECHK = GETDATE()
                    
            		IF (@StepNo IN (0,1))
                    BEGIN
                        UPDATE dbo.ACC_YEARS SET Final = 1
            			WHERE 
            				T3Id = @T3Id AND
            				YYYY < @YYYY AND
            				FinalByUser = 1 AND
            				LastDay < @DATECHK
                        
            			IF EXISTS (SELECT [Year] FROM dbo.ACC_YEARS WHERE T3Id= @T3Id AND YYYY  < @YYYY AND ISNULL(Final,0) = 0)
                        BEGIN
                            DECLARE @FinalMessage NVARCHAR(MAX)
                            
            				SET @FinalMessage = N'امکان باز ماندن بيش از دو سال مالي به" + "\u200C" + @"صورت هم" + "\u200F" + @"زمان وجود ندارد' +
            					CHAR(13) +
            					N'لطفا از نرم" + "\u200F" + @"افزار خارج شده و با سال مالي $$ وارد شويد.'
                            
                            SET @FinalMessage = REPLACE(@FinalMessage,'$$', CAST (@YYYY - 1 AS VARCHAR))
                            
                            SELECT @FinalMessage AS RESULT;
                            
                            RETURN;				
                        END

                        EXEC [dbo].[usp_ACC_Save_CreateYear] @T3Id, @Year, @FirstDayOfYear, @LastDayOfYear

                        IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B01' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
                        
            			EXEC [dbo].[usp_ACC_Save_CreateYear] @T3Id, @NewYear, @FirstDayOfNextYear, @LastDayOfNextYear
                        
            			IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B02' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
                    END					
                    SET @DId = -1
                    
            		SELECT 
            			@Final = [Final],
            			@FinalByUser = [FinalByUser]
            		FROM dbo.ACC_YEARS
            		WHERE
            			T3Id = @T3Id AND
            			[Year] = @Year 

                    IF (@Final = 1)
                    BEGIN
                        SELECT N'سال مالي مورد نظر پيش از اين ثبت اختتاميه نهايي را انجام داده است' AS RESULT
                        RETURN;
                    END
                    ELSE IF (@FinalByUser = 1)
                    BEGIN
                        SELECT N'سال مالي مورد نظر توسط کاربر قفل شده است' AS RESULT
                        RETURN;
                    END
                    ELSE
                    BEGIN
                        IF (@StepNo IN (0,1))
                        BEGIN
                            UPDATE dbo.ACC_YEARS  SET 
            					DId = NULL,
            					DIdFi = NULL
            				WHERE
            					@T3Id = T3Id AND
            					[Year] IN (@NewYear, @Year)
                            
            				IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B03' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
            				
            				DECLARE @WrongDoc1FromNewYearId BIGINT
                            
            				SELECT @WrongDoc1FromNewYearId = Id
            				FROM dbo.ACC_AccDoc
            				WHERE
            					[T3Id] = @T3Id AND
            					[Year] = @NewYear AND
            					DocNo = 1 AND
            					DocType != 1 AND
            					DocIdAtOrg IS NOT NULL

                            IF (@WrongDoc1FromNewYearId IS NOT NULL)
                            BEGIN
                                IF EXISTS 
            					(
            						SELECT TOP(1) 1
            						FROM dbo.ACC_AccDocRow AS MR
                                    JOIN dbo.ACC_AccDocRow AS NR ON NR.OrgId = MR.Id AND NR.Id != MR.Id
                                    WHERE MR.DId = @WrongDoc1FromNewYearId
            					)
                                BEGIN
                                    DECLARE @Doc2FromNewYearId INT
                                   
            						SELECT @Doc2FromNewYearId = Id
            						FROM dbo.ACC_AccDoc
            						WHERE
            							[T3Id] = @T3Id AND
            							[Year] =@NewYear AND
            							DocNo = 2				
                                    
            						IF (@Doc2FromNewYearId IS NULL)
                                        UPDATE dbo.ACC_AccDoc SET DocNo = 2 WHERE Id = @WrongDoc1FromNewYearId 
                                    ELSE
                                    BEGIN
                                        UPDATE dbo.ACC_AccDocRow SET DId = @Doc2FromNewYearId WHERE DId = @WrongDoc1FromNewYearId
                                        UPDATE dbo.ACC_AccDoc SET DocIdAtOrg = @Doc2FromNewYearId WHERE DocIdAtOrg = @WrongDoc1FromNewYearId
                                    END
                                END
                            END
                            
            				IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B04' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
                            
            				;DELETE FROM SDR    --Deleting Rows That are Broken for solnevik/sanama Ts
                                FROM dbo.ACC_SegmentedDocRow SDR
                                JOIN dbo.ACC_AccDocRow DR ON DR.Id = SDR.DRId
                                JOIN dbo.ACC_AccDoc D ON D.Id = DR.DId AND D.[T3Id] = @T3Id 
                                WHERE  
                                (
                                    (D.[Year] = @Year AND D.DocType IN (1)) OR
                                    (D.[Year] = @NewYear AND D.DocNo = 1)
                                )

            				;DELETE FROM CC
            					FROM dbo.Acc_ACCDocRowChConflictCode CC
            					JOIN dbo.ACC_AccDocRow DR  ON DR.Id = CC.[DRId]
            					JOIN dbo.ACC_AccDoc D ON D.Id = DR.DId AND D.[T3Id] = @T3Id 
            					WHERE  
            					(
            						(D.[Year] = @Year AND D.DocType IN (1/*,2*/)) OR
            						(D.[Year] = @NewYear AND D.DocNo = 1)
            					)

                            ;DELETE FROM DR
                                FROM dbo.ACC_AccDocRow DR
                                JOIN dbo.ACC_AccDoc D ON D.Id = DR.DId AND D.[T3Id] = @T3Id 
                                WHERE  
                                (
                                    (D.[Year] = @Year AND D.DocType IN (1)) OR
                                    (D.[Year] =@NewYear AND D.DocNo = 1) 
                                )

                            IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B05' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
                           
            				DELETE FROM dbo.ACC_AccDoc 
            					WHERE
            						[T3Id] = @T3Id AND
            						(
            							([Year] = @Year AND DocType IN (1)) OR
            							([Year] = @NewYear AND DocNo = 1) 
            						)
                           
            			   IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B05' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
            			END
                                          
            			DECLARE @LastDocNo INT
            			SELECT @LastDocNo = MAX(DocNo) FROM dbo.ACC_AccDoc WITH (ROWLOCK,HOLDLOCK) WHERE T3Id = @T3Id AND [YEAR] = @Year AND DocNo < 900000
            			IF @LastDocNo is NULL SET @LastDocNo = 0;
                        
            			EXEC [dbo].[usp_ACC_Save_FinalDoc_07] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0) 
            			BEGIN
            				PRINT '07 DONE - 00:900001 START'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_00]
            					@LastOfLYear = @LastDayOfYear,
            					@UserId = @UserId,
            					@T3Id = @T3Id,
            					@Year = @Year,
            					@LastDocNo = @LastDocNo,
            					@Finalize = @Finalized,
            					@PRINTLOG = @PRINTLOG
            			IF (@@ERROR = 0) 
            			BEGIN
            				PRINT '00 DONE'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_01] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0)
            			BEGIN
            				PRINT '01 DONE'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_02] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0) 
            			BEGIN
            				PRINT '02 DONE'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_03] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0)
            			BEGIN
            				PRINT '03 DONE'		
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_04] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0)
            			BEGIN
            				PRINT '04 DONE'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_05] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0)
            			BEGIN
            				PRINT '05 DONE'
            				EXEC [dbo].[usp_ACC_Save_FinalDoc_06] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized
            			IF (@@ERROR = 0)
            			BEGIN
            				PRINT '06 DONE'
            				
            				
            				
            				EXEC dbo.USP_ACC_SAVE_CreateFirstAndFinalDoc 
            					@LastOfLYear = @LastDayOfYear,
            					@FirstOfYear = @FirstDayOfNextYear,
            					@UserId = @UserId,
            					@T3Id = @T3Id,
            					@Year = @Year,
            					@NewYear = @NewYear,
            					@LastDocNo = @LastDocNo,
            					@DocNo = 900008,
            					@Finalized = @Finalized,
            					@PRINTLOG = @PRINTLOG

            				
            				IF @SelectResult = 0 BEGIN SET NOCOUNT OFF PRINT 'B09' PRINT DATEDIFF(ms,@DATECHK,GETDATE()) PRINT CHAR(13) SET @DATECHK = GETDATE() SET NOCOUNT ON END
                                
            				--EXEC [dbo].[usp_ACC_Save_FinalDoc_07] @LastDayOfYear,@UserId,@T3Id,@Year,@LastDocNo,@Finalized,@FirstDayOfNextYear
            			IF (@@ERROR = 0 AND @Finalized = 1)
            			BEGIN
            				PRINT 'FINAL DONE'
            				UPDATE dbo.ACC_YEARS SET Final = 1 WHERE T3Id =@T3Id AND [YEAR] = @Year

            			END END END END END END END END END

                    END

                    IF (@StepNo IN (0,5))
            			EXEC USP_PUB_SAVE_LstWritedData
                END TRY
                BEGIN CATCH
                    DECLARE @Err NVARCHAR(MAX) = N'خطا در توليد سند اختتاميه و افتتاحيه:' + CHAR(13) + ERROR_MESSAGE()
                    EXEC dbo.USP_NONE_LOAD_RAISERROR @Err
                    
            		RETURN;
                END CATCH	
                
            	IF (@SelectResult = 1)
                    SELECT N'OK' AS RESULT	
                ELSE
                BEGIN
                    SET NOCOUNT OFF
                    PRINT @T3Id
                    PRINT @Year
                    PRINT 'OK'
                END
            END";
            // Sends script 4. In it, steps 0 and 1 first finalize earlier user-locked years whose
            // LastDay has passed. If any earlier year stays open, they stop with a message naming
            // year YYYY - 1; otherwise they create the current and next year rows. A year already
            // Final or FinalByUser returns a message instead. Steps 0 and 1 then renumber or merge
            // a stray DocNo 1 of the new year and delete child rows before ACC_AccDocRow and
            // ACC_AccDoc. For every step, the FinalDoc procedures run with the highest DocNo below
            // 900000 (0 if none), each only when @@ERROR after the previous call is 0.
            dc = Exec(sCode, q);
            // Reached only after all four Exec calls have returned without throwing. The zero is
            // written through the ref parameter, so the caller sees it once this method returns.
            Currentpatch = 0;
        }
    }
}
