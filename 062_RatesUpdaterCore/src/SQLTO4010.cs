/*
 * Sends seven T-SQL batches, one after another, through the caller's Exec delegate to bring a
 * database's procedures and columns to the state this patch expects. Codes places each batch as a
 * verbatim string in one shared variable, logs a numbered, timestamped marker through AddMessage,
 * and then passes sCode and the text to Exec, storing the returned container in dc. Five batches
 * replace stored procedures for a check report, document deletion, building accounting documents
 * from salary item data, and loading that data from remote servers. The other two add and widen
 * columns that the later procedure text relies on. Currentpatch is written once, after the last
 * batch returns.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using System.Transactions;
using TELVEVIO.DATA;
using System.Security.Cryptography;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds this patch's upgrade routine. It keeps no state of its own; everything passes through
    /// the parameters.
    /// </summary>
    public static class SQLTO4010
    {
        /// <summary>
        /// Runs the upgrade steps in a fixed order through Exec with sCode, logging a timestamped
        /// marker before each step, so the last marker shows which step was running when a run
        /// stops. dc is overwritten by every step and ends up holding only the result of step 007.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // sql carries one batch at a time, and each step assigns complete new text before its
            // Exec call, so the empty initial value is never sent. In the first batch,
            // @ReportDateType picks the filtering date: 0 takes the row CheckDate, then the row
            // Date, then the document Date; 1 takes UserDate, falling back to the document Date;
            // any other value takes the document Date. CH_D_No joins an optional prefix to the
            // trimmed Document and ChekNo. The prefix is '1' for DocNo 1, or the T3-dependent
            // value for code 110101. Rows whose CH_D_No is empty are left out of every part of the
            // output, including the opening balance.
            string sql = "";
            // The format gives 24-hour time with four fraction digits, for example "14:05:09.1234
            // 4010P00:Code 001 ". The trailing number matches the order of the steps below.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 001 ");
// Rows from 1397 onward in earlier years are carried in only when @YYYY is after 1397 and the row
// either has a conflict code other than 1 or is listed in Acc_ACCDocRowChConflictCode under the
// month key @YY*100+@MM. For @YY 3 and @MM 5 that key is 305.
sql = 
@"ALTER PROCEDURE [dbo].[usp_RP_Load_CHConflictDocRow] 
	 @T1Id INT ,
	 @FromDate DATETIME,
	 @ToDate DATETIME,
	 @WithPre BIT, -- اسناد پیش نویس
	 @YY TINYINT,
	 @MM TINYINT,
	 @T3Id INT,
	 @WithPreOpenItem BIT = 1, -- اقلام باز گذشته
	 @ReportDateType TINYINT = 0
AS
BEGIN
	SET NOCOUNT ON;
	
	DECLARE 
		@StrFromDateHS VARCHAR(10) = [dbo].[UDF_HSDateFromDate](@FromDate,'YYYY/MM/DD'),
		@YYYY INT = [dbo].[UDF_HSDate2YearTo4Year] (@YY)

	/*DECLARE @ISFarvardin BIT = 0
	IF (RIGHT(@StrFromDateHS,5) = '01/01')
		SET @ISFarvardin = 1*/
	DECLARE @CHNOFor110101 VARCHAR(50)
	SELECT @CHNOFor110101 =   -- براي مشتري نمونه
	(
		CASE 
			WHEN LEFT(Code,3) = '163' THEN '110101' 
			ELSE '' 
		END
	) 
	FROM [dbo].[M_ORG_T3] 
	WHERE Id = @T3Id

	;WITH PREDATA AS
	(
		SELECT
			 R.Id
			,R.DId
			,T1Id
			,9999 AS YYMM
			,ISNULL(ISNULL(R.CheckDate,R.[Date]),D.[Date]) AS [Date]
			,ISNULL(D.[UserDate],D.[Date]) AS UserDate
			,D.[Date] AS DocDate
			,CASE @ReportDateType
				WHEN 0 THEN (ISNULL(ISNULL(R.CheckDate,R.[Date]),D.[Date]))
				WHEN 1 THEN ISNULL(D.[UserDate],D.[Date]) 
				ELSE D.[Date] 
				END AS FilterDATE
			,ABS(R.Bed+R.NBed-R.Bes-R.NBes) AS [Value]
			,CASE 
				WHEN (R.Bed+R.NBed) > 0 THEN CAST(1 AS BIT) 
				ELSE CAST(0 AS BIT)
				END AS IsDebit
			,CASE 
				WHEN (R.ChConflictCode = 0) THEN (CASE WHEN D.DocType = 4 THEN 19 ELSE 0 END)
				ELSE R.ChConflictCode
				END AS Code
			,CASE 
				WHEN C.Code = 110101  THEN @CHNOFor110101  -- براي مشتري نمونه
				ELSE ''
				END +
				CASE 
					WHEN C.Code = 110101  THEN ''
					WHEN D.DocNo = 1 THEN '1'
					ELSE ''
					END +
				LTRIM(RTRIM(ISNULL(R.Document,''))) +
				LTRIM(RTRIM(ISNULL(R.ChekNo,'')))
				AS CH_D_No 
			,R.Detail AS Note
			,CASE WHEN EXC.DRId IS NOT NULL THEN 1 ELSE 0 END AS IsExtraOldRow -- ردیف های باز گذشته که در ماه جاری تایید شده اند
			,CASE WHEN D.DocNo = 1 THEN 1 ELSE 0 END AS IsFirstDocOfYear
			,CASE WHEN D.[YYYY] < @YYYY THEN 1 ELSE 0 END AS PrevYearsData
		 FROM dbo.ACC_AccDoc AS D
		 INNER JOIN dbo.ACC_AccDocRow AS R ON 
				D.T3Id = @T3Id AND 
				D.Id = R.DId AND
				R.T1Id = @T1Id
		 INNER JOIN dbo.M_ACC_Codes C ON 
				R.CodeId = C.Id AND
				C.Code <> 108001
		 INNER JOIN dbo.M_ACC_Codes2 AS C2 ON 
				C2.Mid = C.Id AND
				C2.HasCheck = 1
		LEFT JOIN dbo.Acc_ACCDocRowChConflictCode EXC ON
			EXC.DRId = R.Id AND
			EXC.YYMM = (@YY * 100 + @MM)
		 WHERE
			(@WithPre = 1 OR  D.DocNo > 0)
			AND
			(
				D.[Year] = @YY  OR 
				(
					@YYYY > 1397 AND 
					D.[YYYY] BETWEEN 1397 AND @YYYY-1 AND 
					(
						R.ChConflictCode != 1 OR
						EXC.DRId IS NOT NULL
					)
				)
			)
	),
	PreDateData AS  -- دیتای پیش از تاریخ جاری که در خروجی وجود دارد
	(
		SELECT *
		FROM PREDATA
		WHERE
			LEN (CH_D_No) > 0 AND
			(
				@WithPreOpenItem = 1 AND
				[FilterDATE] < @FromDate AND
				(
					Code <> 1 OR
					IsExtraOldRow = 1
				)
			)
	),
	[DATA] AS
	(
		SELECT  -- دیتای قابل مشاهده از گذشته
			*,
			0 AS RemainRow
		FROM PreDateData
		UNION ALL
		SELECT     -- دیتای ردیف مانده از قبل
			 0 AS Id
			,0 AS DId
			,0 AS T1Id
			,9999 AS YYMM
			,@FromDate AS [Date]
			,@FromDate AS UserDate
			,@FromDate AS DocDate
			,@FromDate AS FilterDATE
			,ABS(ISNULL(D.[Value],0) - ISNULL(DD.[Value],0) - ISNULL(DD2.[Value],0)) AS [Value]
			,CASE
				WHEN (ISNULL(D.[Value],0) - ISNULL(DD.[Value],0) - ISNULL(DD2.[Value],0)) < 0 THEN CAST(0 AS BIT) 
				ELSE CAST(1 AS BIT)
				END AS IsDebit
			,1 AS Code
			,'-' + LEFT(@StrFromDateHS,4)  AS CH_D_No
			,N'مانده از قبل' AS Note,
			1 AS RemainRow,
			0 AS IsExtraOldRow,
			0 AS IsFirstDocOfYear,
			0 AS PrevYearsData
		FROM   -- محاسبه مانده از قبل
		(
			SELECT SUM (CASE IsDebit WHEN 1 THEN 1 ELSE -1 END * [Value]) AS [Value]
			FROM PREDATA
			WHERE LEN (CH_D_No) > 0  AND [FilterDATE] < @FromDate
		) D
		LEFT JOIN -- محاسبه اطلاعاتی که در دیتای قابل مشاهده از گذشته هستن و در نقل ازهمم هستن
		(
			SELECT SUM (CASE IsDebit WHEN 1 THEN 1 ELSE -1 END * [Value])  AS [Value]
			FROM PreDateData
		 ) DD ON 1 = 1
		 LEFT JOIN
                -- محاسبه اطلاعاتی که در دیتای قابل مشاهده از گذشته هستن و منطقا در افتتاحیه هم باید باشند
                -- زیرا مربوط به سال قبل هستند
		(
			SELECT SUM (CASE IsDebit WHEN 1 THEN 1 ELSE -1 END * [Value])  AS [Value]
			FROM PreDateData
			WHERE PrevYearsData = 1
		) DD2 ON 1 = 1
		WHERE
			@WithPreOpenItem = 1 AND
			(ISNULL(D.[Value],0) - ISNULL(DD.[Value],0) - ISNULL(DD2.[Value],0)) != 0
		UNION ALL
		SELECT -- دیتای جاری
			*,
			0 AS RemainRow
		FROM PREDATA
		WHERE
			LEN (CH_D_No) > 0 AND
			[FilterDATE] BETWEEN @FromDate AND DATEADD(MINUTE,-1,@ToDate)
	)
	SELECT *
	FROM [DATA]
	WHERE [Value] != 0
	ORDER BY [Date]
END";
            // ALTER PROCEDURE needs the procedure to exist already. This step changes a definition
            // and creates nothing.
            dc = Exec(sCode, sql);
            // Step 001 has returned by the time this marker is logged. In the procedure it
            // installs, the opening row (RemainRow 1, Code 1) subtracts two amounts from the
            // signed total of all earlier rows: the earlier rows shown one by one, and those of
            // them from previous years. For totals D 1000, DD 300 and DD2 100, it shows 600 as a
            // debit. For D 200, DD 300 and DD2 0, the difference is -100, which gives 100 as a
            // credit. The row appears only when @WithPreOpenItem is 1 and the difference is not
            // zero. Current rows run up to one minute before @ToDate.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 002 ");
// A document can be deleted only when it has DocNo 0, Candel 1, a State of 2 or less or 10 (or 5
// when @ANDState5 is set), and T3Id equal to T3IdOrg (unless @ANDT3NotOrg is set). Otherwise the
// error procedure is called. ROWLOCK and HOLDLOCK keep the checked row locked only until the
// caller's transaction ends.
sql = 
@"ALTER PROCEDURE [dbo].[usp_ACC_Del_Doc]
	 @DId BIGINT,
	 @ANDState5 BIT = 0,
	 @ANDT3NotOrg BIT = 0,
	 @SelectANDRETURN BIT = 1,
	 @UserId INT = NULL
AS
BEGIN
	IF EXISTS 
	(
		SELECT Id
		FROM dbo.ACC_AccDoc WITH (ROWLOCK,HOLDLOCK)
		WHERE
			Id = @DId AND
			DocNo = 0 AND
			Candel = 1 AND
			(
				[State] <= 2 OR
				[State] = 10 OR
				(
					@ANDState5 = 1 AND
					[State] = 5
				)
			) AND
			(
				T3Id = T3IdOrg OR
				@ANDT3NotOrg = 1
			)
	)	
	BEGIN
		--Deleting Rows That are Broken for solnevik/sanama Ts
		IF EXISTS 
		(
			SELECT 1
			FROM dbo.ACC_SegmentedDocRow SDR
			JOIN dbo.ACC_AccDocRow DR ON
				DR.Id = SDR.DRId
			WHERE DR.DId=@DId
		)
		BEGIN
			DELETE SDR    
			FROM dbo.ACC_SegmentedDocRow SDR
			JOIN dbo.ACC_AccDocRow DR ON
				DR.Id = SDR.DRId
			WHERE DR.DId=@DId
		END 
	
		IF ((SELECT DocType FROM ACC_AccDoc WHERE ID = @DId) = 9)
		BEGIN
			DECLARE
				@T3Code NVARCHAR(50),
				@Date INT
			SELECT TOP (1)
				@T3Code = T3Code,
				@Date = [Date]
			FROM dbo.Acc_SalaryDoc 
			WHERE DocId = @DId


			IF EXISTS (SELECT 1 FROM dbo.ACC_SalaryDoc WHERE T3Code = @T3Code AND [Date] = @Date AND DocId = 0)
			BEGIN
				EXEC dbo.usp_None_Load_RAISERROR N'به علت داشتن اطلاعات فاقد سند در سيستم حقوق و دستمزد امکان حذف سند مورد نظر وجود ندارد.'
				RETURN; 
			END
			ELSE
			BEGIN
				UPDATE ACC_SalaryDoc SET DocId = 0 WHERE DocId = @DId;

				-- برای سندهای سیستم مکانیزه حقوق:
				UPDATE dbo.LINK_PRL_Data SET DocId = NULL WHERE DocId = @DId;
			END

			
		END
	 
		IF EXISTS 
		(
			SELECT Id
			FROM ACC_AccDoc
			WHERE 
				Id = @DId AND
				DocType IN (7,8) AND
				(
					ExternalNote LIKE 'BudgetDoc%' OR
					ExternalNote LIKE 'PaymentDoc%' OR
					ExternalNote IN 
					(
						'UsingCredit',
						'ICC',
						'ConsumerCredit',
						'Agreement',
						'IUC',
						'Allocation'
					)
				)
		)
		BEGIN
			EXEC [dbo].[usp_ACC_Del_BudgetDocs] @DId
			RETURN;
		END
	  
		IF EXISTS
		(
			SELECT Id
			FROM ACC_AccDoc
			WHERE
				Id = @DId AND
				DocType = 2 AND 
				(
					ExternalNote LIKE '%ContractDoc%' OR
					ExternalNote LIKE '%LeasingDoc%'
				)
		)
		BEGIN
			EXEC [dbo].[usp_ACC_Del_CNTsDocs] @DId
			RETURN;
		END
	
		DELETE FROM dbo.ACC_AccDocRow WHERE DId = @DId
		DELETE FROM dbo.ACC_AccDoc WHERE Id = @DId
		UPDATE dbo.PUB_DSPEC SET LstWritedData = GETDATE();
		IF (@SelectANDRETURN = 1)
			Select CAST(1 AS BIT) AS OK
	END		
ELSE	
	EXEC dbo.usp_None_Load_RAISERROR N'اين سند قابل حذف نيست'
END";
            // Once the document passes its check, the procedure sent here deletes in stages.
            // Segmented rows go first. For DocType 9 it then handles the salary links, and it
            // calls the error procedure and returns if another ACC_SalaryDoc row with the same
            // T3Code and Date still has DocId 0. Budget documents (DocType 7 or 8 with a listed
            // ExternalNote) and contract or leasing documents (DocType 2) are handed to their own
            // delete procedures, and the procedure returns right away. So the OK row is selected
            // only on the direct path, which also stamps LstWritedData on every PUB_DSPEC row.
            dc = Exec(sCode, sql);
            // The batch after this marker reads @YearMonth as YYMM and works out the century from
            // it. Below 8001 the base year is 1400, otherwise 1300; the full code adds 140000
            // below 7500, otherwise 130000. For 305 that gives base 1400 and 140305. A document's
            // Year becomes 3, so UserDate is the day before 1403/6/1, and month 12 rolls over to
            // 1/1 of the next year. A full code below 139901 forces @UniqueUnitId to 1, and then
            // every line takes @NULLOrgUnitId and @NULLCCId in place of the person's unit and cost
            // center.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 003 ");
// This definition keys documents by T3Id, month code and StatusCodeForCreateDoc. It stores the
// status code in ExternalNote and reads it back with CONVERT(INT). Step 006 alters the procedure
// again in the same run.
sql = 
@"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_CreateAccDocForAMonth]
	 @YearMonth INT,
	 @T3Id INT,
	 @UserId INT = NULL,
	 @SelectResult BIT = 1,
	 @UniqueUnitId BIT = 0
AS
BEGIN
	DECLARE @YYMM INT = @YearMonth
	DECLARE @RPT BIT = 1
	
	IF (@RPT = 0)
		SET NOCOUNT ON;
	ELSE
		DECLARE @START DATETIME = GETDATE(),@STateTime DateTime = GETDATE();


	--SELECT * FROM M_ACC_Codes WHERE ParentId in  (SELECT Id FROM M_ACC_Codes WHERE Code = '307101')
		
	DECLARE @YearPre INT = 1300
	IF @YYMM < 8001 SET @YearPre = 1400

	DECLARE @YYYYMM INT = CASE WHEN @YYMM < 7500 THEN 140000+@YYMM ELSE 130000+@YYMM END

	IF @YYYYMM < 139901
		SET @UniqueUnitId = 1;

	Declare @Result BIT = 0
	IF @UserId < 0 SET @UserId = NULL
		-- Default Codes For Null Code Rows
	DECLARE @DefBedCodeId INT = (SELECT Id FROM M_ACC_Codes WHERE Code = '710799'), --7209999,
		@DefBesCodeId INT = (SELECT Id FROM M_ACC_Codes WHERE Code = '307101') --3039999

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



	DECLARE @NULLT1Id INT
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
	SET @NULLT1Id = SCOPE_IDENTITY();
	
	--END: Find T1Id For Null Rows

	--START: Find OrgUnitId AND CostCenterId For Null Rows
	DECLARE @NULLOrgUnitId INT,@NULLCCId INT -- ,@MaxCCLevel INT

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
		[T3Id] [INT],
		[YearMonthCode] [smallint],
		DataId [bigint],
		WrongCodeId [BIT],
		CodeId [INT],
		IsBed [BIT],
		[T1Id] [INT],
		[OrgUnitId] [INT],
		[CostCenterId] [INT],
		[Value] [bigint],
		CurrentYear [smallint],
		CurrentMonth [tinyint],

		[PreRowNo] [bigint],
		

		[NationalNoINT] [BIGINT],
		
		FORCESUM INT,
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
		[T3Id] INT,
		[YearMonthCode] INT,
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
		[T3Id] [INT],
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
				,1 [Candel] 
			FROM 
			(
				SELECT DISTINCT 
					 [T3Id]
					,@DocDetailBase  + 
						SPACE(1) +
						CASE ISNULL(StatusCodeForCreateDoc, 0)
							WHEN 1 THEN N'حقوق'
							WHEN 2 THEN N'اضافه‌کار'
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
            // In the procedure just sent, each eligible data row is paired with one debit line and
            // one credit line. A row is eligible when HasDoc is 0, it belongs to the requested
            // month, its disbursement unit maps to @T3Id, and its month is logged as finished. A
            // missing base code falls back to the default code and sets WrongCodeId, which also
            // sets FORCESUM. Lines are then netted per document, code, Detail, T1, unit and cost
            // center. For example, debits of 500 and credits of 200 on one key become a single
            // debit row of 300, and a net of 0 writes no row. Older DocNo 0 documents for the
            // month are unlinked first and deleted at the end.
            dc = Exec(sCode, sql);
            // Before this marker, the step-003 definition resolves each line's T1 in RES.
            // Base-code T1 ids default to -5. With FORCESUM 0, a -5 becomes the person's mapped
            // T1, taken from LINK_PRL_MAPT1 or else from personnel matched by national code. With
            // FORCESUM 1 it stays -5, and being below 1 it is stored as NULL, so those lines are
            // summed across people. Codes whose M_ACC_Codes2.HT1 is 0 also drop T1, and unit and
            // cost center are kept only when HCC is 1. Amounts are ItemValue times ISState01 times
            // ISState02, so a zero state zeroes the line.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 004 ");
// COL_LENGTH is NULL only when the column is missing, so running this step again adds nothing. The
// ALTER goes through EXEC so it is compiled only when its branch is taken. Step 007 writes
// ProcessGroupId into LINK_PRL_Data.
sql = 
@"IF COL_LENGTH('[dbo].[LINK_PRL_Data]','ProcessGroupId') IS NULL
	EXEC('ALTER TABLE [dbo].[LINK_PRL_Data] ADD ProcessGroupId INT')
;
IF COL_LENGTH('[dbo].[LINK_PRL_Data_Delete]','ProcessGroupId') IS NULL
	EXEC('ALTER TABLE [dbo].[LINK_PRL_Data_Delete] ADD ProcessGroupId INT')";
            // Each table is checked on its own, so a database that already has the column on only
            // one of the two tables gains it on the other. The column is added as INT with no
            // default, so existing rows hold NULL. The step-006 procedure reads it through
            // ISNULL(...,0), so those rows count as group 0 in its document key.
            dc = Exec(sCode, sql);
            // dc from step 004 is replaced by the next Exec call without being read, so nothing it
            // returned is examined before the widening runs.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 005 ");
// COL_LENGTH returns bytes, not characters. An NVARCHAR(20) column reads 40 and is widened, while
// NVARCHAR(50) reads 100 and is left as it is. A missing column gives NULL, the comparison is not
// true, and nothing runs.
sql = 
@"IF COL_LENGTH('[dbo].[ACC_AccDoc]','ExternalNote') < 50
	EXEC('ALTER TABLE [dbo].[ACC_AccDoc] ALTER COLUMN [ExternalNote] NVARCHAR(500)')";
            // NVARCHAR(500) matches the width of the key that step 006 builds in #Temp_PRL_DA and
            // casts back from inserted.ExternalNote, so a full key is stored whole. Since
            // COL_LENGTH counts bytes, the widened column then reads 1000, and a repeat run skips
            // the ALTER.
            dc = Exec(sCode, sql);
            // The definition sent after this marker groups documents by the computed key
            // T3Id_YearMonthCode_EmployTypeName_status_ProcessGroupId. For T3Id 7, month 305, type
            // A, status B and group 1, the key reads 7_305_A_B_1. When the source is NULL,
            // EmployTypeName and status are stored as '' and ProcessGroupId as 0. One NULL part
            // would make the whole key NULL, and the lines would then match no document. The same
            // key joins the lines to the OUTPUT table and drives the DocId update in
            // LINK_PRL_Data.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 006 ");
// Step 006 alters the same procedure as step 003, so the definition left after this run is the one
// below. It reads LINK_PRL_Data.ProcessGroupId, which step 004 adds, and it writes a key into
// ACC_AccDoc.ExternalNote, which step 005 widens. Steps 004 and 005 must therefore stay ahead of
// this one.
sql = 
@"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_CreateAccDocForAMonth]
	 @YearMonth INT,
	 @T3Id INT,
	 @UserId INT = NULL,
	 @SelectResult BIT = 1,
	 @UniqueUnitId BIT = 0
AS
BEGIN
	DECLARE @YYMM INT = @YearMonth
	DECLARE @RPT BIT = 1
	
	IF (@RPT = 0)
		SET NOCOUNT ON;
	ELSE
		DECLARE @START DATETIME = GETDATE(),@STateTime DateTime = GETDATE();


	--SELECT * FROM M_ACC_Codes WHERE ParentId in  (SELECT Id FROM M_ACC_Codes WHERE Code = '307101')
		
	DECLARE @YearPre INT = 1300
	IF @YYMM < 8001 SET @YearPre = 1400

	DECLARE @YYYYMM INT = CASE WHEN @YYMM < 7500 THEN 140000+@YYMM ELSE 130000+@YYMM END

	IF @YYYYMM < 139901
		SET @UniqueUnitId = 1;

	DECLARE @Result BIT = 0
	IF @UserId < 0 SET @UserId = NULL
		-- Default Codes For Null Code Rows
	DECLARE @DefBedCodeId INT = (SELECT Id FROM M_ACC_Codes WHERE Code = '710799'), --7209999,
		@DefBesCodeId INT = (SELECT Id FROM M_ACC_Codes WHERE Code = '307101') --3039999

	--START: DELETE LAST DOC IF EXISTS AND DocNo = 0 
	DECLARE @DIdsForDeleteAtrTheEnd TABLE (DId BIGINT)
	INSERT INTO @DIdsForDeleteAtrTheEnd (DId)
	SELECT DISTINCT D.Id
	FROM [dbo].ACC_AccDoc D
	--Inner JOIN  [dbo].ACC_AccDocRow DR ON D.T3Id = @T3Id AND D.DocNo = 0 AND D.Id = DR.DId
	INNER JOIN  [dbo].[LINK_PRL_Data] PD ON D.Id = PD.DocId AND D.T3Id = @T3Id AND D.DocNo = 0 AND D.[State] in (10,1)
	WHERE PD.YearMonth = @YYMM 

	IF @@ROWCOUNT > 0
	BEGIN
		UPDATE D SET D.[DocId] = NULL
		FROM [dbo].[LINK_PRL_Data] D
		INNER JOIN @DIdsForDeleteAtrTheEnd DI ON D.DocId = DI.DId

		--DELETE FROM [dbo].ACC_AccDocRow WHERE DId in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
		--DELETE FROM [dbo].ACC_AccDoc WHERE Id  in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
	END
	--END: DELETE LAST DOC IF EXISTS AND DocNo = 0 



	DECLARE @NULLT1Id INT
	--START: Find T1Id For Null Rows
	DECLARE @nullT1Name NVARCHAR(300) = dbo.UF_YK_Replacer_300(N'کارکنان ناشناخته در سیستم حقوق'),@nullT1Code VARCHAR(20) = '2-31499999999999'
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
	IF @NULLT1Id IS NULL
	SET @NULLT1Id = SCOPE_IDENTITY();
	
	--END: Find T1Id For Null Rows

	--START: Find OrgUnitId AND CostCenterId For Null Rows
	DECLARE @NULLOrgUnitId INT,@NULLCCId INT -- ,@MaxCCLevel INT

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
		[T3Id] [INT],
		[YearMonthCode] [SMALLINT],
		DataId [BIGINT],
		WrongCodeId [BIT],
		CodeId [INT],
		IsBed [BIT],
		[T1Id] [INT],
		[OrgUnitId] [INT],
		[CostCenterId] [INT],
		[Value] [BIGINT],
		CurrentYear [SMALLINT],
		CurrentMonth [TINYINT],

		[PreRowNo] [BIGINT],
		

		[NationalNoINT] [BIGINT],
		
		FORCESUM INT,
		HT1 BIT,
		ETName NVARCHAR(300) COLLATE Arabic_CI_AS,
		SIName NVARCHAR(300) COLLATE Arabic_CI_AS,
		--StatusCodeForCreateDoc INT,
		EmployTypeName NVARCHAR(100)  COLLATE Arabic_CI_AS,
		[status] NVARCHAR(50) COLLATE Arabic_CI_AS,
		[ProcessGroupId] INT,
		UNIQUE_DOC_DATA NVARCHAR(500) COLLATE Arabic_CI_AS,
		[Detail] AS N'بابت ثبت ' + 
		Space(1) + 
		/*
		CASE WHEN C.HT1 = 1 AND D.[T1Id] = @NULLT1Id
			THEN N'(تفصيل يک نامشخص)' + Space(1) + [DataFirstAndLastName] + SPACE(1) + [NationalNo] + SPACE(1) 
			ELSE N'-' + Space(1) END +  
		*/
		ETName +  
		CASE 
			WHEN 
				FORCESUM = 1 OR
				WrongCodeId = 1 OR
				(
					HT1 = 1 AND
					[T1Id] IS NULL
				)
				THEN N'-' +
					Space(1) +
					SIName +
					CASE 
						WHEN WrongCodeId = 1 THEN  N'-' + Space(1) + N'W_CODE'
						ELSE ''
					END
			ELSE '' 
			END			
	)

	IF OBJECT_ID('tempdb..#Temp_PRL_DA') IS NOT NULL
	EXEC('DROP TABLE #Temp_PRL_DA');

	CREATE TABLE #Temp_PRL_DA
	(
		[T3Id] INT,
		[YearMonthCode] INT,
		Id BIGINT,
		ItemValue MONEY,
		CurrentYear SMALLINT,
		CurrentMonth TINYINT,
		SIName NVARCHAR(300) COLLATE Arabic_CI_AS,
		ETName NVARCHAR(300) COLLATE Arabic_CI_AS,
		[NationalNoINT] BIGINT, --[NationalNo] varchar(20) COLLATE Arabic_CI_AS,
		SValue BIGINT,
		ISSetad BIT,
		EmployTypeName NVARCHAR(100)  COLLATE Arabic_CI_AS,
		[status] NVARCHAR(50) COLLATE Arabic_CI_AS,
		[ProcessGroupId] INT,
		UNIQUE_DOC_DATA AS
			CAST([T3Id] AS NVARCHAR(500)) + '_' +
			CAST([YearMonthCode] AS NVARCHAR(500)) +  '_' +
			EmployTypeName +  '_' +
			[status] +  '_' +
			CAST([ProcessGroupId] AS NVARCHAR(500)),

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
		EmployTypeName,
		[status],
		[ProcessGroupId]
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
		ISNULL(DA.EmployTypeName,N'') AS EmployTypeName,
		ISNULL(DA.[status], N'') AS [status],
		ISNULL(DA.[ProcessGroupId],0) AS [ProcessGroupId]
	FROM dbo.LINK_PRL_T3Map AS Map
	JOIN dbo.LINK_PRL_Data AS DA ON 
		DA.[HasDoc] = 0 AND
		DA.YearMonth = @YYMM AND
		DA.C_DisbursementUnitCode = Map.C_DisbursementUnitCode AND
		Map.T3Id = @T3Id  
	JOIN 
	(
		SELECT 
			ISState01 * ISState02 AS SValue,
			Id 
		FROM dbo.LINK_PRL_Data
	) AS DASt ON 
		DASt.Id = DA.Id 
	JOIN dbo.M_ORG_T3 T3 ON
		T3.Id = Map.T3Id
	JOIN dbo.LINK_PRL_Data_Log AS L ON
		L.YYYY = DA.CurrentYear AND
		L.MM = DA.CurrentMonth AND
		L.ISFinished = 1 
	ORDER BY DA.Id
	
	
	--جدول خروجي براي ست كردن آي دي سند در رديف ها
	IF OBJECT_ID('tempdb..#Temp_PRL_AccDocOutPut') IS NOT NULL 
		EXEC ('DROP table #Temp_PRL_AccDocOutPut')

	CREATE TABLE #Temp_PRL_AccDocOutPut
	(
		[Id] BIGINT,
		UNIQUE_DOC_DATA NVARCHAR(500) COLLATE Arabic_CI_AS
	)
		

	DECLARE @DocDetailBase NVARCHAR(150) = dbo.UF_YK_Replacer_300(N'بابت ثبت خودکار سند حقوق') + Space(1)
	
	IF (@RPT = 1)
	BEGIN
		PRINT 1;
		PRINT DATEDIFF(MS,GETDATE(),@STateTime);
		SET @STateTime = GETDATE();
	END
	;

	-- ديتای عمومی سند و ردیف های سند
	;WITH DocFullData AS
	(
		SELECT 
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
			DA.EmployTypeName,
			DA.[Status],
			DA.ProcessGroupId,
			DA.UNIQUE_DOC_DATA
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
			D.[NationalNoINT],
			D.EmployTypeName,
			D.[Status],
			D.ProcessGroupId,
			D.UNIQUE_DOC_DATA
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
			--StatusCodeForCreateDoc,
			FORCESUM,
			HT1,
			ETName,
			SIName,
			EmployTypeName,
			[status],
			[ProcessGroupId],
			UNIQUE_DOC_DATA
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
		--	StatusCodeForCreateDoc,
			FORCESUM,
			HT1,
			ETName,
			SIName,
			EmployTypeName,
			[status],
			[ProcessGroupId],
			UNIQUE_DOC_DATA
	FROM RES 
	ORDER BY
		[T3Id],
		[YearMonthCode],
		WrongCodeId DESC,
		[T1Id],
		[OrgUnitId],
		[CostCenterId],
		ISBed DESC,
		CodeId,
		ETName,
		SIName,
		[Value] Desc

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
				CAST(inserted.[ExternalNote] AS NVARCHAR(500)) UNIQUE_DOC_DATA
			INTO #Temp_PRL_AccDocOutPut (Id, UNIQUE_DOC_DATA)
			SELECT 
				 D.[T3Id]
				,D.[T3Id] AS [T3IdOrg]
				,9 [DocType]
				,D.[DocDetail]
				--,'' /*D.[NationalNo]*/ [ExternalNote]
				-- 1 حقوق
				-- 2 اضافه كار
				-- 3 ساير پرداخت
				,D.UNIQUE_DOC_DATA AS [ExternalNote]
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
				,1 [Candel] 
			FROM 
			(
				SELECT DISTINCT 
					 [T3Id]
					,@DocDetailBase  + 
						SPACE(1) +
						N'ماه '+
						CONVERT(NVARCHAR(2), CurrentMonth) +
						N' سال ' +
						CONVERT(NVARCHAR(4), CurrentYear) +
						SPACE(1) +
						PD.[Status] + 
						SPACE(1) +
						PD.EmployTypeName +
						SPACE(1) +
						N'[' + CAST(PD.ProcessGroupId AS NVARCHAR) + N'] ' +
						CASE PD.ProcessGroupId 
							WHEN 1 THEN N'خزانه‌اي' 
							WHEN 2 THEN N'غير خزانه‌اي'
							ELSE N''
						END
					AS [DocDetail] 
					,[YearMonthCode]
					,[YearMonthCode] / 100 [Year]
					--,NationalNo
					--,GETDATE() [Date]
					,UNIQUE_DOC_DATA
				FROM #Temp_PRL_PreAccDocData PD
			) AS D
			INNER JOIN (SELECT MIN(Id) AS Id,T3Id from dbo.ORG_Personnel group by T3Id) AS P ON P.T3Id = D.T3Id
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
				Docs.UNIQUE_DOC_DATA = DR.UNIQUE_DOC_DATA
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
			DOC.UNIQUE_DOC_DATA = PR.UNIQUE_DOC_DATA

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
            // In this definition the document Detail names the month, year, status, employ type
            // and bracketed group, with a label added for groups 1 and 2. One document is created
            // per distinct key and Detail pair. The placeholder T1 is inserted, and its id taken
            // from SCOPE_IDENTITY, only when neither its code nor its name is found. It is deleted
            // again at the end if no document row uses it. @RPT is fixed at 1, so the numbered
            // PRINT timing lines always run and SET NOCOUNT ON is never reached.
            dc = Exec(sCode, sql);
            // The loader sent after this marker walks LINK_PRL_Configuration by ascending Id
            // through the FindConfigId label. @CurrentState 0 jumps back to the loop head after
            // the first lookup, and 1 jumps to the end of the loop body after each later one. The
            // loop stops when no higher Id is left, when @Time (now plus @MaxMinutesToLoadData)
            // has passed, or when the outer CATCH sets @CnErr. National numbers are copied
            // @NationalIdCount at a time in ascending order, each batch in its own InsertJob
            // transaction. With 50 per batch, 120 numbers run as 50, 50 and 20. A failed batch is
            // rolled back and skipped.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4010P00:Code 007 ");
// The start month is the last month marked finished, minus @MonthCountBeforLastMonth, and never
// earlier than 1400/1. With the default of 3, a last finished month of 1402/2 starts at 1401/11,
// and 1400/2 starts at 1400/1. With no finished month at all it starts at 1400/1 without
// subtracting.
sql = 
@"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_LoadFromSalaryServer]
/*   نياز به ترانزاکشن ندارد. در داخل اين اس پي وجود دارد  */
	--تعداد ماه هاي قبلی برای انتقال ديتا
	 @MonthCountBeforLastMonth int = 3
	--تعداد کدهای ملی اننتقال ديتا در هر نوبت
	 ,@NationalIdCount int = 50
	 -- تعداد دقايقي که فعال مانده و دیتا را می خواند
	 ,@MaxMinutesToLoadData int = 240

	 , @Report bit = 0
	AS 
BEGIN 

	/*
	sp_configure 'show advanced options', 1;  
	RECONFIGURE;
	GO 
	sp_configure 'Ad Hoc Distributed Queries', 1;  
	RECONFIGURE;  
	GO
	*/

	IF @Report = 0
		 SET NOCOUNT ON;

		--زمان كاركرد اسكريپت
	DECLARE @Time datetime=dateadd(MINUTE,@MaxMinutesToLoadData,getdate())
		-- جهت تولید و اجرای اسکریپت
		, @STR NVARCHAR(max)=''
		--جهت ساخت و نگهداری كانكشن
		, @ConString NVARCHAR(max)
		-- اگر خطای ارتباط رخ داد
		,@CnErr bit = 0
		,@CurrentState int = 0;

	-- آغاز بخش تنظيم ماه و سال براي نقطه شروع خواندن اطلاعات 

		-- آخرین سال و ماهی که خوانده شده است
	DECLARE @CurrentYear int
		,@CurrentMonth int,
		@CurrentYearOK SMALLINT,
		@CurrentMonthOK TINYINT;

	SELECT @CurrentYear	 = MAX(LD.CurrentYear) 
		FROM [dbo].[LINK_PRL_Data] LD
		INNER JOIN [dbo].[LINK_PRL_Data_Log] LDL ON LD.CurrentYear = LDL.YYYY AND LD.CurrentMonth = LDL.MM
		WHERE LDL.ISFinished = 1;

	IF @CurrentYear IS NULL OR @CurrentYear < 1400 
		SET @CurrentYear = 1400;

	SELECT @CurrentMonth = MAX(currentmonth) 
		FROM [dbo].[LINK_PRL_Data] LD
		INNER JOIN [dbo].[LINK_PRL_Data_Log] LDL ON LD.CurrentYear = LDL.YYYY AND LD.CurrentMonth = LDL.MM
		WHERE LDL.ISFinished = 1 AND LD.CurrentYear = @CurrentYear;

	IF @CurrentMonth IS NULL OR @CurrentMonth < 1 
		SET @CurrentMonth = 1;
	ELSE
		SET @CurrentMonth = @CurrentMonth - @MonthCountBeforLastMonth;
	
	IF (@CurrentMonth < 1)
	BEGIN
		IF @CurrentYear > 1400
		BEGIN
			SET @CurrentYear = @CurrentYear -1
			SET @CurrentMonth = 12 + @CurrentMonth
		END
		ELSE
		BEGIN
			SET @CurrentYear = 1400
			SET @CurrentMonth = 1
		END
	END
	-- پایان بخش تنظيم ماه و سال براي نقطه شروع خواندن اطلاعات 


	-- برای نگهداری سال ها و ماه هایی که دیتای آن ها خوانده شده است
	IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_MONTHs') IS NULL
		CREATE table #Temp_SOLNEVIK_LINK_PRL_MONTHs (YYYY smallint,MM tinyint);
	ELSE
		TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_MONTHs;

	-- کدملی افراد و آخرين کد ملي خوانده شده: اطلاعات به تفکیک افراد خوانده می شود
	DECLARE @NationalNo varchar(10)
		,@lstNationalNo varchar(10) = '0'
		,@ConfigId int
		,@LstConfigId int= 0;
	
	SET @CurrentState = 0;
	GOTO FindConfigId;
	--SELECT @ConfigId=MIN(Id) 
	--	FROM dbo.LINK_PRL_Configuration 
	--	WHERE Id > @LstConfigId 
	WhileState:
	WHILE  GETDATE() < @Time AND @ConfigId IS NOT NULL  AND @CnErr = 0
	BEGIN
		SET @LstConfigId = @ConfigId;

		SELECT @ConString = N' OPENDATASOURCE(''SQLOLEDB'',''Data Source='+RemoteServer+N';User ID='+RemoteUser+N';Password='+RemotePassword+N''').'+TBLName 
			FROM [dbo].[LINK_PRL_Configuration]
			WHERE Id = @ConfigId;

		IF @Report = 1 PRINT 'STATE: PRE ' + CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConString
		
		BEGIN TRY
				--دستور انتقال اصلي كه با جايگزيني كد ملي هر شخص در لوپ انجام ميشود
				
				IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_NationalNo') IS NULL
				BEGIN
					CREATE TABLE #Temp_SOLNEVIK_LINK_PRL_NationalNo (NationalNo VARCHAR(15));
					CREATE UNIQUE INDEX [UIX_TempNationalNo] ON
						#Temp_SOLNEVIK_LINK_PRL_NationalNo  (NationalNo ASC);
				END
				ELSE
					TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NationalNo;


				-- بررسی ارتباط
				SET @STR = N'DECLARE @NationalNo VARCHAR(15) = (SELECT Top(1) CONVERT(varchar(15), CAST(NationalNo AS VARBINARY)) FROM  '+@ConString + N' ); print @NationalNo'
				BEGIN TRY
					EXEC sp_executesql @STR;
					IF @Report = 1 PRINT 'STATE: CheckCN: ' + CONVERT(VARCHAR,GetDate() ,121);
				END TRY
				BEGIN CATCH
					IF @Report = 1 
					BEGIN 
						PRINT 'STATE: CheckCN_ERR: ' + CONVERT(VARCHAR,GetDate() ,121);
						PRINT @ConString ;
						PRINT 'ERR: '
						PRINT Error_Message() ;
					END;
				END CATCH


				--ليست كد ملي اشخاصی كه ممکن است نياز به انتقال داشته باشند
				SET @STR = N'
					Insert Into #Temp_SOLNEVIK_LINK_PRL_NationalNo (NationalNo)
						SELECT DISTINCT REPLACE(CONVERT(varchar(15), CAST(SRC.NationalNo AS VARBINARY)),''-'','''') NationalNo
							FROM '+@ConString+N' as SRC 
							WHERE 
								NationalNo IS NOT NULL AND 
								CAST(SRC.CurrentYear AS SMALLINT) = @CurrentYear AND 
								CAST(SRC.Currentmonth AS TINYINT) >= @CurrentMonth
						UNION
						SELECT DISTINCT REPLACE(CONVERT(varchar(15), CAST(SRC.NationalNo AS VARBINARY)),''-'','''') NationalNo
							FROM '+@ConString+N' AS SRC 
							WHERE 
								NationalNo IS NOT NULL AND
								CAST(SRC.CurrentYear AS SMALLINT) > @CurrentYear'
				SET @CurrentYearOK = CONVERT (SMALLINT, @CurrentYear)
				SET @CurrentMonthOK = CONVERT (TINYINT,@CurrentMonth)
				EXEC sp_executesql @STR, N'@CurrentYear SMALLINT, @CurrentMonth TINYINT', @CurrentYearOK, @CurrentMonthOK;
				IF @Report = 1 PRINT 'STATE -1: ' + CONVERT(VARCHAR,GetDate() ,121);

				IF @Report = 1 EXEC('SELECT * , CONVERT(BIGINT , NationalNo) AS NBIGINT FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo');

				--انتقال اطلاعات از سرور هاي حقوق به سرور نمونه
				SET @STR= 
				  N'INSERT INTO [dbo].[LINK_PRL_Data]
(
	 [CurrentYear]
	,[CurrentMonth]
	,[Name]
	,[Family]
	,[NationalNo]
	,[C_DisbursementUnitCode]
	,[DisbursementUnitName]
	,[C_EmployTypeCode]
	,[EmployTypeName]
	,[manbae_etebar_code]
	,[manbae_etebar_name]
	,[radIF_dastg_code]
	,[dastgah_name]
	,[barnameh_code]
	,[barnameh_name]
	,[C_UnitCode]
	,[vahed_khedmat]
	,[C_OrgUnitCode]
	,[UnitName]
	,[f_SalaryItemCode]
	,[SalaryItemName]
	,[ItemValue]
	,[paidstatus]
	,[DataInsertTime]
	,[paidstatuscode]
	,[status]
	,[account_code]
	,[ProcessGroupId]
)
OUTPUT inserted.CurrentYear, inserted.CurrentMonth  INTO #Temp_SOLNEVIK_LINK_PRL_MONTHs (YYYY,MM)
SELECT
	 CAST(SRC.[CurrentYear] AS SMALLINT) AS [CurrentYear]
	,CAST(SRC.[CurrentMonth] AS TINYINT) AS [CurrentMonth]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[Name] AS VARBINARY))))) AS [Name]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[Family] AS VARBINARY))))) AS [Family]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(15), CAST(SRC.NationalNo AS VARBINARY))))) AS [NationalNo]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(20), CAST(SRC.C_DisbursementUnitCode AS VARBINARY))))) AS [C_DisbursementUnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[DisbursementUnitName] AS VARBINARY))))) AS [DisbursementUnitName]
	,CAST(SRC.[C_EmployTypeCode]  AS TINYINT) AS [C_EmployTypeCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[EmployTypeName] AS VARBINARY))))) AS [EmployTypeName]
	,CAST(SRC.[manbae_etebar_code] AS SMALLINT) AS [manbae_etebar_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[manbae_etebar_name] AS VARBINARY))))) AS [manbae_etebar_name]
	,(RTRIM(LTRIM(SRC.[radIF_dastg_code]))) [radIF_dastg_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[dastgah_name] AS VARBINARY))))) AS [dastgah_name]
	,CAST(SRC.[barnameh_code] AS SMALLINT) AS [barnameh_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[barnameh_name] AS VARBINARY))))) AS [barnameh_name]
	,(RTRIM(LTRIM(SRC.[C_UnitCode])))  [C_UnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(70), CAST(SRC.[vahed_khedmat] AS VARBINARY))))) AS [vahed_khedmat]
	,(RTRIM(LTRIM(SRC.[C_OrgUnitCode]))) [C_OrgUnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(70), CAST(SRC.[UnitName] AS VARBINARY))))) AS [UnitName]
	,CONVERT(decimal(20,5),SRC.[f_SalaryItemCode]) [f_SalaryItemCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(300), CAST(SRC.[SalaryItemName] AS VARBINARY))))) AS [SalaryItemName]
	,CAST(SRC.[ItemValue] AS MONEY) AS [ItemValue]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[paidstatus] AS VARBINARY))))) AS [paidstatus]
	,GetDate() [DataInsertTime]
	,CAST(SRC.[paidstatuscode] AS TINYINT) AS [paidstatuscode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(50), CAST(SRC.[status] AS VARBINARY))))) AS [status]
	,CAST(SRC.[account_code] AS TINYINT) AS [account_code]
	,ISNULL(CAST(SRC.[ProcessGroupId] AS INT),0) AS [ProcessGroupId]
FROM '+ @ConString+ N' as SRC
JOIN #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad TNIds ON
	-- ISNUMERIC(REPLACE(TNIds.NationalNo,''-'','''')) = 1 AND
	REPLACE(CONVERT(varchar(15), CAST(SRC.NationalNo AS VARBINARY)),''-'','''') = TNIds.NationalNo AND
	SRC.[ItemValue] > 0.00
LEFT OUTER JOIN [dbo].[LINK_PRL_Data] as DES ON	
	DES.CurrentYear				 = CAST(SRC.CurrentYear AS SMALLINT) and
	DES.CurrentMonth			 = CAST(SRC.Currentmonth  AS TINYINT) and
	DES.C_DisbursementUnitCode	 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(20), CAST(SRC.C_DisbursementUnitCode AS VARBINARY)))))  and
	DES.NationalNo				 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(REPLACE(CONVERT(varchar(15), CAST(SRC.NationalNo AS VARBINARY)),''-'','''')))) and 
	DES.C_EmployTypeCode		 = CAST(SRC.C_EmployTypeCode  AS TINYINT)  and
	DES.f_SalaryItemCode		 = CONVERT(decimal(20,5),SRC.[f_SalaryItemCode]) -- and
	--DES.EmployTypeName		 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[EmployTypeName] AS VARBINARY))))) and 
	--DES.SalaryItemName		= dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(300), CAST(SRC.[SalaryItemName] AS VARBINARY))))) 
WHERE 
	DES.HasDoc IS NULL AND 
	(
		(CAST(SRC.CurrentYear AS SMALLINT) = @CurrentYear AND CAST(SRC.Currentmonth  AS TINYINT) >= @CurrentMonth)
		OR
		(CAST(SRC.CurrentYear AS SMALLINT) > @CurrentYear)
	)
';

				SET @lstNationalNo = ''
				SET @NationalNo = NULL

				IF @Report = 1 PRINT CAST(@STR AS NTEXT)
				IF @Report = 1 PRINT 'STATE 01: '+ CONVERT(VARCHAR,GetDate() ,121);
				
				
				-- برای انقال تعداد مشخصی از کدهای ملی برا انتقال
				IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_NIdsToLoad') IS NULL
				BEGIN
					CREATE table #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo varchar(10) COLLATE Arabic_CI_AS NOT NULL);
					CREATE Unique INDEX [UIX_Temp_SOLNEVIK_LINK_PRL_NIdsToLoado] ON #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo ASC);
				END
				ELSE
					TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;

				INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
				SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;

				SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;

				IF @Report = 1 PRINT 'STATE 02: '+ CONVERT(VARCHAR,GetDate() ,121);

				WHILE (@NationalNo IS NOT NULL)
				BEGIN
					SET @lstNationalNo = @NationalNo
						BEGIN TRANSACTION InsertJob
						BEGIN TRY
							IF @Report = 1 PRINT @NationalNo
							IF @Report = 1 PRINT 'STATE 03-0 '+ CONVERT(VARCHAR,GetDate() ,121)
							SET @CurrentYearOK = CONVERT (SMALLINT, @CurrentYear)
							SET @CurrentMonthOK = CONVERT (TINYINT,@CurrentMonth)
							EXEC sp_executesql @STR, N'@CurrentYear SMALLINT, @CurrentMonth TINYINT',@CurrentYearOK, @CurrentMonthOK
							IF @Report = 1 PRINT 'STATE 03-1 '+ CONVERT(VARCHAR,GetDate() ,121)
							Commit TRANSACTION InsertJob
							IF @Report = 1 PRINT 'STATE 03-2 ' + CONVERT(VARCHAR,GetDate() ,121)
							
							IF GETDATE() < @Time
								BEGIN
									TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
									INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
									SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;
									SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
								END
							ELSE
								SET @NationalNo = NULL;
						END TRY
						BEGIN CATCH
							PRINT Error_Message()
							PRINT @NationalNo
							PRINT 'STATE 666 '+ CONVERT(VARCHAR,GetDate() ,121)
							ROLLBACK TRANSACTION InsertJob
							
							IF @Time > GETDATE() 
								BEGIN
									TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
									INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
									SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;
									SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
								END
							ELSE
								SET @NationalNo = NULL;
						END CATCH
				END
			END TRY
			BEGIN CATCH
				SET @CnErr = 1;
				IF @Report = 1 PRINT 'STATE 07-1 '+ CONVERT(VARCHAR,GetDate() ,121);
				IF @Report = 1 PRINT @conString;
				IF @Report = 1 PRINT CAST(@STR AS NTEXT);
				IF @Report = 1 PRINT Error_Message()
				IF @Report = 1 PRINT 'STATE 07-2 '+ CONVERT(VARCHAR,GetDate() ,121);
				SET @NationalNo = NULL
			END CATCH

		IF @Report = 1 PRINT 'STATE WHILE END01 '+ CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConfigId;
		
		SET @CurrentState = 1;
		GOTO FindConfigId;
		EndOfWhileState:
		--SELECT @ConfigId=MIN(Id) FROM dbo.LINK_PRL_Configuration WHERE Id > @LstConfigId;
		IF @Report = 1 PRINT 'STATE WHILE END02 '+ CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConfigId;		
	END 

	IF @Report = 1 PRINT 'STATE END 01 '+ CONVERT(VARCHAR,GetDate() ,121);

	BEGIN TRAN FINALTran
	BEGIN TRY
		IF @Report = 1 PRINT 'STATE 10 ' + CONVERT(VARCHAR,GetDate() ,121);
		DECLARE @FinishedJob bit = 0
		IF ( GETDATE() < @Time OR @CnErr = 1) SET @FinishedJob = 1 
		SET @Time = GETDATE();

		;MERGE  [dbo].[LINK_PRL_Data_Log] AS Target
			USING (SELECT DISTINCT YYYY,MM FROM #Temp_SOLNEVIK_LINK_PRL_MONTHs) AS Source
			ON (
					Target.YYYY = Source.YYYY AND 
					Target.MM = Source.MM
				)
			WHEN MATCHED THEN
			UPDATE SET Target.ISFinished = @FinishedJob,Target.LastDate = @Time
			WHEN NOT MATCHED THEN
			INSERT (
						 YYYY
						,MM
						,ISFinished
						,LastDate
					)
			VALUES (
						 Source.YYYY
						,Source.MM
						,@FinishedJob
						,@Time
					);
		IF @Report = 1 PRINT 'STATE 11 '+ CONVERT(VARCHAR,GetDate() ,121);

		;MERGE [dbo].[LINK_PRL_MAPT1]   AS Target
			USING 
			(
				SELECT DISTINCT T3M.T3Id , A.[NationalNo]
				FROM [dbo].[LINK_PRL_Data] A
				INNER JOIN [dbo].[LINK_PRL_T3Map] T3M On A.[C_DisbursementUnitCode] = T3M.[C_DisbursementUnitCode]
			) AS Source
			ON (
					Target.T3Id = Source.T3Id AND 
					Target.[NationalNo] = Source.[NationalNo]
				)
			WHEN NOT MATCHED THEN
			INSERT (T3Id,NationalNo)
			VALUES (Source.T3Id,Source.NationalNo);
		IF @Report = 1 PRINT 'STATE 12 '+ CONVERT(VARCHAR,GetDate() ,121);		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = NULL
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureNationalCode != MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NOT NULL;		
		UPDATE MT SET MT.[T1Id] = NULL
			FROM [dbo].[LINK_PRL_MAPT1] MT
			INNER JOIN ORG_Personnel AS P ON 
				MT.T1Id = P.T1Id AND
				ISNULL(P.NationalCode,'') != '' AND
				ISNUMERIC(P.NationalCode) = 1 AND
				CONVERT(BIGINT,P.NationalCode) != MT.[NationalNoInt]

		IF @Report = 1 PRINT 'STATE 13_01 '+ CONVERT(VARCHAR,GetDate() ,121);
		--UPDATE MT SET MT.[T1Id] = NULL
		-- TORRITRA to Rates Comment
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode != MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NOT NULL;
		IF @Report = 1 PRINT 'STATE 13_02 '+ CONVERT(VARCHAR,GetDate() ,121);
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureNationalCode = MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NULL;
		UPDATE MT SET MT.[T1Id] = P.T1Id
			FROM [dbo].[LINK_PRL_MAPT1] MT
			INNER JOIN ORG_Personnel AS P ON 
					ISNULL(P.NationalCode,'') != '' AND
					ISNUMERIC(P.NationalCode) = 1 AND
					CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
			WHERE MT.[T1Id] IS NULL;
		IF @Report = 1 PRINT 'STATE 13_03 '+ CONVERT(VARCHAR,GetDate() ,121);		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode = MT.[NationalNoInt]
		--	WHERE MT.[T1Id] IS NULL;
		IF @Report = 1 PRINT 'STATE 13_04 '+ CONVERT(VARCHAR,GetDate() ,121);

		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--		 --D.[Name] [FName]
		--		--,D.[Family] [LName]
		--		--,dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
		--		CAST( D.NationalNo AS Bigint) AS NumberNN
		--		,D.NationalNo AS NationalNo
		--		,MPT3.T3Id AS T3Id
		--	FROM [dbo].[LINK_PRL_Data] D
		--	INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--)
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 AND T1.PureCode = D.NumberNN
		--IF @Report = 1 PRINT 'STATE 15_1' + CONVERT(VARCHAR,GetDate() ,121);
		
		
		;With T1Data AS
		(
			SELECT DISTINCT
				 D.NationalNo NationalNo
				,MPT3.T3Id
			FROM [dbo].[LINK_PRL_Data] D
			INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		)
		-- TORRITRA to Rates Comment
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
		--	WHERE T1.PureNationalCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
			FROM [dbo].[LINK_PRL_MAPT1] MPT1 
			INNER JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
			INNER JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
			INNER JOIN ORG_Personnel AS P ON P.T1Id = T1.Id
			WHERE P.NationalCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		IF @Report = 1 PRINT 'STATE 15_01' + CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--		 D.NationalNo NationalNo
		--		,MPT3.T3Id
		--	FROM [dbo].[LINK_PRL_Data] D
		--	INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--)
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
		--WHERE T1.PureCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		IF @Report = 1 PRINT 'STATE 15_02' + CONVERT(VARCHAR,GetDate() ,121);
		

		UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
			FROM [dbo].[LINK_PRL_Data] D
			INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
			Inner JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
			Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MPT3.T3Id AND T1.FolderIndexCode = 2 AND  T1.[Name] = dbo.UF_YK_Replacer_300 (D.[Name] + Space(1) + D.[Family]);
		IF @Report = 1 PRINT 'STATE 16 '+ CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--			 D.[Name] [FName]
		--			,D.[Family] [LName]
		--			,dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
		--			,D.NationalNo NationalNo
		--			,MPT3.T3Id
		--		FROM [dbo].[LINK_PRL_Data] D
		--		INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--		Inner JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--)
		--INSERT INTO [dbo].[ACC_T1]
		--		([Code]
		--		,[Name]
		--		,[FolderId]
		--		,[T3Id]
		--		,[Tel]
		--		,[Email]
		--		,[Address]
		--		,[AccountNumber]
		--		,[FatherName]
		--		,[BGTCode]
		--		,[Position]
		--		,[FName]
		--		,[LName]
		--		,[City]
		--		,[CityAreaCode]
		--		,[PostBoxNumber]
		--		,[OwnerName]
		--		,[OwnerNatCode]
		--		,[AccountType]
		--		,[BranchName]
		--		,[BankTypeId]
		--		,[branchCode]
		--		,[faxNo]
		--		,[web]
		--		,[moneyTypeId]
		--		,[createAccountDate]
		--		,PureNationalCode
		--		,PureCodeByTRG
		--		)
		--SELECT 
		--		 '2-3149'+D.NationalNo [Code]
		--		,D.[Name]  
		--		,3149 [FolderId]
		--		,D.[T3Id] [T3Id]
		--		,'' [Tel]
		--		,'' [Email]
		--		,'' [Address]
		--		,'' [AccountNumber]
		--		,'' [FatherName]
		--		,0 [BGTCode]
		--		,'' [Position]
		--		,D.[FName]
		--		,D.[LName]
		--		,'' [City]
		--		,'' [CityAreaCode]
		--		,'' [PostBoxNumber]
		--		,D.[Name] [OwnerName]
		--		,D.NationalNo [OwnerNatCode]
		--		,0 [AccountType]
		--		,'' [BranchName]
		--		,0 [BankTypeId]
		--		,'' [branchCode]
		--		,'' [faxNo]
		--		,'' [web]
		--		,1 [moneyTypeId]
		--		,GETDATE() [createAccountDate]
		--		,D.NationalNo PureNationalCode
		--		,CAST(D.NationalNo AS BIGINT) AS PureCodeByTRG
		--	FROM T1Data D
		/*LEFT OUTER JOIN [dbo].[ACC_T1] T1 ON T1.T3Id = D.T3Id AND T1.FolderIndexCode = 2 AND T1.[Name] = D.[Name]
		WHERE T1.Code IS NULL*/
		DECLARE @T1DataInserted TABLE (T1Id INT, NationalNo VARCHAR(10), T3Id INT)
		DECLARE @T1Data TABLE (Name NVARCHAR(200), FNAME NVARCHAR(100), LName NVARCHAR(100), NationalNo VARCHAR(10), T3Id INT)
		INSERT INTO @T1Data
		SELECT DISTINCT		
			dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
			,D.[Name] [FName]
			,D.[Family] [LName]
			,D.NationalNo NationalNo
			,MPT3.T3Id
		FROM [dbo].[LINK_PRL_Data] D
		INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		INNER JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		DECLARE @FixCode VARCHAR(6) = '2-' 
		INSERT INTO [dbo].[ACC_T1]
				([Code]
				,[Name]
				,[FolderId]
				,[T3Id]
				,[PersonnelTypeCode]
				)
		OUTPUT inserted.Id, SUBSTRING(inserted.Code,LEN(@FixCode)+1,LEN(inserted.Code) - LEN(@FixCode)), inserted.T3Id
		INTO @T1DataInserted
		SELECT 
			(@FixCode+D.NationalNo) [Code]
			,D.[Name]  
			,3 [FolderId]
			,D.[T3Id] [T3Id]
			,2 [PersonnelTypeCode]
		FROM @T1Data D

		INSERT INTO [dbo].[ORG_Personnel]
           (
			[T3Id]
           ,[FirstName]
           ,[LastName]
           ,[T1Id]
           ,[PersonnelTypeIndex]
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
           ,[BankAccountNo]
           ,[ChildNumber]
           ,[ActiveStatusIndex]
           ,[InsuranceCode]
           ,[PMA]
           ,[AUDTList]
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
           ,[Address])
		SELECT 
			D.[T3Id] [T3Id]
           ,D.[FName] [FirstName]
           ,D.[LName][LastName]
           ,T1Inserted.T1Id [T1Id]
           ,0 [PersonnelTypeIndex]
           ,'' [AccessLevel]
           ,D.NationalNo [UserName]
           ,'' [Password]
           ,'' [FileNo]
           ,'' [PersonnelCode]
           ,D.NationalNo [NationalCode]
           ,'' [FatherName]
           ,GETDATE() [BirthDate]
           ,'' [IdNo]
           ,0 [GenderIndex]
           ,0 [MarriageStatusIndex]
           ,'' [BankAccountNo]
           ,0 [ChildNumber]
           ,0 [ActiveStatusIndex]
           ,'' [InsuranceCode]
           ,'' [PMA]
           ,'' [AUDTList]
           ,GETDATE() [EmploymentDate]
           ,0 [IdShire]
           ,0 [IdCity]
           ,0 [IdEL]
           ,0 [ConscriptKindIndex]
           ,0 [SalaryStatusKindIndex]
           ,1001 [IdSerial]
           ,1006 [EmpGroupCode]
           ,'' [City]
           ,'' [Area]
           ,'' [BirthPlace]
           ,'' [JobTitle]
           ,'' [Email]
           ,'' [Country]
           ,0 [Cellphone]
           ,0 [CityCode]
           ,0 [Homephone]
           ,'' [Address]
		FROM @T1Data D
		INNER JOIN @T1DataInserted AS T1Inserted ON T1Inserted.NationalNo = D.NationalNo AND T1Inserted.T3Id = D.T3Id
		IF @Report = 1 PRINT 'STATE 17 ' + CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode = MT.[NationalNoInt]
		--	WHERE MT.[T1Id] IS NULL;
		
		UPDATE MT SET MT.[T1Id] = T1.Id
		FROM [dbo].[LINK_PRL_MAPT1] MT
		INNER JOIN ORG_Personnel AS P ON ISNULL(P.NationalCode,'') != '' AND ISNUMERIC(P.NationalCode) = 1 AND CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
		Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND T1.Id = P.T1Id
		WHERE MT.[T1Id] IS NULL;

		IF @Report = 1 PRINT 'STATE 18 ' + CONVERT(VARCHAR,GetDate() ,121);

		;MERGE [dbo].[LINK_PRL_BaseCodes]  AS Target
		USING 
		(
			SELECT DISTINCT 
				[f_SalaryItemCode],
				C_EmployTypeCode AS [C_SalaryTypeCode],
				[SalaryItemName],
				EmployTypeName AS [SalaryTypeName]
			FROM [dbo].[LINK_PRL_Data] 
		) AS Source
		ON 
		(
			Target.[f_SalaryItemCode]	= Source.[f_SalaryItemCode]	AND 
			Target.[C_SalaryTypeCode]	= Source.[C_SalaryTypeCode]	AND 
			Target.SalaryItemName	= Source.[SalaryItemName]	AND 
			Target.SalaryTypeName	= Source.[SalaryTypeName]
		)
		WHEN NOT MATCHED THEN
		INSERT 
		(
			 [f_SalaryItemCode]
			,[C_SalaryTypeCode]
			,[SalaryItemName]
			,[SalaryTypeName]
		)
		VALUES 
		(
			 Source.[f_SalaryItemCode]
			,Source.[C_SalaryTypeCode]
			,Source.[SalaryItemName]
			,Source.[SalaryTypeName]
		);
		IF @Report = 1 PRINT 'STATE 19 ' + CONVERT(VARCHAR,GetDate() ,121);

		COMMIT TRAN FINALTran
	END TRY 
	BEGIN CATCH
		IF @Report = 1 PRINT ERROR_MESSAGE();
		IF @Report = 1 PRINT CONVERT(VARCHAR,GetDate() ,121);
		ROLLBACK TRAN FINALTran
		DECLARE @MSGT NVARCHAR(MAX) = ERROR_MESSAGE()
		EXEC dbo.usp_None_Load_RAISERROR @MSGT
	END CATCH;
	
	RETURN;
	
	FindConfigId:
		SELECT @ConfigId=MIN(Id) 
			FROM dbo.LINK_PRL_Configuration 
			WHERE Id > @LstConfigId --AND Id != 1;
		IF @CurrentState = 0 
			GOTO WhileState;
		ELSE -- IF @CurrentState = 1 
			GOTo EndOfWhileState;
END";
            // Source rows with ItemValue 0 or less, or with a matching LINK_PRL_Data row whose
            // HasDoc is set, are not copied. After the loop, one FINALTran transaction marks each
            // loaded month finished when the run ended before @Time or after a connection error;
            // the step-006 procedure needs that flag before it builds documents. It then fills
            // LINK_PRL_MAPT1 and creates ACC_T1 rows coded '2-' plus the national number, with
            // linked ORG_Personnel rows. OUTPUT strips the prefix, so '2-12345' links back to
            // 12345. New item and type pairs are added to LINK_PRL_BaseCodes. Any failure rolls
            // all of this back and raises the message.
            dc = Exec(sCode, sql);
            // Currentpatch is written only here, after the seventh Exec call has returned, and its
            // incoming value is never read. An exception from any Exec call leaves the caller's
            // variable as it was.
            Currentpatch = 0;
        }
    }
}
