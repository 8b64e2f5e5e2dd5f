/*
 * Applies the second patch of a SQL Server schema update by sending a fixed series of T-SQL
 * scripts, one after another, through the Exec delegate. Each step first logs a labelled progress
 * line through AddMessage. It then replaces the SQL text, runs it, and stores the returned
 * DataContainer in dc, so dc ends up holding only the last step's result. The scripts redefine an
 * export view, the year-end closing procedure, a report procedure and an inventory-location
 * trigger. They also create an indexed view and two table indexes, but only when these are absent.
 * The report procedure redefined in one step reads the indexed view created in the step just
 * before it.
 */
using System;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2057
    {
        /// <summary>
        /// AddMessage receives progress text, Exec runs each script with sCode, and dc receives
        /// each result. sCode is passed by ref but is never changed here. Nothing inspects dc
        /// between steps, so every later step is sent whatever an earlier one returned.
        /// </summary>
        public static void CodesPatch_02(Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string SQL = "";
            // Every step logs a time stamp and its patch and step label before its script is sent,
            // so the last label logged names the script sent last.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 001 ");
            // OrgUnitId falls back to the creator's org unit in ORG_Personnel when the export row
            // has none. The join condition includes GE.OrgUnitId IS NULL, so personnel rows are
            // matched only for such exports, and an export with its own unit keeps it. Because the
            // join is LEFT, an export whose creator has no personnel row still appears, with
            // OrgUnitId NULL.
            SQL = @"ALTER View [dbo].[UV_STK_ExportArticle]
AS
SELECT [GE].[Id]
      ,[GE].[T3Id]
      ,[GE].[StockId]
      ,[GE].[GoodsExportKindIndex]
      ,[GE].[Serial]
      ,[GE].[ReceiverId]
      ,[GE].[CreateDate]
      ,[GE].[ViewDate]
      ,[GE].[ExportDate]
      ,[GE].[YY]
      ,[GE].[MM]
      ,[GE].[DocId]
      ,[GE].[ProcessReport]
      ,[GE].[CreatorId]
      ,[GE].[Descript]
      ,[GE].[ToT3Id]
      ,ISNULL([GE].[OrgUnitId],[U].[OrgUnitId])	AS [OrgUnitId]
      ,[GE].[ProjectId]
      ,[GE].[StkIdForMidType6] 
      ,[GE].[StkIdForDisType6]
FROM [dbo].[STK_GoodsExport] AS [GE]
LEFT Outer JOin [dbo].[ORG_Personnel] AS [U] ON [GE].[OrgUnitId] IS NULL AND [U].[Id] = [GE].[CreatorId]";
            // The returned container replaces dc and is not examined before the next step.
            dc = Exec(sCode, SQL);

            // Step 002 redefines the year-end closing procedure, whose three inserts share @DId.
            // It adds a finished ACC_AccDoc header numbered 900002, dated @LastOfLYear, daybook
            // 365, state 8, and takes its key from SCOPE_IDENTITY. It then looks up six account
            // Ids by code text; an unmatched code leaves its variable NULL. Balances are Bed minus
            // Bes and NBed minus NBes, rounded, taken from this T3Id's documents of the year with
            // DocNo above zero. They cover codes whose great-grandparent code is '5' and whose
            // grandparent is not '53' or '59'. For an independent T3, its 320101 balances are also
            // closed against 120101.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 002 ");
            // Each balance is reversed on its own code, keeping a dimension only where that code's
            // HCC, HProj, HT1, HT2 or HT3 flag is 1. It is posted with its own sign on the
            // other-side code: 320101 under @IndepT3Id when the T3 is not independent; otherwise
            // FinalDocOtherSideD when the T2 base is absent from UV_CRDT_T2M_DTypes, else
            // FinalDocOtherSideT. Groups netting to zero in both VAL and NVAL are dropped.
            // MonyRatio becomes summed FULLVAL over summed MonyVal. VAL and NVAL are netted into
            // one column: VAL 500 with NVAL -200 gives Bed 300, while VAL 100 with NVAL -100 gives
            // all zeros and the row is skipped.
            SQL = @"ALTER PROCEDURE [dbo].[usp_ACC_Save_CreateEndOfYearDoc02]	-- Call From SP Only
	 @LastOfLYear DateTime
	,@FirstOfYear DateTime
	,@UserId int
	,@T3Id int
	,@Year tinyint
	,@DId bigint = -1 Output
	,@RowInserted smallint = 0 Output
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
			,N'بستن حساب دارائي" + "\u200F" + @"ها'  AS [NOTE]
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
			,N'بستن حساب" + "\u200F" + @"هاي رابط'  AS [NOTE]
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
			,N'طرف حساب بستن حساب" + "\u200F" + @"هاي رابط'  AS [NOTE]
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
			   ,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE 0 END ) ELSE 0 END AS [Bed]
			   ,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
			   ,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
			   ,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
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
		   ,CASE When (VAL > 0) THEN  (Case When  NVAL <= 0 AND VAL > ABS(NVAL) THEN VAL + NVAL ELSE 0 END ) ELSE 0 END AS [Bed]
		   ,CASE When (VAL < 0) THEN  (Case When  NVAL >= 0 AND ABS(VAL) > NVAL THEN ABS(VAL + NVAL) ELSE 0 END ) ELSE 0 END AS [Bes]
		   ,CASE When (NVAL > 0) THEN  (Case When  VAL <= 0 AND NVAL > ABS(VAL) THEN NVAL + VAL ELSE 0 END ) ELSE 0 END AS [NBed]
		   ,CASE When (NVAL < 0) THEN  (Case When  VAL >= 0 AND ABS(NVAL) > VAL THEN ABS(NVAL + VAL) ELSE 0 END ) ELSE 0 END AS [NBes]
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
            // The repair pass re-reads this document's 530201 and 530101 rows, marking 530201 as
            // ISDType 1. It matches them, with NULL dimensions counted equal, against year totals
            // of the listed level-3 codes split by T2 type. Those totals go negated to 530201 or
            // 530101, and the summed amounts go to 530202 or 530102. These are written as RowNo -1
            // rows, with the average MonyRatio of the document's rows in that currency. The older
            // 530201 and 530101 rows are deleted and all rows renumbered by Id. A document left
            // without rows is deleted, with @DId set to -1. A 530101 VAL of 1000 against a total
            // of 300 becomes -300 on 530101 and 1300 on 530102.
            dc = Exec(sCode, SQL);
            // Step 004 creates UV_ACC_DRDATA and its indexes only when the view is absent. The DDL
            // runs through EXEC because CREATE VIEW must begin its own batch.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 004 ");
            // SCHEMABINDING, two-part names, COUNT_BIG(*) and a unique clustered index are what
            // SQL Server needs to materialize a grouped view. The SET options in each EXEC are the
            // ones it requires when such an index is built. R.Id is among the GROUP BY columns, so
            // each group is a single document row, and its sums equal that row's amounts alongside
            // its document's T3Id, Year and DocNo. Both indexes sit inside the same IF, so a view
            // that already exists without them gets neither.
            SQL = @"IF NOT EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[UV_ACC_DRDATA]'))
BEGIN
EXEC('CREATE VIEW [dbo].[UV_ACC_DRDATA] WITH SCHEMABINDING
AS 
SELECT  
   R.[Id] 
,  R.[CodeId] 
,  R.[T1Id]
,  R.[T2Id] 
,  R.[T3Id] AS RT3Id
,  R.[CostCenterId] 
,  R.[ProjectId] 
,  D.[T3Id] AS DT3Id 
,  D.[Year] 
,  D.[DocNo] 
,  COUNT_BIG(R.[Bed]) as BEDC
, SUM(R.[Bed]) as BED
, COUNT_BIG(R.[Bes]) as BESC
, SUM(R.[Bes]) as BES
, COUNT_BIG(R.[NBed]) as NBEDC
, SUM(R.[NBed]) as NBED
, COUNT_BIG(R.[NBes]) as NBESC
, SUM(R.[NBes]) as [NBes]
, count_big(*) as C 
FROM  [dbo].[ACC_AccDocRow] AS R
,  [dbo].[ACC_AccDoc]   AS D
WHERE  
R.[DId] = D.[Id]  
GROUP BY  R.[Id]
,  R.[CodeId]
,  R.[T1Id]
,  R.[T2Id]
,  R.[T3Id]
,  R.[CostCenterId]
,  R.[ProjectId]
,  D.[T3Id]
,  D.[Year]
,  D.[DocNo]')  
EXEC('SET ARITHABORT ON
SET CONCAT_NULL_YIELDS_NULL ON
SET QUOTED_IDENTIFIER ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
SET NUMERIC_ROUNDABORT OFF
CREATE UNIQUE CLUSTERED INDEX [UIX_UV_ACC_DRDATA_7_196963828__K2_K3_K4_K5_K6_K7_K8_K9_K10_K1] ON [dbo].[UV_ACC_DRDATA] 
(
	[CodeId] ASC,
	[T1Id] ASC,
	[T2Id] ASC,
	[RT3Id] ASC,
	[CostCenterId] ASC,
	[ProjectId] ASC,
	[DT3Id] ASC,
	[Year] ASC,
	[DocNo] ASC,
	[Id] ASC
)WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]')
EXEC('SET ARITHABORT ON
SET CONCAT_NULL_YIELDS_NULL ON
SET QUOTED_IDENTIFIER ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
SET NUMERIC_ROUNDABORT OFF
CREATE NONCLUSTERED INDEX [UIX_UV_ACC_DRDATA_7_196963828__K8] ON [dbo].[UV_ACC_DRDATA] 
(
	[DT3Id] ASC
)WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]')
END";
            // After this call, dc holds the result of the indexed-view script.
            dc = Exec(sCode, SQL);
            // Step 005 makes the code-values report sum Bed, Bes, NBed and NBes from
            // UV_ACC_DRDATA.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 005 ");
            // An Id argument below 1 turns its filter off, so passing 0 for T1, T2, T3, cost
            // center and project sums across all of them. @UsePre = 1 also counts documents with
            // DocNo zero or below. The DocNo < 89999 test always leaves out the 900002 closing
            // documents built by step 002. With no matching rows, the single result row holds NULL
            // in every column.
            SQL = @"ALTER PROCEDURE [dbo].[USP_ACC_RPT_CODEVALUES]
	 @ForT3Id int
	,@ActiveYear tinyint
	,@UsePre bit
	,@CodeId int
	,@T1Id int
	,@T2Id int
	,@T3Id int
	,@CCId int
	,@ProjId int
AS
BEGIN
	Select 
		 SUM(Bed) AS Bed
		,SUM(Bes) AS Bes
		,SUM(NBed) AS NBed
		,SUM(NBES) AS NBES
	--From dbo.ACC_AccDocRow AS DR
	--Inner JOIN dbo.ACC_AccDoc AS D ON DR.DId = D.Id
	FROM dbo.UV_ACC_DRDATA
	Where 
		DT3Id = @ForT3Id
	AND
		[Year] = @ActiveYear
	AND
		(@UsePre = 1 OR DocNo > 0)
	AND 
		DocNo < 89999
	AND 
		CodeId = @CodeId
	AND 
		(@T1Id < 1 OR T1Id = @T1Id)
	AND
		(@T2Id < 1 OR T2Id = @T2Id)
	AND
		(@T3Id < 1 OR RT3Id = @T3Id)
	AND
		(@CCId < 1 OR CostCenterId = @CCId)
	AND 
		(@ProjId < 1 OR ProjectId = @ProjId)
END";
            // The report now depends on UV_ACC_DRDATA existing in the database when it runs.
            dc = Exec(sCode, SQL);
            // Step 006 adds two supporting indexes for the document and row tables.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 006 ");
            // The ACC_AccDoc index is keyed on T3Id, Id, Year and DocNo. The ACC_AccDocRow index
            // is keyed on the code and dimension columns plus DId and includes the four amount
            // columns. Each IF tests the index by name, so running this script again skips an
            // index that already exists.
            SQL = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[ACC_AccDoc]') 
	AND name = N'UIX_ACC_AccDoc_7_1762821342__K2_K1_K24_K10')
EXEC('CREATE NONCLUSTERED INDEX [UIX_ACC_AccDoc_7_1762821342__K2_K1_K24_K10] ON [dbo].[ACC_AccDoc] 
(
	[T3Id] ASC,
	[Id] ASC,
	[Year] ASC,
	[DocNo] ASC
)WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]')
;
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[ACC_AccDocRow]') 
	AND name = N'UIX_ACC_AccDocRow_7_1623012863__K4_K7_K8_K11_K5_K6_K2_17_18_19_20')
EXEC('CREATE NONCLUSTERED INDEX [UIX_ACC_AccDocRow_7_1623012863__K4_K7_K8_K11_K5_K6_K2_17_18_19_20] ON [dbo].[ACC_AccDocRow] 
(
	[CodeId] ASC,
	[T1Id] ASC,
	[T2Id] ASC,
	[T3Id] ASC,
	[CostCenterId] ASC,
	[ProjectId] ASC,
	[DId] ASC
)
INCLUDE ( [Bed],
[Bes],
[NBed],
[NBes]) WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]')";
            // Only indexes missing by name are created; an existing one is left untouched even if
            // its columns differ.
            dc = Exec(sCode, SQL);
            // Step 007 redefines the cache-refresh trigger on asset locations.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P02:Code 007 ");
            // After any insert, update or delete on AST_ASTLocation, the trigger collects the
            // distinct T3Id and Type pairs from both the deleted and inserted rows. It stamps the
            // current time on the matching None_CacheData entries with TypeId 61. @@ROWCOUNT is
            // read right after that UPDATE. When fewer entries were updated than pairs found, the
            // missing pairs are inserted with ParentId -100, Etc 0 and no user. For example,
            // moving a Type 2 row from T3Id 5 to 7 yields two pairs; if only (5, 2) is cached, one
            // row updates, 1 differs from 2, and (7, 2) is inserted.
            SQL = @"ALTER TRIGGER [dbo].[TRG_AST_ASTLocation_UC] ON [dbo].[AST_ASTLocation] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN 
	Declare @DataCOUNT int,@Date  DateTime
	Declare @CDATA TABLE 
	(
		[T3Id] [int],
		[LevelId] [int]
	)
	;
	With Data AS	
	(
		SELECT 
			 [T3Id]
			,[Type] AS [LevelId]
		From Deleted
		Union
		SELECT 
			 [T3Id]
			,[Type] AS [LevelId]
		From Inserted
	)
	INSERT INTO @CDATA ([T3Id],[LevelId])
	SELECT DISTINCT [T3Id],[LevelId] FROM Data
	SET @DataCOUNT = @@ROWCOUNT
	Set @Date = GetDate()
	Update CD SET CD.[DATE] = @Date
	FROM dbo.None_CacheData AS CD 
	INNER JOIN @CDATA AS D ON 
									CD.[TypeId] = 61
								AND CD.[T3Id] = D.[T3Id] 
								AND CD.[LevelId] = D.[LevelId] 
	IF @DataCOUNT <> @@ROWCOUNT
		INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
		Select 61 AS [TypeId],D.[T3Id],D.[LevelId],-100 AS [ParentId],0 AS [Etc],@Date AS [Date],NULL AS [UserId] 
			FROM @CDATA AS D WHERE NOT EXISTS 
				(
					Select * From [dbo].[None_CacheData] AS CD WHERE 
							CD.[TypeId] = 61
						AND CD.[T3Id] = D.[T3Id] 
						AND CD.[LevelId] = D.[LevelId] 
				)
END";
            // The last step's result is what dc holds when the method returns to its caller.
            dc = Exec(sCode, SQL);
        }
    }
}
