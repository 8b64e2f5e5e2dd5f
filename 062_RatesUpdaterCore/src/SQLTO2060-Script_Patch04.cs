/*
 * Sends six stored-procedure definitions one after another, each kept as an ALTER PROCEDURE batch
 * in a verbatim string. For each batch the method logs a timestamped step label through
 * AddMessage, puts the text in sSQL, hands it with sCode to Exec and stores the returned container
 * in dc. The batches cover creating accounting documents for goods exports, two credit reports
 * assembled as dynamic SQL, and three helpers that build numbered year-end closing documents. Only
 * sSQL and dc carry state between steps, and each step overwrites both. An exception from Exec
 * ends the method before the remaining batches are sent.
 */
namespace Rates.UpdaterCore
{
    public static partial class SQLTO2060
    {
        /// <summary>
        /// sCode is forwarded by value to every Exec call and is never assigned here. dc is
        /// reassigned after each batch, so when the method returns, the caller sees only the
        /// container produced by the sixth batch. No batch reads an earlier Exec result on the C#
        /// side; the steps are linked only by running in this fixed order.
        /// </summary>
        public static void CodesPatch_04(Native.StrEntryDeligate AddMessage,ref TELVEVIO.DATA.Types.DataContainer dc,Native.ExecDeligate Exec,ref short sCode)
        {
            // Holds one batch at a time. Each later assignment replaces the whole text, so every
            // batch is handed to Exec exactly once, by the call that follows its assignment.
            string sSQL = "";
            // Each label pairs a wall-clock time, down to ten-thousandths of a second, with a step
            // number from 001 to 006. It is written before its batch reaches Exec, so if Exec
            // throws, the last logged label names the batch that failed. The gap between two
            // labels shows how long a batch took.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 001 ");
            // Holds the procedure that builds accounting documents for ready goods exports of one
            // T3Id. An export counts as ready when it has no DocId, none of its link rows has a
            // DocRowId, and every linked import already has a document with a nonzero DocNo. If
            // none qualify, the procedure jumps to the end with a count of 0. Each export row's
            // fees are reset to the quantity-weighted mean of its import rows, rounded to 10
            // places: 3 units at 100 plus 1 unit at 200 gives (300 + 200) / 4 = 125.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_STK_Save_CreateExportDocs] 
  @T3Id int
 ,@ReturnCereatedDocsCount bit = 0
 ,@MaxDocCount smallint = 500
 ,@MaxSecs int = 15
 ,@MinFeeForNormalRate float = 400000
AS
BEGIN
	Set NoCount ON
	Declare 
		 @DId bigint
		,@MinReadyExportId bigint
		,@MinReadyExportIdLST bigint
		,@CereatedDocsCount int
		,@YY tinyint
		,@LSTCheckedYY tinyint
		,@Serial int
		,@UserDate DateTime
		,@Date DateTime
		,@Descript	Nvarchar (150)
		,@CreatorId int
		,@ExportDate DateTime
		,@GoodsExportKindIndex tinyint
		,@ReceiverId int
		,@ToT3Id int
		,@ProjectId int
		,@T1Id int
		,@ORGCCId int
		,@DefCCId int
		,@Message Nvarchar (200)
		,@FirstDayOfYear smalldatetime
		,@LastDayOfYear smalldatetime
		,@IsIndependent	 bit
		,@DateStart DateTime
		,@StkIdForMidType6 int
		--,@StkIdForDisType6 int
		,@StkIdForMidType6T1Id int
		--,@StkIdForDisType6T1Id int
		,@TmpGoodImportIdForExtraUpdate int
		,@OLDDOCID bigint
	Set @DateStart = GETDATE()
	Declare @ExpIds Table
	(
		Id bigint,
		DId bigint
	)
	Declare @ExportRowId Table
	(
		Id bigint,
		Fee float
	)
	Declare @ExtraImportRowId Table
	(
		Id bigint
	)
	Declare @RCOunt int,@ERMESSAGE NVARCHAR(400)
	;
	With EIData AS
	(
		Select 
			 E.Id AS EId
			,SUM((Case When (ISNULL(D.DocNo,0)= 0) Then 1 ELSE 0 END)) AS HasWrongImpDoc
		FROM dbo.STK_ExportRow_ImportRow AS EI
		INNER Join dbo.STK_GoodsExportRow AS ER ON EI.ExportRowId = ER.Id
		INNER Join dbo.STK_GoodsExport AS E ON E.Id = ER.GoodsExportId
		INNER Join dbo.STK_GoodsImportRow AS IR ON IR.Id = EI.ImportRowId
		INNER Join dbo.STK_GoodsImport AS I ON I.Id = IR.GoodsImportId
		LEFT OUTER Join dbo.ACC_AccDoc AS D ON D.Id = I.AccDocId
		Where 
				ISNULL(EI.T3Id,@T3Id) = @T3Id
			AND
				I.T3Id = @T3Id
			AND 
				E.T3Id = @T3Id
			AND
				EI.DocRowId IS NULL		
			AND
				E.DocId IS NULL
		Group by E.Id
	)	
	Insert Into @ExpIds (Id) 
	Select DISTINCT	EId AS Id
	From  EIData 
	Where HasWrongImpDoc = 0 
	ORDER by 1
	IF @@ROWCOUNT = 0
		BEGIN
			Set @CereatedDocsCount = 0
			GOTO AFTERWhile
		END
		
	-- START Update Fee For EXPORTROW That is ready to doc for T3Id
	
	;With Calculated AS
	(
		Select
			 IER.ExportRowId 
			,Round(Sum(IR.TotalFee*IER.Quantity) / SUM(IER.Quantity) , 10) AS Fee
			,Round(Sum(IR.TAXNN*IER.Quantity)   / SUM(IER.Quantity) , 10) AS TAXOnFee
			,Round(Sum(IR.TollNN*IER.Quantity)  / SUM(IER.Quantity) , 10) AS TollOnFee
			,Round(Sum(IR.ETCNN*IER.Quantity)   /SUM(IER.Quantity) , 10) AS ETcOnFee
			--,SUM(IER.Quantity) AS QUAN
		FROM dbo.STK_ExportRow_ImportRow AS IER 
		Inner Join dbo.STK_GoodsExportRow AS ER  ON ER.Id = IER.ExportRowId 	
		Inner Join dbo.STK_GoodsImportRow  AS IR ON IR.Id =	IER.ImportRowId
		Inner JOIn @ExpIds AS EIDs ON ER.GoodsExportId = EIDs.Id
		Where IER.T3Id = @T3Id -- AND ER.GoodsExportId in (Select Id FROM @ExpIds)
		Group by IER.ExportRowId
		HAVING SUM(IER.Quantity) <> 0
	)
	Update ER Set
		 ER.Fee			= C.Fee
		,ER.TAXOnFee	= C.TAXOnFee
		,ER.TollOnFee	= C.TollOnFee
		,ER.ETcOnFee	= C.ETcOnFee
	OUTPUT inserted.Id,inserted.Fee INTO @ExportRowId(Id,Fee)
	From dbo.STK_GoodsExportRow AS ER
	Inner Join Calculated AS C ON C.ExportRowId = ER.Id 
	--WHERE
	--	 ISNULL(ER.Fee,0)		<> C.Fee
	--	OR
	--	 ISNULL(ER.TAXOnFee,0)	<> C.TAXOnFee
	--	OR
	--	 ISNULL(ER.TollOnFee,0)	<> C.TollOnFee
	--	OR
	--	 ISNULL(ER.ETcOnFee,0)	<> C.ETcOnFee
		 
	UPDATE EI SET EI.TotalFee = IR.TotalFee -- ER.Fee
	FROM dbo.STK_ExportRow_ImportRow AS EI
	INNER JOIN @ExportRowId AS ER ON EI.ExportRowId = ER.Id
	Inner Join dbo.STK_GoodsImportRow  AS IR ON IR.Id =	EI.ImportRowId
	WHERE EI.T3Id = @T3Id --AND  EI.TotalFee <> IR.TotalFee -- EI.TotalFee <> ER.Fee
	-- END Update Fee For EXPORTROW That is ready to doc for T3Id
	
	-- START Update Related ImportRow to the exportRow same as send to t3Id
	
	Update IR Set IR.Fee = C.Fee , IR.tax = 0 , IR.toll = 0 , IR.EtcValue = 0
	OUTPUT inserted.GoodsImportId INTO @ExtraImportRowId (Id)
	FROM dbo.STK_GoodsImportRow AS IR
	Inner Join @ExportRowId AS C ON (IR.MainSentFromEXRowId IS NOT NULL AND IR.MainSentFromEXRowId = C.Id) OR (IR.MainEditExportRowId IS NOT NULL AND IR.MainEditExportRowId = C.Id)
	Inner Join dbo.STK_GoodsImport AS I ON IR.GoodsImportId = I.Id
	Where I.AccDocId IS NULL AND (I.State <> 1 OR IR.TotalFee < 1)
	
	-- START OF CACHE OF Related ImportRo
	SELECT @RCOunt =  COUNT (DISTINCT Id ) FROM @ExtraImportRowId
	IF @RCOunt > 0 
	BEGIN
		Set @Date = GETDate();
		WITH DATA AS 
		(
			SELECT DISTINCT Id FROM @ExtraImportRowId
		)
		Update NCD SET NCD.[Date] = @Date
		FROM dbo.None_CacheData AS NCD
		Inner JOIN DATA AS CD ON 
						NCD.[TypeId] = 25 -- CD.[TypeId]  -- GoodsImportRow = 25
					AND 
						NCD.T3Id = -100 -- CD.T3Id 
					AND 
						NCD.LevelId = -100 -- CD.LevelId 
					AND 
						NCD.ParentId = CD.Id -- CD.ParentId
					AND 
						NCD.Etc = '0' -- CD.Etc
		IF (@RCOunt <> @@ROWCOUNT)
			BEGIN
				;WITH DATA AS 
				(
					SELECT DISTINCT Id FROM @ExtraImportRowId
				)
				Insert Into dbo.None_CacheData (TypeId,T3Id,LevelId,ParentId,Etc,[Date])
				Select 25 AS TypeId,-100 AS T3Id,-100 AS LevelId,CD.Id AS ParentId,'0' AS Etc,@Date AS [Date]
				FROM DATA AS CD
				Where NOT EXISTS (
									Select Id From dbo.None_CacheData AS NCD
									Where		NCD.TypeId = 25 -- CD.[TypeId]
											AND
												NCD.T3Id = -100 -- CD.T3Id 
											AND 
												NCD.LevelId = -100 -- CD.LevelId 
											AND 
												NCD.ParentId = CD.Id -- CD.ParentId
											AND 
												NCD.Etc = '0' -- CD.Etc
									)
			END
	END
	-- END OF CACHE OF Related ImportRo
	
	-- END Update Related ImportRow to the exportRow same as send to t3Id
	
	Set @MinReadyExportIdLST = -1
	Set @MinReadyExportId = 0
	Set @LSTCheckedYY = 80
	Set @DefCCId = 0	
	Set @CereatedDocsCount = 0
	Select @IsIndependent = Independent From dbo.M_ORG_T3 where Id = @T3Id
	While (@MinReadyExportId > @MinReadyExportIdLST)
		BEGIN
			STARTOFWHILE:
			set @MinReadyExportIdLST = @MinReadyExportId
			SET @MinReadyExportId = NULL
			SELECT TOP(1) @MinReadyExportId = Id FROM @ExpIds Where Id > @MinReadyExportIdLST
			IF @MinReadyExportId IS NULL GOTO AFTERWhile	
			-- Check Date And Year
			Select	
				 @YY = E.YY
				,@UserDate = E.ExportDate
				,@Date = GetDate() 
				,@Descript = E.Descript
				,@Serial = E.Serial
				,@CreatorId = E.CreatorId
				,@ExportDate = E.ExportDate
				,@GoodsExportKindIndex = E.GoodsExportKindIndex
				,@ReceiverId = E.ReceiverId
				,@ToT3Id = E.ToT3Id
				,@ProjectId = E.ProjectId
				,@T1Id = ST.t1Id
				,@ORGCCId = O.CostCenterId
				,@StkIdForMidType6 =E.StkIdForMidType6
				,@OLDDOCID = E.DocId
				--,@StkIdForDisType6 = E.StkIdForDisType6
				--,@StkIdForMidType6T1Id = STKMidT6.T1Id
				--,@StkIdForDisType6T1Id 	= STKDisT6.T1Id			
			From dbo.STK_GoodsExport AS  E WITH (ROWLOCK,HOLDLOCK)
			INNER Join dbo.STK_Stock AS ST ON E.StockId = ST.Id
			Left Outer Join dbo.ORG_Unit AS O ON O.Id = E.OrgUnitId  
			--Left Outer Join dbo.STK_Stock AS STKMidT6 ON E.StkIdForMidType6 IS NOT NULL AND E.StkIdForMidType6 = STKMidT6.Id
			--Left Outer Join dbo.STK_Stock AS STKDisT6 ON E.StkIdForDisType6 IS NOT NULL AND E.StkIdForDisType6 = STKDisT6.Id	
			Where  E.Id = @MinReadyExportId
			IF (@OLDDOCID IS NOT NULL) GOTO STARTOFWHILE
			IF (@LSTCheckedYY <>  @YY)
				BEGIN
					SET @LSTCheckedYY = @YY
					
					IF (@YY <> 88)
						BEGIN TRY
							EXEC [dbo].[USP_ACC_F_YearISValid] @T3Id,@YY
						END TRY
						BEGIN CATCH
							SET @ERMESSAGE = ERROR_MESSAGE()
							EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
							RETURN
						END CATCH
					Select @FirstDayOfYear = FirstDay , @LastDayOfYear = LastDay 
					From dbo.ACC_YEARS 
					Where T3Id = @T3Id AND [Year] = @YY
				END
			IF (@UserDate >	 @LastDayOfYear) Set @UserDate = @LastDayOfYear 
			ELSE IF (@UserDate <  @FirstDayOfYear) Set @UserDate = @FirstDayOfYear  
			IF (@Date >	 @LastDayOfYear) Set @Date = @LastDayOfYear
			ELSE IF (@Date <  @FirstDayOfYear) Set @Date = @FirstDayOfYear
			IF (@ORGCCId IS NULL)
				BEGIN
					IF (@DefCCId = 0)
						Select @DefCCId = Id FROM dbo.ORG_CostCenter Where Code = '909999' 
					SET @ORGCCId = @DefCCId
				END
			IF (@GoodsExportKindIndex = 6)
				BEGIN
					Select @StkIdForMidType6T1Id = T1Id From dbo.STK_Stock Where id = @StkIdForMidType6
					--Select @StkIdForDisType6T1Id = T1Id From dbo.STK_Stock Where id = @StkIdForDisType6
				END
			-- Create DOC
			SET @Descript =	(N'بابت ثبت سند حواله شماره ' + Cast(@Serial AS NVarchar) + N' اا ' + N'شناسه ' + Cast(@MinReadyExportId AS NVarchar) + N' اا ' +@Descript)
			SET @Descript = dbo.UF_Pub_SetStringMaxSize (@Descript,150,0)
			INSERT INTO [dbo].[ACC_AccDoc] (
				[T3Id]										,[T3IdOrg]										,[DocType]
			   ,[Detail]									,[ExternalNote]									,[ExternalId]
			   ,[Date]										,[AuditorId]									,[DocNo]
			   ,[DaybookNo]									,[NDocNo]										,[NDaybookNo]
			   ,[PrinterId]									,[PrintDate]									,[Finishd]
			   ,[SendForT3owner]							,[DocIdAtOrg]									,[RejectedByAouditor]
			   ,[RejectDetail]								,[DafUserId]									,[DafOKDate]
			   ,[State]										,[Year]											,[UserDate]
			   ,[QuanOfAttached]							,[ControlCode]									,[T2FlgDate]
			   ,[T2Flg]										,[IsIndependent]							    ,[ExportId]
			) 
			Values  (
				 @T3Id										,@T3Id											,6 -- سيستم كالا
				 ,@Descript									,'' /* <ExternalNote, nvarchar(20),>*/			,@MinReadyExportId -- <ExternalId, int,>
				,@Date /* <Date, datetime,>*/				,@CreatorId /* <AuditorId, int,>*/				,0 -- <DocNo, int,>
				,0 /*<DaybookNo, smallint,>*/				,0  /* <NDocNo, int,>*/							,0-- <NDaybookNo, smallint,>
				,@CreatorId  /*<PrinterId, int,>*/			,@Date /* <PrintDate, datetime,>*/				,0 -- <Finishd, bit,>
				,0 /* <SendForT3owner, bit,>*/				,NULL /* <DocIdAtOrg, bigint,>*/				,0 /* <RejectedByAouditor, bit,>*/
				,'' /* <RejectDetail, nvarchar(500),>*/		,@CreatorId /* <DafUserId, int,>*/				,NULL /* <DafOKDate, datetime,>*/				
				,1 /* <State, tinyint, رسيدگی نشده>*/		,@YY /*  <Year, tinyint,>*/						,@ExportDate /* <UserDate, datetime,>*/				
				,0 /*<QuanOfAttached, tinyint,>*/			,'' /* <ControlCode, nvarchar(10),>*/			,@Date  /*<T2FlgDate, datetime,>*/				
				,0 /*<T2Flg, bit,>*/						,@IsIndependent									,@MinReadyExportId
			)	
			SET @DId = Scope_Identity()
			Update @ExpIds SET DId = @DId Where Id = @MinReadyExportId
			;With GERPreData AS
			(
			  Select
				   EI.Id AS EIId
				  ,ER.Id AS ERId
		--			  ,IR.Id AS IRId
				  ,@GoodsExportKindIndex  AS GoodsExportKindIndex
				  ,@T1Id AS T1Id
				  ,@ReceiverId AS ReceiverId
				  ,ER.GoodsExportId
				  ,ER.GoodsId
				  ,EI.Quantity AS Quantity
				  ,(IR.TotalFee * EI.Quantity ) AS Totall
				  ,(IR.TAXNN * EI.Quantity) AS TotallTAX
				  ,IR.TotalFee AS Fee
				  ,IR.TAXNN AS TAX 
				  ,ISNULL(ER.Descript,N'ثبت حواله ') +N'
کالاي '+	ERG.Code + N' ' + ERG.Name AS Descript
				  ,DR.T2Id	  
				  ,I.ProviderId
				  ,@ToT3Id AS ToT3Id
				  ,@ProjectId AS ProjectId
				  ,@ORGCCId AS CostCenterId			   
				  ,ERG.ISASSET
				  ,ERG.MeasureId AS MeasureId
				  ,ERG.AssetAccCode 
				  ,ERG.EndValueAccCode
				  ,ER.ModifyImportRow_MainId
		--			  ,IRMDR.CodeId AS ModifyImportRow_MainCodeId
				  ,IM.ImportKindIndex AS ModifyImp_MainKindIndex
			  FROM dbo.STK_GoodsExportRow AS ER  
			  Inner Join dbo.STK_Goods AS ERG ON ERG.Id = ER.GoodsId
			  Inner Join dbo.STK_ExportRow_ImportRow AS EI ON EI.ExportRowId = ER.Id
			  Inner Join dbo.STK_GoodsImportRow AS IR ON IR.Id = EI.ImportRowId
			  Inner Join dbo.STK_GoodsImport AS I ON I.Id = IR.GoodsImportId
			  Left Outer Join dbo.ACC_AccDocRow  AS  DR ON IR.DocRowId IS NOT NULL AND DR.Id = IR.DocRowId
			  Left Outer Join dbo.STK_GoodsImportRow AS IRM ON ER.ModifyImportRow_MainId IS Not NULL AND IRM.Id = ER.ModifyImportRow_MainId
			  Left Outer Join dbo.STK_GoodsImport AS IM ON ER.ModifyImportRow_MainId IS Not NULL AND IM.Id = IRM.GoodsImportId
		--		  Left Outer Join dbo.ACC_AccDocRow AS IRMDR ON IRMDR.Id = ISNULL(IRM.DocRowId,0)
			  Where ER.GoodsExportId = @MinReadyExportId
			)
			,RowsData AS
			(
				Select		  
					 EIId
					,ERId
		--				,IRId
					,0 AS [ISBES]
					,( [dbo].[UF_STK_GetBedCodeIdforExport]	(GoodsExportKindIndex
															,ISASSET
															,Fee
															,@MinFeeForNormalRate
															,GoodsId
															,ModifyImportRow_MainId
															,ModifyImp_MainKindIndex
															,AssetAccCode
															,EndValueAccCode)
					  ) AS  [CodeId]
					,Case When GoodsExportKindIndex = 7 Then (Totall - TotallTAX) ELSE Totall END AS [Bed]
					,Quantity AS [Quantity]
					,MeasureId 
					,0 AS [Bes]
					,Case When GoodsExportKindIndex = 0 Then ReceiverId
						  When GoodsExportKindIndex = 3 Then ProviderId	
						  When GoodsExportKindIndex = 4 Then ReceiverId
						  When GoodsExportKindIndex = 5 Then ReceiverId
						  When GoodsExportKindIndex = 6 Then @StkIdForMidType6T1Id -- انبار بین راهی
						  When GoodsExportKindIndex = 7 Then ReceiverId -- ProviderId در 2059
						  When GoodsExportKindIndex = 8 Then NULL -- هزینه است
						  When GoodsExportKindIndex = 10 Then NULL -- رابط است
						  When GoodsExportKindIndex = 11 Then NULL -- رابط است
						  When GoodsExportKindIndex = 12 Then NULL -- هزینه است
						  When GoodsExportKindIndex = 13 Then NULL -- هزینه است
						  When GoodsExportKindIndex = 14 Then ProviderId
						  ELSE NULL END
						AS  [T1Id]
					,T2Id 
					,ToT3Id AS T3Id
					,Descript AS	 [Detail]
					,CostCenterId		
					,ProjectId
				From GERPreData
				Union ALL
				Select 
					 EIId
					,ERId
		--				,IRId
					,0 AS [ISBES]
					,(Select Id From dbo.M_ACC_Codes Where Code = 309903) AS [CodeId]	 -- مالیات
					,TotallTAX AS [Bed]
					,Quantity AS [Quantity]
					,MeasureId
					,0 AS [Bes]
					,ProviderId AS [T1Id]
					,T2Id 
					,ToT3Id AS T3Id
					,Descript AS [Detail]
					,CostCenterId		
					,ProjectId
				From GERPreData
				Where GoodsExportKindIndex = 7 AND TotallTAX >= 1.0
				Union ALL			
				Select 
					 EIId
					,ERId
		--				,IRId
					,1 AS [ISBES]
					,(Case When (ISASSET = 0) Then  (AssetAccCode)
					 Else
						(Case When GoodsExportKindIndex = 5 Then  (Select Id From dbo.M_ACC_Codes Where Code =272009)
							Else  (Select Id From dbo.M_ACC_Codes Where Code =209801) END	 ) End)
						AS [CodeId]
					,0 AS [Bed]
					,Quantity AS [Quantity]
					,MeasureId
					,Totall AS [Bes]
					,T1Id AS [T1Id]
					,T2Id 
					,NULL AS T3Id
					,Descript AS [Detail]
					,CostCenterId		
					,ProjectId		
				From GERPreData
			) 
			,FinalRowData AS
			(
				Select
					 @DId AS [DId]
					,RD.EIId
					,RD.ERId
		--				,RD.IRId
					,RD.[ISBES]
					,RD.[CodeId]
					,RD.CostCenterId  AS CostCenterId
					,RD.ProjectId AS ProjectId
					,RD.T1Id  AS T1Id
					,RD.T2Id AS T2Id
					,RD.T3Id
					,RD.[Detail]
					,1 AS MonyId
					,1 AS  MonyRatio
					,RD.[Bed]
					,RD.[Bes]
					,0 AS [NBed] 
					,0 AS [NBes] 
					,'' AS [ChekNo]
					,RD.[Quantity]
					, Cast (RD.EIId AS varchar) AS	 ExternalData
					,0 AS [T2Flg] -- <T2Flg, bit,>
				From  RowsData AS RD
				Where   (RD.[Bed] >= 1.0 OR RD.[Bes] >= 1.0) AND RD.[CodeId] IS NOT NULL
			)
			-- Create DOCRows
			 INSERT INTO [dbo].[ACC_AccDocRow]
			   ([DId]
			   ,[RowNo]
			   ,[CodeId]
			   ,[CostCenterId]
			   ,ProjectId
			   ,[T1Id]
			   ,[T2Id]
			   ,[T3Id]
			   ,[Detail]
			   ,[MonyId]
			   ,[MonyRatio]
			   ,[Bed]
			   ,[Bes]
			   ,[NBed]
			   ,[NBes]
			   ,[ChekNo]
			   ,[Quantity]
			   ,[ExternalData]
			   ,[T2Flg]
			   ,ExportRowId
		--		   ,ImportRowId
			   ,EI_RowId)
			Select
				D.[DId]
			   ,ROW_Number() OVER(ORDER BY D.[EIId],D.[ISBES]) AS [RowNo]
			   ,D.[CodeId]
			   ,Case When C2.HCC = 1 Then D.[CostCenterId] ELSE NULL END AS [CostCenterId]
			   ,Case When C2.HProj = 1 Then D.ProjectId ELSE NULL END AS  ProjectId
			   ,Case When C2.HT1 = 1 Then D.[T1Id] ELSE NULL END AS [T1Id]
			   ,Case When C2.HT2 = 1 Then D.[T2Id] ELSE NULL END AS [T2Id] 
			   ,Case When C2.HT3 = 1 Then D.[T3Id] ELSE NULL END AS [T3Id] 
			   ,D.[Detail]
			   ,D.[MonyId]
			   ,D.[MonyRatio]
			   ,ROUND(D.[Bed],0) AS [Bed]
			   ,ROUND(D.[Bes]  ,0) AS [Bes]
			   ,ROUND(D.[NBed],0) AS  [NBed]
			   ,ROUND(D.[NBes]   ,0) AS	 [NBes]
			   ,D.[ChekNo]
			   ,ROUND(D.[Quantity],3) AS [Quantity]
			   ,D.[ExternalData]
			   ,D.[T2Flg]
			   ,D.ERId AS ExportRowId
		--		   ,NULL AS ImportRowId
			   ,D.EIId AS EI_RowId 		   
			From  FinalRowData AS D
			Inner Join dbo.M_ACC_Codes2 AS	C2 On C2.Mid = D.[CodeId]
			
			IF (dbo.UF_ACC_DocSumAndAccCodeIsTrue (@DId) = 0)
				BEGIN
					Set @ERMESSAGE = N'DB_SPER_0483: 
به دليل وجود خطا، امکان ثبت سند براي حواله با شناسه:
' + CAST(@MinReadyExportId AS NVARCHAR) + N'
وجود ندارد.'-- + N' T3Id: ' + CAST(@T3Id AS NVARCHAR) -- + N' E:' + Cast(@SUMBEDBES AS NVARCHAR)
					Exec dbo.usp_None_Load_RAISERROR @ERMESSAGE
					RETURN;
				END
			Update EI Set 
				 EI.DocRowId = DR.Id
		--			,EI.IsReadyToCreateDoc = 0
			FROM dbo.STK_ExportRow_ImportRow AS EI
			Inner Join dbo.ACC_AccDocRow AS DR ON EI.Id = DR.EI_RowId
			Where DR.DId = @DId
			BEGIN TRY
				Exec [dbo].[usp_AST_Save_ExportCards] @MinReadyExportId,@MinFeeForNormalRate	   -- Create AssetCards For Exported Goods
			END TRY
			BEGIN CATCH
				SET @ERMESSAGE = ERROR_MESSAGE()
				EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
				RETURN
			END CATCH
			Set @CereatedDocsCount = @CereatedDocsCount + 1
			IF (@CereatedDocsCount >= @MaxDocCount) GOTO AFTERWhile;
			IF (DATEDIFF (second  ,@DateStart,GETDATE()) >= @MaxSecs) GOTO AFTERWhile;
		END	-- OF While
AFTERWhile:
	Update E Set E.DocId = EI.DId
	FROM dbo.STK_GoodsExport AS E
	INNER JOIN @ExpIds AS EI ON E.Id = EI.Id AND E.T3Id = @T3Id
	WHERE EI.DId IS NOT NULL AND ISNULL(E.DocId,0) <> ISNULL(EI.DId,0)
	IF (@ReturnCereatedDocsCount = 1)
		Select @CereatedDocsCount AS CereatedDocsCount	
END";
            // In this batch, the new export fee is also copied, with tax, toll and other amounts
            // set to 0, into import rows created from those exports whose import has no AccDocId.
            // The cache rows of type 25 for those imports are then refreshed, or inserted when
            // missing. Each export then gets a DocType 6 header with DocNo 0. For every link row
            // it gets a debit of import fee times quantity and a credit of the same total. For
            // kind 7 the debit excludes tax, which becomes a separate code 309903 debit when at
            // least 1: 2 units at 500 with 45 tax each give debits 910 and 90 against a credit of
            // 1000.
            dc = Exec(sCode, sSQL);
            // Logged only after Exec returns for the first batch. In that procedure's loop, the
            // next export is any listed Id above the last one handled. The year check runs only
            // when YY differs from the last checked value, which starts at 80. A unit with no cost
            // center falls back to the one coded 909999, looked up at most once per call. The loop
            // stops after @MaxDocCount documents or @MaxSecs seconds. DocId is written back to the
            // exports only at the closing label, which the error paths never reach because each
            // ends with RETURN.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 002 ");
            // Holds a report procedure that sums credit figures from UV_RPT_ACC_DocRowsCreditData
            // per accounting document. It builds one SQL string and runs it with sp_executesql. A
            // missing @ISSETAD or @T3SendecCode is read from M_ORG_T3 for @UT3Id. Each non-empty
            // text filter becomes a predicate through UF_PUB_SetSearchCodeStr, with names first
            // passing UF_YK_Replacer. The predicate is ANDed into @WhereStr and sets the join
            // flags it needs, and a cost-center group filter also turns on the lower levels. The
            // @NT2* column flags add select, join and GROUP BY pieces, and those three lists must
            // stay in step for the generated query to be valid.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_CRDT_RPT_RemainCredit] 
			 @UT3Id int -- =271036 -- 271074
			,@FDate dateTime = '2000/01/01'
			,@TDate dateTime = '2020/01/01'
			,@ActYear char(2) = '88'
			,@ShowZeroRemain bit = 1
			,@T1Code varchar (100) = ''
			,@T1Name nvarchar (100) = ''
			,@T2M varchar (100) =''
			,@T2MName nvarchar (100) = ''
			,@T2D varchar (100) =''
			,@T2R varchar (100) =''
			,@T2RName nvarchar (100) = ''
			,@T2B varchar (100) =''
			,@T2BName nvarchar (100) = ''
			,@T2RH varchar (100) =''
			,@T2RHName nvarchar (100) = ''
			,@T2F varchar (100) =''
			,@T2AZ varchar (100) =''
			,@T2AZName nvarchar (100) = ''
			,@DocOrgT3Code varchar (100) =''
			,@DocOrgT3Name nvarchar (100) =''
			,@CCCode varchar (100) = ''
			,@CCName nvarchar (100) = ''
			,@CCGroupCode varchar (100) = ''
			,@CCGroupName nvarchar (100) = ''
			,@CCMainGroupCode varchar (100) = ''
			,@CCMainGroupName nvarchar (100) = ''
			,@PRCode varchar (100) = ''
			,@PRName nvarchar (100) = ''
			,@FDocNo int = -1
			,@TDocNo int = -1
			--,@FDocNNo int = -1
			--,@TDocNNo int = -1
			,@MonyTypeId smallint = -1
			,@NT2M bit = 0
			,@NT2D bit = 0
			,@NT2R bit = 0
			,@NT2B bit = 0
			,@NT2RH bit = 0
			,@NT2AZ bit = 0
			,@NT2F bit = 0
			,@NDocOrgT3 bit = 0
			,@NMonyType bit = 0
			,@ISSETAD bit = NULL
			,@OnlySetad bit = 1
			,@NDocOnly bit = 1
			,@AllDocs bit = 0
			,@WithAllUnitDocs bit = 0
			,@T3SendecCode varchar (20) = null	
			,@UseControlCodeInsteadDocNo bit = 0		
			,@UseNdocNoInsteadDocNo bit = 0
			,@WithoutYear bit = 0			
			,@UseUserDateInsteadOfDocDate bit = 0			
AS
BEGIN
	Set NoCount ON
	--Set @FDate  = CONVERT(DateTime,'20000101',112)
	 IF @ISSETAD IS NULL OR @T3SendecCode IS NULL Select @ISSETAD = ISSetad,@T3SendecCode = Code From dbo.M_ORG_T3 Where Id = @UT3Id
	Select 
	 @T1Name =			[dbo].[UF_YK_Replacer] (@T1Name)
	,@T2MName =			[dbo].[UF_YK_Replacer] (@T2MName)
	,@T2RName =			[dbo].[UF_YK_Replacer] (@T2RName)
	,@T2BName =			[dbo].[UF_YK_Replacer] (@T2BName)
	,@T2RHName =		[dbo].[UF_YK_Replacer] (@T2RHName)
	,@T2AZName =		[dbo].[UF_YK_Replacer] (@T2AZName)
	,@DocOrgT3Name =	[dbo].[UF_YK_Replacer] (@DocOrgT3Name)
	,@CCName =			[dbo].[UF_YK_Replacer] (@CCName)
	,@CCGroupName =		[dbo].[UF_YK_Replacer] (@CCGroupName)
	,@CCMainGroupName =	[dbo].[UF_YK_Replacer] (@CCMainGroupName)
	,@PRName =			[dbo].[UF_YK_Replacer] (@PRName)
	,@T1Code =		[dbo].[UF_PUB_SetSearchCodeStr] (@T1Code,		' ISNull(REPLACE(T1.Code,''-'',''''),''-'') ')
	,@T1Name =		[dbo].[UF_PUB_SetSearchCodeStr] (@T1Name,		' ISNull(T1.Name,''-'') ')
	,@T2M =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2M,			' ISNull([T2M].[Code],''-'') ')
	,@T2MName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2MName,			' ISNull(T2M.Name,''-'') ')
	,@T2D =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2D,			' ISNull([T2].[T2DCode] ,''-'') ')
	,@T2R =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2R,			' ISNull([T2R].[Code],''-'') ')
	,@T2RName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2RName,			' ISNull(T2R.Name,''-'') ')
	,@T2B =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2B,			' ISNull([T2B].[Code],''-'') ')
	,@T2BName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2BName,			' ISNull(T2B.Name,''-'') ')
	,@T2RH =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2RH,			' ISNull([T2RH].[Code],''-'') ')
	,@T2RHName =	[dbo].[UF_PUB_SetSearchCodeStr] (@T2RHName,			' ISNull(T2RH.Name,''-'') ')
	,@T2F =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2F,			' ISNull([T2].[T2FCode],''-'') ')	
	,@T2AZ =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2AZ,			' ISNull([T2AZ].[Code],''-'') ')
	,@T2AZName =	[dbo].[UF_PUB_SetSearchCodeStr] (@T2AZName,			' ISNull(T2AZ.Name,''-'') ')
	,@DocOrgT3Code=	[dbo].[UF_PUB_SetSearchCodeStr] (@DocOrgT3Code,	' ISNull([DOrgT3].[Code],''-'') ')
	,@DocOrgT3Name=	[dbo].[UF_PUB_SetSearchCodeStr] (@DocOrgT3Name,	' ISNull(DOrgT3.Name,''-'') ')
	,@CCCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCCode,		' ISNull(CC.Code,''-'') ')
	,@CCName =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCName,		' ISNull(CC.Name,''-'') ')
	,@CCGroupCode =	[dbo].[UF_PUB_SetSearchCodeStr] (@CCGroupCode,	' ISNull(CCG.Code,''-'') ')
	,@CCGroupName =	[dbo].[UF_PUB_SetSearchCodeStr] (@CCGroupName,	' ISNull(CCG.Name,''-'') ')
	,@CCMainGroupCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCMainGroupCode,' ISNull(CCMG.Code,''-'') ')
	,@CCMainGroupName =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCMainGroupName,' ISNull(CCMG.Name,''-'') ')
	,@PRCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@PRCode,		' ISNull(Pr.Code,''-'') ')
	,@PRName =		[dbo].[UF_PUB_SetSearchCodeStr] (@PRName,		' ISNull(Pr.Name,''-'') ')
--
	Declare @NT1Join bit
	Declare @NT2Join bit,@NT2MJoin bit, @NT2RJ bit, @NT2BJ bit, @NT2RHJ bit, @NT2AZJ bit
	Declare @NCCJ bit,@NCCGJ bit,@NCCMGJ bit
	Declare @NDocOrgT3J bit
	Declare @NPRJ bit
	Declare @NMonyJ bit
			Declare @WhereStr Nvarchar (Max)
			Set @WhereStr = ''
			if (@T1Code <> '')			Begin Set @NT1Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T1Code				End
			if (@T1Name <> '')			Begin Set @NT1Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T1Name				End
			if (@T2M <> '')				Begin Set @NT2Join=1	Set @NT2MJoin=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2M  					End
			if (@T2MName <> '')			Begin Set @NT2Join=1	Set @NT2MJoin=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2MName 				End
			if (@T2D <> '')				Begin Set @NT2Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2D 					End
			if (@T2R <> '')				Begin Set @NT2Join=1	Set @NT2RJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2R					End
			if (@T2RName <> '')			Begin Set @NT2Join=1	Set @NT2RJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RName 				End
			if (@T2B <> '')				Begin Set @NT2Join=1	Set @NT2BJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2B 					End
			if (@T2BName <> '')			Begin Set @NT2Join=1	Set @NT2BJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2BName 				End
			if (@T2RH <> '')			Begin Set @NT2Join=1	Set @NT2RHJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RH 					End
			if (@T2RHName <> '')		Begin Set @NT2Join=1	Set @NT2RHJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RHName				End
			if (@T2F <> '')				Begin Set @NT2Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2F					End
			if (@T2AZ <> '')			Begin Set @NT2Join=1	Set @NT2AZJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2AZ					End
			if (@DocOrgT3Code<> '')		Begin Set @NDocOrgT3J=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @DocOrgT3Code			End
			if (@DocOrgT3Name<> '')		Begin Set @NDocOrgT3J=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @DocOrgT3Name			End
			if (@CCCode <> '')			Begin Set @NCCJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCCode 				End
			if (@CCName <> '')			Begin Set @NCCJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCName 				End
			if (@CCGroupCode <> '')		Begin Set @NCCJ=1		Set @NCCGJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCGroupCode 			End
			if (@CCGroupName <> '')		Begin Set @NCCJ=1		Set @NCCGJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCGroupName 			End
			if (@CCMainGroupCode <> '')	Begin Set @NCCJ=1 Set @NCCGJ=1 Set @NCCMGJ=1 Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCMainGroupCode 		End
			if (@CCMainGroupName <> '')	Begin Set @NCCJ=1 Set @NCCGJ=1 Set @NCCMGJ=1 Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCMainGroupName 		End
			
			if (@PRCode <> '')			Begin Set @NPRJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @PRCode 				End
			if (@PRName <> '')			Begin Set @NPRJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @PRName 				End
	
			if (@NT2M =1) Begin Set @NT2Join=1	Set @NT2MJoin =1			END
			if (@NT2D =1)		Set @NT2Join=1
			if (@NT2R =1) Begin Set @NT2Join=1  Set @NT2RJ =1				END
			if (@NT2B =1) Begin Set @NT2Join=1  Set @NT2BJ =1				END
			if (@NT2RH =1)Begin Set @NT2Join=1	Set @NT2RHJ =1				END
			if (@NT2AZ =1)		Set @NT2AZJ =1
			if (@NDocOrgT3 =1)	Set @NDocOrgT3J=1
			if (@NMonyType =1)	Set @NMonyJ =1
			
			Declare @DefMonyTypeId smallint;
			Declare @DefMonyName nvarchar(20);
			Select @DefMonyName =	N'ريال'
			Select @DefMonyTypeId = Id From	  dbo.ACC_MoneyType where   [Name] = @DefMonyName
			IF (@DefMonyTypeId is NULL) set @DefMonyTypeId = 1
			
			
			Declare @StrForExec Varchar (Max)
			Set @StrForExec = 'SELECT 
				   [Doc].[Id]								AS [DocId]
				  '+  Case When (@ISSETAD = 1 AND @WithAllUnitDocs = 1) Then ',[DT3].[Code] AS [DT3Code], [DT3].[Name] AS [DT3Name]' 
						ELSE (Case When @ISSETAD = 1 Then (',' + Case When @T3SendecCode NOT LIKE '%[^0-9]%' AND @T3SendecCode <> '' Then @T3SendecCode Else '@T3SendecCode' End + ' AS [DT3Code] ') ELSE '' END) END + '
				  ,ISNULL([Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+',0)	 AS [DocNo]
				  ,'+Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[Doc].[Date]' END + '	AS [DocDate]
				  ,[Doc].[Detail]							AS [Detail]
				  ,[Doc].[T2FlgDate]						AS [T2FlgDate]
,Sum([RCC].[ApprovedCredit]) AS ApprovedCredit
,Sum([RCC].[ApprovedCreditVa]) AS ApprovedCreditVa
,Sum([RCC].[AssignedCredit]) AS AssignedCredit
,Sum([RCC].[AssignedCreditVa]) AS AssignedCreditVa
,Sum([RCC].[ReceivedAssignedCredit]) AS ReceivedAssignedCredit
,Sum([RCC].[ReceivedAssignedCreditVA]) AS ReceivedAssignedCreditVA
,Sum([RCC].[BankCredit]) AS BankCredit
,Sum([RCC].[PayToVA]) AS PayToVA
,Sum([RCC].[PrePaid]) AS PrePaid
,Sum([RCC].[TempPaid]) AS TempPaid
,Sum([RCC].[Orders]) AS Orders
,Sum([RCC].[Imprest]) AS Imprest
,Sum([RCC].[PureUsedCredit]) AS PureUsedCredit
,Sum([RCC].[BesConnector]) AS BesConnector
,Sum([RCC].[Connector]) AS Connector
,Sum([RCC].[CostFromCredit]) AS CostFromCredit
'
			if (@NT2M =1)		Set @StrForExec = @StrForExec + ',[T2M].[Code]		AS [T2MCode]  ,T2M.Name	   AS [T2MName]  '
			if (@NT2D =1)		Set @StrForExec = @StrForExec + ',[T2].[T2DCode]	AS [T2DCode]  '
			if (@NT2R =1)		Set @StrForExec = @StrForExec + ',[T2R].[Code]		AS [T2RCode]  ,T2R.Name	   AS [T2RName]  '
			if (@NT2B =1)		Set @StrForExec = @StrForExec + ',[T2B].[Code]		AS [T2BCode]  ,T2B.Name	   AS [T2BName]  '
			if (@NT2RH =1)		Set @StrForExec = @StrForExec + ',[T2RH].[Code]		AS [T2RHCode] ,T2RH.Name   AS [T2RHName] '
			if (@NT2F =1)		Begin Set @NT2Join=1	Set @StrForExec = @StrForExec + ',[T2].[T2FCode]	AS [T2FCode]  ' END
			if (@NT2AZ =1)		Begin Set @NT2Join=1	Set @StrForExec = @StrForExec + ',[T2AZ].[Code]		AS [T2AZCode]   ,T2AZ.Name   AS [T2AZName] ' END
			if (@NDocOrgT3 =1)	Set @StrForExec = @StrForExec + ',[DOrgT3].[Code]	AS [T3OrGCode]  ,DOrgT3.Name AS [T3OrGName] '
			if (@NMonyType =1)	Set @StrForExec = @StrForExec + ',[Mony].[Id]		AS [MonyTypeId] ,[Mony].[Name]		AS [MonyName] ,Row.MonyRatio AS [MonyRatio] '
			Set @StrForExec = @StrForExec + '
				FROM [dbo].[UV_RPT_ACC_DocRowsCreditData]			AS [RCC]
				Inner Join [dbo].[ACC_AccDocRow]					AS [Row]	On [Row].[Id] = [RCC].[Id] ' + Case When @ISSETAD = 1 AND @OnlySetad = 1 Then ' AND [Row].[OrgId] IS NULL ' ELSE '' END + '
				Inner Join [dbo].[ACC_AccDoc]						AS [Doc]	On [Doc].[Id] = [Row].[DId] ' + Case When @WithoutYear = 1 Then  ' AND ([Doc].[DocNo] <> 1 OR [Doc].DocType <> 0) ' ELSE ' AND [Doc].Year = @ActYear ' END + ' AND [Doc].DocType NOT IN (1,2)  
				'
				+  Case When (@ISSETAD = 1 AND @WithAllUnitDocs = 1) Then 
			   '
				Inner Join [dbo].[M_ORG_T3]							AS [DT3] On [DT3].Id = [Doc].[T3Id]	' Else '' End
				+  Case When (@NDocOrgT3 = 1) Then 
			   '
				Inner Join [dbo].[M_ORG_T3]							AS [DOrgT3] On [DOrgT3].Id = [Doc].[T3IdOrg]	' Else '' End
				+  Case When (@NT2Join = 1)	  Then 
			   '
				Inner Join [dbo].[CRDT_T2]						AS T2		On T2.'+(Case When @ISSETAD = 1 AND @OnlySetad = 0 THEN 'T2MasterId' ELSE 'Id' END) +' = [Row].[T2Id]				' Else '' End
				+  Case When (@NT2MJoin = 1)  Then 
			   '
				Inner Join [dbo].[CRDT_T2Base]					AS T2M		On T2M.Id = [T2].[T2MId]			' Else '' End
				+  Case When (@NT2RJ = 1)  Then 
			   '
				Inner Join  [dbo].[CRDT_T2Base]					AS T2R		On T2R.Id = [T2].[T2RId]			' Else '' End
				+  Case When (@NT2BJ = 1)  Then 
			   '
				Inner Join  [dbo].[CRDT_T2Base]					AS T2B		On T2B.Id = [T2].[T2BId]			' Else '' End
				+  Case When (@NT2RHJ = 1)  Then 
			   '
				Left Outer Join [dbo].[CRDT_T2Base]					AS T2RH		On T2RH.Id = [T2].[T2RHId]			' Else '' End
				+  Case When (@NT2AZJ = 1)  Then 
			   '
				Left Outer Join [dbo].[CRDT_T2Base]					AS T2AZ		On T2AZ.Id = [T2].[T2AZId]			' Else '' End
				+  Case When (@NCCJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CC		On CC.Id = [Row].[CostCenterId]		' Else '' End
				+  Case When (@NCCGJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CCG		On CCG.Id = [CC].[ParentId]			' Else '' End
				+  Case When (@NCCMGJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CCMG		On CCMG.Id = [CCG].[ParentId]		' Else '' End
				+  Case When (@NPrJ = 1) Then 
			   '
				Left Outer join [dbo].[ACC_Projects]				As Pr		on Pr.Id = [Row].[ProjectId]		' Else '' End
				+  Case When (@NT1Join = 1)	  Then 
			   '
				 Left Outer Join [dbo].[ACC_T1]						AS T1		On T1.Id = [Row].[T1Id]				' Else '' End
				+  Case When (@NMonyJ = 1) Then 
			   '
				Left Outer join [dbo].[ACC_MoneyType]				As Mony		on Mony.Id = ISNULL([Row].[MonyId],'+Cast (@DefMonyTypeId as varchar(10))+') ' Else '' End
--			   + ' Where ( ISNull([Doc].DocNo,0) > 0  AND  [DocT3].[Code] = '+ cast(@UT3Id as varchar(50))+ 
			   + ' 
				 Where ( '
			   + Case When @ISSETAD = 1 AND @WithAllUnitDocs = 1  Then (' [DT3].[Code] like @T3SendecCode + ''%'' AND [Row].[OrgId] IS NULL ')
			   ELSE (' [Doc].[T3Id] = '	+	Cast (@UT3Id as varchar(50))) END
			   
--			   + ' ISNull([Doc].DocNo,0) > 0  
			   + Case When (@AllDocs = 0) Then  ' AND ISNULL([Row].T2Flg ,0) = 1 ' ELSE '' END
			   + Case When (@NDocOnly = 1) Then ' AND [RCC].ISN = 1 ' ELSE '' END
			   + Case when (@FDocNo > 0) Then  ' AND [Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+' >= '	+	Cast (@FDocNo as varchar)     Else '' End
			   + Case when (@TDocNo > 0) Then  ' AND [Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+' <= '	+	Cast (@TDocNo as varchar)     Else '' End
			   --+ Case when (@FDocNNo > 0) Then ' AND [Doc].NDocNo >= '	+	Cast (@FDocNNo as varchar(10))    Else '' End
			   --+ Case when (@TDocNNo > 0) Then ' AND [Doc].NDocNo <= '	+	Cast (@TDocNNo as varchar(10))    Else '' End
			   + Case when (@MonyTypeId > 0) Then ' AND [Row].MonyId ='	+	Cast (@MonyTypeId as varchar(10)) Else '' End
				+ Case When (@WhereStr <> '') Then (' AND ' + @WhereStr ) Else '' End
				--+  Case When (@FDate is not null ) Then  ' AND [Doc].[Date] >= @FDATE ' ELSE '' END
				--+  Case When (@TDate is not null ) Then  ' AND [Doc].[Date] < @TODATE ' ELSE '' END
				+  Case When (@FDate is not null ) Then  ' AND ' + Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[Doc].[Date]' END + ' >= @FDATE ' ELSE '' END 
				+  Case When (@TDate is not null ) Then  ' AND ' + Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[Doc].[Date]' END + ' < @TODATE ' ELSE '' END
				
				+ ' )'
				+ '
				 Group By    [Doc].[Id]
							'+  Case When (@ISSETAD = 1 AND @WithAllUnitDocs = 1) Then ',[DT3].[Code], [DT3].[Name]' ELSE '' END + '
							,[Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+'
							,'+Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[Doc].[Date]' END + '
							,[Doc].[Detail] 
							,[Doc].[T2FlgDate] '
					+ Case When (@NT2M =1)		Then ',[T2M].[Code]		,[T2M].[Name]					' Else '' End
					+ Case When (@NT2D =1)		Then ',[T2].[T2DCode]									' Else '' End
					+ Case When (@NT2R =1)		Then ',[T2R].[Code]		,[T2R].[Name]					' Else '' End
					+ Case When (@NT2B =1)		Then ',[T2B].[Code]		,[T2B].[Name]					' Else '' End
					+ Case When (@NT2RH =1)		Then ',[T2RH].[Code]	,[T2RH].[Name]					' Else '' End
					+ Case When (@NT2F =1)		Then ',[T2].[T2FCode]									' Else '' End
					+ Case When (@NT2AZ =1)		Then ',[T2AZ].[Code]	,[T2AZ].[Name]					' Else '' End
					+ Case When (@NDocOrgT3 =1)	Then ',[DOrgT3].[Code]	,[DOrgT3].[Name]				' Else '' End
					+ Case When (@NMonyType =1)	Then ',[Mony].[Id] , [Mony].[Name]	,[Row].[MonyRatio]	' Else '' End
				+ '
				 Order by  [Doc].[T2FlgDate] '+  Case When (@ISSETAD = 1 AND @WithAllUnitDocs = 1) Then ',[DT3].[Code] ' ELSE '' END + ',[Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+' , [Doc].[Id] ' 
				 
Declare @NStrForExec NVarchar (Max)
Set @NStrForExec = @StrForExec
execute sp_executesql  @NStrForExec,N'@FDATE DateTime,@TODATE DateTime,@ActYear char(2),@T3SendecCode varchar(20)', @FDATE = @FDATE, @TODATE = @TDate, @ActYear = @ActYear, @T3SendecCode = @T3SendecCode

END";
            // The generated query picks the document number column by precedence: ControlCodeInt
            // wins over NDocNo, and NDocNo over DocNo. It uses UserDate, falling back to Date,
            // when @UseUserDateInsteadOfDocDate is 1. Dates run from @FDate inclusive to @TDate
            // exclusive. Number and money-type bounds apply only above 0. @AllDocs 0 keeps only
            // rows with T2Flg 1. An all-digit @T3SendecCode such as 271 is pasted as a literal
            // column; anything else stays a bound parameter. @NT2F and @NT2AZ set @NT2Join while
            // the select list is built, which still happens before the join text is assembled.
            dc = Exec(sCode, sSQL);
            // Label 003 is written only once the credit report batch has gone through Exec, so its
            // time minus label 002's time is that batch's duration.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 003 ");
            // Holds the summary variant of the preceding report. It has the same parameters,
            // filter building, join flags and sp_executesql call, but no per-document columns. The
            // result is one row of credit totals, or one row per combination of the columns chosen
            // by the @NT2*, @NDocOrgT3 and @NMonyType flags. Those flags alone feed the GROUP BY
            // text in @GBTxt, and when none is set the GROUP BY is left out. With @ISSETAD 1, the
            // unit code leads the column list, either as a literal when it is all digits or as the
            // bound @T3SendecCode.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_CRDT_RPT_RemainCreditLSTData] 
			 @UT3Id int -- =271036 -- 271074
			,@FDate dateTime = '2000/01/01'
			,@TDate dateTime = '2020/01/01'
			,@ActYear char(2) = '88'
			,@ShowZeroRemain bit = 1
			,@T1Code varchar (100) = ''
			,@T1Name nvarchar (100) = ''
			,@T2M varchar (100) =''
			,@T2MName nvarchar (100) = ''
			,@T2D varchar (100) =''
			,@T2R varchar (100) =''
			,@T2RName nvarchar (100) = ''
			,@T2B varchar (100) =''
			,@T2BName nvarchar (100) = ''
			,@T2RH varchar (100) =''
			,@T2RHName nvarchar (100) = ''
			,@T2F varchar (100) =''
			,@T2AZ varchar (100) =''
			,@T2AZName nvarchar (100) = ''
			,@DocOrgT3Code varchar (100) =''
			,@DocOrgT3Name nvarchar (100) =''
			,@CCCode varchar (100) = ''
			,@CCName nvarchar (100) = ''
			,@CCGroupCode varchar (100) = ''
			,@CCGroupName nvarchar (100) = ''
			,@CCMainGroupCode varchar (100) = ''
			,@CCMainGroupName nvarchar (100) = ''
			,@PRCode varchar (100) = ''
			,@PRName nvarchar (100) = ''
			,@FDocNo int = -1
			,@TDocNo int = -1
			--,@FDocNNo int = -1
			--,@TDocNNo int = -1
			,@MonyTypeId smallint = -1
			,@NT2M bit = 0
			,@NT2D bit = 0
			,@NT2R bit = 0
			,@NT2B bit = 0
			,@NT2RH bit = 0
			,@NT2AZ bit = 0
			,@NT2F bit = 0
			,@NDocOrgT3 bit = 0
			,@NMonyType bit = 0
			,@ISSETAD bit = NULL
			,@OnlySetad bit = 1
			,@NDocOnly bit = 1
			,@AllDocs bit = 0
			,@WithAllUnitDocs bit = 0
			,@T3SendecCode varchar (20) = null
			,@UseControlCodeInsteadDocNo bit = 0		
			,@UseNdocNoInsteadDocNo bit = 0
			,@WithoutYear bit = 0
			,@UseUserDateInsteadOfDocDate bit = 0
AS
BEGIN
	Set NoCount ON
	IF @ISSETAD IS NULL OR @T3SendecCode IS NULL Select @ISSETAD = ISSetad,@T3SendecCode = Code From dbo.M_ORG_T3 Where Id = @UT3Id
	Select 
	 @T1Name =			[dbo].[UF_YK_Replacer] (@T1Name)
	,@T2MName =			[dbo].[UF_YK_Replacer] (@T2MName)
	,@T2RName =			[dbo].[UF_YK_Replacer] (@T2RName)
	,@T2BName =			[dbo].[UF_YK_Replacer] (@T2BName)
	,@T2RHName =		[dbo].[UF_YK_Replacer] (@T2RHName)
	,@T2AZName =		[dbo].[UF_YK_Replacer] (@T2AZName)
	,@DocOrgT3Name =	[dbo].[UF_YK_Replacer] (@DocOrgT3Name)
	,@CCName =			[dbo].[UF_YK_Replacer] (@CCName)
	,@CCGroupName =		[dbo].[UF_YK_Replacer] (@CCGroupName)
	,@CCMainGroupName =	[dbo].[UF_YK_Replacer] (@CCMainGroupName)
	,@PRName =			[dbo].[UF_YK_Replacer] (@PRName)
	,@T1Code =		[dbo].[UF_PUB_SetSearchCodeStr] (@T1Code,		' ISNull(T1.Code,''-'') ')
	,@T1Name =		[dbo].[UF_PUB_SetSearchCodeStr] (@T1Name,		' ISNull(T1.Name,''-'') ')
	,@T2M =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2M,			' ISNull([T2M].[Code],''-'') ')
	,@T2MName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2MName,			' ISNull(T2M.Name,''-'') ')
	,@T2D =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2D,			' ISNull([T2].[T2DCode] ,''-'') ')
	,@T2R =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2R,			' ISNull([T2R].[Code],''-'') ')
	,@T2RName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2RName,			' ISNull(T2R.Name,''-'') ')
	,@T2B =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2B,			' ISNull([T2B].[Code],''-'') ')
	,@T2BName =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2BName,			' ISNull(T2B.Name,''-'') ')
	,@T2RH =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2RH,			' ISNull([T2RH].[Code],''-'') ')
	,@T2RHName =	[dbo].[UF_PUB_SetSearchCodeStr] (@T2RHName,			' ISNull(T2RH.Name,''-'') ')
	,@T2F =			[dbo].[UF_PUB_SetSearchCodeStr] (@T2F,			' ISNull([T2].[T2FCode],''-'') ')	
	,@T2AZ =		[dbo].[UF_PUB_SetSearchCodeStr] (@T2AZ,			' ISNull([T2AZ].[Code],''-'') ')
	,@T2AZName =	[dbo].[UF_PUB_SetSearchCodeStr] (@T2AZName,			' ISNull(T2AZ.Name,''-'') ')
	,@DocOrgT3Code=	[dbo].[UF_PUB_SetSearchCodeStr] (@DocOrgT3Code,	' ISNull([DOrgT3].[Code],''-'') ')
	,@DocOrgT3Name=	[dbo].[UF_PUB_SetSearchCodeStr] (@DocOrgT3Name,	' ISNull(DOrgT3.Name,''-'') ')
	,@CCCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCCode,		' ISNull(CC.Code,''-'') ')
	,@CCName =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCName,		' ISNull(CC.Name,''-'') ')
	,@CCGroupCode =	[dbo].[UF_PUB_SetSearchCodeStr] (@CCGroupCode,	' ISNull(CCG.Code,''-'') ')
	,@CCGroupName =	[dbo].[UF_PUB_SetSearchCodeStr] (@CCGroupName,	' ISNull(CCG.Name,''-'') ')
	,@CCMainGroupCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCMainGroupCode,' ISNull(CCMG.Code,''-'') ')
	,@CCMainGroupName =		[dbo].[UF_PUB_SetSearchCodeStr] (@CCMainGroupName,' ISNull(CCMG.Name,''-'') ')
	,@PRCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@PRCode,		' ISNull(Pr.Code,''-'') ')
	,@PRName =		[dbo].[UF_PUB_SetSearchCodeStr] (@PRName,		' ISNull(Pr.Name,''-'') ')
--
	Declare @NT1Join bit
	Declare @NT2Join bit,@NT2MJoin bit, @NT2RJ bit, @NT2BJ bit, @NT2RHJ bit, @NT2AZJ bit
	Declare @NCCJ bit,@NCCGJ bit,@NCCMGJ bit
	Declare @NDocOrgT3J bit
	Declare @NPRJ bit
	Declare @NMonyJ bit
			Declare @WhereStr Nvarchar (Max)
			Set @WhereStr = ''
			if (@T1Code <> '')			Begin Set @NT1Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T1Code				End
			if (@T1Name <> '')			Begin Set @NT1Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T1Name				End
			if (@T2M <> '')				Begin Set @NT2Join=1	Set @NT2MJoin=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2M  					End
			if (@T2MName <> '')			Begin Set @NT2Join=1	Set @NT2MJoin=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2MName 				End
			if (@T2D <> '')				Begin Set @NT2Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2D 					End
			if (@T2R <> '')				Begin Set @NT2Join=1	Set @NT2RJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2R					End
			if (@T2RName <> '')			Begin Set @NT2Join=1	Set @NT2RJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RName 				End
			if (@T2B <> '')				Begin Set @NT2Join=1	Set @NT2BJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2B 					End
			if (@T2BName <> '')			Begin Set @NT2Join=1	Set @NT2BJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2BName 				End
			if (@T2RH <> '')			Begin Set @NT2Join=1	Set @NT2RHJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RH 					End
			if (@T2RHName <> '')		Begin Set @NT2Join=1	Set @NT2RHJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2RHName				End
			if (@T2F <> '')				Begin Set @NT2Join=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2F					End
			if (@T2AZ <> '')			Begin Set @NT2Join=1	Set @NT2AZJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @T2AZ					End
			if (@DocOrgT3Code<> '')		Begin Set @NDocOrgT3J=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @DocOrgT3Code			End
			if (@DocOrgT3Name<> '')		Begin Set @NDocOrgT3J=1						Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @DocOrgT3Name			End
			if (@CCCode <> '')			Begin Set @NCCJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCCode 				End
			if (@CCName <> '')			Begin Set @NCCJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCName 				End
			if (@CCGroupCode <> '')		Begin Set @NCCJ=1		Set @NCCGJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCGroupCode 			End
			if (@CCGroupName <> '')		Begin Set @NCCJ=1		Set @NCCGJ=1		Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCGroupName 			End
			if (@CCMainGroupCode <> '')	Begin Set @NCCJ=1 Set @NCCGJ=1 Set @NCCMGJ=1 Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCMainGroupCode 		End
			if (@CCMainGroupName <> '')	Begin Set @NCCJ=1 Set @NCCGJ=1 Set @NCCMGJ=1 Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @CCMainGroupName 		End
			
			if (@PRCode <> '')			Begin Set @NPRJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @PRCode 				End
			if (@PRName <> '')			Begin Set @NPRJ=1							Set @WhereStr = Case When (@WhereStr <> '')		Then (@WhereStr + ' AND ') Else '' End + @PRName 				End
	
			if (@NT2M =1) Begin Set @NT2Join=1	Set @NT2MJoin =1			END
			if (@NT2D =1)		Set @NT2Join=1
			if (@NT2R =1) Begin Set @NT2Join=1  Set @NT2RJ =1				END
			if (@NT2B =1) Begin Set @NT2Join=1  Set @NT2BJ =1				END
			if (@NT2RH =1)Begin Set @NT2Join=1	Set @NT2RHJ =1				END
			if (@NT2AZ =1)		Set @NT2AZJ =1
			if (@NDocOrgT3 =1)	Set @NDocOrgT3J=1
			if (@NMonyType =1)	Set @NMonyJ =1
			
			Declare @DefMonyTypeId smallint;
			Declare @DefMonyName nvarchar(20);
			Select @DefMonyName =	N'ريال'
			Select @DefMonyTypeId = Id From	  dbo.ACC_MoneyType where   [Name] = @DefMonyName
			IF (@DefMonyTypeId is NULL) set @DefMonyTypeId = 1

			
			
			Declare @StrForExec Varchar (Max)
			Set @StrForExec = 'SELECT
'+ Case When @ISSETAD = 1 Then (Case When @T3SendecCode NOT LIKE '%[^0-9]%' AND @T3SendecCode <> '' Then @T3SendecCode Else '@T3SendecCode' End + ' AS [DT3Code] ,') ELSE '' END + '
 Sum([RCC].[ApprovedCredit]) AS ApprovedCredit
,Sum([RCC].[ApprovedCreditVa]) AS ApprovedCreditVa
,Sum([RCC].[AssignedCredit]) AS AssignedCredit
,Sum([RCC].[AssignedCreditVa]) AS AssignedCreditVa
,Sum([RCC].[ReceivedAssignedCredit]) AS ReceivedAssignedCredit
,Sum([RCC].[ReceivedAssignedCreditVA]) AS ReceivedAssignedCreditVA
,Sum([RCC].[BankCredit]) AS BankCredit
,Sum([RCC].[PayToVA]) AS PayToVA
,Sum([RCC].[PrePaid]) AS PrePaid
,Sum([RCC].[TempPaid]) AS TempPaid
,Sum([RCC].[Orders]) AS Orders
,Sum([RCC].[Imprest]) AS Imprest
,Sum([RCC].[PureUsedCredit]) AS PureUsedCredit
,Sum([RCC].[BesConnector]) AS BesConnector
,Sum([RCC].[Connector]) AS Connector
,Sum([RCC].[CostFromCredit]) AS CostFromCredit
'
			if (@NT2M =1)		Set @StrForExec = @StrForExec + ',[T2M].[Code]		AS [T2MCode]  ,T2M.Name	   AS [T2MName]  '
			if (@NT2D =1)		Set @StrForExec = @StrForExec + ',[T2].[T2DCode]	AS [T2DCode]  '
			if (@NT2R =1)		Set @StrForExec = @StrForExec + ',[T2R].[Code]		AS [T2RCode]  ,T2R.Name	   AS [T2RName]  '
			if (@NT2B =1)		Set @StrForExec = @StrForExec + ',[T2B].[Code]		AS [T2BCode]  ,T2B.Name	   AS [T2BName]  '
			if (@NT2RH =1)		Set @StrForExec = @StrForExec + ',[T2RH].[Code]		AS [T2RHCode] ,T2RH.Name   AS [T2RHName] '
			if (@NT2F =1)		Begin Set @NT2Join=1	Set @StrForExec = @StrForExec + ',[T2].[T2FCode]	AS [T2FCode]  ' END
			if (@NT2AZ =1)		Begin Set @NT2Join=1	Set @StrForExec = @StrForExec + ',[T2AZ].[Code]		AS [T2AZCode]	,T2AZ.Name   AS [T2AZName] ' END
			if (@NDocOrgT3 =1)	Set @StrForExec = @StrForExec + ',[DOrgT3].[Code]	AS [T3OrGCode]	,DOrgT3.Name AS [T3OrGName] '
			if (@NMonyType =1)	Set @StrForExec = @StrForExec + ',[Mony].[Id]		AS [MonyTypeId] ,[Mony].[Name]		AS [MonyName] ,Row.MonyRatio AS [MonyRatio] '
			Set @StrForExec = @StrForExec + '
				FROM [dbo].[UV_RPT_ACC_DocRowsCreditData]			AS [RCC] 				
				Inner Join [dbo].[ACC_AccDocRow]					AS [Row]	On [Row].[Id] = [RCC].[Id] ' + Case When @ISSETAD = 1 AND @OnlySetad = 1 Then ' AND [Row].[OrgId] IS NULL ' ELSE '' END + '
				Inner Join [dbo].[ACC_AccDoc]						AS [Doc]	On [Doc].[Id] = [Row].[DId]	' + Case When @WithoutYear = 1 Then ' AND ([Doc].[DocNo] <> 1 OR [Doc].DocType <> 0) ' ELSE ' AND [Doc].Year = @ActYear ' END + ' AND [Doc].DocType NOT IN (1,2)  
				'
				+  Case When (@ISSETAD = 1 AND @WithAllUnitDocs = 1) Then 
			   '
				Inner Join [dbo].[M_ORG_T3]							AS [DT3] On [DT3].Id = [Doc].[T3Id]	' Else '' End
				+  Case When (@NDocOrgT3 = 1) Then 
			   '
				Inner Join [dbo].[M_ORG_T3]							AS [DOrgT3] On [DOrgT3].Id = [Doc].[T3IdOrg]	' Else '' End
				+  Case When (@NT2Join = 1)	  Then 
			   '
				Inner Join [dbo].[CRDT_T2]						AS T2		On T2.'+(Case When @ISSETAD = 1 AND @OnlySetad = 0 THEN 'T2MasterId' ELSE 'Id' END) +' = [Row].[T2Id]				' Else '' End
				+  Case When (@NT2MJoin = 1)  Then 
			   '
				Inner Join [dbo].[CRDT_T2Base]					AS T2M		On T2M.Id = [T2].[T2MId]			' Else '' End
				+  Case When (@NT2RJ = 1)  Then 
			   '
				Inner Join  [dbo].[CRDT_T2Base]					AS T2R		On T2R.Id = [T2].[T2RId]			' Else '' End
				+  Case When (@NT2BJ = 1)  Then 
			   '
				Inner Join  [dbo].[CRDT_T2Base]					AS T2B		On T2B.Id = [T2].[T2BId]			' Else '' End
				+  Case When (@NT2RHJ = 1)  Then 
			   '
				Left Outer Join [dbo].[CRDT_T2Base]					AS T2RH		On T2RH.Id = [T2].[T2RHId]			' Else '' End
				+  Case When (@NT2AZJ = 1)  Then 
			   '
				Left Outer Join [dbo].[CRDT_T2Base]					AS T2AZ		On T2AZ.Id = [T2].[T2AZId]			' Else '' End
				+  Case When (@NCCJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CC		On CC.Id = [Row].[CostCenterId]		' Else '' End
				+  Case When (@NCCGJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CCG		On CCG.Id = [CC].[ParentId]			' Else '' End
				+  Case When (@NCCMGJ = 1)  Then 
			   '
				Left Outer Join [dbo].[ORG_CostCenter]				AS CCMG		On CCMG.Id = [CCG].[ParentId]		' Else '' End
				+  Case When (@NPrJ = 1) Then 
			   '
				Left Outer join [dbo].[ACC_Projects]				As Pr		on Pr.Id = [Row].[ProjectId]		' Else '' End
				+  Case When (@NT1Join = 1)	  Then 
			   '
				 Left Outer Join [dbo].[ACC_T1]						AS T1		On T1.Id = [Row].[T1Id]				' Else '' End
				+  Case When (@NMonyJ = 1) Then 
			   '
				Left Outer join [dbo].[ACC_MoneyType]				As Mony		on Mony.Id = ISNULL([Row].[MonyId],'+Cast (@DefMonyTypeId as varchar)+') ' Else '' End
--			   + ' Where ( ISNull([Doc].DocNo,0) > 0  AND  [DocT3].[Code] = '+ cast(@UT3Id as varchar)+ 
			   + ' 
				 Where ( '
			   + Case When @ISSETAD = 1 AND @WithAllUnitDocs = 1  Then (' [DT3].[Code] like @T3SendecCode + ''%'' AND [Row].[OrgId] IS NULL ')
			   ELSE (' [Doc].[T3Id] = '	+	Cast (@UT3Id as varchar)) END
			   
--			   + ' ISNull([Doc].DocNo,0) > 0  
			   + Case When (@AllDocs = 0) Then  ' AND ISNULL([Row].T2Flg ,0) = 1 ' ELSE '' END
			   + Case When (@NDocOnly = 1) Then ' AND [RCC].ISN = 1 ' ELSE '' END
			   + Case when (@FDocNo > 0) Then  ' AND [Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+' >= '	+	Cast (@FDocNo as varchar)     Else '' End
			   + Case when (@TDocNo > 0) Then  ' AND [Doc].'+(Case When (@UseControlCodeInsteadDocNo = 1) Then '[ControlCodeInt]' WHEN (@UseNdocNoInsteadDocNo=1) Then '[NDocNo]' ELSE '[DocNo]' END)+' <= '	+	Cast (@TDocNo as varchar)     Else '' End
			   --+ Case when (@FDocNNo > 0) Then ' AND [Doc].NDocNo >= '	+	Cast (@FDocNNo as varchar)    Else '' End
			   --+ Case when (@TDocNNo > 0) Then ' AND [Doc].NDocNo <= '	+	Cast (@TDocNNo as varchar)    Else '' End
			   + Case when (@MonyTypeId > 0) Then ' AND [Row].MonyId ='	+	Cast (@MonyTypeId as varchar) Else '' End
				+ Case When (@WhereStr <> '') Then (' AND ' + @WhereStr ) Else '' End  -- @UseUserDateInsteadOfDocDate
				--+  Case When (@FDate is not null ) Then  ' AND [Doc].' + '[Date]' + ' >= @FDATE ' ELSE '' END 
				+  Case When (@FDate is not null ) Then  ' AND ' + Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[DOC].[Date]' END + ' >= @FDATE ' ELSE '' END 
				+  Case When (@TDate is not null ) Then  ' AND ' + Case When @UseUserDateInsteadOfDocDate = 1 Then 'ISNULL([Doc].[UserDate],[Doc].[Date])' ELSE '[DOC].[Date]' END + ' < @TODATE ' ELSE '' END
				+ ' )'
				Declare @GBTxt varchar(Max)
				Set @GBTxt = ''
				If (@NT2M =1)		Set @GBTxt =' [T2M].[Code]		,[T2M].[Name]		'
				If (@NT2D =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2].[T2DCode]							'
				If (@NT2R =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2R].[Code]		,[T2R].[Name]		'
				If (@NT2B =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2B].[Code]		,[T2B].[Name]		'
				If (@NT2RH =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2RH].[Code]		,[T2RH].[Name]		'
				If (@NT2F =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2].[T2FCode]							'
				If (@NT2AZ =1)		Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [T2AZ].[Code]		,[T2AZ].[Name]		'
				If (@NDocOrgT3 =1)	Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [DOrgT3].[Code]		,[DOrgT3].[Name]	'
				If (@NMonyType =1)	Set @GBTxt =@GBTxt + Case When @GBTxt <> '' Then ',' Else '' End	+ ' [Mony].[Id]			,[Mony].[Name]		,[Row].[MonyRatio]	'
				Set @StrForExec = @StrForExec + Case When @GBTxt <> '' Then ' Group by ' + @GBTxt Else '' End
Declare @NStrForExec NVarchar (Max)
Set @NStrForExec = @StrForExec
execute sp_executesql  @NStrForExec,N'@FDATE DateTime,@TODATE DateTime,@ActYear char(2),@T3SendecCode varchar(20)', @FDATE = @FDATE, @TODATE = @TDate, @ActYear = @ActYear, @T3SendecCode = @T3SendecCode

END";
            // In this batch @GBTxt adds a comma only once it is non-empty. With @NT2M and @NT2R
            // set, it becomes the T2M code and name followed by the T2R code and name. The query
            // has no ORDER BY. The T1 code filter compares T1.Code as stored, while the
            // per-document report strips dashes before comparing. With @ISSETAD and
            // @WithAllUnitDocs both 1, DT3 is joined only to match unit codes that start with
            // @T3SendecCode; its columns are not selected.
            dc = Exec(sCode, sSQL);
            // Label 004 follows the summary report batch and precedes the first of the three
            // year-end helpers, which are sent in descending order of their document numbers.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 004 ");
            // Holds the helper that builds year-end document 900002 for one T3Id and year. It
            // writes a finished DocType 1 header in State 8, dated @LastOfLYear, and returns its
            // id in @DId. Balances of codes under top group 5, outside subgroups 53 and 59, from
            // documents with DocNo above 0 are reversed and moved to a counter code. For a T3 that
            // is not independent, the counter code is 320101 under the T3 from
            // UF_ACC_FindT3ForIndependent. Otherwise it is FinalDocOtherSideD or
            // FinalDocOtherSideT, chosen by whether the T2 master appears in UV_CRDT_T2M_DTypes.
            // An independent T3 also moves its 320101 balances to 120101.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_ACC_Save_CreateEndOfYearDoc02]	-- Call From SP Only
	 @LastOfLYear DateTime
	,@FirstOfYear DateTime
	,@UserId int
	,@T3Id int
	,@Year tinyint
	,@DId bigint = -1 Output
	,@RowInserted int = 0 Output -- dont use
AS
BEGIN
	Declare @NewDocNo int 
	Set	 @NewDocNo = 900002
	Declare @T3IsIndependent bit
	Select @T3IsIndependent = ISNULL(Independent,0) From dbo.M_ORG_T3 Where Id = @T3Id
/* START OF CREATE DOC */
	INSERT INTO [dbo].[ACC_AccDoc] (
	    [T3Id]										,[T3IdOrg]										,[DocType]
	   ,[Detail]									,[ExternalNote]									,[ExternalId]
	   ,[Date]										,[AuditorId]									,[DocNo]
	   ,[DaybookNo]									,[NDocNo]										,[NDaybookNo]
	   ,[PrinterId]									,[PrintDate]									,[Finishd]
	   ,[SendForT3owner]							,[DocIdAtOrg]									,[RejectedByAouditor]
	   ,[RejectDetail]								,[DafUserId]									,[DafOKDate]
	   ,[State]										,[Year]											,[UserDate]
	   ,[QuanOfAttached]							,[ControlCode]									,[T2FlgDate]
	   ,[T2Flg]
	) VALUES (
		 @T3Id										,@T3Id											,1
		,N'بابت محاسبه و ثبت عملکرد سال - '+ Cast(@Year AS NVarchar)	,'' /* <ExternalNote,>*/		,NULL -- <ExternalId, int,>
		,@LastOfLYear /* <Date, datetime,>*/		,@UserId /* <AuditorId, int,>*/					,@NewDocNo -- <DocNo, int,>
		,365 /*<DaybookNo, smallint,>*/				,@NewDocNo  /* <NDocNo, int,>*/					,365-- <NDaybookNo, smallint,>
		,@UserId  /*<PrinterId, int,>*/				,@LastOfLYear /* <PrintDate, datetime,>*/		,1 -- <Finishd, bit,>
		,1 /* <SendForT3owner, bit,>*/				,NULL /* <DocIdAtOrg, bigint,>*/				,0 /* <RejectedByAouditor, bit,>*/
		,'' /* <RejectDetail, nvarchar(500),>*/		,@UserId /* <DafUserId, int,>*/					,@LastOfLYear /* <DafOKDate, datetime,>*/				
		,8 /* <State, tinyint,>*/					,@Year /*  <Year, tinyint,>*/					,@LastOfLYear /* <UserDate, datetime,>*/				
		,0 /*<QuanOfAttached, tinyint,>*/			,@NewDocNo /* <ControlCode, nvarchar(10),>*/		,@LastOfLYear /*<T2FlgDate, datetime,>*/				
		,1 /*<T2Flg, bit,>*/ 
	)
	Select @DId = Scope_Identity()
/* END OF CREATE DOC */	
	Declare @Id120101 int,@Id320101 int,@Id530101 int,@Id530201 int,@Id530202 int,@Id530102 int
	 
	Select @Id120101 = Id From  dbo.M_ACC_Codes Where Code = '120101';
	Select @Id320101 = Id From  dbo.M_ACC_Codes Where Code = '320101';
	Select @Id530101 = Id From  dbo.M_ACC_Codes Where Code = '530101';
	Select @Id530201 = Id From  dbo.M_ACC_Codes Where Code = '530201';
	Select @Id530202 = Id From  dbo.M_ACC_Codes Where Code = '530202';
	Select @Id530102 = Id From  dbo.M_ACC_Codes Where Code = '530102';
	
	Declare @IndepT3Id int
	Select @IndepT3Id = [dbo].[UF_ACC_FindT3ForIndependent] (@T3Id) 

/* START OF CREATE DOC ROWS VIEW */
	;
	With Tmp_UV_ACC_BaseOfFinal0 AS 
	(
		SELECT 
			 R.[CodeId]
			,R.[CostCenterId]
			,R.[ProjectId]
			,R.[T1Id]
			,R.[T2Id]
			,R.[T3Id]
			,ISNULL(R.[MonyId],1) AS [MonyId]
			,R.[MonyRatio]
			,Round(R.[Bed] - R.[Bes],0) AS [VAL]
			,Round(R.[NBed]- R.[NBes],0) AS [NVAL]
			,R.[Bed] + R.[Bes] + R.[NBed]+ R.[NBes] AS [FULLVAL]  -- For MontRate
		FROM [dbo].[ACC_AccDocRow] AS R
		INNER Join dbo.ACC_AccDoc AS D ON R.DId = D.Id 
		Where  @T3IsIndependent = 1 AND R.[T3Id] = @T3Id AND D.[Year] = @Year AND D.DocNo > 0  AND R.[CodeId] = @Id320101
	) 
	,DOCForConnectorBase02 AS
	(
		SELECT
			 [CodeId]
			,@Id120101 AS  [CodeId2]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,(Case  When ([VAL] = 0) Then 1 Else 0 END) AS [ISNOnly]
			,[VAL]
			,[NVAL]
			,([FULLVAL]) / (Case When (ISNULL([MonyRatio],0) = 0) THEN 1 ELSE [MonyRatio] END )  AS [MonyVal]
			,[FULLVAL]
		FROM Tmp_UV_ACC_BaseOfFinal0
		Where  @T3IsIndependent = 1
	)
	,Tmp_UV_ACC_BaseOfFinal1 AS 
	(
		SELECT
			 R.[CodeId]
			,(Case When (MDT.Id IS NULL) Then 1 ELSE 0 END) AS ISDType		
			,C2.[FinalDocOtherSideD]
			,C2.[FinalDocOtherSideT]
			,R.[CostCenterId]
			,R.[ProjectId]
			,R.[T1Id]
			,R.[T2Id]
			,R.[T3Id]
			,ISNULL(R.[MonyId],1) AS [MonyId]			
			,Round(R.[Bed] - R.[Bes],0) AS [VAL]			
			,Round(R.[NBed]- R.[NBes],0) AS [NVAL]								 
			,R.[Bed] + R.[Bes] + R.[NBed]+ R.[NBes] AS [FULLVAL]
			,R.[MonyRatio]
		FROM [dbo].[ACC_AccDocRow] AS R
		INNER Join dbo.ACC_AccDoc AS D ON R.DId = D.Id --AND D.DocType <> 1 AND D.DocNo > 0
		Inner Join dbo.M_ACC_Codes AS C ON C.Id = R.[CodeId]
		Inner Join dbo.M_ACC_Codes AS CM ON CM.Id = C.[ParentId]
		Inner Join dbo.M_ACC_Codes AS CK ON CK.Id = CM.[ParentId]
		Inner Join dbo.M_ACC_Codes AS CG ON CG.Id = CK.[ParentId]	
		Inner Join dbo.M_ACC_Codes2 AS C2 ON C.Id = C2.MId
		Left Outer Join dbo.CRDT_T2 AS T2 ON R.T2Id = T2.Id
		Left Outer Join dbo.CRDT_T2Base AS T2M ON T2.T2MId = T2M.Id
		Left Outer Join [dbo].[UV_CRDT_T2M_DTypes] AS MDT ON T2M.Id = MDT.Id
		Where
			R.[T3Id] = @T3Id
			AND
			D.[Year] = @Year
			AND 
			D.DocNo > 0	
			AND 
			CG.Code = '5'
			AND
			CK.Code Not in ('53','59')
	)
	,DOCPreDataBase02 AS
	(
		SELECT
			 [CodeId]
			,Case When (@T3IsIndependent = 0) Then @Id320101 Else 
				(Case When (ISDType = 1) Then [FinalDocOtherSideD]	ELSE [FinalDocOtherSideT] END) END AS [CodeId2]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,(Case When (@T3IsIndependent = 0) Then @IndepT3Id Else [T3Id] End) AS [T3Id]
			,[MonyId]
			,[VAL]
			,[NVAL]
			,(Case  When ([VAL] = 0) Then 1 Else 0 END) AS [ISNOnly]
			,([FULLVAL]) / (Case When (ISNULL([MonyRatio],0) = 0) THEN 1 ELSE [MonyRatio] END )  AS [MonyVal]
			,[FULLVAL]
		FROM Tmp_UV_ACC_BaseOfFinal1
	)
	,PreForDOCPreDataReverse02 AS
	(
		SELECT 
			 D02.[CodeId]
			,Case When C2.HCC =1 Then D02.[CostCenterId] ELSE NULL END AS [CostCenterId]
			,Case When C2.HProj=1 Then D02.[ProjectId] ELSE NULL END AS [ProjectId]
			,Case When C2.HT1=1 Then D02.[T1Id] ELSE NULL END AS [T1Id]
			,Case When C2.HT2=1 Then D02.[T2Id] ELSE NULL END AS [T2Id]
			,Case When C2.HT3=1 Then D02.[T3Id] ELSE NULL END AS [T3Id]			
			,D02.[MonyId]
			,D02.[ISNOnly]
			,D02.[VAL]
			,D02.[NVAL]
			,D02.[MonyVal]
			,D02.[FULLVAL]
		FROM DOCPreDataBase02  AS D02
		Inner Join	dbo.M_ACC_Codes2 AS C2 ON D02.[CodeId] = C2.MId
	),DOCPreDataReverse02 AS (
		SELECT 
			 D02.[CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]			
			,D02.[MonyId]
			,D02.[ISNOnly]
			,SUM(D02.[VAL]) AS [VAL]
			,SUM(D02.[NVAL]) AS [NVAL]
			,SUM(D02.[MonyVal]) AS  [MonyVal]
			,SUM(D02.[FULLVAL]) AS  [FULLVAL]
			,N'بستن حساب دارائي‏ها'  AS [NOTE]
		FROM PreForDOCPreDataReverse02  AS D02
		Group by 
			 D02.[CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
		Having (SUM(D02.[VAL]) <> 0 OR SUM(D02.[NVAL]) <> 0)
	), DOCPreDataOtherSide02 AS (
		SELECT 
			 D02.[CodeId2] AS [CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
			,SUM(D02.[VAL]) AS [VAL]
			,SUM(D02.[NVAL]) AS [NVAL]
			,SUM(D02.[MonyVal]) AS  [MonyVal]
			,SUM(D02.[FULLVAL]) AS  [FULLVAL]
			,N'محاسبه و ثبت عملکرد'   AS [NOTE]
		FROM DOCPreDataBase02  AS D02
		Group by 
			 D02.[CodeId2]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
		Having (SUM(D02.[VAL]) <> 0 OR SUM(D02.[NVAL]) <> 0)
	),DOCConnectorReverse02 AS (
		SELECT 
			 D02.[CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
			,SUM(D02.[VAL]) AS [VAL]
			,SUM(D02.[NVAL]) AS [NVAL]
			,SUM(D02.[MonyVal]) AS  [MonyVal]
			,SUM(D02.[FULLVAL]) AS  [FULLVAL]
			,N'بستن حساب‏هاي رابط'  AS [NOTE]
		FROM DOCForConnectorBase02   AS D02
		Group by 
			 D02.[CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
		Having (SUM(D02.[VAL]) <> 0 OR SUM(D02.[NVAL]) <> 0)
	),DOCConnectorOtherSide02 AS (
		SELECT 
			 D02.[CodeId2] AS [CodeId]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
			,SUM(D02.[VAL]) AS [VAL]
			,SUM(D02.[NVAL]) AS [NVAL]
			,SUM(D02.[MonyVal]) AS  [MonyVal]
			,SUM(D02.[FULLVAL]) AS  [FULLVAL]
			,N'طرف حساب بستن حساب‏هاي رابط'  AS [NOTE]
		FROM DOCForConnectorBase02 AS D02
		Group by 
			 D02.[CodeId2]
			,D02.[CostCenterId]
			,D02.[ProjectId]
			,D02.[T1Id]
			,D02.[T2Id]
			,D02.[T3Id]
			,D02.[MonyId]
			,D02.[ISNOnly]
		Having (SUM(D02.[VAL]) <> 0 OR SUM(D02.[NVAL]) <> 0)
	),DOCPreDataAll02 AS (
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,(0 - [VAL]) AS	 [VAL]
			,(0 - [NVAL]) AS [NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataReverse02
		--WHERE ABS([VAL]) <> ABS([NVAL])
		Union ALL
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[VAL]
			,[NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataOtherSide02
		--WHERE ABS([VAL]) <> ABS([NVAL])
		Union ALL
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,(0 - [VAL]) AS	 [VAL]
			,(0 - [NVAL]) AS [NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCConnectorReverse02
		--WHERE ABS([VAL]) <> ABS([NVAL])
		Union ALL
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[VAL]
			,[NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCConnectorOtherSide02
		--WHERE ABS([VAL]) <> ABS([NVAL])
	),PREFINALRES AS
	(
		 Select
				[CodeId] -- <CodeId, int,>
			   ,CostCenterId
			   ,ProjectId
			   ,T1Id
			   ,T2Id
			   ,T3Id
			   ,[NOTE] AS [Detail]
			   ,MonyId
			   ,([FULLVAL] / (Case When ([MonyVal] = 0) Then 1 Else [MonyVal] END) ) AS  MonyRatio
			   --,CASE When (VAL < 0)		THEN  0 ELSE VAL		END AS [Bed]
			   --,CASE When (VAL > 0)		THEN  0 ELSE ABS(VAL)	END AS [Bes]
			   --,CASE When (NVAL < 0)	THEN  0 ELSE NVAL		END AS [NBed]
			   --,CASE When (NVAL > 0)	THEN  0 ELSE ABS(NVAL)	END AS [NBes]
			   --,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE 0 END ) ELSE 0 END AS [Bed]
			   --,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
			   --,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
			   --,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
			   
			    ,CASE WHEN VAL > 0 THEN (CASE WHEN NVAL <= 0 THEN (CASE WHEN VAL >= ABS(NVAL) THEN VAL + NVAL ELSE 0 END) ELSE VAL END) ELSE 0 END AS [Bed]
		   
		   ,CASE WHEN VAL < 0 THEN (CASE WHEN NVAL >= 0 THEN (CASE WHEN NVAL <= ABS(VAL) THEN ABS(VAL + NVAL) ELSE 0 END) ELSE ABS(VAL) END) ELSE 0 END AS [BeS]
		   
		   ,CASE WHEN NVAL > 0 THEN (CASE WHEN VAL <= 0 THEN (CASE WHEN NVAL >= ABS(VAL) THEN NVAL + VAL ELSE 0 END) ELSE NVAL END) ELSE 0 END AS [NBed]
		   
		   ,CASE WHEN NVAL < 0 THEN (CASE WHEN VAL >= 0 THEN (CASE WHEN VAL <= ABS(NVAL) THEN ABS(NVAL + VAL) ELSE 0 END) ELSE ABS(NVAL) END) ELSE 0 END AS [NBeS]
		   
			   
			From  DOCPreDataAll02  -- Order By [CodeId]
	),FINALRES AS
	(
		Select
		    [CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		From  PREFINALRES -- Order By [CodeId]
		WHERE (Bed+Bes + NBed+NBes > 0)
	)
/* END OF CREATE DOC ROWS VIEW */	

/* START OF CREATE DOC ROWS */
	INSERT INTO [dbo].[ACC_AccDocRow]
		   ([DId]
		   ,[RowNo]
		   ,[CodeId]
		   ,[CostCenterId]
		   ,[ProjectId]
		   ,[T1Id]
		   ,[T2Id]
		   ,[T3Id]
		   ,[Detail]
		   ,[MonyId]
		   ,[MonyRatio]
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,[ChekNo]
		   ,[T2Flg])
	 Select
		   @DId AS DId-- <DId, bigint,>
		   ,ROW_Number() OVER(ORDER BY [CodeId]) AS RowNo-- <RowNo, smallint,>
		   ,[CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,'' AS [ChekNo] -- , nvarchar(50),>
		   ,1 AS T2Flg-- <T2Flg, bit,>
	From  FINALRES -- Order By [CodeId]
/* END OF CREATE DOC ROWS */	


/*START OF Rpeir OF Doc*/
;
	With Tmp_UV_ACC_BaseOfFinal2 AS 
	(
		SELECT 
			 (Case When (MDT.Id IS NULL) Then 1 ELSE 0 END) AS ISDType	
			,R.[CostCenterId]
			,R.[ProjectId]
			,R.[T1Id]
			,R.[T2Id]
			,R.[T3Id]
			,ISNULL(R.[MonyId],1) AS [MonyId]
			,(Case  When (R.[Bed] - R.[Bes] = 0) Then 1 Else 0 END) AS [ISNOnly]
			,Round(R.[Bed] - R.[Bes],0) AS [VAL]
			,Round(R.[NBed]- R.[NBes],0) AS [NVAL]
		FROM [dbo].[ACC_AccDocRow] AS R
		INNER Join dbo.ACC_AccDoc AS D ON R.DId = D.Id 
		Left Outer Join dbo.CRDT_T2 AS T2 ON R.T2Id = T2.Id
		Left Outer Join dbo.CRDT_T2Base AS T2M ON T2.T2MId = T2M.Id
		Left Outer Join [dbo].[UV_CRDT_T2M_DTypes] AS MDT ON MDT.Id = T2M.Id
		Where
			D.[T3Id] = @T3Id
			AND
			D.[Year] = @Year
			AND 
			D.DocNo > 0	
			AND 
			R.[CodeId] in 
			(
				Select Id From dbo.M_ACC_Codes Where CodeLevel = 3 AND Code in 
				('100101','100104','100109','100199','106001','106002','107001','107009','108001','108002','109001','109002')
			)
	)
	,SumOFDataFor10 AS 
	(
		SELECT 
			 [ISDType] 
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
		FROM Tmp_UV_ACC_BaseOfFinal2
		Group by
			 [ISDType]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
		Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0) 
	)
	,Tmp_UV_ACC_BaseOfFinal3 AS 
	(
		SELECT 
			 Case When (R.[CodeId] = @Id530201) Then 1 ELSE 0 END AS [ISDType]
			,R.[CostCenterId]
			,R.[ProjectId]
			,R.[T1Id]
			,R.[T2Id]
			,R.[T3Id]
			,ISNULL(R.[MonyId],1) AS [MonyId]
			,(Case  When (R.[Bed] - R.[Bes] = 0) Then 1 Else 0 END) AS [ISNOnly]
			,R.[Bed] - R.[Bes] AS [VAL]
			,R.[NBed]- R.[NBes] AS [NVAL]
		FROM [dbo].[ACC_AccDocRow] AS R
		INNER Join dbo.ACC_AccDoc AS D ON R.DId = D.Id 
		Where
			D.[T3Id] = @T3Id
			AND
			D.[Year] = @Year
			AND 
			D.DocNo = @NewDocNo
			AND
			(R.[CodeId] = @Id530201  OR R.[CodeId] = @Id530101 ) 
	) 
	, DataOF9002 AS (
		SELECT 
			 [ISDType] 
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
			,N'محاسبه و ثبت عملکرد'   AS [NOTE]
		FROM Tmp_UV_ACC_BaseOfFinal3
		Group by
			 [ISDType]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0)
	),UnMergedData AS (
		SELECT
			 0 - ISNULL(S10.[VAL],0)			AS SVAL
			,0- ISNULL(S10.[NVAL],0)			AS SNVAL
			,D2.[VAL]  + ISNULL(S10.[VAL],0)	AS VAL
			,D2.[NVAL] + ISNULL(S10.[NVAL],0)	AS NVAL
			,(Select AVG(R.MonyRatio) From dbo.ACC_AccDocRow AS R Where R.DId=@DId AND R.MonyId = D2.[MonyId]) AS MonyRatio
			,D2.[ISDType]
			,D2.[CostCenterId]
			,D2.[ProjectId]
			,D2.[T1Id]
			,D2.[T2Id]
			,D2.[T3Id]
			,D2.[MonyId]
			,D2.[ISNOnly]
			,D2.[NOTE] 
		From DataOF9002 AS D2 
		Left Outer Join	SumOFDataFor10 AS S10 ON 
			S10.[ISDType] = D2.[ISDType]
			AND
			ISNULL(S10.[CostCenterId],0) = ISNULL(D2.[CostCenterId],0)
			AND
			ISNULL(S10.[ProjectId],0) = ISNULL(D2.[ProjectId],0)
			AND
			ISNULL(S10.[T1Id],0) = ISNULL(D2.[T1Id],0)
			AND
			ISNULL(S10.[T2Id],0) = ISNULL(D2.[T2Id],0)
			AND
			ISNULL(S10.[T3Id],0) = ISNULL(D2.[T3Id],0)
			AND
			S10.[MonyId] = D2.[MonyId]
			AND
			S10.[ISNOnly] = D2.[ISNOnly]
	),MergedData AS
	(
		 SELECT 
			 Case When [ISDType]= 1 Then @Id530201
									ELSE @Id530101  END AS CodeId
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,SVAL   AS VAL
			,0		AS NVAL
			,MonyRatio
			,'1) ' + [NOTE]  AS [NOTE]
		From UnMergedData
		Where SVAL <> 0  
		Union ALL
		SELECT 
			 Case When [ISDType]= 1 Then @Id530201 
									ELSE @Id530101  END AS CodeId
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,0		 AS VAL
			,[SNVAL] AS NVAL
			,MonyRatio
			,'2) ' + [NOTE]  AS [NOTE] 
		From UnMergedData
		Where [SNVAL] <> 0
		Union ALL
		SELECT 
			 Case When [ISDType]= 1 Then @Id530202 
									ELSE @Id530102  END AS CodeId
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,VAL	AS VAL
			,0		AS NVAL
			,MonyRatio
			,'3) ' + [NOTE]  AS [NOTE] 
		From UnMergedData
		Where VAL <> 0
		Union ALL
		SELECT 
			 Case When [ISDType]= 1 Then @Id530202 
									ELSE @Id530102  END AS CodeId
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,0		AS VAL
			,[NVAL]	AS NVAL
			,MonyRatio
			,'4) ' + [NOTE]  AS [NOTE] 
		From UnMergedData
		Where [NVAL] <> 0
	),FinalRES AS
	(
		 Select
		    @DId AS DId--, bigint,>
		   ,-1 AS RowNo-- ROW_Number() OVER(ORDER BY [CodeId]) -- <RowNo, smallint,>
		   ,DOCPreData.[CodeId] -- <CodeId, int,>
		   ,DOCPreData.CostCenterId
		   ,DOCPreData.ProjectId
		   ,DOCPreData.T1Id
		   ,DOCPreData.T2Id
		   ,DOCPreData.T3Id
		   ,DOCPreData.[NOTE] AS [Detail]
		   ,DOCPreData.MonyId
		   ,DOCPreData.MonyRatio
		   --,Round(CASE When (VAL < 0)	THEN  0 ELSE VAL		END,0) AS [Bed]
		   --,Round(CASE When (VAL > 0)	THEN  0 ELSE ABS(VAL)	END,0) AS [Bes]
		   --,Round(CASE When (NVAL < 0)	THEN  0 ELSE NVAL		END,0) AS [NBed]
		   --,Round(CASE When (NVAL > 0)	THEN  0 ELSE ABS(NVAL)	END,0) AS [NBes]
		   --,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE 0 END ) ELSE 0 END AS [Bed]
		   --,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
		   --,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
		   --,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
		   
		    ,CASE WHEN VAL > 0 THEN (CASE WHEN NVAL <= 0 THEN (CASE WHEN VAL >= ABS(NVAL) THEN VAL + NVAL ELSE 0 END) ELSE VAL END) ELSE 0 END AS [Bed]
		   
		   ,CASE WHEN VAL < 0 THEN (CASE WHEN NVAL >= 0 THEN (CASE WHEN NVAL <= ABS(VAL) THEN ABS(VAL + NVAL) ELSE 0 END) ELSE ABS(VAL) END) ELSE 0 END AS [BeS]
		   
		   ,CASE WHEN NVAL > 0 THEN (CASE WHEN VAL <= 0 THEN (CASE WHEN NVAL >= ABS(VAL) THEN NVAL + VAL ELSE 0 END) ELSE NVAL END) ELSE 0 END AS [NBed]
		   
		   ,CASE WHEN NVAL < 0 
				THEN 
					(CASE WHEN VAL >= 0 
							THEN 
								(CASE WHEN VAL <= ABS(NVAL) 
									THEN ABS(NVAL + VAL) 
									ELSE 0 END) 
							ELSE ABS(NVAL) END)
				ELSE 0 END AS [NBeS]
		   
		   
		   ,'' AS [ChekNo] -- , nvarchar(50),>
		   ,1 AS T2Flg-- <T2Flg, bit,>
		From  MergedData AS DOCPreData -- Order By [CodeId]
	)
/*END OF Rpeir OF Doc*/
/* START OF CREATE Rpeired DOC ROWS */
	INSERT INTO [dbo].[ACC_AccDocRow]
		   ([DId]
		   ,[RowNo]
		   ,[CodeId]
		   ,[CostCenterId]
		   ,[ProjectId]
		   ,[T1Id]
		   ,[T2Id]
		   ,[T3Id]
		   ,[Detail]
		   ,[MonyId]
		   ,[MonyRatio]
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,[ChekNo]
		   ,[T2Flg])
	 Select *
	From  FinalRES WHERE (Bed + Bes + NBed + NBes > 0) -- Order By [CodeId]
	--Where Round(VAL,0) <> 0 OR Round(NVAL,0) <> 0
	;
	Delete From [dbo].[ACC_AccDocRow] 
	Where 
		[DId] = @DId 
	AND 
		RowNo <> -1 
	AND  
		([CodeId]  = @Id530201 OR  [CodeId] = @Id530101)
	;
	With RowsData AS
	(
		Select Id
		,ROW_Number() OVER(ORDER BY [Id]) AS RN
		From [dbo].[ACC_AccDocRow]
		Where DId = @DId
	)
	Update  R
	Set R.RowNo = R2.RN
	From [dbo].[ACC_AccDocRow] AS R
	Inner Join	RowsData AS R2 On R.Id = R2.Id
	;
/* END OF CREATE Rpeired DOC ROWS */
	IF NOT EXISTS (Select * From dbo.ACC_AccDocRow Where DId = @DId)
		Begin
			Delete From [dbo].[ACC_AccDoc] Where Id = @DId
			Set @DId = -1
		END
END";
            // Each net pair becomes debit and credit columns. When VAL and NVAL share a sign, both
            // are kept; when their signs differ, they net off on the larger side. So VAL 100 with
            // NVAL -30 gives only Bed 70, while VAL 100 with NVAL 40 gives Bed 100 and NBed 40.
            // After the first insert, the 530201 and 530101 rows of documents numbered 900002 are
            // split against the net of twelve listed level-3 codes. With 1000 on 530201 and 300 on
            // those codes, 530201 gets a credit of 300 and 530202 a debit of 1300, keeping the net
            // at 1000.
            dc = Exec(sCode, sSQL);
            // In the batch just sent, the split rows carry RowNo -1, so the delete that follows
            // removes only the document's earlier 530201 and 530101 rows. All rows are then
            // renumbered by Id. SELECT * depends on FinalRES listing its columns in insert order.
            // MonyRatio is FULLVAL over summed MonyVal, where MonyVal is FULLVAL divided by the
            // row's ratio, or by 1 when the ratio is null or 0. For example, 1000 at ratio 2 and
            // 3000 at ratio 4 give 4000 / (500 + 750) = 3.2. A document left with no rows is
            // deleted and @DId returns -1.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 005 ");
            // Holds the helper that closes top groups 6, 7 and 8 into document 900001 for one T3Id
            // and year, with the same header values as the 900002 helper. Balances come from
            // UV_ACC_BaseOfFinal for documents with DocNo above 0. Each group of code, analytics,
            // money and ISNOnly is reversed in full. Its total is posted to the view's CodeId2
            // with cost center, project and T1 cleared and left out of the grouping, so several
            // reversed rows can collapse into one counter row. Groups whose VAL and NVAL both net
            // to zero are dropped by HAVING.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_ACC_Save_CreateEndOfYearDoc01]	-- Call From SP Only
	 @LastOfLYear DateTime
	,@FirstOfYear DateTime
	,@UserId int
	,@T3Id int
	,@Year tinyint
	,@DId bigint = -1 Output
	,@RowInserted int = 0 Output
AS
BEGIN
/* START OF CREATE DOC */
	INSERT INTO [dbo].[ACC_AccDoc] (
	    [T3Id]										,[T3IdOrg]										,[DocType]
	   ,[Detail]									,[ExternalNote]									,[ExternalId]
	   ,[Date]										,[AuditorId]									,[DocNo]
	   ,[DaybookNo]									,[NDocNo]										,[NDaybookNo]
	   ,[PrinterId]									,[PrintDate]									,[Finishd]
	   ,[SendForT3owner]							,[DocIdAtOrg]									,[RejectedByAouditor]
	   ,[RejectDetail]								,[DafUserId]									,[DafOKDate]
	   ,[State]										,[Year]											,[UserDate]
	   ,[QuanOfAttached]							,[ControlCode]									,[T2FlgDate]
	   ,[T2Flg]
	) VALUES (
		 @T3Id										,@T3Id											,1
		,N'بابت بستن حساب‏هاي موقت'	,'' /* <ExternalNote, nvarchar(20),>*/							,NULL -- <ExternalId, int,>
		,@LastOfLYear /* <Date, datetime,>*/		,@UserId /* <AuditorId, int,>*/					,900001 -- <DocNo, int,>
		,365 /*<DaybookNo, smallint,>*/				,900001  /* <NDocNo, int,>*/					,365-- <NDaybookNo, smallint,>
		,@UserId  /*<PrinterId, int,>*/				,@LastOfLYear /* <PrintDate, datetime,>*/		,1 -- <Finishd, bit,>
		,1 /* <SendForT3owner, bit,>*/				,NULL /* <DocIdAtOrg, bigint,>*/				,0 /* <RejectedByAouditor, bit,>*/
		,'' /* <RejectDetail, nvarchar(500),>*/		,@UserId /* <DafUserId, int,>*/					,@LastOfLYear /* <DafOKDate, datetime,>*/				
		,8 /* <State, tinyint,>*/					,@Year /*  <Year, tinyint,>*/					,@LastOfLYear /* <UserDate, datetime,>*/				
		,0 /*<QuanOfAttached, tinyint,>*/			,900001 /* <ControlCode, nvarchar(10),>*/		,@LastOfLYear /*<T2FlgDate, datetime,>*/				
		,1 /*<T2Flg, bit,>*/ 
	)
	Select @DId = Scope_Identity()
/* END OF CREATE DOC */	


/* START OF CREATE DOC ROWS VIEW */
	;
	With DOCPreDataBase01 AS (
		SELECT 
			 [CodeId]
			,[CodeId2]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,[VAL] AS [VAL]
			,[NVAL] AS [NVAL]
			,[MonyVal] AS  [MonyVal]
			,[FULLVAL] AS  [FULLVAL]
		FROM [dbo].[UV_ACC_BaseOfFinal]
		Where 
			[DT3Id] = @T3Id
			AND
			[Year] = @Year
			AND 
			DocNo > 0	
			AND 
			GCODE in ('6','7','8')
	), DOCPreDataForReverse AS (
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
			,SUM([MonyVal]) AS  [MonyVal]
			,SUM([FULLVAL]) AS  [FULLVAL]
			,N'بستن حساب'  AS [NOTE]
		FROM DOCPreDataBase01
		Group by 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0)
	),DOCPreDataOtherSide AS (
		SELECT 
			 [CodeId2] AS  [CodeId]
			,NULL AS [CostCenterId]
			,NULL AS [ProjectId]
			,NULL AS [T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
			,SUM([MonyVal]) AS  [MonyVal]
			,SUM([FULLVAL]) AS  [FULLVAL]
			,N'طرف حساب بستن حساب'   AS [NOTE]
		FROM DOCPreDataBase01
		Group by 
			 [CodeId2]
--			,[CostCenterId]
--			,[ProjectId]
--			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0)
	),DOCPreDataAll AS (
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,(0 - [VAL]) AS	 [VAL]
			,(0 - [NVAL]) AS [NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataForReverse
		--WHERE ABS([VAL]) <> ABS([NVAL])
		Union ALL
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[VAL]
			,[NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataOtherSide
		--WHERE ABS([VAL]) <> ABS([NVAL])
	),PreFinal AS
	(
		 Select
				[CodeId] -- <CodeId, int,>
			   ,CostCenterId
			   ,ProjectId
			   ,T1Id
			   ,T2Id
			   ,T3Id
			   ,[NOTE] AS [Detail]
			   ,MonyId
			   ,([FULLVAL] / [MonyVal]) AS  MonyRatio
			   --,CASE When (VAL < 0) THEN  0 ELSE ABS(VAL) END AS [Bed]
			   --,CASE When (VAL > 0) THEN  0 ELSE ABS(VAL) END AS [Bes]
			   --,CASE When (NVAL < 0) THEN  0 ELSE ABS(NVAL) END AS [NBed]
			   --,CASE When (NVAL > 0) THEN  0 ELSE ABS(NVAL) END AS [NBes]
			   --,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE 0 END ) ELSE 0 END AS [Bed]
			   --,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
			   --,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
			   --,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
			    ,CASE WHEN VAL > 0 THEN (CASE WHEN NVAL <= 0 THEN (CASE WHEN VAL >= ABS(NVAL) THEN VAL + NVAL ELSE 0 END) ELSE VAL END) ELSE 0 END AS [Bed]
		   
		   ,CASE WHEN VAL < 0 THEN (CASE WHEN NVAL >= 0 THEN (CASE WHEN NVAL <= ABS(VAL) THEN ABS(VAL + NVAL) ELSE 0 END) ELSE ABS(VAL) END) ELSE 0 END AS [BeS]
		   
		   ,CASE WHEN NVAL > 0 THEN (CASE WHEN VAL <= 0 THEN (CASE WHEN NVAL >= ABS(VAL) THEN NVAL + VAL ELSE 0 END) ELSE NVAL END) ELSE 0 END AS [NBed]
		   
		   ,CASE WHEN NVAL < 0 THEN (CASE WHEN VAL >= 0 THEN (CASE WHEN VAL <= ABS(NVAL) THEN ABS(NVAL + VAL) ELSE 0 END) ELSE ABS(NVAL) END) ELSE 0 END AS [NBeS]
		   
		From  DOCPreDataAll -- Order By [CodeId]
	),FinalRes AS
	(
	 Select
		    [CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
	From  PreFinal -- Order By [CodeId]
	WHERE (Bed+Bes+NBed+NBes > 0)
	)
/* END OF CREATE DOC ROWS VIEW */	

/* START OF CREATE DOC ROWS */
	INSERT INTO [dbo].[ACC_AccDocRow]
		   ([DId]
		   ,[RowNo]
		   ,[CodeId]
		   ,[CostCenterId]
		   ,[ProjectId]
		   ,[T1Id]
		   ,[T2Id]
		   ,[T3Id]
		   ,[Detail]
		   ,[MonyId]
		   ,[MonyRatio]
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,[ChekNo]
		   ,[T2Flg])
	 Select
		   @DId AS DId -- <DId, bigint,>
		   ,ROW_Number() OVER(ORDER BY [CodeId]) AS RowNo -- <RowNo, smallint,>
		   ,[CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,'' AS [ChekNo] -- , nvarchar(50),>
		   ,1 AS T2Flg-- <T2Flg, bit,>
	From  FinalRes -- Order By [CodeId]
/* END OF CREATE DOC ROWS */	

	Select	@RowInserted = Count(Id) From dbo.ACC_AccDocRow Where DId = @DId
	IF (@RowInserted = 0)  
		Begin
			Delete From [dbo].[ACC_AccDoc] Where Id = @DId
			Set @DId = -1
		END
END";
            // In this batch, MonyRatio is FULLVAL divided by the MonyVal total taken from the
            // view. Amounts are split into Bed, Bes, NBed and NBes by the same sign-netting rule
            // as the 900002 helper. Rows whose four amounts are all zero are not inserted, and
            // RowNo follows CodeId. @RowInserted reports how many rows the document holds; when
            // the count is zero, the header is deleted and @DId comes back as -1.
            dc = Exec(sCode, sSQL);
            // Label 006 marks the last batch; when it appears without a later failure, every
            // earlier batch has already been accepted by Exec.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P04:Code 006 ");
            // Holds the helper that closes top group 9 into document 900000, using only view rows
            // whose HI is 0. Otherwise it follows the same steps as the 900001 helper: a full
            // reversal per code and analytics group, totals posted to CodeId2 with cost center,
            // project and T1 cleared, the same sign-netting split, and removal of the header when
            // no row survives. The document number is fixed in the header insert, so calling the
            // helper twice for the same T3Id and year yields two documents numbered 900000.
            sSQL =
@"ALTER PROCEDURE [dbo].[usp_ACC_Save_CreateEndOfYearDoc00]	-- Call From SP Only
	 @LastOfLYear DateTime
	,@FirstOfYear DateTime
	,@UserId int
	,@T3Id int
	,@Year tinyint
	,@DId bigint = -1 Output
	,@RowInserted int = 0 Output
AS
BEGIN
/* START OF CREATE DOC */
	/* 900000 For Doc No USED AT [usp_ACC_Save_CreateFirstAndFinalDoc] */
	INSERT INTO [dbo].[ACC_AccDoc] (
	    [T3Id]										,[T3IdOrg]										,[DocType]
	   ,[Detail]									,[ExternalNote]									,[ExternalId]
	   ,[Date]										,[AuditorId]									,[DocNo]
	   ,[DaybookNo]									,[NDocNo]										,[NDaybookNo]
	   ,[PrinterId]									,[PrintDate]									,[Finishd]
	   ,[SendForT3owner]							,[DocIdAtOrg]									,[RejectedByAouditor]
	   ,[RejectDetail]								,[DafUserId]									,[DafOKDate]
	   ,[State]										,[Year]											,[UserDate]
	   ,[QuanOfAttached]							,[ControlCode]									,[T2FlgDate]
	   ,[T2Flg]
	) VALUES (
		 @T3Id										,@T3Id											,1
		,N'بابت بستن حساب‏هاي بودجه‏اي و کنترلي'	,'' /* <ExternalNote, nvarchar(20),>*/				,NULL -- <ExternalId, int,>
		,@LastOfLYear /* <Date, datetime,>*/		,@UserId /* <AuditorId, int,>*/					,900000 -- <DocNo, int,>
		,365 /*<DaybookNo, smallint,>*/				,900000  /* <NDocNo, int,>*/					,365-- <NDaybookNo, smallint,>
		,@UserId  /*<PrinterId, int,>*/				,@LastOfLYear /* <PrintDate, datetime,>*/		,1 -- <Finishd, bit,>
		,1 /* <SendForT3owner, bit,>*/				,NULL /* <DocIdAtOrg, bigint,>*/				,0 /* <RejectedByAouditor, bit,>*/
		,'' /* <RejectDetail, nvarchar(500),>*/		,@UserId /* <DafUserId, int,>*/					,@LastOfLYear /* <DafOKDate, datetime,>*/				
		,8 /* <State, tinyint,>*/					,@Year /*  <Year, tinyint,>*/					,@LastOfLYear /* <UserDate, datetime,>*/				
		,0 /*<QuanOfAttached, tinyint,>*/			,900000 /* <ControlCode, nvarchar(10),>*/		,@LastOfLYear /*<T2FlgDate, datetime,>*/				
		,1 /*<T2Flg, bit,>*/ 
	)
	Select @DId = Scope_Identity()
/* END OF CREATE DOC */	

/* START OF CREATE DOC ROWS VIEW */
	;
	With  DOCPreDataBase00 AS
	(
		 SELECT 
			 [CodeId]
			,[CodeId2]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,[VAL] 
			,[NVAL] 
			,[MonyVal] 
			,[FULLVAL] 
		FROM [dbo].[UV_ACC_BaseOfFinal]
		Where 
			[DT3Id] = @T3Id
			AND
			[Year] = @Year
			AND 
			DocNo > 0	
			AND 
			GCODE = '9' 
			AND 
			HI = 0
	), DOCPreDataForReverse00 AS (
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
			,SUM([MonyVal]) AS  [MonyVal]
			,SUM([FULLVAL]) AS  [FULLVAL]
			,N'بستن حساب'  AS [NOTE]
		FROM DOCPreDataBase00
		Group by 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0)
	),DOCPreDataOtherSide00 AS (
		SELECT 
--			 (Select Id From dbo.M_ACC_Codes where Code = '990201')  AS  [CodeId]
			 [CodeId2] AS [CodeId]
			,NULL AS [CostCenterId]
			,NULL AS [ProjectId]
			,NULL AS [T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			,SUM([VAL]) AS [VAL]
			,SUM([NVAL]) AS [NVAL]
			,SUM([MonyVal]) AS  [MonyVal]
			,SUM([FULLVAL]) AS  [FULLVAL]
			,N'طرف حساب بستن حساب'   AS [NOTE]
		FROM DOCPreDataBase00
		Group by 
			[CodeId2]
--			[CostCenterId]
--			,[ProjectId]
--			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[ISNOnly]
			Having (SUM([VAL]) <> 0 OR SUM([NVAL]) <> 0)
	),DOCPreDataAll00 AS (
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,(0 - [VAL]) AS	 [VAL]
			,(0 - [NVAL]) AS [NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataForReverse00
		--WHERE ABS([VAL]) <> ABS([NVAL])
		Union ALL
		SELECT 
			 [CodeId]
			,[CostCenterId]
			,[ProjectId]
			,[T1Id]
			,[T2Id]
			,[T3Id]
			,[MonyId]
			,[VAL]
			,[NVAL]
			,[MonyVal]
			,[FULLVAL]
			,[NOTE]
		FROM DOCPreDataOtherSide00
		--WHERE ABS([VAL]) <> ABS([NVAL])
	),PreFinalRes AS
	(
	 Select
		    [CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[NOTE] AS [Detail]
		   ,MonyId
		   ,([FULLVAL] / [MonyVal]) AS  MonyRatio
		   --,CASE When (VAL < 0) THEN  0 ELSE ABS(VAL) END AS [Bed]
		   --,CASE When (VAL > 0) THEN  0 ELSE ABS(VAL) END AS [Bes]
		   --,CASE When (NVAL < 0) THEN  0 ELSE ABS(NVAL) END AS [NBed]
		   --,CASE When (NVAL > 0) THEN  0 ELSE ABS(NVAL) END AS [NBes]
		   ,CASE WHEN VAL > 0 THEN (CASE WHEN NVAL <= 0 THEN (CASE WHEN VAL >= ABS(NVAL) THEN VAL + NVAL ELSE 0 END) ELSE VAL END) ELSE 0 END AS [Bed]
		   
		   ,CASE WHEN VAL < 0 THEN (CASE WHEN NVAL >= 0 THEN (CASE WHEN NVAL <= ABS(VAL) THEN ABS(VAL + NVAL) ELSE 0 END) ELSE ABS(VAL) END) ELSE 0 END AS [BeS]
		   
		   ,CASE WHEN NVAL > 0 THEN (CASE WHEN VAL <= 0 THEN (CASE WHEN NVAL >= ABS(VAL) THEN NVAL + VAL ELSE 0 END) ELSE NVAL END) ELSE 0 END AS [NBed]
		   
		   ,CASE WHEN NVAL < 0 THEN (CASE WHEN VAL >= 0 THEN (CASE WHEN VAL <= ABS(NVAL) THEN ABS(NVAL + VAL) ELSE 0 END) ELSE ABS(NVAL) END) ELSE 0 END AS [NBeS]
		   
		   --,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE VAL END ) ELSE 0 END AS [Bed]
		   --,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
		   --,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
		   --,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
	 From  DOCPreDataAll00   -- Order By [CodeId]	
	),FinalRes AS
	(
	 Select
		    [CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   , [Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
	 From  PreFinalRes   -- Order By [CodeId]
	 WHERE (Bed+Bes+NBed+NBes > 0)
	)
/* END OF CREATE DOC ROWS VIEW */	


/* START OF CREATE DOC ROWS */
	INSERT INTO [dbo].[ACC_AccDocRow]
		   ([DId]
		   ,[RowNo]
		   ,[CodeId]
		   ,[CostCenterId]
		   ,[ProjectId]
		   ,[T1Id]
		   ,[T2Id]
		   ,[T3Id]
		   ,[Detail]
		   ,[MonyId]
		   ,[MonyRatio]
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,[ChekNo]
		   ,[T2Flg])
	 Select
		    @DId AS [DId] -- <DId, bigint,>
		   ,ROW_Number() OVER(ORDER BY [CodeId]) AS [RowNo]-- <RowNo, smallint,>
		   ,[CodeId] -- <CodeId, int,>
		   ,CostCenterId
		   ,ProjectId
		   ,T1Id
		   ,T2Id
		   ,T3Id
		   ,[Detail]
		   ,MonyId
		   ,MonyRatio
		   ,[Bed]
		   ,[Bes]
		   ,[NBed]
		   ,[NBes]
		   ,'' AS [ChekNo] -- , nvarchar(50),>
		   ,1  AS T2Flg-- <T2Flg, bit,>
	 From  FinalRes -- Order By [CodeId]	   
/* END OF CREATE DOC ROWS */	

	Select	@RowInserted = Count(Id) From dbo.ACC_AccDocRow Where DId = @DId
	IF (@RowInserted = 0)  
		Begin
			Delete From [dbo].[ACC_AccDoc] Where Id = @DId
			Set @DId = -1
		END
END";
            // The container returned for this last batch is the one the caller finds in dc,
            // because each earlier result was overwritten.
            dc = Exec(sCode, sSQL);
        }
    }
}
