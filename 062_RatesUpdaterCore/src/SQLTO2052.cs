/*
 * Applies one fixed patch to a SQL Server database by sending a series of statements through the
 * caller's Exec delegate, one after another. Each step first writes a timestamped, numbered
 * progress line to AddMessage and to the debug output. The statements redefine one stored
 * procedure for numbering exports, one for deleting accounting documents, and three triggers that
 * keep the None_CacheData key table current. The last statement flags five T3 organisation codes
 * as independent. The method holds no state of its own; sCode is handed unchanged to every Exec
 * call.
 */
using System;
using TELVEVIO.DATA.Types;
using System.Data.SqlClient;


namespace Rates.UpdaterCore
{
    public static partial class SQLTO2052
    {
        #region ********** CodesPatch *************
        /// <summary>
        /// Steps run in source order, and the log line for each step is written before its
        /// statement runs. Nothing here catches exceptions, so if Exec throws, the remaining steps
        /// are not attempted.
        /// </summary>
        public static void CodesPatch(Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            //*** 001
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 001 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 001 "));
            // Serial numbers come from the largest Serial among exports that share the given
            // export's StockId, YY and GoodsExportKindIndex, plus one. If that maximum is 7 the
            // result is 8; if there are none, ISNULL makes it 1. Because the T3Id join condition
            // is commented out, numbering spans all T3Ids. The update only touches rows whose
            // Serial is null or below 1, so an export that already has a serial keeps it. A null
            // @UserId leaves CreatorId as it was.
            Exec(sCode, @"ALTER Proc [dbo].[USP_STK_SAVE_SET_EXPSerial]
	@EXPId Int,
	@UserId Int,
	@SelectAndReturn bit = 1
AS
BEGIN
	SET NOCOUNT ON
	Declare @Serial int
	Select @Serial = Max(E.[Serial]) 
	From [dbo].[STK_GoodsExport]  AS E
	Inner Join [dbo].[STK_GoodsExport] AS ED ON
										--	E.T3Id = ED.T3Id 
										--AND 
											E.StockId = ED.StockId 
										AND 
											E.YY = ED.YY
										AND 
											E.GoodsExportKindIndex = ED.GoodsExportKindIndex 
	Where ED.Id = @EXPId
	Set @Serial = ISNull(@Serial,0) + 1
	
	Update [dbo].[STK_GoodsExport] Set Serial = @Serial,CreatorId = ISNULL(@UserId,CreatorId),CreateDate = GETDATE()
	Where  Id = @EXPId AND ISNULL(Serial,0) < 1
	
	IF @SelectAndReturn = 1
		Select * 
		From dbo.UV_STK_ExportArticle
		Where Id = @EXPId
END");
            //*** 002
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 002 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 002 "));
            // A document is deleted only when its DocNo is 0 and its State is at most 2 or equal
            // to 10, or equal to 5 when @ANDState5 is 1. Its ACC_AccDocRow rows are removed before
            // the header row, so no row is left pointing at a deleted DId. In every other case the
            // raise-error procedure is called with a fixed message.
            Exec(sCode, @"ALTER PROCEDURE [dbo].[usp_ACC_Del_Doc]
 @DId bigint
,@ANDState5 Bit = 0
AS
BEGIN
IF EXISTS (SELECT Id FROM dbo.ACC_AccDoc Where 
										Id = @DId 
									AND 
										DocNo = 0 
									AND 
										(
											[State] <= 2 
										OR  
											[State] = 10 
										OR 
											(
												@ANDState5 = 1 
											AND 
												[State] = 5
											)
										)
			)	
	BEGIN
		Delete From dbo.ACC_AccDocRow where DId = @DId
		Delete From dbo.ACC_AccDoc where Id = @DId
	END		
ELSE		
	Exec dbo.usp_None_Load_RAISERROR N'اين سند قابل حذف نيست'

Select CAST(1 AS Bit) AS OK
END");
            //*** 003
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 003 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 003 "));
            // The trigger fires on any change to AST_Card and gathers the T3Id and GoodsId of old
            // and new rows. HasDoc is 1 when IniDocId is set, and BigIntCodeUC comes from
            // STK_Goods. Each good produces three cache keys: type 37 for its T3Id, type 37 for
            // T3Id -100, and type 72 keyed by the goods code. Grouping sums HasDoc, so a good seen
            // with both 0 and 1 ends up with Etc 1. The dates of matching cache rows are
            // refreshed, and only when fewer rows were updated than keys collected are the missing
            // keys inserted.
            Exec(sCode, @"ALTER TRIGGER [dbo].[TRG_AST_CARD_UC]
		ON [dbo].[AST_Card]
AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
SET NOCOUNT ON
;
Declare @DataCOUNT int,@Date  DateTime
Declare @CDATA TABLE 
(
	[TypeId] [smallint],
	[T3Id] [int],
	[LevelId] [bigint],
	[ParentId] [bigint],
	[Etc] [sql_variant]
)
;
With PREDATA AS
(
	SELECT C.[T3Id],C.[GoodsId]
			,Case When C.[IniDocId] IS NULL Then 0 ELSE 1 END AS HasDoc
	From DELETED AS C
	UNION 
	Select C.[T3Id],C.[GoodsId]
			,Case When C.[IniDocId] IS NULL Then 0 ELSE 1 END AS HasDoc
	From INSERTED AS C
),Data AS
(
	SELECT DISTINCT C.[T3Id],C.[GoodsId],G.[BigIntCodeUC],HasDoc
	FROM PREDATA AS C
	Inner Join	dbo.STK_Goods AS G ON G.Id = C.[GoodsId]
)
,ForInsert AS
(	
	Select 
		37 AS [TypeId]
		,T3Id  AS [T3Id]
		,-100 AS [LevelId]
		,GoodsId AS [ParentId]
		,HasDoc AS [Etc]
	FROM Data
	Union
	Select 
		37 AS [TypeId]
		,-100 AS [T3Id]
		,-100 AS [LevelId]
		,GoodsId AS [ParentId]
		,HasDoc AS [Etc]
	FROM Data
	Union
	Select 
		 72 AS [TypeId]
		,T3Id AS [T3Id]
		,[BigIntCodeUC] AS [LevelId]
		,-100 AS [ParentId]
		,HasDoc AS [Etc]
	FROM Data
)
INSERT INTO @CDATA ([TypeId],[T3Id],[LevelId],[ParentId],[Etc])
SELECT DISTINCT [TypeId],[T3Id],[LevelId],[ParentId],SUM([Etc]) AS [Etc]
FROM ForInsert
Group BY [LevelId],[ParentId],T3Id,[TypeId]
SET @DataCOUNT = @@ROWCOUNT
Set @Date = GetDate()
Update CD SET CD.[DATE] = @Date
FROM dbo.None_CacheData AS CD 
INNER JOIN @CDATA AS D ON 
							CD.[TypeId] = D.[TypeId] 
							AND CD.[T3Id] = D.[T3Id] 
							AND CD.[LevelId] = D.[LevelId] 
							AND CD.[ParentId] = D.[ParentId] 
							AND CD.[Etc] = D.[Etc]
IF @DataCOUNT <> @@ROWCOUNT
	INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
	Select [TypeId],[T3Id],[LevelId],[ParentId],[Etc],@Date AS [Date],NULL AS [UserId] 
		FROM @CDATA AS C WHERE NOT EXISTS (Select D.Id From [dbo].[None_CacheData] AS D WHERE 
			C.[TypeId] = D.[TypeId] 
			AND C.[T3Id] = D.[T3Id] 
			AND C.[LevelId] = D.[LevelId] 
			AND C.[ParentId] = D.[ParentId]
			AND C.[Etc] = D.[Etc])

END");
            //*** 004
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 004 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 004 "));
            // Each affected document produces one type 4 key holding its Id. Each T3Id and Year
            // pair produces type 5 keys: LevelId 50 always, LevelId equal to State when State is
            // not null, 56 for State 1 or 5, 1 for State 5, and 55 when T2Flg is nonzero. For
            // example, a document with State 5 and T2Flg 1 yields type 5 keys with LevelIds 50, 5,
            // 56, 1 and 55. The update-then-insert tail works the same way as in the AST_Card
            // trigger.
            Exec(sCode, @"ALTER TRIGGER [dbo].[TRG_ACC_DOC_UC]
ON  [dbo].[ACC_AccDoc]
AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
SET NOCOUNT ON

Declare @DataCOUNT int,@Date  DateTime
Declare @CDATA TABLE 
(
	[TypeId] [smallint],
	[T3Id] [int],
	[LevelId] [bigint],
	[ParentId] [bigint],
	[Etc] [sql_variant]
)
;
With Data AS	
(
	SELECT 
		 [Id]
		,[T3Id]
		,[State] AS [State]
		,[Year]
		,[T2Flg] AS [T2Flg]
	From Deleted
	Union
	SELECT 
		 [Id]
		,[T3Id]
		,[State] AS [State]
		,[Year]
		,[T2Flg] AS [T2Flg]
	From Inserted
)
,FORInsert AS
(
	SELECT
		 4		AS [TypeId]
		,-100	AS [T3Id] 
		,-100	AS [LevelId]
		,Id		AS [ParentId]
		,0		AS [Etc]
	FROM Data
	Union
	SELECT
		 5		AS [TypeId]
		,[T3Id]	AS [T3Id]
		,50		AS [LevelId]
		,-100	AS [ParentId]
		,[Year]	AS [Etc]
	FROM Data
	Union
	SELECT
		 5		AS [TypeId]
		,[T3Id]	AS [T3Id]
		,[State]AS [LevelId]
		,-100	AS [ParentId]
		,[Year]	AS [Etc]
	FROM Data
	Where [State] IS NOT NULL	
	Union
	SELECT
		 5		AS [TypeId]
		,[T3Id]	AS [T3Id]
		,56		AS [LevelId]
		,-100	AS [ParentId]
		,[Year]	AS [Etc]
	FROM Data
	Where [State] IN (5,1)
	Union
	SELECT
		 5		AS [TypeId]
		,[T3Id]	AS [T3Id]
		,1		AS [LevelId]
		,-100	AS [ParentId]
		,[Year]	AS [Etc]
	FROM Data
	Where [State] = 5
	Union
	SELECT
		 5		AS [TypeId]
		,[T3Id]	AS [T3Id]
		,55		AS [LevelId]
		,-100	AS [ParentId]
		,[Year]	AS [Etc]
	FROM Data
	Where ISNULL([T2Flg],0) <> 0
)
INSERT INTO @CDATA ([TypeId],[T3Id],[LevelId],[ParentId],[Etc])
SELECT DISTINCT [TypeId],[T3Id],[LevelId],[ParentId],[Etc] FROM FORInsert
SET @DataCOUNT = @@ROWCOUNT
Set @Date = GetDate()
Update CD SET CD.[DATE] = @Date
FROM dbo.None_CacheData AS CD 
INNER JOIN @CDATA AS D ON 
							CD.[TypeId] = D.[TypeId] 
							AND CD.[T3Id] = D.[T3Id] 
							AND CD.[LevelId] = D.[LevelId] 
							AND CD.[ParentId] = D.[ParentId] 
							AND CD.[Etc] = D.[Etc]
IF @DataCOUNT <> @@ROWCOUNT
	INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
	Select [TypeId],[T3Id],[LevelId],[ParentId],[Etc],@Date AS [Date],NULL AS [UserId] 
		FROM @CDATA AS C WHERE NOT EXISTS (Select D.Id From [dbo].[None_CacheData] AS D WHERE 
			C.[TypeId] = D.[TypeId] 
			AND C.[T3Id] = D.[T3Id] 
			AND C.[LevelId] = D.[LevelId] 
			AND C.[ParentId] = D.[ParentId]
			AND C.[Etc] = D.[Etc])
END");
            //*** 005
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 005 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 005 "));
            Exec(sCode, "");
            //*** 006
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 006 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 006 "));
            // The duplicate check reads only the first row of INSERTED, so in a multi-row insert
            // or update only one row's T1Id is compared against the rest of the table. The check
            // is skipped whenever an update has PMA among the updated columns.
            Exec(sCode, @"ALTER TRIGGER [dbo].[TRG_ORG_Personnel_T1Checker]
ON  [dbo].[ORG_Personnel]
AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
	SET NOCOUNT ON
	IF (NOT UPDATE(PMA) OR NOT EXISTS (SELECT * FROM DELETED))
	BEGIN
		Declare @T1IdIns int,@IdIns int
		Select TOP(1) @T1IdIns = T1Id , @IdIns = Id From INSERTED
		IF (@T1IdIns IS NOT NULL)
			IF Exists (Select T1Id From dbo.ORG_Personnel Where T1Id = @T1IdIns AND Id <> @IdIns)
				BEGIN
					Exec dbo.usp_None_Load_RAISERROR N'تفصيل يک انتخابي براي اين شخص، پيش از اين براي کاربر ديگري استفاده شده است'
					RETURN;
				END
	END
	;
	Declare @DataCOUNT int,@Date  DateTime
	Declare @CDATA TABLE 
	(
		[TypeId] [smallint],
		[T3Id] [int],
		[LevelId] [bigint],
		[ParentId] [bigint],
		[Etc] [sql_variant]
	)
	;
	With PreData AS
	(
		Select Id,T3Id,OrgUnitId FROM DELETED
		UNION
		Select Id,T3Id,OrgUnitId FROM INSERTED
	)
	,DATA AS
	(
		Select 
			 16									AS [TypeId]
			,[T3Id]								AS [T3Id]
			,-100								AS [LevelId]
			,ISNULL(OrgUnitId,-1)				AS [ParentId]
			,0									AS [Etc]
		FROM PreData 
		UNION Select 
			 16									AS [TypeId]
			,-100								AS [T3Id]
			,-100								AS [LevelId]
			,-100								AS [ParentId]
			,dbo.UF_Pub_IdETCCreatorForList(Id)	AS [Etc]
		FROM PreData 
	)
	INSERT INTO @CDATA ([TypeId],[T3Id],[LevelId],[ParentId],[Etc])
	Select DISTINCT [TypeId],[T3Id],[LevelId],[ParentId],[Etc] FROM DATA	
	SET @DataCOUNT = @@ROWCOUNT
	Set @Date = GetDate()
	Update CD SET CD.[DATE] = @Date
	FROM dbo.None_CacheData AS CD 
	INNER JOIN @CDATA AS D ON 
								CD.[TypeId] = D.[TypeId] 
								AND CD.[T3Id] = D.[T3Id] 
								AND CD.[LevelId] = D.[LevelId] 
								AND CD.[ParentId] = D.[ParentId] 
								AND CD.[Etc] = D.[Etc]
	IF @DataCOUNT <> @@ROWCOUNT
		INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
		Select [TypeId],[T3Id],[LevelId],[ParentId],[Etc],@Date AS [Date],NULL AS [UserId] 
			FROM @CDATA AS C WHERE NOT EXISTS (Select D.Id From [dbo].[None_CacheData] AS D WHERE 
				C.[TypeId] = D.[TypeId] 
				AND C.[T3Id] = D.[T3Id] 
				AND C.[LevelId] = D.[LevelId] 
				AND C.[ParentId] = D.[ParentId]
				AND C.[Etc] = D.[Etc])				
END");
            //*** 007
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.2 P04: Code 007 "); System.Diagnostics.Debug.Print(HSDate.Now.ToString("HH:mm:ss.ffff" + " " + "2.0.5.2 P04: Code 007 "));
            // The filter casts Code to bigint before comparing it, so a stored code such as
            // '0351212' still matches 351212. Only rows whose code is one of these five values get
            // Independent set to 1.
            Exec(sCode, @"Update dbo.M_ORG_T3 
Set Independent = 1 
Where  Cast(Code as bigint) in
(351212,351118,351117,351211,351116)");

        }
        #endregion ********** CodesPatch *************

    }
}
