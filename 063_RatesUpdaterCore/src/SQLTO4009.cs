/*
 * Upgrades a SQL Server database by sending ten T-SQL scripts, one at a time and in a fixed order,
 * to the Exec delegate together with the caller's sCode, and logging a timestamped step label
 * through AddMessage before each one. The scripts rewrite stored procedures for version info, bank
 * report paging, building accounting documents from salary data and loading conflict rows. They
 * also add a computed column, a primary key, a foreign key and an insert trigger, and backfill
 * conflict rows. Order matters: the computed column comes before the procedure that reads it, and
 * the key comes before the foreign key that references it. The trigger comes before the backfill,
 * which skips rows that are already linked. The reused string s, the result dc and Currentpatch,
 * set to 0 at the end, are the only state the steps share.
 */
using System;
using System.Linq;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds a single static entry point, Codes, and keeps no state of its own between calls.
    /// </summary>
    static class SQLTO4009
    {
        /// <summary>
        /// Runs the steps strictly one after another. An exception from Exec or AddMessage stops
        /// the remaining steps and skips the final reset of Currentpatch. dc is replaced by every
        /// Exec call, so the caller sees only the result of the last one. sCode is passed on
        /// unchanged to each Exec call.
        /// </summary>
        public static void Codes( ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // s holds one script at a time and is replaced before each Exec call; its empty
            // starting value is never sent.
            string s = "";
			// Each step is logged before its script runs, with the time of day to ten-thousandths
			// of a second and a label from 001 to 010. When a step fails, the last message
			// therefore names it.
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 001 ");
			// The loader returns PUB_DSPEC's version columns and DataRepairId, plus a fixed server
			// name literal, the current time, and the database name and id. LstWritedData falls
			// back to the current time when it is NULL. BKRESID is the highest msdb
			// restore_history_id recorded for this database, or 0 when there is none. ALTER
			// PROCEDURE fails if the procedure is missing, so it must already exist in the target
			// database.
			s = @"ALTER PROCEDURE [dbo].[USP_PUB_LOAD_GETPUBSPEC] 
 @APData Varchar(1000) = NULL
AS
BEGIN
SELECT 
	 [DVersion]
	,[STVersion]
	,[DSVersion]
	,[APVersion]
	,[CLVersion]
	,[DataRepairId]
	,'server.example' /*@@ServerName*/ as [name]
	,GetDate() as [date]
	,DB_Name() AS [DBName]
	,DB_ID(DB_NAME()) AS [DBId]
	,ISNULL([LstWritedData],GetDate()) AS  [LstWritedData] 
	,ISNULL((
				Select MAx(restore_history_id) 
				From [msdb].[dbo].[restorehistory] 
				Where destination_database_name = DB_Name()
			 ),0) AS BKRESID
FROM [dbo].[PUB_DSPEC]	
END";
			// Each result overwrites dc; nothing in this method reads it between steps.
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 002 ");
			// The V2 loader also records caller activity in None_LOG_APSActivity, and an @Id below
			// 1 counts as NULL. Without an @Id, a non-NULL @APData is looked up by Detail. A miss
			// inserts a row with FirstDate and LastDate set to now and takes its id from
			// SCOPE_IDENTITY(); a hit only moves LastDate. With an @Id, LastDate is moved, and if
			// no row had that Id and @APData is given, a new row is inserted. With neither value
			// nothing is logged and Id comes back NULL.
			s = @"ALTER PROCEDURE [dbo].[USP_PUB_LOAD_GETPUBSPECV2] 
 @APData Varchar(850) = NULL,
 @Id int = null
 ,@EXName Varchar (10) = NULL
AS
BEGIN
	Set NOCOUNT ON
	Declare @Now DateTime
	Set @Now = GetDate()
	If @Id < 1 Set @Id = NULL
	IF @Id Is NULL
		Begin 
			If @APData Is NOT NULL
				BEGIN
					Select @Id = Id From dbo.None_LOG_APSActivity Where Detail = @APData
					IF @Id IS NULL
						BEGIN
							Insert Into dbo.None_LOG_APSActivity (Detail,FirstDate,LastDate)
							Values (@APData,@Now,@Now)
							Select @Id = Scope_Identity();
						END
					ELSE 
						Update dbo.None_LOG_APSActivity Set LastDate = @Now Where Id = @Id
				END
		End
	ELSE 
		Begin
			Update dbo.None_LOG_APSActivity Set LastDate = @Now Where Id = @Id
			If (@@ROWCOUNT = 0 AND @APData Is NOT NULL)
				BEGIN
					Insert Into dbo.None_LOG_APSActivity (Detail,FirstDate,LastDate)
					Values (@APData,@Now,@Now)
					Select @Id = Scope_Identity();
				END
		End
			
	SELECT 
		 CASE WHEN @EXName IS NULL THEN '2.0.6.2' ELSE [DVersion]	END AS  [DVersion]
		,CASE WHEN @EXName IS NULL THEN '2.0.6.2' ELSE [STVersion]	END AS [STVersion] 
		,CASE WHEN @EXName IS NULL THEN '2.0.6.2' ELSE [DSVersion]	END AS [DSVersion]
		,CASE WHEN @EXName IS NULL THEN '2.0.6.2' ELSE [APVersion]	END AS [APVersion]
		,CASE WHEN @EXName IS NULL THEN '2.0.6.2' ELSE [CLVersion]	END AS [CLVersion]
		,[DataRepairId]
		,'server.example'/*@@ServerName*/ as [name]
		,@Now as [date]
		,DB_Name() AS [DBName]
		,DB_ID(DB_NAME()) AS [DBId]
		,ISNULL([LstWritedData],@Now) AS  [LstWritedData] 
		,ISNULL((
					Select MAx(restore_history_id) 
					From [msdb].[dbo].[restorehistory] 
					Where destination_database_name = DB_Name()
				 ),0) AS BKRESID
		,@Id AS Id
		,[VERPATCH]
	FROM [dbo].[PUB_DSPEC]	
END";
			 // The returned Id lets a caller pass it back on later calls. For example, a first
			 // call with @Id 0 and some @APData may come back with 7, and later calls with @Id 7
			 // only update LastDate. When @EXName is NULL, all five version columns report one
			 // fixed literal instead of PUB_DSPEC's values. DataRepairId and VERPATCH are returned
			 // either way.
			 dc = Exec(sCode, s);
			 AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 003 ");
			 // With GroupId below 1 the procedure builds a new group and returns only its id and
			 // row count; a later call with that GroupId pages through it. The exclusive table
			 // lock held from taking MAX+1 until the group's rows are inserted keeps two callers
			 // from getting the same GroupId.
			 s = @"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataTurnover]
	@AccountNumber BIGINT = -1,
	@FromDate INT = -1,
	@ToDate INT = -1,
	@GroupId INT = -1,
	@From INT = -1,
	@Count INT = -1
AS
BEGIN
	SET NOCOUNT ON;
	IF (@GroupId < 1)
	BEGIN
		SET XACT_ABORT ON;
		BEGIN TRANSACTION;
		SET @GroupId = (SELECT ISNULL(MAX([GroupId]),0) + 1
		FROM [dbo].[LINK_BANK_AccountReportData_ReportTemp] 
		WITH (TABLOCKX,HOLDLOCK));
		DECLARE @ROWCN INT = 0;

		IF EXISTS (SELECT 1 FROM [dbo].[LINK_BANK_AccountReportData] WHERE [StrInput] = @AccountNumber)
		BEGIN
			INSERT INTO [dbo].[LINK_BANK_AccountReportData_ReportTemp]
			   (
					[GroupId]
				   ,[RowNumber]
				   ,[StrInput]
				   ,[SerialNo]
				   ,[Transdate]
				   ,[Bedbes]
				   ,[Bedbesval]
				   ,[DealCode]
				   ,[Referencecode]
				   ,[inbranch]
				   ,[EffectiveDate]
				   ,[Description]
				   ,[DocNo]
				   ,[Remind]
				   ,[AccountNumber]
				   ,[RequestDate]
				   ,[UserId]
				   ,[InsertDate]
				   ,[Serialno2]
				   ,[RowIndex]
				   ,[Id]
			   )
			SELECT
				@GroupId AS [GroupId]
				,ROW_NUMBER() OVER
					(
						ORDER BY
						BR.[Transdate]
						,BR.RowIndex
						,BR.Id
					)
					AS [RowNumber]
				,[StrInput]
				,[SerialNo]
				,[Transdate]
				,[Bedbes]
				,[Bedbesval]
				,[DealCode]
				,[Referencecode]
				,[inbranch]
				,[EffectiveDate]
				,[Description]
				,[DocNo]
				,[Remind]
				,[AccountNumber]
				,[RequestDate]
				,[UserId]
				,[InsertDate]
				,[Serialno2]
				,[RowIndex]
				,[Id]
			FROM [dbo].[LINK_BANK_AccountReportData] AS BR
			WHERE
				BR.[StrInput] = @AccountNumber AND
				BR.Bedbesval > 0 AND
				BR.SerialNo != -1397 AND
				BR.[Transdate] BETWEEN @FromDate AND @ToDate
			SET @ROWCN = @@ROWCOUNT;
		END

		IF @ROWCN = 0
		BEGIN
			INSERT INTO [dbo].[LINK_BANK_AccountReportData_ReportTemp]
			(
				[GroupId]
				,[RowNumber]
				,[StrInput]
				,[SerialNo]
				,[Transdate]
				,[Bedbes]
				,[Bedbesval]
				,[DealCode]
				,[Referencecode]
				,[inbranch]
				,[EffectiveDate]
				,[Description]
				,[DocNo]
				,[Remind]
				,[AccountNumber]
				,[RequestDate]
				,[UserId]
				,[InsertDate]
				,[Serialno2]
				,[RowIndex]
				,[Id]
			)
			SELECT
				@GroupId AS [GroupId]
				,ROW_NUMBER() OVER
					(
						ORDER BY
							BR.[TransdateINT],
							BR.RowSeqPerDay,
							BR.Id
					)
					AS [RowNumber]
				,[AccountNumber] StrInput
				,'' [SerialNo]
				,[TransdateINT] AS [Transdate]
				,[Bedbes]
				,[Bedbesval]
				,'' [DealCode]
				,'' [Referencecode]
				,BranchCode [inbranch]
				,[TransdateINT] AS [EffectiveDate]
				,TransDesc [Description]
				,'' [DocNo]
				,Balance [Remind]
				,[AccountNumber]
				,CAST(REPLACE([RequestDate],'/','') AS INT) AS [RequestDate]
				,NULL [UserId]
				,[InsertDate]
				,'' [Serialno2]
				,[RowSeqPerDay] RowIndex
				,[Id]
			FROM [dbo].[LINK_BANK_AccountReportDataMelat] AS BR
			WHERE
				BR.[AccountNumber] = @AccountNumber AND
				BR.Bedbesval > 0 AND
				BR.[TransdateINT] BETWEEN @FromDate AND @ToDate
			SET @ROWCn = @@ROWCOUNT;
		END

		COMMIT TRANSACTION;
		SELECT
			@GroupId AS GROUpId,
			@ROWCn AS InsertedRows

		RETURN;
	END

	SELECT
		@GroupId AS [GroupId]
		,BR.[RowNumber]
		,BR.[StrInput]
		,BR.[SerialNo]
		,BR.[Transdate]
		,BR.[Bedbes]
		,BR.[Bedbesval]
		,BR.[DealCode]
		,BR.[Referencecode]
		,BR.[inbranch] AS Inbranch
		,BR.[EffectiveDate]
		,BR.[Description]
		,BR.[DocNo]
		,BR.[Remind]
		,BR.[RequestDate]
		,BR.[UserId]
		,BR.[InsertDate] AS InsertDate
		,BR.[Serialno2]
		,BR.[RowIndex]
		,BR.[Id]
	FROM [dbo].[LINK_BANK_AccountReportData_ReportTemp] AS BR
	WHERE 
		BR.[GroupId] = @GroupId AND
		BR.RowNumber BETWEEN @From AND (@From + @Count -1)
END";
			// When building a group, rows come from LINK_BANK_AccountReportData, ordered by
			// Transdate, RowIndex and Id. Only when that copies nothing, or the account has no row
			// there at all, are LINK_BANK_AccountReportDataMelat rows copied instead, with
			// TransdateINT, RowSeqPerDay, Balance and BranchCode mapped onto the same columns.
			// Both sources keep only Bedbesval above zero and dates between @FromDate and @ToDate.
			// XACT_ABORT rolls the whole group back on any error. Paging returns RowNumber from
			// @From to @From + @Count - 1, so @From 51 with @Count 50 gives rows 51 to 100.
			dc = Exec(sCode, s);	
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 004 ");
			// Adds StatusCodeForCreateDoc to LINK_PRL_Data as a persisted computed column: one
			// Status text maps to 1, a second to 2, and every other value, NULL included, to 3.
			// COL_LENGTH returns NULL only while the column is missing, so running this step again
			// does nothing. The ALTER sits inside EXEC, which is why the quotes in it are doubled.
			s = @"IF COL_LENGTH('LINK_PRL_Data','StatusCodeForCreateDoc') IS NULL
	EXEC('ALTER TABLE LINK_PRL_Data ADD
	StatusCodeForCreateDoc AS 
		CASE Status 
			WHEN ''حقوق'' THEN 1 
			WHEN ''اضافه کار'' THEN 2 
			ELSE 3 END 
		PERSISTED')";
			// The next procedure reads StatusCodeForCreateDoc from LINK_PRL_Data and matches
			// documents on it, so the column is added first.
			dc = Exec(sCode, s);
			// Before building new documents, the step 005 procedure collects this T3Id's documents
			// with DocNo 0 and State 10 or 1 that are already linked to the month's LINK_PRL_Data
			// rows, and clears DocId on those rows. It deletes the old documents and their rows
			// only after the new ones are written. The placeholder T1 account it finds by code,
			// then by name, or else creates, is removed again at the end when no document row uses
			// it.
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 005 ");
			// The procedure turns the @YearMonth code into a full year-month. Codes below 7500 get
			// 140000 added and all others 130000, while @YearPre, used for the document date, is
			// 1400 below 8001 and 1300 otherwise; so 203 gives 140203 and 1400, and 9912 gives
			// 139912 and 1300. Any month before 139901 forces @UniqueUnitId to 1, so rows take the
			// fixed unit id and cost center '510008'. UserDate is the day before the first day of
			// the next month. For code 212, Year is 2 and month 12 rolls over, so the function
			// gets 1403, 1, 1.
			s = @"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_CreateAccDocForAMonth]
	 @YearMonth int 
	,@T3Id int 
	,@UserId int = NULL
	,@SelectResult BIT = 1
	,@UniqueUnitId BIT = 0
AS
BEGIN
	DECLARE @YYMM INT = @YearMonth;
	DECLARE @RPT BIT = 1;
	
	IF (@RPT = 0)
		SET NOCOUNT ON;
	ELSE
		DECLARE @START DATETIME = GETDATE(),@STateTime DateTime = GETDATE();


	--SELECT * FROM M_ACC_Codes WHERE ParentId in  (SELECT Id FROM M_ACC_Codes WHERE Code = '307101')
		
	DECLARE @YearPre int = 1300
	IF @YYMM < 8001 SET @YearPre = 1400

	DECLARE @YYYYMM INT = CASE WHEN @YYMM < 7500 THEN 140000+@YYMM ELSE 130000+@YYMM END

	IF @YYYYMM < 139901
		SET @UniqueUnitId = 1;

	Declare @Result BIT = 0
	IF @UserId < 0 SET @UserId = NULL
		-- Default Codes For Null Code Rows
	DECLARE @DefBedCodeId int = (SELECT Id FROM M_ACC_Codes WHERE Code = '710799'), --7209999,
		@DefBesCodeId int = (SELECT Id FROM M_ACC_Codes WHERE Code = '307101') --3039999

	--START: DELETE LAST DOC IF EXISTS AND DocNo = 0 
	DECLARE @DIdsForDeleteAtrTheEnd TABLE (DId BIGINT)
	INSERT INTO @DIdsForDeleteAtrTheEnd (DId)
	SELECT DISTINCT D.Id
	FROM [dbo].ACC_AccDoc D
	--Inner JOIN  [dbo].ACC_AccDocRow DR On D.T3Id = @T3Id AND D.DocNo = 0 AND D.Id = DR.DId
	INNER JOIN  [dbo].[LINK_PRL_Data] PD ON D.Id = PD.DocId AND D.T3Id = @T3Id AND D.DocNo = 0 AND D.[State] in (10,1)
	WHERE PD.YearMonth = @YYMM 

	IF @@ROWCOUNT > 0
	BEGIN
		UPDATE D SET D.[DocId] = NULL
		FROM [dbo].[LINK_PRL_Data] D
		INNER JOIN @DIdsForDeleteAtrTheEnd DI On D.DocId = DI.DId

		--DELETE FROM [dbo].ACC_AccDocRow WHERE DId in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
		--DELETE FROM [dbo].ACC_AccDoc WHERE Id  in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
	END
	--END: DELETE LAST DOC IF EXISTS AND DocNo = 0 



	DECLARE @NULLT1Id int
	--START: Find T1Id For Null Rows
	DECLARE @nullT1Name nvarchar(300) = dbo.UF_YK_Replacer_300(N'کارکنان ناشناخته در سیستم حقوق'),@nullT1Code VARCHAR(20) = '2-31499999999999'
	SELECT @NULLT1Id = MIN(Id) FROM dbo.ACC_T1 WHERE Code = @nullT1Code
	IF @NULLT1Id IS NULL
	SELECT @NULLT1Id = MIN(Id) FROM dbo.ACC_T1 WHERE [Name] = @nullT1Name
	IF @NULLT1Id IS NULL
	INSERT INTO [dbo].[ACC_T1]
		([Code]
		,[Name]
		,[FolderId]
		,[T3Id])
	SELECT
		 @nullT1Code [Code]
		,@nullT1Name [Name]
		,3 [FolderId]
		,NULL [T3Id]
	SET @NULLT1Id = ISNULL(@NULLT1Id, SCOPE_IDENTITY());
	
	--END: Find T1Id For Null Rows

	--START: Find OrgUnitId AND CostCenterId For Null Rows
	DECLARE @NULLOrgUnitId int,@NULLCCId int -- ,@MaxCCLevel int

	SELECT @NULLOrgUnitId = 53 ; -- MIN(Id) FROM dbo.ORG_Unit WHERE ISNULL(T3Id,@T3Id) = @T3Id;
	SELECT @NULLCCId = Id FROM dbo.ORG_CostCenter WHERE Code = '510008' AND ISNULL(T3Id,@T3Id) = @T3Id;

	/*
	SELECT @MaxCCLevel = MAX(LevelId) FROM dbo.ORG_CostCenter WHERE T3Id = @T3Id;
	IF @MaxCCLevel IS NULL
		SELECT @MaxCCLevel = MAX(LevelId) FROM dbo.ORG_CostCenter;
	SELECT @NULLCCId = MIN(Id) FROM dbo.ORG_CostCenter WHERE LevelId = @MaxCCLevel AND T3Id = @T3Id;
	IF @NULLCCId IS NULL
		SELECT @NULLCCId = MIN(Id) FROM dbo.ORG_CostCenter WHERE LevelId = @MaxCCLevel;
	--END: Find OrgUnitId AND CostCenterId For Null Rows
	*/

	--START: SET T1 MAP FOR LINK_PRL
	UPDATE MT SET MT.[T1Id] = T1.Id
	FROM [dbo].[LINK_PRL_MAPT1] MT
	INNER JOIN ORG_Personnel AS P ON P.NationalCode IS NOT NULL AND LEN(P.NationalCode) > 2 AND ISNUMERIC(P.NationalCode) = 1 AND CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
	INNER JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.Id = P.T1Id
	WHERE MT.[T1Id] IS NULL;
	--END: SET T1 MAP FOR LINK_PRL


	-- بروزرسانی واحدهای سازمانی پرسنل
	UPDATE P SET P.OrgUnitId = SM.UnitId
	FROM ORG_Personnel P
	INNER JOIN 
	(
		SELECT 
			MAX(Id) Id,
			[NationalNo]
		FROM [dbo].[LINK_PRL_Data]
		GROUP BY 
			[NationalNo]
	) DY ON CONVERT(BIGINT,DY.NationalNo) = CONVERT(BIGINT,P.NationalCode)
	INNER JOIN [dbo].[LINK_PRL_Data] D ON
		D.Id = DY.Id
	INNER JOIN [dbo].[LINK_PRL_T3Map] T3M ON
		T3M.C_DisbursementUnitCode = D.C_DisbursementUnitCode
	INNER JOIN M_ORG_T3 T3 ON
		T3.Id = T3M.T3Id
	INNER JOIN [dbo].[ACC_SalaryUnitMap] SM ON
		SM.Code = D.C_UnitCode AND
		SM.T3Code = T3.Code
	WHERE
		SM.UnitId IS NOT NULL AND
		ISNULL(P.OrgUnitId,0) != SM.UnitId


	UPDATE P SET P.OrgUnitId = SM.UnitId
	FROM ORG_Personnel P
	INNER JOIN 
	(
		SELECT 
			MAX(Id) Id,
			[NationalNo]
		FROM [dbo].[LINK_PRL_Data]
		GROUP BY 
			[NationalNo]
	) DY ON CONVERT(BIGINT,DY.NationalNo) = CONVERT(BIGINT,P.NationalCode)
	INNER JOIN [dbo].[LINK_PRL_Data] D ON
		D.Id = DY.Id
	INNER JOIN [dbo].[ACC_SalaryUnitMap] SM ON
		SM.Code = D.C_UnitCode
	WHERE 
		SM.UnitId IS NOT NULL AND
		P.OrgUnitId IS NULL
	-- بروزرسانی واحدهای سازمانی پرسنل



	--جدول واسط انتقال اطلاعات
	IF OBJECT_ID('tempdb..#Temp_PRL_PreAccDocData') IS NOT Null
		EXEC('DROP TABLE #Temp_PRL_PreAccDocData');
	Create table #Temp_PRL_PreAccDocData
	(
		[T3Id] [int],
		[YearMonthCode] [smallint],
		DataId [bigint],
		WrongCodeId [BIT],
		CodeId [int],
		IsBed [BIT],
		[T1Id] [int],
		[OrgUnitId] [int],
		[CostCenterId] [int],
		[Value] [bigint],
		CurrentYear [smallint],
		CurrentMonth [tinyint],

		[PreRowNo] [bigint],
		

		[NationalNoINT] [BIGINT],
		
		FORCESUM int,
		HT1 BIT,
		ETName Nvarchar(300) COLLATE Arabic_CI_AS,
		SIName Nvarchar(300) COLLATE Arabic_CI_AS,
		StatusCodeForCreateDoc INT,
		[Detail] AS N'بابت ثبت '+Space(1) + /*
								CASE WHEN C.HT1 = 1 AND D.[T1Id] = @NULLT1Id
									THEN N'(تفصيل يک نامشخص)' + Space(1) + [DataFirstAndLastName] + SPACE(1) + [NationalNo] + SPACE(1) 
									ELSE N'-' + Space(1) END +  */
								ETName+  
								CASE 
									WHEN FORCESUM = 1 OR WrongCodeId = 1 OR (HT1 = 1 AND [T1Id] IS NULL)
									THEN N'-' + Space(1) + SIName + CASE 
																		WHEN WrongCodeId = 1   
																		THEN  N'-' + Space(1) + N'W_CODE'
																		ELSE '' END
									ELSE '' END
							
	)
	


	IF OBJECT_ID('tempdb..#Temp_PRL_DA') IS NOT NULL
	EXEC('DROP TABLE #Temp_PRL_DA');
	CREATE TABLE #Temp_PRL_DA
	(
		[T3Id] int,
		[YearMonthCode] int,
		Id bigint,
		ItemValue money,
		CurrentYear smallint,
		CurrentMonth tinyint,
		SIName nvarchar(300) COLLATE Arabic_CI_AS,
		ETName nvarchar(300) COLLATE Arabic_CI_AS,
		[NationalNoINT] BIGINT, --[NationalNo] varchar(20) COLLATE Arabic_CI_AS,
		SValue bigint,
		ISSetad BIT,
		StatusCodeForCreateDoc INT,
		CONSTRAINT PK_Temp_PRL_DA  PRIMARY KEY CLUSTERED (Id ASC)
	)
	
	INSERT INTO #Temp_PRL_DA 
	(
		[T3Id],
		[YearMonthCode],
		Id,
		ItemValue,
		CurrentYear,
		CurrentMonth,
		SIName,
		ETName,
		[NationalNoINT],
		SValue,
		ISSetad,
		StatusCodeForCreateDoc
	)
	SELECT 
		Map.T3ID [T3Id],
		DA.YearMonth [YearMonthCode],
		DA.Id,
		DA.ItemValue,
		DA.CurrentYear,
		DA.CurrentMonth,
		DA.SalaryItemName SIName,
		DA.EmployTypeName ETName ,
		CONVERT(BIGINT, DA.[NationalNo]) [NationalNoINT],
		DASt.SValue,
		T3.ISSetad,
		DA.StatusCodeForCreateDoc
	FROM dbo.LINK_PRL_T3Map AS Map
	INNER JOIN dbo.LINK_PRL_Data AS DA on DA.[HasDoc] = 0 AND DA.YearMonth = @YYMM AND  DA.C_DisbursementUnitCode = Map.C_DisbursementUnitCode AND Map.T3Id = @T3Id  
	Inner JOIN (SELECT ISState01 * ISState02 AS SValue,Id FROM dbo.LINK_PRL_Data) AS DASt ON DA.Id = DASt.Id
	INNER JOIN dbo.M_ORG_T3 T3 ON Map.T3Id = T3.Id
	INNER JOIN dbo.LINK_PRL_Data_Log AS L on DA.CurrentYear=L.YYYY and DA.CurrentMonth=L.MM and  L.ISFinished=1 
	ORDER BY DA.Id
	
	
	--جدول خروجي براي ست كردن آي دي سند در رديف ها
	IF OBJECT_ID('tempdb..#Temp_PRL_AccDocOutPut') IS NOT NULL 
		EXEC ('DROP table #Temp_PRL_AccDocOutPut')
	CREATE TABLE #Temp_PRL_AccDocOutPut
	(
		[Id] [bigint],
		[T3Id] [int],
		[YearMonth] [smallint],
		StatusCodeForCreateDoc INT
	)
		

	Declare @DocDetailBase NVARCHAR(150) = dbo.UF_YK_Replacer_300(N'بابت ثبت خودکار سند حقوق ماه')+Space(1)
	
	IF (@RPT = 1)
	BEGIN	
		PRINT 1;
		PRINT DATEDIFF(MS,GETDATE(),@STateTime);
		SET @STateTime = GETDATE();
	END
;
	-- ديتای عمومی سند و ردیف های سند
	WITH DocFullData AS
	(
		select 
			DA.[T3Id],
			DA.[YearMonthCode],
			DA.Id DataId,
			CASE WHEN ISBed = 1 
				THEN ISNULL(BC.BedCodeId,@DefBedCodeId)
				ELSE ISNULL(BC.BesCodeId,@DefBesCodeId)
				END CodeId,
			CONVERT(BIT, CASE WHEN ISBed = 1 
				THEN (CASE WHEN BC.BedCodeId IS NULL THEN 1 ELSE 0 END)
				ELSE (CASE WHEN BC.BesCodeId IS NULL THEN 1 ELSE 0 END)
				END) WrongCodeId,
			BT.ISBed,
			CASE 
				WHEN DA.ISSetad = 1 THEN 
					CASE 
						WHEN BT.ISBed = 1 THEN ISNULL(BC.SetadT1BedId,-5)
						ELSE ISNULL(BC.SetadT1BesId,-5) 
					END 
				ELSE 
					CASE 
						WHEN BT.ISBed = 1 THEN ISNULL(BC.OstanT1BedId,-5)
						ELSE ISNULL(BC.OstanT1BesId,-5) 
					END 
			END AS [T1Id],
			CASE WHEN BT.ISBed = 1 
				THEN CASE WHEN BC.BedCodeId IS NULL THEN 1 ELSE ISNULL(BC.BedForceSUM,0)  END 
				ELSE CASE WHEN BC.BesCodeId IS NULL THEN 1 ELSE ISNULL(BC.BesForceSUM,0)  END   
			END AS FORCESUM,
			ISNULL(MAPT1.T1Id,ISNULL(P.T1Id,P2.T1Id)) MAPT1Id,
			CASE WHEN @UniqueUnitId = 1 THEN @NULLOrgUnitId ELSE ISNULL(ISNULL(Un.Id,@NULLOrgUnitId),-1) END AS OrgUnitId,
			CASE WHEN @UniqueUnitId = 1 THEN @NULLCCId ELSE ISNULL(ISNULL(Un.CostCenterId ,@NULLCCId),-1) END AS CostCenterId,
			CAST(DA.ItemValue AS BIGINT) *  DA.SValue AS [Value],
			DA.CurrentYear,
			DA.CurrentMonth,
			DA.SIName,
			DA.ETName ,
			DA.NationalNoInt,
			DA.StatusCodeForCreateDoc
		FROM #Temp_PRL_DA AS DA
		CROSS JOIN (SELECT CONVERT(BIT,1) AS ISBed UNION SELECT CONVERT(BIT,0) AS ISBed) AS BT 
		LEFT OUTER JOIN 
		(
			SELECT 
				BC0.Id AS BCId,
				DI.Id AS DIId
			FROM dbo.LINK_PRL_Data AS DI
			Inner JOIN [dbo].LINK_PRL_BaseCodes AS BC0 ON 
				DI.YearMonth = @YYMM AND
				DI.f_SalaryItemCode = BC0.f_SalaryItemCode  AND 
				DI.C_EmployTypeCode = BC0.C_SalaryTypeCode  AND 
				DI.SalaryItemName  = BC0.SalaryItemName AND
				DI.EmployTypeName  = BC0.SalaryTypeName 
			WHERE  DI.[HasDoc] = 0 
		) AS BCD ON BCD.DIId = DA.Id
		LEFT OUTER JOIN dbo.LINK_PRL_BaseCodes AS BC ON BC.Id = BCD.BCId
		LEFT OUTER JOIN [dbo].[LINK_PRL_MAPT1] MAPT1 ON MAPT1.T3Id = DA.T3Id AND MAPT1.NationalNoInt = DA.NationalNoInt
		LEFT OUTER JOIN [dbo].ORG_Personnel P ON
			MAPT1.T3Id IS NOT NULL AND
			P.T3Id = @T3Id AND
			P.T1Id IS NOT NULL AND
			MAPT1.T1Id IS NOT NULL AND
			P.T1Id = MAPT1.T1Id
		LEFT OUTER JOIN [dbo].ORG_Personnel P2 ON 
			P.Id IS NULL AND
			MAPT1.T3Id IS NOT NULL AND
			P2.T3Id = @T3Id AND 
			P2.NationalCode IS NOT NULL AND
			ISNUMERIC(P2.NationalCode) = 1 AND
			CONVERT(BIGINT,P2.NationalCode) = MAPT1.NationalNoInt
		LEFT OUTER JOIN [dbo].ORG_Unit Un ON
			Un.T3Id = @T3Id AND
			ISNULL(P.OrgUnitId,P2.OrgUnitId) IS NOT NULL AND
			ISNULL(P.OrgUnitId,P2.OrgUnitId) = Un.Id
		--WHERE DA.NationalNoInt = 4897821551
	), RES AS
	(
		SELECT 
			[T3Id],
			[YearMonthCode] ,
			DataId ,
			WrongCodeId,
			[CodeId] ,
			ISBed ,
			CASE 
				WHEN [T1Id] IS NULL THEN  
						CASE 
							WHEN FORCESUM = 1 THEN -2
							ELSE   
								(CASE WHEN WrongCodeId = 1 THEN -3 ELSE ISNULL(MAPT1Id,@NULLT1Id) END) 
						END
					WHEN [T1Id] = -5 AND FORCESUM = 0 THEN MAPT1Id 
					ELSE [T1Id]  
			END AS [T1Id] ,
			CASE WHEN C2.HCC = 1 THEN OrgUnitId ELSE -1 END OrgUnitId ,
			CASE WHEN C2.HCC = 1 THEN CostCenterId ELSE -1 END CostCenterId ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,		
			FORCESUM,
			C2.HT1,
			--CASE WHEN T1Id IS NULL THEN 0 ELSE 1 END AS HT1,
			ETName,
			SIName,
			D.[NationalNoINT],
			D.StatusCodeForCreateDoc
		FROM DocFullData D
		INNER JOIN dbo.M_ACC_Codes C ON C.Id = D.CodeId
		INNER JOIN dbo.M_ACC_Codes2 C2 ON C2.MId = C.Id
	)
	Insert Into #Temp_PRL_PreAccDocData
		(
			[T3Id] ,
			[YearMonthCode] ,
			DataId ,
			WrongCodeId ,
			CodeId ,
			IsBed ,
			[T1Id] ,
			[OrgUnitId] ,
			[CostCenterId] ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,
			--[Detail],
			[NationalNoINT],
			StatusCodeForCreateDoc,
			FORCESUM,
			HT1,
			ETName,
			SIName
		)
	SELECT 
			[T3Id] ,
			[YearMonthCode] ,
			DataId ,
			WrongCodeId ,
			CodeId ,
			IsBed ,
			[T1Id] ,
			[OrgUnitId] ,
			[CostCenterId] ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,
			--[Detail],
			[NationalNoINT],
			StatusCodeForCreateDoc,
			FORCESUM,
			HT1,
			ETName,
			SIName
	FROM RES 
	Order by [T3Id],[YearMonthCode],WrongCodeId DESC,[T1Id],[OrgUnitId],[CostCenterId],ISBed DESC,CodeId,ETName,SIName,[Value] Desc

	IF @@ROWCOUNT > 0
	BEGIN
	
		IF (@RPT = 1)
		BEGIN	
			PRINT 2;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END	
		;
		--ثبت سند
		INSERT INTO dbo.ACC_AccDoc
		(      [T3Id]
			  ,[T3IdOrg]
			  ,[DocType]
			  ,[Detail]
			  ,[ExternalNote]
			  ,[ExternalId]
			  ,[Date]
			  ,[AuditorId]
			  ,[DocNo]
			  ,[DaybookNo]
			  ,[NDocNo]
			  ,[NDaybookNo]
			  ,[PrinterId]
			  ,[PrintDate]
			  ,[Finishd]
			  ,[SendForT3owner]
			  ,[RejectedByAouditor]
			  ,[RejectDetail]
			  ,[State]
			  ,[Year]
			  ,[UserDate]
			  ,[QuanOfAttached]
			  ,[ControlCode]
			  ,[Candel])
			OUTPUT 
				inserted.Id,
				inserted.T3Id,
				CONVERT(SMALLINT, inserted.[ExternalId]) [YearMonth],
				CONVERT(INT, inserted.[ExternalNote]) StatusCodeForCreateDoc
			INTO #Temp_PRL_AccDocOutPut (Id, T3Id, [YearMonth], StatusCodeForCreateDoc)
			SELECT 
				 D.[T3Id]
				,D.[T3Id] AS [T3IdOrg]
				,9 [DocType]
				,D.[DocDetail]
				--,'' /*D.[NationalNo]*/ [ExternalNote]
				-- 1 حقوق
				-- 2 اضافه كار
				-- 3 ساير پرداخت
				,StatusCodeForCreateDoc AS [ExternalNote]
				,D.[YearMonthCode] [ExternalId]
				,GETDATE() [Date]
				,ISNULL(@UserId,P.Id) [AuditorId]
				,0 [DocNo]
				,0 [DaybookNo]
				,0 [NDocNo]
				,0 [NDaybookNo]
				,ISNULL(@UserId,P.Id) [PrinterId]
				,GETDATE()  [PrintDate]
				,0 [Finishd]
				,0 [SendForT3owner]
				,0 [RejectedByAouditor]
				,'' [RejectDetail]
				,10 [State] 
				,D.[Year]
				,DATEADD
				(
					Day,
					-1,
					CASE
						WHEN (D.YearMonthCode%100) = 12  THEN [dbo].[UDF_DateFromHSDate](@YearPre+D.[Year]+1,1,1) 
						ELSE [dbo].[UDF_DateFromHSDate](@YearPre+D.[Year],(D.YearMonthCode%100)+1,1) 
					END
				) AS [UserDate]  
				,0 [QuanOfAttached]
				,D.[YearMonthCode] [ControlCode]
				,0 [Candel] 
			FROM 
			(
				SELECT DISTINCT 
					 [T3Id]
					,@DocDetailBase  + 
						SPACE(1) +
						CASE ISNULL(StatusCodeForCreateDoc, 0)
							WHEN 1 THEN N'حقوق'
							WHEN 2 THEN N'اضافه" + "\u200C" + @"کار'
							ELSE N'ساير پرداخت' 
						END + 
						SPACE(2) +
						CONVERT(NVARCHAR(2), CurrentMonth) +
						N' سال ' +
						CONVERT(NVARCHAR(4), CurrentYear)
						 AS [DocDetail] 
					,[YearMonthCode]
					,[YearMonthCode] / 100 [Year]
					--,NationalNo
					--,GETDATE() [Date]
					,StatusCodeForCreateDoc
				FROM #Temp_PRL_PreAccDocData 
			) AS D
			INNER JOIN (SELECT MIN(Id) AS Id,T3Id from dbo.ORG_Personnel group by T3Id) AS P on P.T3Id = D.T3Id
			ORDER BY D.T3Id,D.[YearMonthCode]

		IF (@RPT = 1)
		BEGIN	
			PRINT 3;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END
		
		---- پردازش رديف هاي سند
		--ثبت رديف هاي سند
		;WITH PreDocRowData AS
		(
			SELECT 
				 Docs.Id AS [DId]
				,DR.[CodeId]
				,Case when C2.HT1 = 0 OR DR.[T1Id] < 1 THEN NULL ELSE DR.[T1Id] END [T1Id]
				,Case when DR.[OrgUnitId] < 1 THEN NULL ELSE DR.[OrgUnitId] END [OrgUnitId]
				,Case when DR.[CostCenterId] < 1 THEN NULL ELSE DR.[CostCenterId] END [CostCenterId]
				,dbo.UF_YK_Replacer_300([dbo].[UF_Pub_SetStringMaxSize](DR.[Detail],500,1)) AS [Detail]
				,CASE WHEN DR.ISBed = 1 THEN DR.[Value] else 0 End [NBed]
				,CASE WHEN DR.ISBed = 1 THEN 0 else DR.[Value] End [NBes]
				--,DR.PreRowNo [ExternalData]
				,DR.[YearMonthCode]
				,DR.ISBed
		   from #Temp_PRL_PreAccDocData DR
		   Inner Join #Temp_PRL_AccDocOutPut AS Docs ON
				Docs.T3Id = DR.T3Id AND 
				Docs.YearMonth = DR.YearMonthCode AND
				Docs.StatusCodeForCreateDoc = DR.StatusCodeForCreateDoc
		   INNER jOIN M_ACC_Codes2 C2 ON C2.Mid = DR.CodeId
		),
		SumRowDataPr00 AS
		(
			SELECT 
				 Sum(DR.[NBed] - DR.[NBes]) [VAL]
				,DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				--,DR.[ExternalData]
				,DR.[YearMonthCode]
		   from PreDocRowData DR
		   Group BY
				DR.[DId],
				DR.[YearMonthCode]/*,
				DR.[ExternalData]*/,
				DR.[CodeId],
				DR.[Detail],
				DR.[T1Id],
				DR.[OrgUnitId],
				DR.[CostCenterId]
		)/*,SumRowDataPr01 AS
		(
			SELECT 
				 Sum([VAL]) [VAL]
				,DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				,DR.[YearMonthCode]
		   from SumRowDataPr00 DR
		   Group BY DR.[DId],DR.[YearMonthCode],DR.[CodeId],DR.[Detail],DR.[T1Id],DR.[OrgUnitId],DR.[CostCenterId]
		)*/,SumRowData AS
		(
			SELECT 
				 DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				,CASE WHEN DR.[VAL] > 0 THEN DR.[VAL] ELSE 0 END AS [NBed] 
				,CASE WHEN DR.[VAL] < 0 THEN ABS(DR.[VAL]) ELSE 0 END AS [NBes] 
				--,(
				--	SELECT MIN(P0.[ExternalData]) 
				--	FROM SumRowDataPr00 P0  
				--	WHERE 
				--				P0.DId = DR.DId AND 
				--				P0.CodeId = DR.CodeId AND 
				--				ISNULL(P0.T1Id,0) =  ISNULL(DR.T1Id,0) AND
				--				ISNULL(P0.CostCenterId,0) =  ISNULL(DR.CostCenterId,0) AND
				--				ISNULL(P0.OrgUnitId,0) =  ISNULL(DR.OrgUnitId,0) AND
				--				ISNULL(P0.YearMonthCode,0) =  ISNULL(DR.YearMonthCode,0) AND
				--				P0.Detail =  DR.Detail 		
				--) AS [ExternalData]
				,DR.[YearMonthCode]
				,CASE WHEN [VAL] > 0 THEN 1 ELSE 0 END AS ISBed
		   from SumRowDataPr00 DR
		   WHERE [VAL] != 0
		)
		INSERT INTO ACC_AccDocRow
		(
			[RowNo]
			,[DId]
			,[CodeId]
			,[T1Id]
			,[CostCenterId]
			,[UnitId]
			,[T3Id]
			,[Detail]
			,[Document]
			,[MonyId]
			,[MonyRatio]
			,[Bed]
			,[Bes]
			,[NBed]
			,[NBes]
			,[ChekNo]
			,[ExternalData]
			--,[YearMonthCode]
		)
		--output inserted.Id,inserted.DId,inserted.[ExternalData],inserted.ISBed into #Temp_PRL_AccDocRowOutPut (Id,DId,[PreRowNo],ISBed)
		SELECT 
			ROW_NUMBER() OVER
			(
				PARTITION BY SR.[DId]
				ORDER BY 
					SR.[DId],
					SR.ISBed DESC,
					SR.[CodeId],
					SR.[Detail],
					SR.[T1Id],
					SR.OrgUnitId,
					SR.CostCenterId
			) AS [RowNo]
			,SR.[DId]
			,SR.[CodeId]
			,SR.[T1Id]
			,SR.CostCenterId 
			,SR.OrgUnitId  [UnitId]
			,Null [T3Id]
			,SR.[Detail]
			,'' [Document]
			,1 [MonyId]
			,1 [MonyRatio]
			,0 [Bed]
			,0 [Bes]
			,SR.[NBed]
			,SR.[NBes]
			,'' [ChekNo]
			,SR.[YearMonthCode] AS [ExternalData] 
			--,SR.[YearMonthCode]
		FROM SumRowData SR 
		ORDER BY 
			DId,
			RowNo
			
		IF (@RPT = 1)
		BEGIN	
			PRINT 4;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END

		-- آپديت آي دي رديف هاي هر سند در جدول اطلاعات حقوق
		UPDATE D SET
			D.[DocId] = DOC.Id
		FROM dbo.LINK_PRL_Data AS D 
		JOIN #Temp_PRL_PreAccDocData PR ON D.Id = PR.DataId
		JOIN #Temp_PRL_AccDocOutPut DOC ON
			DOC.T3Id = PR.T3Id AND
			Doc.YearMonth = PR.YearMonthCode AND
			Doc.StatusCodeForCreateDoc = D.StatusCodeForCreateDoc

		SET @Result = 1;

		IF (@RPT = 1)
		BEGIN	
			PRINT 5;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END
		
	END

	--drop table #Temp_PRL_AccDocRowOutPut
	drop table #Temp_PRL_AccDocOutPut
	drop table #Temp_PRL_PreAccDocData
	DROP TABLE #Temp_PRL_DA;

	IF EXISTS (SELECT * FROm @DIdsForDeleteAtrTheEnd)
	BEGIN
		DELETE FROM [dbo].ACC_AccDocRow WHERE DId in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd);
		DELETE FROM [dbo].ACC_AccDoc WHERE Id  in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd);
	END
	If Not EXISTS (SELECT 1 FROM dbo.ACC_AccDocRow WHERE T1Id = @NULLT1Id) 
		DELETE FROM dbo.ACC_T1 WHERE Id = @NULLT1Id
	IF @SelectResult = 1
		SELECT @Result AS OK;
	
	IF (@RPT = 1)
	BEGIN	
		PRINT 6;
		PRINT DATEDIFF(MS,GETDATE(),@STateTime);
		SET @STateTime = GETDATE();
		PRINT '6 END_FULL:';
		PRINT DATEDIFF(MS,@STateTime,@Start);
	END
END";
			// Only LINK_PRL_Data rows without a document, in disbursement units mapped to @T3Id
			// and in a month whose log is finished, are used. Each is paired with a debit and a
			// credit copy, valued at ItemValue times ISState01 times ISState02. One ACC_AccDoc is
			// inserted per distinct T3Id, month code, status and detail text, and OUTPUT carries
			// the month in ExternalId and the status in ExternalNote so that rows and data can be
			// matched back. Lines are then netted: a debit of 1500 and a credit of 400 with the
			// same code, T1, unit, cost center and detail become one debit of 1100, and a net of
			// zero is dropped.
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 006 ");
			// Gives LINK_BANK_AccountReportDataMelat a primary key on Id unless a constraint with
			// that name already exists. The foreign key in the next step needs Id to be a primary
			// or unique key, so this runs first. The ALTER fails if Id holds duplicates or NULLs.
			s = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = 'PK_LINK_BANK_AccountReportDataMelat')
	EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat] ADD 
		CONSTRAINT PK_LINK_BANK_AccountReportDataMelat PRIMARY KEY (Id)
		')";
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 007 ");
			// Adds a nullable BNKDataMelatId column to RP_CHConflict, with a foreign key to that
			// primary key; existing conflict rows keep NULL there. The trigger, the backfill and
			// the loader below all use this column, so it must be in place before them.
			s = @"IF COL_LENGTH('RP_CHConflict','BNKDataMelatId') IS NULL
	EXEC('ALTER TABLE RP_CHConflict ADD
			BNKDataMelatId BIGINT NULL,
			CONSTRAINT FK_RP_CHConflict_BNKDataMelatId
				FOREIGN KEY (BNKDataMelatId)
					REFERENCES [dbo].[LINK_BANK_AccountReportDataMelat] (Id)')";
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 008 ");
			// For each inserted row with Bedbesval above zero, a conflict row is written when its
			// AccountNumber, cast to text, equals the accountNo of a BankType 2 account whose
			// ACC_T1 belongs to an active M_ORG_T3. BNKDataMelatId links each conflict row to its
			// source row. TransdateINT 14020315 gives YYMM 203, and UDF_DateFromHSDate receives
			// 1402, 3 and 15. CREATE TRIGGER must start its own batch, hence the EXEC; the
			// OBJECT_ID check skips it when the trigger exists.
			s = @"IF OBJECT_ID('TRG_LINK_BANK_AccountReportDataMelat_Insert') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_LINK_BANK_AccountReportDataMelat_Insert] ON [dbo].[LINK_BANK_AccountReportDataMelat]
	AFTER INSERT
AS
BEGIN
	INSERT INTO [dbo].[RP_CHConflict]
	(
		 [T1Id]
		,[YYMM]
		,[Date]
		,[Value]
		,[IsDebit]
		,[Code]
		,[CH_D_No]
		,[Note]
		,[GUID]
		,[BNKDataMelatId]
	)
	SELECT 
		T1.Id AS [T1Id],
		(TransdateINT % 1000000) / 100 AS YYMM,
		[dbo].[UDF_DateFromHSDate](TransdateINT / 10000,(TransdateINT % 10000) / 100 ,TransdateINT % 100) AS [Date],
		Bedbesval AS [Value],
		Bedbes AS ISDebit,
		0 AS Code,
		ChqSeri AS CH_D_No,
		TransDesc AS Note,
		NEWID() AS [GUID],
		inserted.Id
	FROM INSERTED
	JOIN RP_BankAccounts AS BA ON 
		BA.BankType = 2 AND
		BA.accountNo IS NOT NULL AND
		BA.accountNo = CAST(inserted.AccountNumber AS VARCHAR(50))
	JOIN ACC_T1 AS T1 ON
		T1.Id = BA.T1Id AND
		T1.T3Id IS NOT NULL AND
		T1.T3Id IN 
		(
			SELECT Id 
			FROM M_ORG_T3 
			WHERE ACTIVE = 1
		)
	WHERE
		inserted.Bedbesval > 0
END')";
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 009 ");
			// Backfills RP_CHConflict for source rows that were already in
			// LINK_BANK_AccountReportDataMelat, using the same mapping as the trigger; the alias
			// inserted keeps the select list identical to the trigger's. Ids already present in
			// BNKDataMelatId are skipped, so rows linked by the trigger or by an earlier run are
			// not added again. The IS NOT NULL filter matters because NOT IN against a list that
			// contains NULL matches no row at all.
			s = @"INSERT INTO [dbo].[RP_CHConflict]
(
	 [T1Id]
	,[YYMM]
	,[Date]
	,[Value]
	,[IsDebit]
	,[Code]
	,[CH_D_No]
	,[Note]
	,[GUID]
	,[BNKDataMelatId]
)
SELECT 
	T1.Id AS [T1Id],
	(TransdateINT % 1000000) / 100 AS YYMM,
	[dbo].[UDF_DateFromHSDate] (TransdateINT / 10000, (TransdateINT % 10000) / 100, TransdateINT % 100) AS [Date],
	Bedbesval AS [Value],
	Bedbes AS ISDebit,
	0 AS Code,
	ChqSeri AS CH_D_No,
	TransDesc AS Note,
	NEWID() AS [GUID],
	inserted.Id
FROM LINK_BANK_AccountReportDataMelat AS inserted
INNER JOIN RP_BankAccounts AS BA ON 
	BA.BankType = 2 AND
	BA.accountNo IS NOT NULL AND
	BA.accountNo = CAST(inserted.AccountNumber AS varchar(50))
INNER JOIN ACC_T1 AS T1 ON
	T1.Id = BA.T1Id AND
	T1.T3Id IS NOT NULL AND
	T1.T3Id IN 
	(
		SELECT Id 
		FROM M_ORG_T3 
		WHERE ACTIVE = 1
	)
WHERE 
	inserted.Bedbesval > 0 AND
	inserted.Id NOT IN
	(
		SELECT BNKDataMelatId
		FROM RP_CHConflict
		WHERE BNKDataMelatId IS NOT NULL
	)";
			dc = Exec(sCode, s);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4009P00:Code 010 ");
			// The reworked loader returns the conflict rows for one T1, passed as @LevelId, and
			// one month, taken from @Etc cast to smallint (for example 203). It adds ShenaseVariz,
			// which is the ReferencecodeBIGINT of the linked LINK_BANK_AccountReportData row,
			// otherwise the AccountTransactionID of the linked LINK_BANK_AccountReportDataMelat
			// row, otherwise 0.
			s = @"ALTER PROCEDURE [dbo].[usp_RP_Load_CHConflict] 
	@T3Id	INT,
	@LevelId INT, -- T1Id
	@ParentId INT,
	@Etc SQL_VARIANT -- YYMM
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @yymm SMALLINT 
	SET @yymm = Cast (@Etc AS SMALLINT)
	
	SELECT 
		C.*,
		ISNULL(ISNULL(BR.ReferencecodeBIGINT,BM.AccountTransactionID),0) AS ShenaseVariz
	FROM dbo.RP_CHConflict C
	LEFT JOIN [dbo].[LINK_BANK_AccountReportData] BR ON BR.Id = C.BNKDataId
	LEFT JOIN [dbo].[LINK_BANK_AccountReportDataMelat] BM ON BM.Id = C.BNKDataMelatId
	WHERE
		C.T1Id = @LevelId AND
		C.YYMM = @yymm 
END";
			// This result, from the last ALTER PROCEDURE, is the one the caller finds in dc.
			dc = Exec(sCode, s);
			// This line is reached only when all ten Exec calls have returned; if one throws,
			// Currentpatch keeps the value it came in with.
			Currentpatch = 0;
        }
    }
}
