/*
 * Applies one database patch step by sending six T-SQL batches, in a fixed order, through the
 * supplied Exec delegate. The first batch adds an M_ORG_T3 row cloned from a sample row and copies
 * ACC_YEARS rows for it. The other five replace the bodies of existing stored procedures: deleting
 * an ACC_AccDoc document, creating a follow-up STK_GoodsImport from a kind-15 import, listing rows
 * for the CHConflict report, loading a project by code, and building grouped totals in
 * USP_Sanama_Safe. Before each batch a timestamped label goes to AddMessage, each Exec result
 * overwrites the caller's DataContainer, and Currentpatch is set to zero only after the last batch
 * returns.
 */
using System;
using System.Data.SqlClient;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds only the static Codes entry point and keeps no fields, so every input comes through
    /// the parameters and every result goes back through the ref parameters.
    /// </summary>
    static class SQLTO4031
    {
        /// <summary>
        /// Runs the six batches one after another with no branching, so a caller cannot skip or
        /// reorder them. AddMessage and Exec must be non-null, because both are invoked
        /// unconditionally. dc and Currentpatch are ref parameters: dc ends up holding whatever
        /// Exec returned for the sixth batch, and Currentpatch becomes 0 only if control reaches
        /// the end. sCode is read and passed to every Exec call but never assigned here. If any
        /// Exec call throws, the remaining batches, their progress messages and the Currentpatch
        /// reset are all skipped.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Script is reused for all six batches; each assignment below replaces the previous
            // text entirely before it is passed to Exec.
            string Script = "";
            // Each progress line is HSDate.Now formatted as HH:mm:ss.ffff, with four
            // fractional-second digits, followed by a label from 4031P00:Code 001 to 006. A log
            // reader can therefore see which batch was about to run when a failure stopped the
            // sequence.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 001 ");
			// Entries in @NewDate are walked in Id order: each pass takes MIN(Id) above the last
			// Id, and MIN over no rows gives NULL, ending the loop. For the one entry, if a row
			// coded '195710' exists and none coded '195711', its ParentId, Level, Type, HasUDNo
			// and SetadId are copied under the new code and name, with Independent 0 and Active 1.
			// If a row was inserted and PUB_DSPEC has MainT3Code '195', the ACC_YEARS rows of the
			// row coded '195' are copied to the new Id. Otherwise the row coded '195711' gets the
			// new name and Independent, where only 1 or 0 replace the flag.
			Script = @"DECLARE @NewDate TABLE (Id INT IDENTITY(1,1), Code VARCHAR(20), [Name] NVARCHAR(100), Independent INT, SampleCode VARCHAR(20))

INSERT INTO @NewDate (Code, [Name], Independent, SampleCode)
VALUES 
	('195711', dbo.UF_YK_Replacer (N'معاونت غذا و دارو')				, 0,	'195710')

BEGIN -- Don't change
	DECLARE @SampleCode VARCHAR(20)
	DECLARE @Code VARCHAR(20)
	DECLARE	@Name NVARCHAR(100)
	DECLARE	@Independent BIT 

	;
	DECLARE 
		@CrXId INT = 0,
		@LstXrId INT
	;
	WHILE @CrXId IS NOT NULL
	BEGIN
		SET @LstXrId =  @CrXId
		SET @CrXId = NULL
		SELECT @CrXId = MIN(Id) FROM @NewDate WHERE Id > @LstXrId
	
		IF (@CrXId IS NOT NULL)
		BEGIN
			SELECT 
				@SampleCode  = SampleCode,
				@Code = Code,
				@Name = [Name],
				@Independent = Independent
			FROM @NewDate 
			WHERE Id = @CrXId

			IF EXISTS (SELECT TOP(1) 1 FROM M_ORG_T3 WHERE Code = @SampleCode)
			BEGIN
				INSERT INTO [dbo].[M_ORG_T3]
				(
					[ParentId],
					[Level],
					[Code],
					[Name],
					[Type],
					[HasUDNo],
					[Independent],
					[SetadId],
					[Active]
				)
				SELECT 
					[ParentId],
					[Level],
					@Code [Code],
					dbo.UF_YK_Replacer(@Name) [Name],
					[Type],
					[HasUDNo],
					@Independent [Independent],
					[SetadId],
					1 [Active]
				FROM M_ORG_T3
				WHERE
					Code = @SampleCode AND
					NOT EXISTS (SELECT 1 FROM M_ORG_T3 WHERE [Code] = @Code)

				IF @@ROWCOUNT > 0 AND EXISTS (SELECT 1 FROM dbo.PUB_DSPEC WHERE [MainT3Code] = LEFT(@Code,3))
				BEGIN
					DECLARE @Id INT = SCOPE_IDENTITY()

					INSERT INTO [dbo].[ACC_YEARS]
					(
						[T3Id],
						[Year],
						[NextYear],
						[DId],
						[Final],
						[DIdFi],
						[FirstDay],
						[LastDay],
						[FinalByUser],
						[CtrlDocAct]
					)
					SELECT
						@Id AS [T3Id],
						[Year],
						[NextYear],
						[DId],
						[Final],
						[DIdFi],
						[FirstDay],
						[LastDay],
						[FinalByUser],
						[CtrlDocAct]
					FROM [dbo].[ACC_YEARS] Y
					WHERE
						Y.T3Id = (SELECT Id FROM M_ORG_T3 WHERE [Code] = LEFT(@SampleCode,3))

					--SELECT * FROM M_ORG_T3 WHERE Id = @Id
					--SELECT * FROM [ACC_YEARS] WHERE T3Id = @Id
				END
				ELSE 
				BEGIN
					UPDATE M_ORG_T3
					SET
						[Code] = @Code,
						[Name] = @Name,
						[Independent] = CASE WHEN @Independent = 1 THEN CAST(1 AS BIT) WHEN @Independent = 0 THEN CAST(0 AS BIT) ELSE [Independent] END
					WHERE Code = @Code 
				END
			END
		END	
	END
END";
			// Exec receives sCode and the batch text, and its return value goes straight into the
			// ref dc, so the caller's container is replaced here and again after every later
			// batch. The script guards its insert with NOT EXISTS on the new code. Sending it
			// again while the sample row exists and '195711' is already present therefore adds no
			// M_ORG_T3 or ACC_YEARS rows; it only refreshes that row's name and flag.
			dc = Exec(sCode, Script);
			// This batch redefines usp_ACC_Del_Doc. As an ALTER PROCEDURE, it and the four after
			// it need the procedure to exist already in the target database.
			AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 002 ");
			// The outer check decides whether the document can be deleted. It needs DocNo 0 and
			// Candel 1, and State at most 2, exactly 10, or 5 when @ANDState5 is 1. T3Id must
			// equal T3IdOrg unless @ANDT3NotOrg is 1, and ROWLOCK with HOLDLOCK apply to the row
			// read by this check. Segmented rows are removed before every branch, including those
			// that return early. For DocType 9, deletion is refused while an ACC_SalaryDoc row
			// with the same T3Code and Date has DocId 0; otherwise salary rows are unlinked.
			// DocType 7 or 8 documents with the listed ExternalNote values, and contract
			// documents, go to their own procedures. All others lose their rows before the header.
			Script = @"ALTER PROCEDURE [dbo].[usp_ACC_Del_Doc]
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
			SELECT TOP(1) 1 FROM [dbo].[CNTS_Contracts] WHERE DocId = @DId
		) OR EXISTS
		(
			SELECT TOP(1) 1 FROM dbo.CNTS_Liquidation WHERE DocId = @DId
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
			// On the plain delete path the procedure stamps LstWritedData on every PUB_DSPEC row,
			// since that UPDATE has no WHERE. It returns a single OK column only when
			// @SelectANDRETURN is 1. A document that fails the outer check reaches the RAISERROR
			// helper in the ELSE branch instead.
			dc = Exec(sCode, Script);
			// This batch redefines the procedure that turns a kind-15 STK_GoodsImport into a new
			// import for the receiving T3.
			AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 003 ");
			// The source import is loaded only if it has Serial > 0, an AccDocId and
			// ImportKindIndex 15; otherwise @MM stays NULL and the procedure raises an error and
			// returns. When @NewYYYY exceeds the stored two-digit YY, which any four-digit year
			// does, YY becomes @NewYYYY % 100 and MM becomes the largest MM already used in that
			// YY, or 1. For example, 1403 gives YY 3. A year-control failure returns quietly when
			// @HasErr is 1, and a thrown error is re-raised. The new import gets kind 10 when the
			// sending T3 has ISSetad 1, else 11, with Serial 0, State 1 and T3Id set to the source
			// ToT3Id.
			Script = @"ALTER PROCEDURE [dbo].[USP_STK_SAVE_CheckAndCreatePreImportForSpecTypeOFDirectImport]
	@ImpId	int,
	@UserId int = -1,
	@NewYYYY INT = -1
AS
BEGIN
	SET NOCOUNT ON

	DECLARE 
		 @MM tinyint
		,@FromT3Id int
		,@StockId int
		,@ImpKindIndex tinyint
		,@Serial int
		,@YY tinyint
		,@ToT3Id int
	    ,@ImportDate datetime

	Select 
		 @FromT3Id = T3Id
		,@ToT3Id = ToT3Id
		,@Serial = Serial
		,@StockId = StockId
		,@ImpKindIndex = ImportKindIndex
		,@YY = YY
		,@MM = MM
		,@ImportDate= createDate
	FROM dbo.STK_GoodsImport 
	WHERE Id = @ImpId AND Serial > 0 AND AccDocId IS NOT NULL AND ImportKindIndex = 15
	
	IF @MM IS NULL
	BEGIN
		EXEC dbo.USP_NONE_LOAD_RAISERROR N'خطايي در توليد رسيد براي مقصد رخ داده است'
		RETURN;
	END

	IF @NewYYYY > @YY
	BEGIN
		PRINT '@YY = ' + CAST(@YY AS VARCHAR)
		PRINT '@@MM = ' + CAST(@MM AS VARCHAR)
		SET @YY = CAST(@NewYYYY % 100 AS TINYINT)
		SET @MM = ISNULL((SELECT MAX(MM) FROM dbo.STK_GoodsImport WHERE YY = @YY),1)
		PRINT '@YY_New = ' + CAST(@YY AS VARCHAR)
		PRINT '@@MM_New = ' + CAST(@MM AS VARCHAR)
	END
	

	BEGIN TRY
		DECLARE @HasErr bit = 0
		EXEC [dbo].[usp_STK_Save_ControlYear]
			 @ToT3Id
			,@YY
			,Null -- @StockId
			,1
			,@ImportDate
			,@HasErr OUTPUT	
		IF @HasErr = 1 RETURN;
	END TRY
	BEGIN CATCH
		DECLARE @YMes NVARCHAR(MAX) = ERROR_MESSAGE()
		Exec dbo.usp_None_Load_RAISERROR @YMes
		RETURN;
	END CATCH
/*
	توليد پيش نويس رسيد
	
	10 = کالاي تحويلي به واحدهاي تابعه;
	11 = کالاي تحويلي به ستاد;
	
	  10 = دريافتي از ستاد
      11 = دريافتي از واحد تابعه
      15 = تحويل مستقيم به واحد/ستاد
*/

	Declare  
		 @MyImportId			Int
		,@FromT3Code			NVArchar(50)
		,@FromT3Name			NVArchar(200)
		--,@T3IsToSetad			bit
		,@FromT3IsSetad			bit
		,@ResultImportKindIndex tinyint
		
	Select 
		 @FromT3Code = Code 
		,@FromT3Name = [Name] 
		,@FromT3IsSetad	= ISSetad
	FROM dbo.M_ORG_T3 
	Where Id = @FromT3Id
	
	--Select 
	--	@T3IsToSetad = ISSetad
	--FROM dbo.M_ORG_T3 
	--Where Id = @ToT3Id
				
	Set @ResultImportKindIndex = Case When @FromT3IsSetad = 1 Then 10 ELSE 11 END
	;
	With EXPortData AS
	(
		SELECT E.[Id]
			  ,E.[T3Id]
			  ,E.[StockId]
			  --,E.[GoodsExportKindIndex]
			  ,E.[Serial]
			  ,E.[ReceiverId]
			  ,E.[CreateDate]
			  ,E.[UserDate]
			  --,E.[ExportDate]
			  --,E.[YY]
			  --,E.[MM]
			  --,E.[DocId]
			  ,E.[ProcessReport]
			  ,E.[CreatorId]
			  ,E.[Description]
			  ,E.[ToT3Id]
			  ,E.[OrgUnitId]
			  ,E.[ProjectId]
			  --,E.[ModifyImportId]
			  ,@FromT3Code AS T3Code
			  ,@FromT3Name AS T3Name
			  --,@T3IsToSetad AS SenderISSetad 
		  FROM [dbo].[STK_GoodsImport]  AS E
		  WHERE E.Id = @ImpId
	)
	INSERT INTO [dbo].[STK_GoodsImport]
	(
		[StockId]
	   ,[Serial]
	   ,[createDate]
	   ,[ImportKindIndex]
	   ,[Description]
--								,[DealerId]
--								,[WareHousingId]
--								,[PurchaseOrderId]
	   ,[AccDocId]
	   ,[T3Id]
	   ,[ProcessReport]
	   ,[ProviderId]
	   ,[YY]
	   ,[MM]
	   ,[CreatorId]
	   ,[UserDate]
	   ,[State]
	   ,[FromT3Id]
	   ,[ReceiverId]
	   ,[OrgUnitId]
	   ,[ProjectId]
	)
	SELECT
		NULL AS StockId
	   ,0 AS Serial	  -- پس از تاييد سريال خواهد گرفت
	   ,GETDATE() AS createDate
	   /*
		10 = دريافتي از ستاد;
		11 = دريافتي از واحد تابعه;
	   */
	   ,@ResultImportKindIndex AS  ImportKindIndex
	   ,dbo.UF_Pub_SetStringMaxSize (dbo.UF_YK_Replacer (N'رسيد ارسال شده از '+T3Name+N' با شرح ' + ISNULL([Description],'')),250,1) AS [Description]
--								,<DealerId, int,>
--								,<WareHousingId, int,>
--								,<PurchaseOrderId, int,>
	   ,NULL AS AccDocId
	   ,[ToT3Id] AS T3Id
	   ,[Id] AS ProcessReport
	   ,Null AS ProviderId	  --تفصيل يک ارسال کننده در واحد تحويل گيرنده کالا -  پس از تاييد مقدار خواهد گرفت
	   ,@YY YY
	   ,@MM YY
	   ,[CreatorId]
	   ,[UserDate] AS UserDate
	   ,1 AS [State]
	   ,[T3Id] AS FromT3Id
	   ,NULL AS [ReceiverId]
	   ,NULL AS [OrgUnitId]
	   ,NULL AS [ProjectId]
	From EXPortData 
	SET @MyImportId = SCOPE_IDENTITY()
	PRINT '@MyImportId = ' + CAST(@MyImportId AS VARCHAR)
	;
	With ExportRowData AS
	(   
		SELECT [Id]
			  ,[GoodsImportId]
			  ,[GoodsId]
			  ,[Quantity]
			  ,[TotalFee]
			  ,RowDescription
--									  ,[OLDValue]
--									  ,[NewValue]
--									  ,[CardCreated]
--									  ,[ModifyImportRow_MainId]
		  FROM [dbo].[STK_GoodsImportRow]
		  Where [GoodsImportId] = @ImpId
	)
	INSERT INTO [dbo].[STK_GoodsImportRow]
	   ([GoodsImportId]
	   ,[GoodsId]
	   ,[Quantity]
	   ,[Fee]
	   ,[RowDescription]
	   ,[tax]
	   ,[toll]
	   ,[T2MId]
	   ,[IsForModify]
--							   ,[PurchaseRequestId]
	   ,[IsRemains]
	   ,[RemainQty]
	   ,[RemainQtyForPurchase]
	   ,[EtcValue]
	   ,[DocRowId]
	   ,[OLDValue]
	   ,[NewValue]
	   ,[MainSentFromDirectImpRowId]
	   )
	Select
		@MyImportId As GoodsImportId
	   ,[GoodsId]
	   ,[Quantity]
	   ,[TotalFee]
	   ,[RowDescription]
	   ,0.0 AS tax
	   ,0.0 AS toll
	   ,NULL AS T2MId
	   ,0 AS IsForModify
--							   ,<PurchaseRequestId, bigint,>
	   ,0 AS IsRemains	-- پس از تاييد يک خواهد شد
	   ,0.0 AS RemainQty --[Quantity] پس از تاييد مقدار خواهد گرفت
	   ,0.0 As RemainQtyForPurchase
	   ,0.0 AS EtcValue
	   ,NULL AS DocRowId
	   ,0.0 AS OLDValue
	   ,0.0 AS NewValue --[Quantity] پس از تاييد مقدار خواهد گرفت
	   ,[Id] AS [MainSentFromDirectImpRowId] -- آي دي رديف رسيدي که منجر به اين رسيد شده است
	From ExportRowData
END";
			// The new header points back to the source through ProcessReport, and each copied row
			// through MainSentFromDirectImpRowId, both holding source Ids. The header Id comes
			// from SCOPE_IDENTITY right after the header insert, so the row copy must follow it in
			// the same scope. Fees are copied from TotalFee into Fee, and tax, toll, the remaining
			// quantities and the old and new values are zeroed.
			dc = Exec(sCode, Script);
			// This batch redefines USP_RP_LOAD_CHConflictDocRow. Its body only reads, using NOLOCK
			// on the document tables, and returns one result set.
			AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 004 ");
			// Candidate rows belong to @T1Id and @T3Id, use code 110101 or a code starting 1001,
			// and need DocNo > 0 unless @WithPre is 1. CH_D_No puts '110101' in front of Document
			// and ChekNo for that code; rows that are blank after removing spaces are dropped. For
			// FilterDATE, type 0 uses CheckDate, then the row Date, then the document Date; type 1
			// uses UserDate or Date; other types use Date; DocType 0 takes @FirstDayOfYear for any
			// non-zero type. @WithPreYYOpenItem 0 joins only year @YY. With 1, it joins only
			// earlier years whose conflict Code is over two characters and starts with 3 or 4,
			// wrapping at 50: for @YY 3, years 99 and 2 both count.
			Script = @"ALTER PROCEDURE [dbo].[USP_RP_LOAD_CHConflictDocRow] 
	 @T1Id INT ,
	 @FromDate DATETIME,
	 @ToDate DATETIME,
	 @WithPre BIT, 
	 @YY TINYINT,
	 @T3Id INT,
	 @WithPreOpenItem BIT = 1,
	 @WithPreYYOpenItem BIT = 0,
	 @ReportDateType TINYINT = 0,
	 @FirstDayOfYear DATETIME
AS
BEGIN
	DECLARE @CHNOFor110101 VARCHAR(50)
	SELECT @CHNOFor110101 = '110101'
	--(CASE WHEN Left(Code,3) = '163' THEN '110101' ELSE '' END) FROM M_ORG_T3 WHERE Id = @T3Id -- براي مشتري نمونه
	;WITH [DATA] AS
	(
		SELECT
			 R.Id
			,R.DId
			,T1Id
			,9999 AS YYMM
			,ISNULL(ISNULL(R.CheckDate,R.[Date]),D.[Date]) AS [Date]
			,ISNULL(D.UserDate,D.[Date]) AS UserDate
			,D.[Date] AS DocDate
			, CASE 
			        WHEN (D.DocType = 0 AND @ReportDateType <> 0) THEN @FirstDayOfYear 
				    WHEN (@ReportDateType = 0 ) THEN (ISNULL(ISNULL(R.CheckDate,R.[Date]),D.[Date]))
				    WHEN (@ReportDateType = 1 AND D.DocType <> 0)THEN ISNULL(D.[UserDate],D.[Date]) 
					ELSE D.[Date] 
				END AS FilterDATE
			,RC.FromDate AS Fromdate
			,RC.ToDate AS ToDate
			,RC.Id AS ChId
			,ABS(R.Bed + R.NBed - R.Bes - R.NBes) AS [Value]
			,CASE WHEN (R.Bed + R.NBed) > 0 THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END AS IsDebit
			,ISNULL(RC.Code,0)  AS Code
		     
			,(
			    CASE WHEN C.Code = 110101 
				     THEN @CHNOFor110101 
					 ELSE '' END
				) + -- براي مشتري نمونه
				ISNULL(R.Document,'') +
				ISNULL(R.ChekNo,'')
				AS CH_D_No
			,R.Detail AS Note
			,D.Detail AS Detail
			,D.DocNo AS DocNO
			,C.Code AS AccCodes
			,ISNULL(Rc.CodeDescription,'')  AS CodeDescription
			,CB.SerialText AS SerialText,
			ISNULL(D.ControlCode,'') AS DocControlCode,
			ISNULL(CH.SayadId,0) AS DocSayadId,
			ISNULL(CH.NationalCode, '') AS DocSayadNationalCode
         FROM dbo.ACC_AccDocRow	AS R WITH (NOLOCK)
		 LEFT JOIN [dbo].[RP_DocCHConflict] AS RC ON
			R.Id = RC.DrId AND
			Rc.DateType = @ReportDateType
		 JOIN dbo.ACC_AccDoc AS D WITH (NOLOCK) ON
			D.Id = R.DId AND 
			( 
				(
					@WithPreYYOpenItem=0 AND
					D.[Year] = @YY
				) OR
				(
					@WithPreYYOpenItem=1 AND
					(
					   (D.[Year]< 50 AND @YY < 50 AND D.[Year]< @YY ) OR
					   (D.[Year]> 50 AND @YY > 50 AND D.[Year]< @YY ) OR
					   (D.[Year]> 50 AND @YY < 50 AND D.[Year]> @YY )
					) AND
					LEN(RC.Code) > 2 AND
					(RC.Code LIKE '3%' OR RC.Code LIKE '4%')
				 )
			 )
		JOIN dbo.M_ACC_Codes C ON R.CodeId = C.Id 
		LEFT JOIN RP_Check CH ON 
		    CH.Id = R.CheckId AND 
			CH.T3Id=D.T3Id
        LEFT JOIN RP_CheckBook CB ON 
			CB.Id=CH.BookId AND 
			CH.T3Id=CB.T3Id
		WHERE
			D.T3Id = @T3Id AND
			( 
				@WithPre = 1 OR
				D.DocNo > 0
			) AND
			R.T1Id = @T1Id AND 
			(
				C.Code LIKE '1001%' OR 
				C.Code = '110101'
			)
	)
	,DATA1 AS
	(
		SELECT *
		FROM [DATA]
		WHERE 
			LEN (REPLACE(CH_D_No,' ','')) > 0 AND
			[FilterDATE] < @ToDate AND 
			(
			   ( 
					@WithPreYYOpenItem = 0 AND 
					@WithPreOpenItem = 0 AND 
					[FilterDATE] >= @FromDate
                ) OR
				(
					@WithPreYYOpenItem = 0 AND
					@WithPreOpenItem=1 AND
					(
						Code <> 1 OR
						[FilterDATE] >= @FromDate
					)
				) OR
				(
					@WithPreYYOpenItem = 1 AND
					@WithPreOpenItem = 1 AND
					(
						[FilterDATE] >= @FromDate OR
						(
							Code LIKE '3%' OR
							Code LIKE '4%'
						)
					)
				)
			)
	),
	DATA2 AS
	(
		SELECT *
		FROM [DATA]
		WHERE 
			LEN (REPLACE(CH_D_No,' ','')) > 0 AND
			(
				FromDate IS NOT NULL AND 
				FromDate = @FromDate AND
				ToDate IS NOT NULL AND 
				ToDate = DATEADD(dd, DATEDIFF(dd, 1, @ToDate), 0)
            )
	)
	SELECT *
	FROM DATA2
	UNION ALL
	SELECT *
	FROM DATA1 AS D1
	WHERE 
		D1.Id NOT IN (SELECT Id FROM DATA2 )
	ORDER BY [Date]
END";
			// DATA2 keeps rows whose saved RP_DocCHConflict range equals @FromDate and the
			// midnight of the day before @ToDate, which DATEADD(dd, DATEDIFF(dd, 1, @ToDate), 0)
			// yields. DATA1 rows are added only if their Id is not already in DATA2, and
			// everything is ordered by Date. DATA1 needs FilterDATE below @ToDate plus one of
			// three flag pairs. With (0,0), FilterDATE must be on or after @FromDate. With (0,1),
			// rows whose Code is not 1 are also kept, including rows with no conflict record,
			// since Code defaults to 0. With (1,1), codes starting 3 or 4 are also kept. The pair
			// @WithPreYYOpenItem 1 with @WithPreOpenItem 0 matches no branch, leaving DATA1 empty.
			dc = Exec(sCode, Script);
			// This batch redefines USP_ACC_LOAD_ProjectByCode.
			AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 005 ");
			// Returns every ACC_Projects column for rows of @T3Id whose FULLCODE equals @Code
			// exactly. A caller gets an empty result rather than an error when nothing matches,
			// and more than one row if that pair is duplicated. SET NOCOUNT ON keeps row-count
			// messages out of the output.
			Script = @"ALTER PROCEDURE [dbo].[USP_ACC_LOAD_ProjectByCode] 
	@T3Id	INT ,
	@Code	VARCHAR(70)
AS
BEGIN
	SET NOCOUNT ON;
	
	SELECT *
	FROM dbo.ACC_Projects 
	WHERE
		T3Id = @T3Id AND
		[FULLCODE] = @Code 
END";
			// Exec again replaces dc. As with every batch here, nothing inspects the returned
			// container before the next batch is sent.
			dc = Exec(sCode, Script);
			// This batch redefines USP_Sanama_Safe. The procedure assembles one large dynamic SQL
			// string and runs it with five parameters.
			AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4031P00:Code 006 ");
			// Work tables are named from the current time formatted by UDF_HSDateFromDate, a
			// random fragment and @T3Id. They are created in BFS_RPT_FILES when that database
			// exists, else in the current one, and are dropped at the end only in the latter case;
			// drop errors are printed, not raised. Because the body is one literal, doubled quotes
			// inside @STR become single quotes in the generated text, so '''' there yields an
			// empty string. The generated batch receives @T3Id, @Year, @FDate, @TDate and @PRINT
			// through SP_EXECUTESQL, and it scans every M_ORG_T3 whose Code shares its first three
			// characters with the given row.
			Script = @"ALTER PROCEDURE [dbo].[USP_Sanama_Safe]
	@T3Id INT,
	@Year TINYINT,
	@FDate DATETIME,
	@TDate DATETIME,
	@PRINT BIT = 0
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @TmpDBName VARCHAR(50) = 'BFS_RPT_FILES'

	DECLARE @TmpTableExists BIT = CASE
		WHEN EXISTS (SELECT 1 FROM sys.databases WHERE [Name] = @TmpDBName) THEN 1
		ELSE 0
	END

	DECLARE @TmpTableBX NVARCHAR(MAX) = [dbo].[UDF_HSDateFromDate]
		(
			GETDATE(),
			'__TMPYYYYMMDDHHmmss' +
				LEFT(10000 + RAND() * 10000, 4) +
				'_' +
				CAST(@T3Id AS VARCHAR)
		)

	DECLARE @STR NVARCHAR(MAX) = N''
	SELECT @STR += N'
	DECLARE @LstTime DATETIME = GETDATE()

	DECLARE @STR NVARCHAR(MAX), @YYYY INT = dbo.UF_PUB_GET_YYYY(@Year % 100)
	DECLARE @PretendYear TINYINT
	--DECLARE @T3Code NVARCHAR(12) = (SELECT code FROM M_ORG_T3 WHERE Id = @T3Id)
	--SET @T3Code = LEFT(@T3Code,3) + ''%'' 
	DECLARE @T3Ids TABLE (Id INT PRIMARY KEY)
	INSERT INTO @T3Ids (Id)
	SELECT Id
	FROM M_ORG_T3
	WHERE Code LIKE (LEFT((SELECT code FROM M_ORG_T3 WHERE Id = @T3Id),3) + ''%'')

	DECLARE @CrT3Id INT = 0, @LstT3Id INT

	SET @PretendYear =
	CASE
		WHEN @Year = 94 THEN 94
		WHEN (@Year > 94 OR @Year < 50) THEN 95
		ELSE NULL
	END
	;
	CREATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_T2_SMA]
	(
		[T2Id] [INT] NOT NULL PRIMARY KEY CLUSTERED,
		[YYYYDCode] [INT] NOT NULL,
		[T2DCode] [VARCHAR](2) NULL,
		[L0_SourceType] [INT] NULL,
		[L0_OtherSourceType] [INT] NULL,
		[L0_CreditType] [INT] NULL,
		[L0_CreditInfo] [INT] NULL,
		[ConstructArticle] [INT] NOT NULL,
		[IncomeCode] [VARCHAR](50) NULL,
		[CreditCode] [VARCHAR](20) NULL,
		[ExpenseArticle] [INT] NULL,
		[DebentureSenderRank] [VARCHAR](20) NULL,
		[RankNumber] [VARCHAR](20) NULL,
		[T2MCode] [VARCHAR](20) NULL
	)
	;
	INSERT INTO ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_T2_SMA]
	(
		[T2Id],
		[YYYYDCode],
		[T2DCode],
		[L0_SourceType],
		[L0_OtherSourceType],
		[L0_CreditType],
		[L0_CreditInfo],
		[ConstructArticle],
		[IncomeCode],
		[CreditCode],
		[ExpenseArticle],
		[DebentureSenderRank],
		[RankNumber],
		[T2MCode]
	)
	SELECT 
		T2.Id AS T2Id,
		T2.YYYYDCode,
		T2.T2DCode,
		ISNULL(T2M.L0_SourceType,0) L0_SourceType,
		ISNULL(T2M.L0_OtherSourceType,0) L0_OtherSourceType,
		ISNULL(T2M.L0_CreditType,0) L0_CreditType,
		ISNULL(T2M.L0_CreditInfo,0) L0_CreditInfo,
		CASE
			WHEN T2M.Code IN (21,22,23) THEN
			(
				CASE T2.T2FCode
					WHEN 1 THEN 110100
					WHEN 2 THEN 110200
					WHEN 3 THEN 110300
					WHEN 4 THEN 120100
					WHEN 5 THEN 130100
					WHEN 6 THEN 210000
					WHEN 7 THEN 220000
					ELSE 0
				END
			) 
			ELSE 0
		END AS ConstructArticle,
		CASE
			WHEN T2M.Code IN (61,62,63,64,65) THEN T2P.Code 
			ELSE AIT.Code /*-->,SDR.T5*/
		END
		AS IncomeCode,
		T2P.Code AS CreditCode,
		CASE
			WHEN
				T2M.Code IN (11,12,31,32) AND
				T2.T2FCode IS NOT NULL
				THEN CAST(T2.T2FCode AS INT) * 10000
			ELSE 0
		END AS ExpenseArticle,
		T2HR.Code AS DebentureSenderRank,
		T2RN.Code AS RankNumber,
		T2M.Code AS T2MCode
	FROM [dbo].[CRDT_T2] T2 WITH (NOLOCK)
	JOIN CRDT_T2Base T2M WITH (NOLOCK) ON T2.T2Mid = T2M.Id AND [Level] = 0-- L0
	LEFT JOIN CRDT_T2Base T2R WITH (NOLOCK) ON T2.T2RId = T2R.Id -- L2
	LEFT JOIN CRDT_T2Base T2P WITH (NOLOCK) ON T2.T2BId = T2P.Id -- L3
	LEFT JOIN CRDT_T2Base T2HR WITH (NOLOCK)ON T2.T2RHId=T2HR.Id -- L4
	LEFT JOIN CRDT_T2Base T2RN WITH (NOLOCK) ON T2.RankNumberId=T2RN.Id -- L7
	LEFT JOIN ACC_IncomeType AIT WITH (NOLOCK) ON T2R.IncomeId = AIT.Id
	;
	DECLARE @MCodeIds TABLE (PPPCodeId INT)
	INSERT INTO @MCodeIds (PPPCodeId)
	SELECT DISTINCT CPP.ParentId
	FROM M_ACC_CODES AS C WITH(NOLOCK)
	JOIN M_ACC_CODES AS CP WITH(NOLOCK) ON
		CP.Id = C.ParentId
	JOIN M_ACC_CODES AS CPP WITH(NOLOCK) ON
		CPP.Id = CP.ParentId
	WHERE
		C.Code > 100000 AND
		C.Code NOT IN (670101,681001,681002) AND
		CP.Code NOT IN (6602,7702)
	ORDER BY 1
	;

	CREATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_DA1_SMA]
	(
		[AccCode] [int] NOT NULL,
		[drbed] [bigint] NOT NULL,
		[drbes] [bigint] NOT NULL,
		[drnbed] [bigint] NOT NULL,
		[drnbes] [bigint] NOT NULL,
		[SourceType] [int] NULL,
		[OtherSourceType] [int] NULL,
		[CreditType] [int] NULL,
		[TransferalType] [int] NULL,
		[CreditInfo] [int] NULL,
		[RankNumber] [varchar](20) NULL,
		[CreditCode] [varchar](20) NULL,
		[ExpenseArticle] [int] NULL,
		[ExpenseDetailArticle] [int] NULL,
		[ConstructArticle] [int] NULL,
		[IncomeCode] [varchar](50) NULL,
		[IncomeSubject] [int] NOT NULL,
		[DebentureSenderRank] [varchar](20) NULL,
		[CostCenter] [nvarchar](50) NULL,
		[AwardArticle] [int] NULL,
		[GuaranteeEssence] [int] NOT NULL,
		[Year] [int] NULL,
		[NomineeCode] [varchar](15) NULL,
		[Nominee] [nvarchar](150) NULL,
		[DemandStatus] [int] NOT NULL,
		[AssuranceSubject] [int] NOT NULL,
		[CurrencyType] [int] NULL,
		[AccountNumber] [nvarchar](100) NULL,
		[DebitSubject] [int] NOT NULL,
		[FixedAssetType] [int] NULL,
		[InventoryType] [int] NULL,
		[InvestmentType] [int] NOT NULL,
		[AnnualAdjustmentsSubject] [int] NOT NULL
	) 



	;
	DECLARE @CrPPPCodeId INT = 0, @LstPPPCodeId INT, @CodeCode INT,@CodeName NVARCHAR(1000),@CCount INT
	;
	CREATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_ACM_SMA]
	(
		CCode INT NOT NULL,
		CId INT,
		T2D TINYINT,
		IsBed BIT,
		T2MCode INT,
		AACode INT,
		CIId INT
	)
	;
	CREATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_XDA_SMA]
	(
		XID BIGINT NOT NULL IDENTITY (1,1) PRIMARY KEY CLUSTERED,
		[AccCode] [int] ,
		[drbed] [bigint] ,
		[drbes] [bigint] ,
		[drnbed] [bigint] ,
		[drnbes] [bigint] ,
		[SourceType] [int] ,
		[OtherSourceType] [int] ,
		[CreditType] [int] ,
		[TransferalType] [int] ,
		[CreditInfo] [int] ,
		[RankNumber] [varchar](20) ,
		[CreditCode] [varchar](20) ,
		[ExpenseArticle] [int] ,
		[ConstructArticle] [int] ,
		[IncomeCode] [varchar](50) ,
		[DebentureSenderRank] [varchar](20) ,
		[CostCenter] [nvarchar](50) ,
		[Year] [int] ,
		[NomineeCode] [varchar](15) ,
		[Nominee] [nvarchar](150) ,
		[CurrencyType] [int] ,
		[AccountNumber] [nvarchar](100) ,
		[CIId] [int] 
	);
	'
	/*
	BEGIN TRY
		DECLARE @VR INT = SUBSTRING(@@VERSION,21,5)
		PRINT @VR
		IF @VR > 2018
		BEGIN
			SELECT @STR += N'
	CREATE NONCLUSTERED INDEX UIX__TMP_RPT_SANAMA_X_DATA
	ON ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_XDA_SMA]
	(
		[AccCode],
		[SourceType],
		[OtherSourceType],
		[CreditType],
		[TransferalType],
		[CreditInfo],
		[RankNumber],
		[CreditCode],
		[ExpenseArticle],
		[ConstructArticle],
		[IncomeCode],
		[DebentureSenderRank],
		[CostCenter],
		[Year],
		[NomineeCode],
		[Nominee],
		[CurrencyType],
		[AccountNumber],
		CIId	
	)
	INCLUDE ([drbed], [drbes], [drnbed], [drnbes]) '
		END
	END TRY
	BEGIN CATCH
		PRINT ERROR_MESSAGE();
	END CATCH
	*/

	SELECT @STR += N'
	;
	WHILE @CrPPPCodeId IS NOT NULL
	BEGIN
		SET @CrT3Id = 0
		SET @LstPPPCodeId =  @CrPPPCodeId
		SET @CrPPPCodeId = NULL
		SELECT @CrPPPCodeId = MIN(PPPCodeId)  FROM @MCodeIds WHERE PPPCodeId > @LstPPPCodeId
		IF @CrPPPCodeId IS NOT NULL
		BEGIN
			;TRUNCATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_ACM_SMA];

			INSERT INTO ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_ACM_SMA]
			(
				CCode,
				CId,
				T2D,
				IsBed,
				T2MCode,
				AACode,
				CIId
			)
			SELECT
				C.Code AS CCode,
				C.Id AS CId,
				ACM.T2D,
				ACM.IsBed,
				ACM.T2MCode,
				MAA.Code AS AACode,
				CI.Id AS CIId
			FROM M_ACC_CODES AS C WITH(NOLOCK)
			JOIN M_ACC_CODES CP WITH(NOLOCK) ON
				CP.Id = C.ParentId AND
				CP.Code NOT IN (6602,7702)
			JOIN M_ACC_CODES CPP WITH(NOLOCK) ON
				CPP.Id = CP.ParentId AND
				CPP.ParentId = @CrPPPCodeId
			JOIN ACC_AccrualCodeMap AS ACM WITH(NOLOCK) ON 
				C.Code NOT IN (670101,681001,681002) AND
				C.Code BETWEEN ACM.FromCode AND ACM.ToCode 
			JOIN M_ACC_AccrualCoding AS MAA WITH(NOLOCK) ON
				MAA.Id = ACM.AccrualCodeId
			LEFT JOIN ACC_CodeInfo CI WITH(NOLOCK) ON
				CI.Code = C.Code
			
			SET @CCount = @@ROWCOUNT;
			IF @CCount > 0
			BEGIN
				SELECT @CodeCode = Code, @CodeName = [Name] FROM M_ACC_Codes WHERE Id = @CrPPPCodeId

				IF @PRINT = 1
				BEGIN
					PRINT ''=====================================''
					PRINT DATEDIFF(MILLISECOND, @LstTime, GETDATE())
					SET @LstTime = GETDATE()
					PRINT
						''@CCount = '' + CAST(@CCount AS NVARCHAR) +
						'' @CrPPPCodeId ='' + CAST(@CrPPPCodeId AS NVARCHAR) +
						'' @Code = '' + CAST(@CodeCode AS NVARCHAR) +
						'' @Name = '' + CAST(@CodeName AS NVARCHAR) 
				END

				WHILE @CrT3Id IS NOT NULL
				BEGIN
					SET @LstT3Id = @CrT3Id
					SET @CrT3Id = NULL
					SELECT @CrT3Id = MIN(X.Id) FROM @T3Ids X  WHERE X.Id > @LstT3Id
					IF @CrT3Id IS NOT NULL
					BEGIN
						IF @PRINT = 1
						BEGIN
							PRINT ''=====================================''
							PRINT DATEDIFF(MILLISECOND, @LstTime, GETDATE())
							SET @LstTime = GETDATE()
							PRINT ''@CrT3Id = '' + CAST(@CrT3Id AS NVARCHAR) 
						END
						;TRUNCATE TABLE ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_XDA_SMA];
						INSERT INTO ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_XDA_SMA]
						SELECT 
							C.AACode AS AccCode,	--TCode
							DR.bed AS drbed,
							DR.bes AS drbes,	
							DR.nbed AS drnbed,
							DR.nbes AS drnbes,
							ISNULL(ACI.HST * T2.L0_SourceType,0) AS SourceType,
							ISNULL(ACI.HOST * T2.L0_OtherSourceType,0) AS OtherSourceType,
							ISNULL(ACI.HCT * T2.L0_CreditType,0) AS CreditType,
							ISNULL
							(
								ACI.HTT * 
								(
									CASE
										WHEN T2.YYYYDCode = @YYYY THEN 1
										WHEN T2.YYYYDCode < @YYYY THEN 3
										ELSE 0 
									END
								),
								0
							) AS TransferalType,
							ISNULL(ACI.HCI * T2.L0_CreditInfo,0) AS CreditInfo,
							CASE WHEN ACI.HRankNumber = 1 THEN T2.RankNumber ELSE NULL END AS RankNumber,
							CASE WHEN ACI.HCC = 1 THEN T2.CreditCode ELSE NULL END AS CreditCode,
							ISNULL(ACI.HEA * T2.ExpenseArticle,0) AS ExpenseArticle,
							ISNULL(ACI.HCA * T2.ConstructArticle,0) AS ConstructArticle,
							CASE WHEN ACI.HIC = 1 THEN  T2.IncomeCode ELSE NULL END AS IncomeCode,	--T5
							CASE WHEN ACI.HDS = 1 THEN T2.DebentureSenderRank ELSE NULL END AS DebentureSenderRank,	
							CC.[Name] AS CostCenter,	
							CASE WHEN ACI.HY = 1 THEN T2.T2DCode ELSE 0 END AS [Year], --XXXX	
							CASE WHEN ACI.HN = 1 THEN T1.FullCode ELSE NULL END AS NomineeCode,
							CASE WHEN ACI.HN = 1 AND T1.FullCode IS NOT NULL THEN T1.[Name] ELSE NULL END AS Nominee,
							ISNULL(ACI.HMI * 
								CASE DR.MonyId
									WHEN 1 THEN 1 
									WHEN 13 THEN 2 
									WHEN 26 THEN 3
									ELSE 4
								END,0)
								AS CurrencyType,
							CASE WHEN ACI.HSH = 1 THEN RPB.SHABA ELSE NULL END AS AccountNumber,
							C.CIId
						FROM ACC_AccDoc AS D WITH (NOLOCK)
						JOIN ACC_AccDocRow AS DR WITH (NOLOCK) ON
							DR.DId = D.Id 							
						JOIN ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_ACM_SMA] C ON
							DR.CodeId = C.CId
						LEFT JOIN ACC_T1 T1 WITH(NOLOCK) ON
							T1.Id = DR.T1id
						LEFT JOIN ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_T2_SMA] T2 WITH(NOLOCK) ON
							T2.T2Id = DR.T2Id
						LEFT JOIN Org_CostCenter CC WITH(NOLOCK) ON
							CC.Id = DR.CostCenterId
						LEFT JOIN [dbo].[RP_BankAccounts] RPB WITH(NOLOCK) ON
							RPB.T1Id = DR.T1Id
						LEFT JOIN [dbo].[ACC_CreditInfo] ACI WITH(NOLOCK) ON 
							ACI.Code = C.CCode AND 
							ACI.[Year] = @PretendYear AND 
							TCode = C.AACode
						WHERE
							D.T3Id = @CrT3Id AND
							D.[Year] = @year AND
							D.[DocNo] BETWEEN 1 AND 899999 AND
							D.[DATE] BETWEEN @FDate AND @TDate AND
							DR.T3Id IS NULL AND
							(
								C.T2D IS NULL OR
								(C.T2D = 0 AND T2.YYYYDCode = @YYYY) OR
								(C.T2D = 1 AND T2.YYYYDCode < @YYYY)
							) AND
							(
								C.IsBed IS NULL OR
								(C.IsBed = 0 AND (DR.Bes + DR.NBes) > 0) OR
								(C.IsBed = 1 AND (DR.Bed + DR.NBed) > 0)
							) AND
							(
								C.T2MCode IS NULL OR
								C.T2MCode = T2.T2MCode
							)

						;WITH  X2 AS
						(
							SELECT
								[AccCode],
								SUM([drbed]) [drbed],
								SUM([drbes]) [drbes],
								SUM([drnbed]) [drnbed],
								SUM([drnbes]) [drnbes],
								[SourceType],
								[OtherSourceType],
								[CreditType],
								[TransferalType],
								[CreditInfo],
								[RankNumber],
								[CreditCode],
								[ExpenseArticle],
								[ConstructArticle],
								[IncomeCode],
								[DebentureSenderRank],
								[CostCenter],
								[Year],
								[NomineeCode],
								[Nominee],
								[CurrencyType],
								[AccountNumber],
								CIId
							FROM ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_XDA_SMA]  AS X
							GROUP BY
								[AccCode],
								[SourceType],
								[OtherSourceType],
								[CreditType],
								[TransferalType],
								[CreditInfo],
								[RankNumber],
								[CreditCode],
								[ExpenseArticle],
								[ConstructArticle],
								[IncomeCode],
								[DebentureSenderRank],
								[CostCenter],
								[Year],
								[NomineeCode],
								[Nominee],
								[CurrencyType],
								[AccountNumber],
								CIId					
						)
						INSERT INTO ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_DA1_SMA]
						(
							[AccCode],
							[drbed],
							[drbes],
							[drnbed],
							[drnbes],
							[SourceType],
							[OtherSourceType],
							[CreditType],
							[TransferalType],
							[CreditInfo],
							[RankNumber],
							[CreditCode],
							[ExpenseArticle],
							[ExpenseDetailArticle],
							[ConstructArticle],
							[IncomeCode],
							[IncomeSubject],
							[DebentureSenderRank],
							[CostCenter],
							[AwardArticle],
							[GuaranteeEssence],
							[Year],
							[NomineeCode],
							[Nominee],
							[DemandStatus],
							[AssuranceSubject],
							[CurrencyType],
							[AccountNumber],
							[DebitSubject],
							[FixedAssetType],
							[InventoryType],
							[InvestmentType],
							[AnnualAdjustmentsSubject]
						)
						SELECT 
							X2.[AccCode],
							X2.[drbed],
							X2.[drbes],
							X2.[drnbed],
							X2.[drnbes],
							X2.[SourceType],
							X2.[OtherSourceType],
							X2.[CreditType],
							X2.[TransferalType],
							X2.[CreditInfo],
							X2.[RankNumber],
							X2.[CreditCode],
							X2.[ExpenseArticle],
							ISNULL (CI.ExpenseDetailArticleCode,NULL) AS [ExpenseDetailArticle], --HardCode
							X2.[ConstructArticle],
							X2.[IncomeCode],
							ISNULL(CI.IncomeSubjectCode,0) AS [IncomeSubject],  --HardCode used to be T23
							X2.[DebentureSenderRank],
							X2.[CostCenter],
							CI.AwardArticleCode AS [AwardArticle], --HardCode
							ISNULL(CI.GuaranteeEsenceCode,0) AS [GuaranteeEssence], --HardCode
							X2.[Year],
							X2.[NomineeCode],
							X2.[Nominee],
							ISNULL(CI.DemandStatusCode,0) AS [DemandStatus], --HardCode
							ISNULL(CI.AssuranceSubjectCode,0) AS [AssuranceSubject], --HardCode
							X2.[CurrencyType],
							X2.[AccountNumber],
							ISNULL(CI.DebitSubjectCode,0) AS [DebitSubject],	--HardCode Used to be T13
							CI.FixedAssetTypeCode /*SDR.T26*/ AS [FixedAssetType],	--HardCode
							--CASE 
							--	WHEN @YYYY > 1394 THEN /*SDR.T27*/CI.InventoryType95Code
							--	WHEN @YYYY = 1394 THEN CI.InventoryType94Code
							--	ELSE NULL
							--END,
							CI.InventoryType95Code AS [InventoryType],	--HardCode
							ISNULL(CI.InvestmentTypeCode,0) AS [InvestmentType], --HardCode
							ISNULL(CI.AnnualAdjustmentSubjectCode,0) AS [AnnualAdjustmentsSubject] ----HardCode
							--CASE
							--	WHEN @Year != 94 THEN NULL
							--	WHEN MAA.Code = 17002 THEN CI.InvestmentTypeCode
							--	WHEN MAA.Code = 31004 THEN CI.AnnualAdjustmentSubjectCode
							--	ELSE NULL
							--END /*sdr.T16*/ AS [Description],
						FROM X2
						LEFT JOIN ACC_CodeInfo CI ON CI.Id = X2.CIId

						SET @CCount = @@ROWCOUNT;
						
			
						IF @PRINT = 1
						BEGIN
							PRINT ''@CCount2 = '' + CAST(@CCount AS NVARCHAR)
							PRINT DATEDIFF(MILLISECOND, @LstTime, GETDATE())
							SET @LstTime = GETDATE()
							PRINT ''=====================================''
						END
					END
				END
			END
		END
	END
	;
	SELECT
		T.AccCode,
		SUM(T.drbed+T.drNbed) AS SummaryProgressDeptor,
		SUM(T.drbes+T.drNbes) AS SummaryProgressCreditor,
		T.SourceType,
		NULL /*SDR.T4*/	AS SourceEssence, --T4	 T.SourceEssence,
		T.OtherSourceType,
		T.CreditType,
		T.TransferalType,
		T.CreditInfo,
		T.RankNumber,
		T.CreditCode,
		T.ExpenseArticle,
		T.ExpenseDetailArticle,
		T.ConstructArticle,
		T.IncomeCode,
		T.IncomeSubject,
		NULL /*SDR.T6*/ AS Governmental, --T6 T.Governmental,
		NULL /*SDR.T7*/ AS TaxSeason,	--T7 T.TaxSeason,
		T.DebentureSenderRank,
		NULL /*SDR.T34*/ AS DebentureReceiverRank, -- T.DebentureReceiverRank,
		T.CostCenter,
		T.AwardArticle,
		NULL /*SDR.T8*/ AS SecuritiesType,	--T8 T.SecuritiesType,
		T.GuaranteeEssence,
		T.[Year],
		T.NomineeCode,
		T.Nominee,
		T.DemandStatus,
		NULL /*SDR.T9*/ AS TempPaymentType, --T9 -- T.TempPaymentType,
		NULL /*SDR.T10*/ AS LeakageSubject,	--T10 T.LeakageSubject,
		NULL /*SDR.T11*/ AS AssuranceType, --T11 T.AssuranceType,
		T.AssuranceSubject,
		T.CurrencyType,
		T.AccountNumber,
		NULL /*SDR.T12*/ AS InsuranceType,	--T12 T.InsuranceType,
		T.DebitSubject,
		T.FixedAssetType,
		T.InventoryType,
		NULL /*SDR.T14*/ AS Quantity,	--T14 T.Quantity,
		NULL /*SDR.T15*/ AS DueDate, --T15 -- T.DueDate,
		NULL /*SDR.T8*/ AS SecuritiesProperties, --T8 T.SecuritiesProperties,
		NULL /*SDR.T16*/ AS ContractProperties, --T16 T.ContractProperties,
		T.InvestmentType,
		T.AnnualAdjustmentsSubject,
		/*SDR.T28*/'''' AS PropertyType, -- T.PropertyType,
		/*SDR.T29*/'''' AS FinanceDetailArticle, -- T.FinanceDetailArticle,
		/*SDR.T30*/'''' AS InventoryDetailArticle, -- T.InventoryDetailArticle,
		NULL AS [Description], --  T.[Description],
		NULL/*SDR.T32*/ AS TransferItems --T32 T.TransferItems,
	FROM  ' + CASE WHEN @TmpTableExists = 1 THEN N'BFS_RPT_FILES.' ELSE N'' END + N'[dbo].['+@TmpTableBX+N'_DA1_SMA] AS T 
	GROUP BY	
		T.acccode,
		T.SourceType,
		T.OtherSourceType,
		T.CreditType,
		T.TransferalType,
		T.CreditInfo,
		T.RankNumber,
		T.CreditCode,
		T.ExpenseArticle,
		T.ExpenseDetailArticle,
		T.ConstructArticle,
		T.IncomeCode,
		T.IncomeSubject,
		T.DebentureSenderRank,
		T.CostCenter,
		T.AwardArticle,
		T.GuaranteeEssence,
		T.[Year],
		T.NomineeCode,
		T.Nominee,
		T.DemandStatus,
		T.AssuranceSubject,
		T.CurrencyType,
		T.AccountNumber,
		T.DebitSubject,
		T.FixedAssetType,
		T.InventoryType,
		T.InvestmentType,
		T.AnnualAdjustmentsSubject'

	EXEC SP_EXECUTESQL @STR,
		N'@T3Id INT,
		@Year TINYINT,
		@FDate DATETIME,
		@TDate DATETIME,
		@PRINT BIT',
		@T3Id ,
		@Year ,
		@FDate ,
		@TDate ,
		@PRINT

	IF @TmpTableExists = 0
	BEGIN
		BEGIN TRY
			DECLARE @STRDELETE NVARCHAR(MAX) = N'IF OBJECT_Id(N''[dbo].['+@TmpTableBX+N'_DA1_SMA]'') IS NOT NULL DROP TABLE [dbo].['+@TmpTableBX+N'_DA1_SMA]'
			EXEC(@STRDELETE)
			
			SET @STRDELETE = N'IF OBJECT_Id(N''[dbo].['+@TmpTableBX+N'_T2_SMA]'') IS NOT NULL DROP TABLE [dbo].['+@TmpTableBX+N'_T2_SMA]'
			EXEC(@STRDELETE)
			
			SET @STRDELETE = N'IF OBJECT_Id(N''[dbo].['+@TmpTableBX+N'_ACM_SMA]'') IS NOT NULL DROP TABLE [dbo].['+@TmpTableBX+N'_ACM_SMA]'
			EXEC(@STRDELETE)

			SET @STRDELETE = N'IF OBJECT_Id(N''[dbo].['+@TmpTableBX+N'_XDA_SMA]'') IS NOT NULL DROP TABLE [dbo].['+@TmpTableBX+N'_XDA_SMA]'
			EXEC(@STRDELETE)
		END TRY
		BEGIN CATCH
			PRINT ERROR_MESSAGE()
		END CATCH
	END
END
";
			// Inside that batch, @PretendYear is 94 for year 94, 95 above 94 or below 50, and NULL
			// otherwise, so years 50 to 93 match no ACC_CreditInfo row and every ISNULL-wrapped
			// flag product becomes 0. The outer loop visits each distinct great-grandparent of
			// codes above 100000. The inner loop visits each matched T3, refills the row table,
			// then groups it into the summary table. A flag of 1 keeps a value and 0 zeroes it.
			// MonyId 1, 13 and 26 map to currency 1, 2 and 3, and others to 4. For T2M codes 11,
			// 12, 31 and 32, ExpenseArticle is T2FCode times 10000, so 3 gives 30000.
			dc = Exec(sCode, Script);
			
			// This line is reached only after all six Exec calls return without throwing. Zero is
			// then written through the ref parameter; the incoming value of Currentpatch is never
			// read here.
			Currentpatch = 0;
		}

	}
}
