/*
 * Applies one batch of database changes in a fixed order: fourteen numbered steps each log a
 * timestamped label through the AddMessage delegate, put one T-SQL batch into a local string and
 * hand it to the Exec delegate together with sCode. The batches replace a payroll month-posting
 * procedure, two bank-job pickers, balance and turnover reports, a goods-import report and a
 * bank-row save procedure, and they add computed columns, a default constraint and a connection
 * setting. Order matters where a later batch compiles against a table column or an object that an
 * earlier batch creates. After the last step, Currentpatch is set to 0.
 */
using System;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds no state of its own. Everything it touches comes through the parameters of its single
    /// method, so nothing is shared between calls.
    /// </summary>
    static class SQLTO4007
    {
        /// <summary>
        /// Runs the fourteen steps one after another with no branching, so every batch is sent on
        /// every call. Each Exec result is written to dc and overwrites the previous one, so on
        /// return dc holds only the result of step 014. sCode is passed along but never changed
        /// here. Currentpatch is only written, and only once the final Exec call has returned, so
        /// it keeps its incoming value if a call throws. Most batches use ALTER PROCEDURE, which
        /// requires the procedure to exist already in the target database.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Reused for every step. Each assignment replaces the whole batch text, so nothing
            // from one step carries into the next Exec call.
            string SQL = "";
            // Step 001 label, stamped like every later label with the current time in the
            // HH:mm:ss.ffff pattern. The procedure sent next turns one month of payroll data for
            // one T3 into accounting documents. @YYMM traces as follows: 205 is below 7500, so
            // @YYYYMM is 140205, and it is below 8001, so @YearPre is 1400; 9912 gives 139912 and
            // 1300. An @YYYYMM below 139901 forces @UniqueUnitId to 1, so every row then takes the
            // fixed fallback unit and cost center.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 001 ");
            // Draft documents for this T3 (DocNo 0, State 10 or 1) that are linked to this month's
            // data are unlinked first, but they are deleted only after the new documents and rows
            // exist. The fallback T1 is looked up by code, then by name, and otherwise inserted;
            // it is removed at the end if no document row refers to it. Personnel units are
            // refreshed in two passes from each person's latest data row. The first pass matches
            // the unit map by T3 code as well, and the second pass only fills units that are still
            // NULL. Only rows with HasDoc 0 whose year and month have a finished log entry are
            // taken. Because @RPT is fixed at 1, the numbered timing PRINTs run.
            SQL = @"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_CreateAccDocForAMonth]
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
		
		[Detail] AS N'بابت ثبت حقوق'+Space(1) + /*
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
		ISSetad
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
		T3.ISSetad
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
		[YearMonth] [smallint] 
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
			DA.NationalNoInt 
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
		--WHERE DA.NationalNoInt = 1234567890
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
			D.[NationalNoINT]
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
			Output inserted.Id,inserted.T3Id,Convert(smallint,inserted.[ExternalId]) [YearMonth]/*,inserted.[ExternalNote]*/  into #Temp_PRL_AccDocOutPut (Id,T3Id,[YearMonth]/*,[NationalNo]*/)
			SELECT 
				 D.[T3Id]
				,D.[T3Id] AS [T3IdOrg]
				,9 [DocType]
				,D.[DocDetail]
				,'' /*D.[NationalNo]*/ [ExternalNote]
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
			from (
				SELECT DISTINCT 
					 [T3Id]
					,@DocDetailBase + convert(nvarchar(2),CurrentMonth)+N' سال '+ CONVERT(NVARCHAR(4),CurrentYear) /*+  N' NN:' + [NationalNo] */ [DocDetail]
					,[YearMonthCode]
					,[YearMonthCode] / 100 [Year]
					--,NationalNo
					--,GETDATE() [Date]
				from #Temp_PRL_PreAccDocData 
				) AS D
			inner join (Select Min(Id) AS Id,T3Id from dbo.ORG_Personnel group by T3Id) AS P on P.T3Id = D.T3Id
			Order By D.T3Id,D.[YearMonthCode]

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
		   Inner Join #Temp_PRL_AccDocOutPut AS Docs on Docs.T3Id = DR.T3Id and Docs.YearMonth = DR.YearMonthCode /*AND DR.[NationalNo] = Docs.NationalNo*/
		   INNER jOIN M_ACC_Codes2 C2 ON C2.Mid = DR.CodeId
		),SumRowDataPr00 AS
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
		   Group BY DR.[DId],DR.[YearMonthCode]/*,DR.[ExternalData]*/,DR.[CodeId],DR.[Detail],DR.[T1Id],DR.[OrgUnitId],DR.[CostCenterId]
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
		insert into ACC_AccDocRow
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
				ROW_NUMBER() over(partition by SR.[DId] order by SR.[DId]/*,SR.[ExternalData]*/,SR.ISBed Desc,SR.[CodeId],SR.[Detail],SR.[T1Id],SR.OrgUnitId,SR.CostCenterId) AS [RowNo]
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
		   Order By DId,RowNo
			
		IF (@RPT = 1)
		BEGIN	
			PRINT 4;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END

		-- آپديت آي دي رديف هاي هر سند در جدول اطلاعات حقوق
		UPDATE D SET D.[DocId] = DOC.Id
			from dbo.LINK_PRL_Data AS D 
			INNER JOIN #Temp_PRL_PreAccDocData PR ON D.Id = PR.DataId
			Inner JOIN #Temp_PRL_AccDocOutPut DOC ON DOC.T3Id = PR.T3Id AND Doc.YearMonth = PR.YearMonthCode  /*AND DOC.NationalNo = PR.NationalNo */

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
            // When the procedure runs, each selected data row is cross joined into a debit line
            // and a credit line, both valued at ItemValue times ISState01 times ISState02. A
            // missing base code falls back to the default code and sets WrongCodeId and FORCESUM.
            // FORCESUM, whether set this way or by the base code, adds the item name to the line
            // detail and so keeps such items apart when netting. Lines are netted per document,
            // code, detail, T1, unit and cost center: debits of 1000 and credits of 400 give one
            // debit row of 600, and a zero net is dropped. OUTPUT ids then link the rows and the
            // data rows to their documents.
            dc = Exec(sCode, SQL);
            // Step 002 label. The next batch creates an empty placeholder procedure only when none
            // exists, because the ALTER PROCEDURE in step 003 fails against a missing object. On a
            // database that already has the procedure, this batch does nothing.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 002 ");
            // The CREATE is run through EXEC as a separate string because CREATE PROCEDURE must be
            // the only statement in its batch and cannot sit directly inside an IF.
            SQL = @"IF OBJECT_ID('LINK_BANK_RPT_AccountReportDataJobs_Summary') IS NULL
	EXEC('CREATE PROCEDURE LINK_BANK_RPT_AccountReportDataJobs_Summary AS')";
            // This must run before step 003. Swapping the two would make the ALTER fail on a
            // database where the procedure was never created.
            dc = Exec(sCode, SQL);
            // Step 003 label. The summary procedure returns one row per bank name, account number
            // and error message, carrying the latest ResponseTime within that group.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 003 ");
            // The LEFT JOINs keep job accounts that have no RP_BankAccounts row. Such accounts
            // show a NULL bank name and sort first under ORDER BY 1,2,3, since NULL sorts lowest
            // in ascending order. Two different error messages for the same account produce two
            // rows.
            SQL = @"ALTER PROCEDURE LINK_BANK_RPT_AccountReportDataJobs_Summary
AS
BEGIN
	SELECT
		BT.[Name] AS BANK,
		J.AccountNumber,
		J.ErrorMessage,
		MAX(J.ResponseTime) ResponseTime
	FROM dbo.LINK_BANK_AccountReportDataJobs J
	LEFT JOIN RP_BankAccounts AS BA ON BA.accountNo = J.AccountNumber
	LEFT JOIN [dbo].[RP_BankTypes] BT ON BT.Id = BA.BankType
	GROUP BY 
		BT.[Name],
		J.AccountNumber,
		J.ErrorMessage
	ORDER BY  1,2,3
END";
            // No step reads dc back, so the container returned here only matters until the next
            // Exec call replaces it.
            dc = Exec(sCode, SQL);
            // Step 004 label. The next procedure picks which jobs for BankType 2 accounts should
            // be fetched again. It returns at most one result set, because every branch ends in
            // RETURN.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 004 ");
            // The procedure quits with no result during hours 6 to 16 and 1 to 3, so it only works
            // at hours 0, 4, 5 and 17 to 23. @YESTERDAY holds the date two days before now, as
            // formatted by UDF_HSDateFromDate. The branches are tried in order: up to 200 jobs
            // with a closed connection or a 500 error; otherwise up to 100 unanswered jobs
            // requested before that date; otherwise up to 100 jobs with other errors outside the
            // listed patterns; otherwise up to 100 jobs matching one listed bank-error pattern,
            // which may be an empty set.
            SQL = @"ALTER PROCEDURE [dbo].[USP_LINK_BANK_LOAD_MelatBankHelper]
AS
BEGIN
	DECLARE @NOW DATETIME = GETDATE()
	DECLARE @XH INT = DATEPART (HOUR,@NOW)
	IF @XH BETWEEN 6 AND 16 RETURN; -- WorkTime
	IF @XH BETWEEN 1 AND 3 RETURN; -- RestartTime
	DECLARE @YESTERDAY INT = dbo.UDF_HSDateFromDate(DATEADD(DAY,-2,@NOW),'YYYYMMDD')
	--UPDATE DJ SET ErrorMessage = ''
	--	--SELECT *
	--FROm dbo.LINK_BANK_AccountReportDataJobsMelat DJ
	--Inner JOIN dbo.LINK_BANK_AccountReportData D ON DJ.AccountNumber = D.AccountNumber AND DJ.RequestDate = D.Transdate
	--WHERE DJ.ErrorMessage != ''
	;
	
	DECLARE @LINK_BANK_AccountReportDataJobs TABLE (
		AccountNumber BIGINT, 
		RequestDate INT, 
		InsertDate DATETIME, 
		RequestTime DateTime, 
		ResponseTime DateTime, 
		ErrorMessage NVARCHAR(MAX)
	)
	INSERT INTO @LINK_BANK_AccountReportDataJobs
	SELECT Job.AccountNumber, 
		Job.RequestDate,
		Job.InsertDate,
		Job.RequestTime,
		Job.ResponseTime,
		Job.ErrorMessage
	FROM LINK_BANK_AccountReportDataJobs AS Job
	INNER JOIN RP_BankAccounts AS Bank ON
		Bank.accountNo = Job.AccountNumber AND
		Bank.BankType = 2

	IF EXISTS
	(
		SELECT 1
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error: (500) Internal Server Error%'
	)
	BEGIN
		SELECT TOP(200) *
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error: (500) Internal Server Error%'
	ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	;

	IF EXISTS 
	(
		SELECT * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
			
	)
	BEGIN
		SELECT TOP(100) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
		ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	
	IF EXISTS 
	(
		SELECT 1 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%کد خطای ارسالی از بانک: 5%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
	)
	BEGIN
		SELECT TOP(100) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%کد خطای ارسالی از بانک: 5%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
		ORDER BY AccountNumber,RequestDate
		RETURN;
	END

	SELECT TOP(100) * 
	FROM @LINK_BANK_AccountReportDataJobs
	WHERE
		ErrorMessage IS NOT NULL AND
		ErrorMessage LIKE N'%کد خطای ارسالی از بانک: 5%' /*AND
		AccountNumber IN (SELECT DISTINCT AccountNumber FROM LINK_BANK_AccountReportDataJobs WHERE ErrorMessage = '')*/
	ORDER BY AccountNumber, RequestDate ASC
END";
            // Each branch repeats its WHERE after the EXISTS test. Editing one filter therefore
            // means editing both copies, or the test and the returned rows will disagree.
            dc = Exec(sCode, SQL);
            // Step 005 label. This BankType 5 picker differs from step 004 in its cut-offs:
            // unanswered jobs count after one day rather than two, each branch returns at most 50
            // rows, and any remote server error message qualifies for the first branch.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 005 ");
            // The other-errors branch here skips 'access to this account' messages instead of one
            // of the bank-error patterns. The fallback branch returns those access messages only
            // for accounts that also have a job whose ErrorMessage is an empty string. The quiet
            // hours are still 6 to 16 and 1 to 3.
            SQL = @"ALTER PROCEDURE [dbo].[USP_LINK_BANK_LOAD_ObnerexBankHelper]
AS
BEGIN
	DECLARE @NOW DATETIME = GETDATE()
	DECLARE @XH INT = DATEPART (HOUR,@NOW)
	IF @XH BETWEEN 6 AND 16 RETURN; -- WorkTime
	IF @XH BETWEEN 1 AND 3 RETURN; -- RestartTime
	DECLARE @YESTERDAY INT = dbo.UDF_HSDateFromDate(DATEADD(DAY,-1,@NOW),'YYYYMMDD')
	--UPDATE DJ SET ErrorMessage = ''
	--	--SELECT *
	--FROm dbo.LINK_BANK_AccountReportDataJobs DJ
	--Inner JOIN dbo.LINK_BANK_AccountReportData D ON DJ.AccountNumber = D.AccountNumber AND DJ.RequestDate = D.Transdate
	--WHERE DJ.ErrorMessage != ''
	;
	
	DECLARE @LINK_BANK_AccountReportDataJobs TABLE (
		AccountNumber BIGINT, 
		RequestDate INT, 
		InsertDate DATETIME, 
		RequestTime DateTime, 
		ResponseTime DateTime, 
		ErrorMessage NVARCHAR(MAX)
	)
	INSERT INTO @LINK_BANK_AccountReportDataJobs
	SELECT Job.AccountNumber, 
		Job.RequestDate,
		Job.InsertDate,
		Job.RequestTime,
		Job.ResponseTime,
		Job.ErrorMessage
	FROM LINK_BANK_AccountReportDataJobs AS Job
	INNER JOIN RP_BankAccounts AS Bank ON
		Bank.accountNo = Job.AccountNumber AND
		Bank.BankType = 5

	IF EXISTS
	(
		SELECT 1
		FROM @LINK_BANK_AccountReportDataJobs 
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error%'
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error%'
	ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	;

	IF EXISTS 
	(
		SELECT * 
		FROM @LINK_BANK_AccountReportDataJobs 
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
			
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
		ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	
	IF EXISTS 
	(
		SELECT 1 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%access to this account%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%access to this account%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
		ORDER BY AccountNumber,RequestDate
		RETURN;
	END

	SELECT TOP(50) * 
	FROM @LINK_BANK_AccountReportDataJobs
	WHERE
		ErrorMessage IS NOT NULL AND
		ErrorMessage LIKE N'%access to this account%' AND
		AccountNumber IN (SELECT DISTINCT AccountNumber FROM @LINK_BANK_AccountReportDataJobs WHERE ErrorMessage = '')
	ORDER BY AccountNumber,RequestDate
END";
            // ALTER PROCEDURE replaces only the body and keeps the procedure's existing
            // permissions. It fails if the procedure does not already exist.
            dc = Exec(sCode, SQL);
            // Step 006 label. The batch that follows changes a table rather than a procedure. It
            // must run before step 007, whose procedure refers to these new columns and would fail
            // to compile without them.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 006 ");
            // These add two persisted computed columns, but only if they are missing, so the step
            // can be re-run. BedBes is 1 when the debit amount exceeds the credit amount.
            // Bedbesval is credit minus debit, so a credit of 500 against a debit of 200 gives
            // 300. The remaining-balance reports below filter on these columns.
            SQL = @"IF COL_LENGTH('LINK_BANK_AccountReportDataMelat','BedBes') IS NULL
EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat] ADD BedBes AS CASE WHEN DebitAmount > CreditAmount THEN 1 ELSE 0 END PERSISTED')

IF COL_LENGTH('LINK_BANK_AccountReportDataMelat','Bedbesval') IS NULL
EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat] ADD Bedbesval AS CreditAmount - DebitAmount PERSISTED')";
            // PERSISTED stores the computed values and updates them whenever DebitAmount or
            // CreditAmount change. Rows that step 014's procedure inserts therefore get BedBes and
            // Bedbesval without the insert naming them.
            dc = Exec(sCode, SQL);
            // Step 007 label. The next procedure returns the latest non-zero row for the bank
            // account linked to one T1. It reads either the Melat table or the general report
            // table.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 007 ");
            // A missing or non-numeric account leaves @AccountNumber at 0, and the procedure
            // returns with no result set. @MelatBank is the account's BankType cast to BIT, taken
            // only when that type is 2, so type 2 gives 1 and anything else gives 0. The procedure
            // then takes the latest date with a non-zero Bedbesval and the highest row index on
            // that date, so a Melat row with a credit of 200 and a debit of 200 is skipped. The
            // last job is the one with the greatest RequestDate for the account, and its
            // ResponseTime and ErrorMessage are added to the row.
            SQL = @"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataRemindByT1Id]
	@T1Id INT
AS
BEGIN
	SET NOCOUNT ON;

	DECLARE @AccountNumber BIGINT = CAST
	(
		ISNULL
		(
			(
				SELECT ba.accountNo
				FROM ACC_T1 AS T1
				INNER JOIN RP_BankAccounts AS BA ON BA.T1Id = T1.Id
				WHERE
					Id = @T1Id
					AND ba.accountNo IS NOT NULL
					AND ISNUMERIC(ba.accountNo) = 1
			),
			0
		) AS BIGINT
	)
	IF @AccountNumber = 0
		RETURN;
	DECLARE @MelatBank BIT = CAST
	(
		ISNULL
		(
			(
				SELECT ba.BankType
				FROM ACC_T1 AS T1
				INNER JOIN RP_BankAccounts AS BA ON BA.T1Id = T1.Id
				WHERE
					Id = @T1Id
					AND ba.accountNo IS NOT NULL
					AND ISNUMERIC(ba.accountNo) = 1
					AND BankType = 2 -- 2 شناسه ملت است
			),
			0
		) AS BIT
	)
	DECLARE @MaxTransdate INT = Case @MelatBank WHEN 1 THEN		
		(
			SELECT MAX(TransactionDate)
			FROM [dbo].[LINK_BANK_AccountReportDataMelat]
			WHERE
				AccountNumber = @AccountNumber AND
				[Bedbesval] != 0 --AND
				--SerialNo != -1397
		)
	ELSE
		(
			SELECT MAX([Transdate])
			FROM [dbo].[LINK_BANK_AccountReportData]
			WHERE
				[StrInput] = @AccountNumber AND
				[Bedbesval] != 0 AND
				SerialNo != -1397
		)
	END
	DECLARE @MaxRowIndex INT = Case @MelatBank WHEN 1 THEN
		(
			SELECT MAX(RowSeqPerDay)
			FROM [dbo].[LINK_BANK_AccountReportDataMelat]
			WHERE
				AccountNumber = @AccountNumber AND
				TransactionDate = @MaxTransdate  AND
				[Bedbesval] != 0 --AND
				--[SerialNo] != -1397
		)
	ELSE
		(
			SELECT MAX([RowIndex])
			FROM [dbo].[LINK_BANK_AccountReportData]
			WHERE
				[StrInput] = @AccountNumber AND
				[Transdate] = @MaxTransdate  AND
				[Bedbesval] != 0 AND
				[SerialNo] != -1397
		)
	END

	DECLARE @BesDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'واریز');
	DECLARE @BedDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'برداشت');
	DECLARE @RequestDate INT = 
		(
			SELECT MAX([RequestDate])
			FROM LINK_BANK_AccountReportDataJobs 
			WHERE AccountNumber = @AccountNumber
		)
	DECLARE
		@MaxResTime DATETIME,
		@LastErrorMessage NVARCHAR(500)

	SELECT
		 @MaxResTime = [ResponseTime]
		,@LastErrorMessage = [ErrorMessage]
	FROM LINK_BANK_AccountReportDataJobs 
	WHERE
		[AccountNumber] = @AccountNumber AND
		[RequestDate] = @RequestDate
	IF @MelatBank = 1
	BEGIN
		SELECT 
			 @AccountNumber AS AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,BR.Balance AS Remind
			,BR.Bedbesval
			,CASE 
				WHEN BR.Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
			 END AS TranactionType
			,BR.Id AS MAXId
			,@MaxResTime AS MAXResponseTime
			,@LastErrorMessage AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
			,@MaxTransdate AS MaxTransdate
		FROM [dbo].[LINK_BANK_AccountReportDataMelat] AS BR
		INNER JOIN ACC_T1 AS T1 ON T1.Id = @T1Id
		INNER JOIN M_ORG_T3 AS T3 ON T1.T3Id = T3.Id
		WHERE
			BR.AccountNumber = @AccountNumber AND
			BR.TransactionDate = @MaxTransdate AND
			BR.RowSeqPerDay = @MaxRowIndex AND
			BR.Bedbesval != 0 --AND
			--BR.SerialNo != -1397
	END
	ELSE
	BEGIN
		SELECT 
			 @AccountNumber AS AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,BR.Remind
			,BR.Bedbesval
			,CASE 
				WHEN BR.Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
			 END AS TranactionType
			,BR.Id AS MAXId
			,@MaxResTime AS MAXResponseTime
			,@LastErrorMessage AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
			,@MaxTransdate AS MaxTransdate
		FROM [dbo].[LINK_BANK_AccountReportData] AS BR
		INNER JOIN ACC_T1 AS T1 ON T1.Id = @T1Id
		INNER JOIN M_ORG_T3 AS T3 ON T1.T3Id = T3.Id
		WHERE
			BR.[StrInput] = @AccountNumber AND
			BR.[Transdate] = @MaxTransdate AND
			BR.[RowIndex] = @MaxRowIndex AND
			BR.Bedbesval != 0 AND
			BR.SerialNo != -1397
	END
END
";
            // Bedbes 0 selects the @BesDetail label, and any other value selects @BedDetail. For
            // the Melat table this follows the step 006 column, where a credit greater than or
            // equal to the debit gives Bedbes 0.
            dc = Exec(sCode, SQL);
            // Step 008 label. The next batch adds a GETDATE default for InsertDate on the Melat
            // table. OBJECT_ID on the constraint name guards it, so a second run does nothing.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 008 ");
            // Step 014's save procedure leaves InsertDate out of its insert, so with this default
            // each saved row records when it was written. Step 013's turnover report copies that
            // value into its report table.
            SQL = @"IF OBJECT_ID('DF_LINK_BANK_AccountReportMelat_InsertDate') IS NULL
EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat] ADD
	CONSTRAINT [DF_LINK_BANK_AccountReportMelat_InsertDate]
		DEFAULT (GETDATE())
		FOR [InsertDate]')";
            // The guard checks the same constraint name that the batch creates. Renaming it in one
            // place but not the other would make a repeat run try to add a second default to the
            // column, and that fails.
            dc = Exec(sCode, SQL);
            // Step 009 label. Its branch order, 50-row limits and error filters match step 005;
            // the differences are set out in the comment below.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 009 ");
            // This is the final version of the BankType 5 retry picker, and it supersedes step
            // 005. The quiet window now covers hours 6 to 23 as well as 1 to 3, so the procedure
            // only proceeds at hour 0 and at hours 4 and 5. Before the jobs are selected, any BankType 5 job
            // that got a response with an empty error message but has no matching data row is
            // marked 'RETRY'. Because this update runs first, those jobs are then picked up by the
            // "other errors" branch.
            SQL = @"ALTER PROCEDURE [dbo].[USP_LINK_BANK_LOAD_ObnerexBankHelper]
AS
BEGIN
	DECLARE @NOW DATETIME = GETDATE()
	DECLARE @XH INT = DATEPART (HOUR,@NOW)
	IF @XH BETWEEN 6 AND 23 RETURN; -- WorkTime
	IF @XH BETWEEN 1 AND 3 RETURN; -- RestartTime
	DECLARE @YESTERDAY INT = dbo.UDF_HSDateFromDate(DATEADD(DAY,-1,@NOW),'YYYYMMDD')
	--UPDATE DJ SET ErrorMessage = ''
	--	--SELECT *
	--FROm dbo.LINK_BANK_AccountReportDataJobs DJ
	--Inner JOIN dbo.LINK_BANK_AccountReportData D ON DJ.AccountNumber = D.AccountNumber AND DJ.RequestDate = D.Transdate
	--WHERE DJ.ErrorMessage != ''
	;

	UPDATE J SET J.ErrorMessage = 'RETRY'
	FROM [dbo].[LINK_BANK_AccountReportDataJobs] J
	INNER JOIN [dbo].RP_BankAccounts AS Bank ON Bank.accountNo = J.AccountNumber AND Bank.BankType = 5
	LEFT JOIN [dbo].[LINK_BANK_AccountReportData] R ON
		J.[AccountNumber] = R.[StrInput] AND
		J.[RequestDate] = R.[RequestDate]
	WHERE 
		R.Id IS NULL AND
		J.ResponseTime IS NOT NULL AND
		J.[ErrorMessage] = ''
	;
	
	DECLARE @LINK_BANK_AccountReportDataJobs TABLE 
	(
		AccountNumber BIGINT, 
		RequestDate INT, 
		InsertDate DATETIME, 
		RequestTime DateTime, 
		ResponseTime DateTime, 
		ErrorMessage NVARCHAR(MAX)
	)
	;
	INSERT INTO @LINK_BANK_AccountReportDataJobs
	SELECT Job.AccountNumber, 
		Job.RequestDate,
		Job.InsertDate,
		Job.RequestTime,
		Job.ResponseTime,
		Job.ErrorMessage
	FROM [dbo].LINK_BANK_AccountReportDataJobs AS Job
	INNER JOIN [dbo].RP_BankAccounts AS Bank ON
		Bank.accountNo = Job.AccountNumber AND
		Bank.BankType = 5

	IF EXISTS
	(
		SELECT 1
		FROM @LINK_BANK_AccountReportDataJobs 
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error%'
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error%'
	ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	;

	IF EXISTS 
	(
		SELECT * 
		FROM @LINK_BANK_AccountReportDataJobs 
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
			
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
		ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	
	IF EXISTS 
	(
		SELECT 1 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%access to this account%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
	)
	BEGIN
		SELECT TOP(50) * 
		FROM @LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%access to this account%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
		ORDER BY AccountNumber,RequestDate
		RETURN;
	END

	SELECT TOP(50) * 
	FROM @LINK_BANK_AccountReportDataJobs
	WHERE
		ErrorMessage IS NOT NULL AND
		ErrorMessage LIKE N'%access to this account%' AND
		AccountNumber IN (SELECT DISTINCT AccountNumber FROM @LINK_BANK_AccountReportDataJobs WHERE ErrorMessage = '')
	ORDER BY AccountNumber,RequestDate
END";
            // The RETRY update writes to the real jobs table before anything is read, so it
            // persists even when the procedure then returns an empty result. The jobs it changes
            // are those with no LINK_BANK_AccountReportData row for the same account and request
            // date.
            dc = Exec(sCode, SQL);
            // Step 010 label. The next procedure lists goods-import rows, with centre, warehouse,
            // document and party details, under localized column headings.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 010 ");
            // With @AllT3s at 0, only the centre whose Code equals @T3Code is listed. With 1,
            // every code that starts with @T3Code is listed, so '166' also matches '1661'. The
            // receipt status takes the first matching WHEN: Serial 0, then State 0, then no
            // document, then a document whose DocNo is 0 or above 0. Imports without a stock,
            // receiver, provider or document still appear through the LEFT JOINs, but each row
            // needs a goods row and a known goods item. ORDER BY 1,3,5,6 sorts by centre code,
            // warehouse code, receipt id and receipt row id.
            SQL = @"ALTER PROCEDURE [dbo].[USP_AST_RPT_AllImports]
-- TODO: Correct the Name of SP
	@T3Code VARCHAR(15) = '166',
	@AllT3s BIT = 0
AS
BEGIN 

	SELECT  
		t3.Code   N'کد مرکز',
		t3.[Name]   N'نام مرکز',
		t1.Code   N'کد انبار',
		t1.[Name]   N'نام انبار',
		gi.Id     N'شناسه رسید',
		GIR.Id		AS GIRD,
		gi.YY     N'سال مالی رسید',
		gi.MM     N'ماه',
		gi.Serial N'سریال رسید',
		CASE
			WHEN gi.Serial = 0 THEN N'رسیدهای تایید نشده'
			WHEN gi.Serial > 0 AND gi.State = 0 THEN N'رسیدهای نرخ گذاری نشده'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NULL THEN N'رسیدهای آماده صدور سند'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NOT NULL AND d.DocNo = 0 THEN N'رسیدهای با اسناد بدون شماره'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NOT NULL AND d.DocNo > 0 THEN N'رسیدهای با اسناد شماره دار'
			ELSE N'سایر'
		END N'وضعیت رسید',
		d.Id N'شناسه سند',
		d.DocNo N'شماره سند',
		d.Year N'سال مالی سند',
		CASE
			WHEN d.State IS NULL  THEN N'بدون سند'
			WHEN d.State = 10     THEN N'پیش نویس'
			WHEN d.State IN (1,5) THEN N'رسیدگی اسناد'
			WHEN d.State = 11     THEN N'شناسایی کداعتبار'
			WHEN d.State = 4      THEN N'صدور چک/ثبت فیش'
			WHEN d.State = 9      THEN N'مجوز صدور چک'
			WHEN d.State = 8      THEN N'نهایی'
			WHEN d.State = 6      THEN N'تایید وصول مستندات'
			ELSE N'سایر'
		END N'وضعیت سند',
		CASE
			WHEN gi.ImportKindIndex = 0  THEN N'خرید کالا'
			WHEN gi.ImportKindIndex = 1  THEN N'ایجاد سوابق کالا'
			WHEN gi.ImportKindIndex = 6  THEN N'جابجایی کالا'
			WHEN gi.ImportKindIndex = 7  THEN N'برگشت از توزیع/مصرف'
			WHEN gi.ImportKindIndex = 9  THEN N'هدایا و کمک های دریافتی'
			WHEN gi.ImportKindIndex = 10 THEN N'دریافتی از ستاد'
			WHEN gi.ImportKindIndex = 11 THEN N'دریافتی از واحد'
			WHEN gi.ImportKindIndex = 12 THEN N'اضافه انبار'
			WHEN gi.ImportKindIndex = 14 THEN N'تحویل مستقیم'
			WHEN gi.ImportKindIndex = 15 THEN N'تحویل مستقیم به واحد'
			ELSE N'سایر'
		END N'نوع رسید',
		GIR.Tax AS 'ماليات',
		[dbo].[UDF_HSDateFromDate](GI.UserDate,'YYYY/MM/DD') AS 'تاریخ کاربر',
		[dbo].[UDF_HSDateFromDate](GI.CreateDate,'YYYY/MM/DD HH:mm:ss') AS 'زمان ثبت رسید ',
		G.Code AS 'کدکالا',
		G.[Name] AS 'نام کالا',
		T1P.[Name] AS 'فروشنده/ تامين کننده',
		T1P.Code AS 'کد فروشنده/ تامين کننده',
		T1R.[Name] AS 'تحويل گیرنده',
		T1R.Code AS 'کد تحويل گیرنده',
		GIR.Quantity AS 'تعداد',
		GIR.TotalFee AS 'في نهايي'

	FROM dbo.STK_GoodsImport GI
	INNER JOIN dbo.STK_GoodsIMportRow GIR ON GIR.GoodsImportId=GI.Id
	INNER JOIN STK_Goods G ON G.Id = GIR.GoodsId
	JOIN dbo.M_ORG_T3 T3 ON T3.Id = GI.T3Id
	LEFT OUTER JOIN dbo.ACC_AccDoc d ON d.Id = GI.AccDocId
	LEFT OUTER JOIN STK_Stock s	ON GI.StockId = S.Id
	LEFT OUTER JOIN ACC_T1 T1 ON S.T1Id = T1.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1R ON GI.ReceiverId = T1R.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1P ON GI.ProviderId = T1P.Id
	WHERE
		T3.Code = @T3Code OR
		(
			@AllT3s = 1 AND
			T3.Code like @T3Code + '%'
		)
	ORDER BY 1,3,5,6
END";
            // Both parameters have defaults, so a call with no arguments lists only centre code
            // '166'.
            dc = Exec(sCode, SQL);
            // Step 011 label. The next batch changes data rather than schema: it updates the
            // stored AuthUrl of the bank connection rows picked by BankName.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 011 ");
            // If no row has that BankName, the update changes nothing and raises no error. If
            // several rows have it, all of them change.
            SQL = @"UPDATE LINK_BANK_Connection
SET AuthUrl = 'https://bank-gateway.example/api/Mellat/GetTransactions'
WHERE BankName = 'MelatAcountTransaction'";
            // Running this step again writes the same value again, with the same outcome.
            dc = Exec(sCode, SQL);
            // Step 012 label. The report that follows covers many accounts at once, whereas step
            // 007 handles the account of a single T1.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 012 ");
            // This is the balance report per account for one centre. When @IsSetad is 1, it covers
            // all active centres under the given head office. When @IsSetad is 0, it covers only
            // the given centre. Accounts are grouped by their numeric value, and each account is
            // attributed to the lowest T1 Id that uses it. The Obnerex and Melat parts each pick the
            // highest row index on the latest date that has a positive Bedbesval, and the two
            // results are joined with UNION ALL. An account present in both tables therefore
            // appears twice.
            SQL = @"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataRemind]
	@T3Id int,
	@IsSetad bit
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @BesDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'واریز');
	DECLARE @BedDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'برداشت');

	DECLARE @T3Ids TABLE (Id INT)
	IF (@IsSetad = 1)-- کاربر ستادی
		INSERT INTO @T3Ids(Id)
		SELECT Id
		FROM M_ORG_T3
		WHERE
			SetadId = @T3Id
			AND ACTIVE = 1
	ELSE   -- کاربر استانی
		INSERT INTO @T3Ids(Id)
		VALUES (@T3Id)
	;
	WITH TIds AS
	(
		SELECT
			MIN(T1.Id) T1Id,
			CAST(BA.accountNo AS BIGINT) AccountNumber
		FROM ACC_T1 T1
		INNER JOIN RP_BankAccounts AS BA ON BA.T1Id = T1.Id
		INNER JOIN @T3Ids T3I ON
			T3I.Id = T1.T3Id
		WHERE
			T1.FolderIndexCode = 1 AND
			BA.accountNo IS NOT NULL AND
			ISNUMERIC(BA.accountNo) = 1
		GROUP BY
			CAST(BA.accountNo AS BIGINT)
	),
	Obnerex AS (
		SELECT 
			ROW_NUMBER() OVER (ORDER BY T3.Code,BD.[StrInput]) AS RowNumber
			,BD.[StrInput] AS AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,Remind
			,Bedbesval
			,CASE
				WHEN Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
				END AS TranactionType
			,BD.Id AS MAXId
			,BDLJ.InsertDate AS MAXResponseTime
			,ISNULL(BDLJ.ErrorMessage,'') AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
		FROM [dbo].[LINK_BANK_AccountReportData] BD
		INNER JOIN
		(
			SELECT 
				MAX(D.[RowIndex]) AS [RowIndex],
				D.[Transdate],
				D.[StrInput]
			FROM [dbo].[LINK_BANK_AccountReportData] D
			Inner JOIN
				(
					SELECT
						MAX(ARD.[Transdate]) AS [Transdate]
						,ARD.[StrInput]
					FROM [dbo].[LINK_BANK_AccountReportData] ARD
					INNER JOIN TIds ON
						TIds.AccountNumber = ARD.StrInput 
					WHERE
						ARD.[Bedbesval] > 0 AND
						ARD.SerialNo != -1397
					GROUP BY
						[StrInput]
				) AS MT ON
					MT.[StrInput] = D.[StrInput]
					AND MT.[Transdate] = D.[Transdate]
			GROUP BY
				D.[StrInput],
				D.[Transdate]
		) AS MD ON
			MD.StrInput = BD.StrInput
			AND MD.Transdate = BD.Transdate
			AND MD.RowIndex = BD.RowIndex
			AND BD.[Bedbesval] > 0
			AND BD.SerialNo != -1397
		INNER JOIN TIds ON
			TIds.AccountNumber = BD.StrInput
		INNER JOIN ACC_T1 T1 ON
			T1.Id = TIds.T1Id
		INNER JOIN M_ORG_T3 AS T3 ON
			T1.T3Id = T3.Id
		LEFT JOIN 
		(
			SELECT
				MAX([RequestDate]) RequestDate
				,[AccountNumber]
			FROM [dbo].[LINK_BANK_AccountReportDataJobs]
			GROUP BY [AccountNumber]
		) AS BDJ ON
			BDJ.AccountNumber = BD.StrInput
		LEFT JOIN [dbo].[LINK_BANK_AccountReportDataJobs] BDLJ ON
			BDLJ.AccountNumber = BD.StrInput
			AND BDLJ.RequestDate = BDJ.RequestDate
	),
	Melat AS (
		SELECT 
			ROW_NUMBER() OVER (ORDER BY T3.Code,BD.[AccountNumber]) AS RowNumber
			,BD.AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,Balance AS Remind
			,Bedbesval
			,CASE
				WHEN Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
				END AS TranactionType
			,BD.Id AS MAXId
			,BDLJ.InsertDate AS MAXResponseTime
			,ISNULL(BDLJ.ErrorMessage,'') AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
		FROM [dbo].[LINK_BANK_AccountReportDataMelat] BD
		INNER JOIN
		(
			SELECT 
				MAX(D.[RowSeqPerDay]) AS [RowIndex],
				D.[TransactionDate],
				D.AccountNumber
			FROM [dbo].[LINK_BANK_AccountReportDataMelat] D
			Inner JOIN
				(
					SELECT
						MAX(ARD.[TransactionDate]) AS [Transdate]
						,ARD.AccountNumber
					FROM [dbo].[LINK_BANK_AccountReportDataMelat] ARD
					INNER JOIN TIds ON
						TIds.AccountNumber = ARD.AccountNumber 
					WHERE
						ARD.[Bedbesval] > 0
					GROUP BY
						ARD.AccountNumber
				) AS MT ON
					MT.AccountNumber = D.AccountNumber
					AND MT.[Transdate] = D.[TransactionDate]
			GROUP BY
				D.[AccountNumber],
				D.[TransactionDate]
		) AS MD ON
			MD.AccountNumber = BD.AccountNumber
			AND MD.TransactionDate = BD.TransactionDate
			AND MD.RowIndex = BD.RowSeqPerDay
			AND BD.[Bedbesval] > 0
		INNER JOIN TIds ON
			TIds.AccountNumber = BD.AccountNumber
		INNER JOIN ACC_T1 T1 ON
			T1.Id = TIds.T1Id
		INNER JOIN M_ORG_T3 AS T3 ON
			T1.T3Id = T3.Id
		LEFT JOIN 
		(
			SELECT
				MAX([RequestDate]) RequestDate
				,[AccountNumber]
			FROM [dbo].[LINK_BANK_AccountReportDataJobs]
			GROUP BY [AccountNumber]
		) AS BDJ ON
			BDJ.AccountNumber = BD.AccountNumber
		LEFT JOIN [dbo].[LINK_BANK_AccountReportDataJobs] BDLJ ON
			BDLJ.AccountNumber = BD.AccountNumber
			AND BDLJ.RequestDate = BDJ.RequestDate
	)
	SELECT * FROM (
		SELECT * FROM Obnerex
		UNION ALL
		SELECT * FROM Melat
	) Bank
	ORDER BY 
		T3Code,
		Remind
END
";
            // Unlike step 007, both parts require Bedbesval above zero rather than non-zero. For
            // the Melat table, only rows where the credit exceeds the debit count: a credit of 500
            // against a debit of 200 qualifies, but a credit of 200 against a debit of 500 does
            // not. Only T1 rows in folder index 1 contribute accounts. MAXResponseTime is the
            // InsertDate of the account's job with the greatest RequestDate, and a missing job
            // gives an empty LastErrorMessage. RowNumber restarts at 1 in each part.
            dc = Exec(sCode, SQL);
            // Step 013 label. The next procedure is a two-call paging report over one account's
            // positive-Bedbesval rows between two dates.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 013 ");
            // When @GroupId is below 1, the procedure reserves the next group number as the
            // current maximum plus one, reading under TABLOCKX and HOLDLOCK. It copies the
            // matching rows from both tables into the report table and returns that number with
            // the inserted count; @@ROWCOUNT is read right after the INSERT, so the count covers
            // both parts. Each part numbers its rows from 1 by date, row index and Id. Called
            // again with that group, the procedure returns one page: @From 21 with @Count 20 gives
            // RowNumber 21 to 40. Melat columns map onto the general layout, with Balance as
            // Remind and RowSeqPerDay as RowIndex.
            SQL = @"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataTurnover]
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
		SET @GroupId = (SELECT ISNULL(MAX([GroupId]),0) + 1 
		FROM [dbo].[LINK_BANK_AccountReportData_ReportTemp] 
		WITH (TABLOCKX,HOLDLOCK));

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
			BR.Bedbesval > 0 
			AND BR.SerialNo != -1397
			AND BR.[StrInput] = @AccountNumber
			AND BR.[Transdate] BETWEEN @FromDate AND @ToDate
		UNION ALL
		SELECT
			@GroupId AS [GroupId]
			,ROW_NUMBER() OVER
				(
					ORDER BY
					BR.[TransactionDate]
					,BR.RowSeqPerDay
					,BR.Id
				)
				AS [RowNumber]
			,[AccountNumber] StrInput
			,'' [SerialNo]
			,[TransactionDate]
			,[Bedbes]
			,[Bedbesval]
			,'' [DealCode]
			,'' [Referencecode]
			,BranchCode [inbranch]
			,TransactionDate [EffectiveDate]
			,TransDesc [Description]
			,'' [DocNo]
			,Balance [Remind]
			,[AccountNumber]
			,[RequestDate]
			,NULL [UserId]
			,[InsertDate]
			,'' [Serialno2]
			,[RowSeqPerDay] RowIndex
			,[Id]
		FROM [dbo].[LINK_BANK_AccountReportDataMelat] AS BR
		WHERE
			BR.Bedbesval > 0 
			AND BR.[AccountNumber] = @AccountNumber
			AND BR.[TransactionDate] BETWEEN @FromDate AND @ToDate

		SELECT
			@GroupId AS GROUpId,
			@@ROWCOUNT AS InsertedRows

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
            // With the paging defaults of -1, the page range is BETWEEN -1 AND -3, whose lower
            // bound is above its upper bound, so no rows come back. Rows stay in the report table
            // after paging, because nothing here removes a group.
            dc = Exec(sCode, SQL);
            // Step 014 label. The next procedure stores one transaction row in the Melat table. It
            // is the writer that steps 006 and 008 prepare the table for.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4007P00:Code 014 ");
            // The payer name and description pass through UF_YK_Replacer_300 before saving. A row
            // whose account, transaction date and row sequence already exist is skipped with no
            // error and no update. Re-sending a day's statement therefore adds only new sequence
            // numbers, and a changed amount for an existing key is not stored. InsertDate comes
            // from the step 008 default, and BedBes and Bedbesval come from the step 006 computed
            // columns.
            SQL = @"ALTER PROCEDURE [dbo].[USP_LINK_BANK_SAVE_AccountReportDataMelat]
	@AccountNumber BIGINT, --شمراه حساب
	@RequestDate VARCHAR(10), -- تاريخ درخواست
	@RowSeqPerDay BIGINT, --شماره رديف تراكنش در روز 
	@AccountTransactionID BIGINT, --شناسه تراكنش
	@TransactionDate VARCHAR(10), --تاريخ انجام تراكنش
	@TransactionTime VARCHAR(12), --زمان انجام تراكنش
	@DepositID BIGINT, --شناسه واريز
	@BranchCode INT, --كد شعبه
	@DebitAmount BIGINT, --مبلغ برداشت
	@CreditAmount BIGINT, --مبلغ واريز
	@Balance BIGINT, --مانده حساب
	@PayerName NVARCHAR(60), --نام واريز كننده
	@TransDesc NVARCHAR(100), --شرح تراكنش
	@ChqNumber BIGINT, --شماره چك/سند
	@ChqSeri INT, --شماره سريال چك
	@DocType INT --كد نوع تراكنش
AS
BEGIN
	SET NOCOUNT ON;
	
	SET @PayerName = [dbo].[UF_YK_Replacer_300] (@PayerName);
	SET @TransDesc = [dbo].[UF_YK_Replacer_300] (@TransDesc);
	
	-- براي رفاه كاربرد داشت براي ملت بايد بررسي شود
	--IF @Description = [dbo].[UF_YK_Replacer_300](N'گردش وجود ندارد')
	--BEGIN
	--	IF EXISTS 
	--	(
	--		SELECT 1 
	--		FROM [dbo].[LINK_BANK_AccountReportData]
	--		WHERE
	--			[StrInput] = @StrInput AND
	--			[Transdate]   = @Transdate  AND
	--			[Description] = @Description
	--	)
	--	RETURN;
	--END
	
	
	IF EXISTS 
	(
		SELECT 1 
		FROM [dbo].[LINK_BANK_AccountReportDataMelat]
		WHERE
			AccountNumber = @AccountNumber AND
			TransactionDate   = @TransactionDate  AND
			RowSeqPerDay = @RowSeqPerDay
	)
	RETURN;

	Insert Into [dbo].[LINK_BANK_AccountReportDataMelat]
	(
		AccountNumber,
		RequestDate,
		RowSeqPerDay,
		AccountTransactionID,
		TransactionDate,
		TransactionTime,
		DepositID,
		BranchCode,
		DebitAmount,
		CreditAmount,
		Balance,
		PayerName,
		TransDesc,
		ChqNumber,
		ChqSeri,
		DocType
	)
	Values
	(	
		@AccountNumber,
		@RequestDate,
		@RowSeqPerDay,
		@AccountTransactionID,
		@TransactionDate,
		@TransactionTime,
		@DepositID,
		@BranchCode,
		@DebitAmount,
		@CreditAmount,
		@Balance,
		@PayerName,
		@TransDesc,
		@ChqNumber,
		@ChqSeri,
		@DocType
	)
END";
            // Because this batch is sent last, dc holds the result of this ALTER when the method
            // returns.
            dc = Exec(sCode, SQL);
            // This line is reached only after all fourteen Exec calls return. The incoming value
            // is never read here, only replaced with 0.
            Currentpatch = 0;
        }
    }
}
