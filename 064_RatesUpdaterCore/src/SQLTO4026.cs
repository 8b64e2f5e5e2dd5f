/*
 * Applies one database patch step by sending five fixed T-SQL batches, labelled Code 000 to 004,
 * through delegates the caller supplies. Before each batch it logs a timestamped progress line
 * through AddMessage. It then hands the SQL text, with the unchanged sCode, to Exec and stores the
 * returned DataContainer in dc. The batches alter a trigger on AST_Card that numbers asset cards
 * and refreshes None_CacheData, a dynamic goods search procedure, and a procedure that books
 * accounting document rows for a goods import. They run in the listed order, and Currentpatch is
 * set to 0 after the last Exec returns.
 */
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds no fields or state; everything Codes needs arrives through its parameters, so repeated
    /// calls share nothing except the database that Exec reaches.
    /// </summary>
    static class SQLTO4026
    {
        /// <summary>
        /// The method itself touches no database or log; it only calls the delegates it is given.
        /// Each step is AddMessage, then Exec with sCode and the batch text, then storing the
        /// result in dc. Nothing between steps inspects dc, so every batch runs whatever the
        /// previous one returned. sCode is passed by ref but only read, and every batch receives
        /// the same value. Currentpatch is written once, at the very end.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // SqlStr is reused for every batch, and each assignment replaces the whole text, so no
            // SQL carries over from one batch into the next.
            string SqlStr = "";

            //T01
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4026P00:Code 000 ");
            // A one-statement batch that only makes the server emit a message before any schema
            // change runs. Each log label matches the number in the comment above its batch, which
            // ties a message in the log to the batch that was running.
            SqlStr = "PRINT 01";
            // Each ALTER TRIGGER and ALTER PROCEDURE below gets its own Exec call because SQL
            // Server requires such a statement to be the only one in its batch; joining them into
            // one text would make the server reject it.
            dc = Exec(sCode, SqlStr);

            // 001
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4026P00:Code 001 ");
            SqlStr = @"--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_AST_StoredHistory_7_500196832__K1_K13') EXEC('DROP INDEX [UIX_AST_StoredHistory_7_500196832__K1_K13] ON [dbo].[AST_StoredHistory]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_AST_StoredHistory_K16_1_2') EXEC('DROP INDEX [UIX_AST_StoredHistory_K16_1_2] ON [dbo].[AST_StoredHistory]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_AST_StoredHistory_Id') EXEC('DROP INDEX [IX_AST_StoredHistory_Id] ON [dbo].[AST_StoredHistory]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_M_ACC_Codes_K1_K4_K2') EXEC('DROP INDEX [UIX_M_ACC_Codes_K1_K4_K2] ON [dbo].[M_ACC_Codes]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_M_ACC_Codes_Id_ParentId_Code') EXEC('DROP INDEX [UIX_M_ACC_Codes_Id_ParentId_Code] ON [dbo].[M_ACC_Codes]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_Goods_BCId') EXEC('DROP INDEX [UIX_STK_Goods_BCId] ON [dbo].[STK_Goods]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_Goods_IdMId') EXEC('DROP INDEX [UIX_STK_Goods_IdMId] ON [dbo].[STK_Goods]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_Goods_7_706817580__K1_K4_2_3_7_15_23_24_37_39_40_42_43_44_45') EXEC('DROP INDEX [UIX_STK_Goods_7_706817580__K1_K4_2_3_7_15_23_24_37_39_40_42_43_44_45] ON [dbo].[STK_Goods]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_STK_Goods_BigintCodeUCIdParentId') EXEC('DROP INDEX [IX_STK_Goods_BigintCodeUCIdParentId] ON [dbo].[STK_Goods]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_Goods_Id_CNPNMTBAERABO') EXEC('DROP INDEX [UIX_STK_Goods_Id_CNPNMTBAERABO] ON [dbo].[STK_Goods]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_CRDT_T2_T2BMDFId') EXEC('DROP INDEX [IX_CRDT_T2_T2BMDFId] ON [dbo].[CRDT_T2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_AST_Card_GIdT3Id') EXEC('DROP INDEX [UIX_AST_Card_GIdT3Id] ON [dbo].[AST_Card]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_AST_Card_7_804197915__K4_K3_K2_K1_K28_K27_K10_K29_K33_K32_5_6_7_8_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_') EXEC('DROP INDEX [UIX_AST_Card_7_804197915__K4_K3_K2_K1_K28_K27_K10_K29_K33_K32_5_6_7_8_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_] ON [dbo].[AST_Card]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_AST_Card_7_804197915__K35_K2_K3_K1_K4_K29_K10_K27_K28_5_6_7_8_9_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_30_') EXEC('DROP INDEX [UIX_AST_Card_7_804197915__K35_K2_K3_K1_K4_K29_K10_K27_K28_5_6_7_8_9_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_30_] ON [dbo].[AST_Card]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_AST_Card_T3FinImpExoLocation') EXEC('DROP INDEX [IX_AST_Card_T3FinImpExoLocation] ON [dbo].[AST_Card]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_ACC_Code2Indx') EXEC('DROP INDEX [IX_ACC_Code2Indx] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_ACC_Code3Indx') EXEC('DROP INDEX [IX_ACC_Code3Indx] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_ACC_Code4Indx') EXEC('DROP INDEX [IX_ACC_Code4Indx] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = '_dta_index_M_ACC_Codes2_MId') EXEC('DROP INDEX [_dta_index_M_ACC_Codes2_MId] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_M_ACC_Codes2_7_818101955__K1_K17') EXEC('DROP INDEX [UIX_M_ACC_Codes2_7_818101955__K1_K17] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_M_ACC_Codes2_7_818101955__K1_K17_26_27') EXEC('DROP INDEX [UIX_M_ACC_Codes2_7_818101955__K1_K17_26_27] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_M_ACC_Codes2_K17_K1') EXEC('DROP INDEX [UIX_M_ACC_Codes2_K17_K1] ON [dbo].[M_ACC_Codes2]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_STK_GoodsExport_YY') EXEC('DROP INDEX [IX_STK_GoodsExport_YY] ON [dbo].[STK_GoodsExport]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_STK_GoodsExport_MM') EXEC('DROP INDEX [IX_STK_GoodsExport_MM] ON [dbo].[STK_GoodsExport]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_STK_GoodsExport_ExKind') EXEC('DROP INDEX [IX_STK_GoodsExport_ExKind] ON [dbo].[STK_GoodsExport]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_GoodsExport_K16_1') EXEC('DROP INDEX [UIX_STK_GoodsExport_K16_1] ON [dbo].[STK_GoodsExport]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_ACC_AccDocRow_FK_K34_K1') EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_K34_K1] ON [dbo].[ACC_AccDocRow]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_ACC_AccDocRow_FK_K44_K1') EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_K44_K1] ON [dbo].[ACC_AccDocRow]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = '_dta_index_STK_GoodsImportRow_20_1360723900__K2_K1_K3_K13') EXEC('DROP INDEX [_dta_index_STK_GoodsImportRow_20_1360723900__K2_K1_K3_K13] ON [dbo].[STK_GoodsImportRow]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'IX_IID_GoodsID') EXEC('DROP INDEX [IX_IID_GoodsID] ON [dbo].[STK_GoodsImportRow]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_CRDT_T2Base_7_1391344021__K4') EXEC('DROP INDEX [UIX_CRDT_T2Base_7_1391344021__K4] ON [dbo].[CRDT_T2Base]')
--IF EXISTS (SELECT 1 FROM SYS.Indexes WHERE [Name] = 'UIX_STK_GoodsExportRow_K2_3_4') EXEC('DROP INDEX [UIX_STK_GoodsExportRow_K2_3_4] ON [dbo].[STK_GoodsExportRow]')
PRINT 1";
            // This result replaces the dc from batch 000; dc is never read inside this method, so
            // only the last assignment, from batch 004, reaches the caller.
            dc = Exec(sCode, SqlStr);


            // 002
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4026P00:Code 002 ");
            // The trigger stops through usp_None_Load_RAISERROR when any inserted card points at
            // goods with ISASSET = 0. It returns early when an update touches Serial and
            // GoddsCardSerial but neither GoodsId nor EditorId, which is the shape of its own
            // final serial update. Cards inserted with a null Serial are numbered in Ident order,
            // per T3Id from the current MAX(Serial) and per T3Id and GoodsId from
            // MAX(GoddsCardSerial). Example: MAX 10 and three new cards give 11, 12, 13; with no
            // earlier cards MAX is NULL and ISNULL starts at 1. The T3Id walk starts above 0, so
            // other T3Id values get null serials.
            SqlStr = @"ALTER TRIGGER [dbo].[TRG_AST_CARD_UC] ON [dbo].[AST_Card] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
	IF EXISTS (SELECT TOP(1) 1 FROM [dbo].STK_Goods G JOIN inserted I ON I.[GoodsId] = G.Id  WHERE G.ISASSET = 0)
	BEGIN
		EXEC dbo.usp_None_Load_RAISERROR N'کالای انتخابي معتبر نيست و نمي‌تواند دارای کارت اموال شود'
		RETURN;
	END

	IF ( UPDATE(Serial) AND  UPDATE(GoddsCardSerial) AND NOT UPDATE(GoodsId) AND NOT UPDATE([EditorId]) )
		RETURN;

	Declare @InsertedDataForSerial Table
	(
		Ident bigint Identity(1,1),
		Id bigint,
		T3Id int,
		GoodsId int,
		SerialG int,
		SerialT3 int
	)
	Insert Into @InsertedDataForSerial (Id,T3Id,goodsId)
	Select Id,T3Id,goodsId From INSERTED Where Serial iS NULL Order By T3Id,goodsId,Id
	IF @@ROWCOUNT > 0 
		BEGIN
			Declare @CT3Id int,@LstT3Id int,@BaseSerial int,@CGoodsId int,@LstGoodsId int
			Set @CT3Id = 0
			While @CT3Id IS NOT NULL
				BEGIN
					SET @LstT3Id = @CT3Id
					SET @CT3Id = NULL
					Select Top (1) @CT3Id = T3Id From @InsertedDataForSerial Where T3Id > @LstT3Id
					IF @CT3Id IS NOT NULL
						BEGIN
							SET @BaseSerial = 0
							Select @BaseSerial = max(Serial) from [dbo].[AST_Card] where T3Id = @CT3Id
							;With PreData AS
							(
								Select Id,Ident
								From @InsertedDataForSerial where T3Id = @CT3Id 
							),Data AS
							(
								Select Id,Row_Number() Over (Order by Ident) AS RN
								From PreData  
							)
							Update S SET S.SerialT3 = ISNULL(@BaseSerial,0) + D.RN
							FROM @InsertedDataForSerial AS S
							Inner Join Data AS D On S.Id = D.Id
							Set @CGoodsId = 0
							While @CGoodsId IS NOT NULL
								BEGIN
									SET @LstGoodsId = @CGoodsId
									SET @CGoodsId = NULL
									SELECT  Top (1) @CGoodsId = GoodsId From @InsertedDataForSerial Where T3Id = @CT3Id AND GoodsId >  @LstGoodsId
									IF @CGoodsId IS NOT NULL
										BEGIN
											SET @BaseSerial = 0
											Select @BaseSerial = max(GoddsCardSerial) from [dbo].[AST_Card] where T3Id = @CT3Id AND GoodsId = @CGoodsId
											;With PreData AS
											(
												Select Id,Ident
												From @InsertedDataForSerial where T3Id = @CT3Id AND GoodsId = @CGoodsId
											),Data AS
											(
												Select Id,Row_Number() Over (Order by Ident) AS RN
												From PreData  
											)
											Update S SET S.SerialG = ISNULL(@BaseSerial,0) + D.RN
											FROM @InsertedDataForSerial AS S
											Inner Join Data AS D On S.Id = D.Id
										END -- IF @CGoodsId IS NOT NULL
								END -- While @CGoodsId IS NOT NULL
						END -- IF @CT3Id IS NOT NULL
				END -- While @CT3Id IS NOT NULL
			;
			Update C SET C.Serial = D.SerialT3,C.GoddsCardSerial = D.SerialG
			FROM dbo.AST_Card AS C
			INNER JOIN @InsertedDataForSerial AS D ON C.Id = D.Id
		END
	
	;
	
	With PREDATA AS
	(
		SELECT C.[T3Id],C.[GoodsId],C.[HolderId]
				,Case When Finalize = 0 AND C.[IniDocId] IS NULL Then 0 ELSE 1 END AS HasDoc
		From DELETED AS C Where C.Serial IS NOT NULL
		UNION 
		Select C.[T3Id],C.[GoodsId],C.[HolderId]
				,Case When Finalize = 0 AND C.[IniDocId] IS NULL Then 0 ELSE 1 END AS HasDoc
		From INSERTED AS C Where C.Serial IS NOT NULL
	),Data AS
	(
		SELECT DISTINCT C.[T3Id],C.[GoodsId],G.[BigIntCodeUC],HasDoc,ISNULL(C.[HolderId],-100) AS [HolderId]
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
		Union
		Select 
			 72 AS [TypeId]
			,-100 AS [T3Id]
			,-100 AS [LevelId]
			,[HolderId] AS [ParentId]
			,0 AS [Etc]
		FROM Data
	)
	MERGE dbo.None_CacheData  WITH (READPAST) AS Target
	USING (
			SELECT
				 [T3Id]
				,[TypeId]
				,[LevelId]
				,[ParentId]
				,SUM([Etc]) AS [Etc]
			FROM ForInsert
			Group BY T3Id,[TypeId],[LevelId],[ParentId]
			) AS Source
		ON (Target.T3Id = Source.T3Id
		AND Target.TypeId = Source.TypeId 
		AND Target.LevelId = Source.LevelId 
		AND Target.ParentId = Source.ParentId
		AND Target.Etc = Source.Etc)
	WHEN MATCHED THEN
		UPDATE SET Target.[Date] = GETDATE()
	WHEN NOT MATCHED THEN
		INSERT (
				 T3Id
				,TypeId
				,LevelId
				,ParentId
				,Etc
				,[Date]
				)
		VALUES (
				 Source.T3Id
				,Source.TypeId
				,Source.LevelId
				,Source.ParentId
				,Source.Etc
				,GETDATE()
				);
	
	--BEGIN TRY
	--	Update dbo.PUB_DSPEC Set LstWritedData = @Date
	--END TRY
	--BEGIn CATCH
	--	Declare @DTMESSAGE NVARCHAR(400)
	--	SET @DTMESSAGE = ERROR_MESSAGE()
	--	EXEC dbo.usp_None_Load_RAISERROR @DTMESSAGE
	--	RETURN;
	--END CATCH
	;
END";
            // After numbering, the trigger gathers T3Id, GoodsId, HolderId and a HasDoc flag from
            // deleted and inserted cards that have a Serial. HasDoc is 0 only when Finalize is 0
            // and IniDocId is null, and a null HolderId becomes -100. Four row shapes with TypeId
            // 37 or 72 are built. UNION drops duplicate rows before SUM, so each group's Etc is 1
            // if any card in it has HasDoc 1, and 0 otherwise. MERGE matches on all five columns
            // including Etc, so a changed Etc inserts a new row, while an unchanged one only gets
            // its Date refreshed. READPAST skips rows locked by other sessions.
            dc = Exec(sCode, SqlStr);

            // 003
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4026P00:Code 003 ");
            // The search procedure returns nothing when @T3Id is null or below 1. When @Etc4 is
            // given, each of @ETC to @ETC3 takes the next parameter's value, so the active,
            // remaining and stock flags are read one position later. Each supplied filter appends
            // one WHERE clause, joined with AND: level codes, a Name or NameEN prefix, a note
            // prefix and a BigIntCode prefix. Only fixed fragments are concatenated; the search
            // values stay as parameters of sp_executesql. For levels, quotes and spaces are
            // stripped and commas added around the list, so "1, 3" becomes ",1,3," and LevelCode 3
            // matches through CHARINDEX of ",3,".
            SqlStr = @"ALTER PROCEDURE [dbo].[Usp_STK_SearchGoods]
	 @Code Nvarchar(200) = null
	,@Name Nvarchar(200) = null
	,@LevelSelector Nvarchar(200) = null
	,@T3Id Int = -1
	,@Note NVarchar(250) = null
	,@SearchW2StartOnly bit = 0	
	,@ETC sql_variant = 0 -- @SearchW2StartOnly bit = 0	
	,@ETC1 sql_variant = 0 -- @SearchActiveOnly bit = 0
	,@ETC2 sql_variant = 0 -- @RemainArticleOnly bit = 0
	,@ETC3 sql_variant = 0 -- @STKId SearchForStockOnly bit = 0
	,@Etc4 sql_variant = NULL
AS
BEGIN 
IF (@T3Id is null OR @T3Id < 1)return;

IF (@Etc4 IS NOT NULL)
BEGIN
	SET @ETC = @ETC1
	SET @ETC1 = @ETC2
	SET @ETC2 = @ETC3
	SET @ETC3 = @Etc4
END


Declare @WhereSTR   NVarchar(MAX),@StockId int,@NeeadToGDJoin bit,@LevelList NVarchar(MAX)
SET @StockId = CONVERT(int,@ETC3)
SET @WhereSTR = N'' 
SET @NeeadToGDJoin = 0 
SET @ETC1 = ISNULL(@ETC1,0)

IF (@LevelSelector IS NOT NULL AND @LevelSelector <> '') 
	BEGIN
		SET @LevelList = N',' + REPLACE(REPLACE(@LevelSelector, N'''', N''), N' ', N'') + N','
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
							THEN N' Where ' 
							ELSE (@WhereSTR + ' AND ') 
						END 
					+ N' (CHARINDEX(N'','' + CONVERT(NVARCHAR(200),G.[LevelCode]) + N'','', @LevelList) > 0) '
	END
						
IF (@Name IS not null) 
	BEGIN
		SET @Name = dbo.UF_YK_Replacer (LTRIM(RTRIM(@Name)))
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
								THEN N' Where ' 
								ELSE (@WhereSTR + N' AND ') 
							END 
						+ N' ( (G.[Name] Like (@Name+ N''%'')) OR (G.[NameEN] Like (@Name+ N''%''))	) '
	END
	
IF (@Note IS not null)
	BEGIN
		SET @Note = dbo.UF_YK_Replacer (LTRIM(RTRIM(@Note)))
		SEt @NeeadToGDJoin = 1
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
								THEN N' Where ' 
								ELSE (@WhereSTR + N' AND ') 
							END 
						+ N' ( ISNULL(GD.[Note],G.[Note]) Like (@Note + N''%'') ) '
	END
	
IF (@Code IS not null)
	BEGIN
		SET @Code = LTRIM(RTRIM(@Code))
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
								THEN N' Where ' 
								ELSE (@WhereSTR + N' AND ') 
							END 
						+ N' ( G.[BigIntCode] Like (@Code + ''%'') ) '
	END
/*
IF (@SearchW2StartOnly = 1 OR ISNULL(@ETC,0) = 1) 
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
								THEN N' Where ' 
								ELSE (@WhereSTR + N' AND ') 
							END 
						+ N' G.[ISASSET] = 1 '
*/
						
Declare @STR NVarchar(MAX)
SET @Str = 
N'With MY_G_UV AS
	(
		SELECT  
		 G.[BigIntCode]
		'+ Case When (ISNULL(@ETC3,0) <> 0 AND ISNULL(@LevelSelector,'')= '0') 
					Then N'
		,REMA.Imports
		,REMA.PreImports
		,REMA.Exports
		,REMA.PreExports 
		'				
				ELSE N'' END 
		+ CASE WHEN (@ETC1 <> 0) 
					THEN N',Case When G.[Active] = 0 Then G.[Active] ELSE ISNULL(GDP.[Active],G.[Active]) END  AS [Active] '
				ELSE N'' END 
		+ N'
		FROM [dbo].[STK_Goods] AS G 
		'+	Case When (ISNULL(@ETC3,0) <> 0 AND ISNULL(@LevelSelector,'')= '0') 
					Then N'INNER JOIN dbo.STK_RemainArticles AS REMA 
							ON REMA.T3Id = @T3Id AND REMA.StockId = @StockId AND REMA.GoodsId = G.Id
'
				ELSE N'' END  
		+ Case WHEN (@ETC1 <> 0)  
					THEN N'				
		LEFT OUTER Join [dbo].[STK_GoodsDetailPrivate]	AS GDP	
							ON GDP.[GoodsId] = G.[Id] AND GDP.[T3Id] = @T3Id 
'
				ELSE N'' END 
		+ Case WHEN @NeeadToGDJoin = 1 
					THEN N'
		LEFT OUTER Join [dbo].[STK_GoodsDetail]			AS GD	
							ON GD.[GoodsId] = G.[Id] AND  GD.[T3Id] = @T3Id
'
				ELSE N'' END 
		+@WhereSTR + N'	
	)
	Select BigIntCode as code  From MY_G_UV '
	
IF (@ETC1 <> 0) 
		SET @Str = @Str + N' Where [Active] = 1 ' 
			+ Case When (ISNULL(@ETC2,0) <> 0 AND ISNULL(@ETC3,0) <> 0 AND ISNULL(@LevelSelector,'')= '0') 
					Then N' AND Imports > Exports ' 
			  ELSE N'' END
ELSE  
		SET @Str = @Str 
			+ Case When (ISNULL(@ETC2,0) <> 0 AND ISNULL(@ETC3,0) <> 0 AND ISNULL(@LevelSelector,'')= '0') 
					Then N' Where Imports > Exports ' 
			  ELSE N'' END
			  
SET @Str = @Str + N' Order by [BigIntCode] ' 
print @Str
execute sp_executesql  @Str,N'@T3Id INT,@StockId Int,@Name Nvarchar(200),@Note NVarchar(250),@Code Varchar(20),@LevelList NVarchar(MAX)',@T3Id,@StockId,@Name,@Note,@Code,@LevelList
END";
            // Joins are added only when they are needed. STK_RemainArticles is filtered by @T3Id
            // and @StockId when @ETC3 is non-zero and @LevelSelector is '0'.
            // STK_GoodsDetailPrivate is joined when @ETC1 is non-zero, and a goods Active of 0
            // wins over the private value. STK_GoodsDetail is joined when a note filter is set,
            // with the note falling back to STK_Goods. The outer query keeps Active = 1 rows when
            // @ETC1 is non-zero, and adds Imports > Exports when @ETC2 is set along with the stock
            // conditions. It returns one code column ordered by BigIntCode. Name and note are
            // trimmed and passed through UF_YK_Replacer first.
            dc = Exec(sCode, SqlStr);


            // 004
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4026P00:Code 004 ");
            // The procedure books the accounting rows for one STK_GoodsImport, whose Id is @IdList
            // cast to INT. With @Validate = 1, or with @ImportKind 255 or null, it reads the
            // stored kind and stops if the import already has an AccDocId. The UPDATE then sets
            // AccDocId only while it is still null and captures ReceiverId and ToT3Id in the same
            // statement. If another call linked a document first, no row changes, and @@ROWCOUNT 0
            // raises an error. Only kinds 14 and 15 go on to insert rows; any other kind just
            // links the document.
            SqlStr = @"ALTER PROCEDURE [dbo].[USP_STK_Save_ImportDocId]
	@IdList VARCHAR(500), -- STK_GoodsImport Id
	@DocId BIGINT,
	@Validate BIT = 1,
	@ImportKind TINYINT = 255,
	@MinFeeForNormalRate FLOAT  = 15000000 
AS
BEGIN
	SET NOCOUNT ON;

	IF (@DocId IS NULL)
	BEGIN
		EXEC dbo.usp_None_Load_RAISERROR N'اطلاعات نامعتبر براي ثبت سند رسيد. لطفا چند دقيقه صبر کنيد و مجددا سعي کنيد.'
		RETURN;
	END	
	DECLARE @ImportId INT,@ReceiverId INT ,@PId INT,@ERMESSAGE NVARCHAR (400)
	SET  @ImportId = CAST(@IdList AS INT)
	DECLARE @OldAccDocId BIGINT
--	DECLARE @ImportKind TINYINT
	IF (@Validate = 1 OR ISNULL(@ImportKind,255) = 255)
		BEGIN
			SELECT	@OldAccDocId = [AccDocId] , @ImportKind = ImportKindIndex FROM dbo.STK_GoodsImport WHERE [Id] =  @ImportId
			IF (@OldAccDocId IS NOT NULL)
				BEGIN
					EXEC dbo.usp_None_Load_RAISERROR N' براي اين رسيد پيش از اين سند صادر شده است '
					RETURN;
				END
		END
	
	DECLARE @ToT3Id INT
	UPDATE  dbo.STK_GoodsImport 
		SET [AccDocId] = @DocId
			,@ReceiverId = ReceiverId
			,@ToT3Id = ToT3Id
		WHERE [Id] = @ImportId AND [AccDocId] IS NULL
	IF @@ROWCOUNT = 0 
		BEGIN
			SET @ERMESSAGE = N'هنگام ثبت سند براي رسيد با شناسه: ' + CAST(@ImportId AS NVARCHAR) + N' خطايي به وجود آمده است، پس از چند ثانيه، مجددا سعي کنيد'
			EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
			RETURN;
		END
	IF (@ImportKind IN (14,15) ) -- رسيد و تحويل مستقيم کالا	 -- رسيد و تحويل مستقيم به واحد/ستاد
		BEGIN
			 DECLARE @DETAILS1415 NVARCHAR(MAX) 
			 IF @ImportKind = 14 SET @DETAILS1415 = dbo.UF_YK_Replacer(N'ثبت حواله (رسيد و تحويل مستقيم)ا ') 
			 ELSE IF @ImportKind = 15 SET @DETAILS1415 = dbo.UF_YK_Replacer(N'ثبت حواله (رسيد و تحويل مستقيم به واحد تابعه)ا ') 
			 DECLARE @DeFaulCostCenterId INT
			 SELECT @DeFaulCostCenterId = Id FROM dbo.ORG_CostCenter WHERE Code = '909999'
			 DECLARE @MaxRowNum INT
			 SELECT @MaxRowNum = 2 * (COUNT(Id)) FROM dbo.STK_GoodsImportRow WHERE GoodsImportId =  @ImportId 
			 SELECT @PId = MIN(Id) FROM dbo.ORG_Personnel WHERE T1Id = @ReceiverId
			 ;					 
			-- CREATE DOCRows VIEW
			WITH RowsPreData AS
			(
				SELECT
					IR.Id
					,ST.t1Id
					,I.ReceiverId
					,IR.GoodsId
					,IR.Quantity AS Quantity 
					,(IR.Quantity * IR.TotalFee) AS Totall			  
					,CASE WHEN IR.RowDescription IS NULL OR IR.RowDescription = '' 
					THEN @DETAILS1415
					ELSE IR.RowDescription END +'
					'							+dbo.UF_YK_Replacer('کالاي ') +	G.Code + ' ' + G.[Name] AS Descript
					,I.ProviderId
					,I.ProjectId
					,IR.TotalFee AS Fee
					,ISNULL(O.CostCenterId,ISNULL(OUForP.CostCenterId,@DeFaulCostCenterId)) AS CostCenterId
					,ISNULL(I.OrgUnitId,P.OrgUnitId) AS UnitId
					,LEFT(G.Code,1) AS LeftOFGoodsCod
				  
					,ToT3.Id ToT3Id
					,ToT3.ISSetad ToT3ISSetad
					,ToT3.Independent  ToT3Independent
					,T3.Independent T3Independent
					,T3.ISSetad T3ISSetad
			  FROM	dbo.STK_GoodsImport AS I
			  JOIN dbo.STK_GoodsImportRow  AS IR ON I.Id = IR.GoodsImportId
			  JOIN dbo.STK_Goods AS G ON G.Id = IR.GoodsId
			  LEFT JOIN dbo.STK_Stock AS ST ON ST.Id = I.StockId
			  LEFT JOIN dbo.ORG_Unit AS O ON O.Id = I.OrgUnitId
			  LEFT JOIN dbo.ORG_Personnel AS P ON P.Id = @PId -- P.T1Id = I.ReceiverId
			  LEFT JOIN dbo.ORG_Unit AS OUForP ON OUForP.Id = P.OrgUnitId
			  LEFT JOIN M_ORG_T3 ToT3 ON ToT3.Id = I.ToT3Id
              LEFT JOIN M_ORG_T3 T3 ON T3.Id = I.T3Id
			  WHERE I.Id = @ImportId
			)
			,RowsData AS
			(
				SELECT 
					 RPDBed.[Id]
					,0 AS [ISBES]
					,CASE 
						WHEN @ImportKind = 14 THEN 
							(
								CASE 
									WHEN (RPDBed.LeftOFGoodsCod IN ('2','5')) AND (RPDBed.Fee < @MinFeeForNormalRate)
										THEN (SELECT Id FROM dbo.M_ACC_Codes WHERE Code = '721199')
									ELSE  
										(SELECT EndValueAccCode FROM dbo.STK_Goods WHERE Id = RPDBed.GoodsId) 
								END 
							)
						WHEN @ImportKind = 15 AND 
							(
								(T3Independent=0 AND ToT3Independent=0) OR
								(T3ISSetad=1 AND ToT3Independent=0) OR
								(ToT3ISSetad=1 AND T3Independent=0)
							) 
							THEN
							(
								--(SELECT Id FROM dbo.M_ACC_Codes WHERE Code = (CASE WHEN (RPDBed.LeftOFGoodsCod = '2') THEN 122001 ELSE 122002 END))
								[dbo].[UF_ACC_STK_GET_BedCodeForDirectImpAsToT3Export] (RPDBed.LeftOFGoodsCod,NULL,NULL)
							)
						WHEN @ImportKind = 15 AND 
							(
								(T3Independent=1 AND ToT3Independent=1 AND ToT3ISSetad=0) OR
								(T3Independent=1 AND ToT3Independent=0) OR
								(T3Independent=0 AND ToT3Independent=1) OR
								(T3ISSetad=1 AND ToT3Independent=1)
							 )
							 THEN  
							 (
								SELECT Id
								FROM dbo.M_ACC_Codes
								WHERE Code = CASE WHEN (RPDBed.LeftOFGoodsCod IN ('2','5')) THEN 770297 ELSE 770296 END
							 )
						WHEN @ImportKind = 15 AND (T3Independent=1 AND ToT3ISSetad=1)
							THEN  
							(
								SELECT Id
								FROM dbo.M_ACC_Codes
								WHERE Code = (CASE WHEN (RPDBed.LeftOFGoodsCod IN ('2','5')) THEN 770299 ELSE 770298 END)
							)
						ELSE -- WHEN @ImportKind = 15 AND RPDBed.ToT3ISSetad = 0 THEN
							(
								--(SELECT Id FROM dbo.M_ACC_Codes WHERE Code = (CASE WHEN (RPDBed.LeftOFGoodsCod = '2') THEN 122001 ELSE 122002 END))
								[dbo].[UF_ACC_STK_GET_BedCodeForDirectImpAsToT3Export] (RPDBed.LeftOFGoodsCod,NULL,NULL)
							)
					END AS  [CodeId]
					,RPDBed.Totall AS [NBed]
					,RPDBed.Quantity AS [Quantity]
	--				,RPDBed.MeasureId AS  MeasureId
					,0 AS [NBes]
					,CASE WHEN @ImportKind IN (14,15) THEN RPDBed.ReceiverId ELSE NULL END AS [T1Id] 
					,NULL AS T2Id 
					,RPDBed.ToT3Id AS T3Id
					,RPDBed.Descript AS	 [Detail]
					,RPDBed.CostCenterId		
					,RPDBed.ProjectId
					,RPDBed.UnitId AS UnitId
				FROM RowsPreData AS RPDBed
				WHERE RPDBed.Totall > 0.0
				UNION ALL
				SELECT 
					 RPDBes.[Id]
					,1 AS [ISBES]
					,[dbo].[UF_ACC_STK_GET_Bes_CodeForDirectImp_ExpRow] (RPDBes.LeftOFGoodsCod,RPDBes.GoodsId) AS [CodeId]
					--CASE 
					--	WHEN (RPDBes.LeftOFGoodsCod = '1') THEN  (SELECT AssetAccCode FROM dbo.STK_Goods WHERE Id = RPDBes.GoodsId)
					--	ELSE (SELECT Id FROM dbo.M_ACC_Codes WHERE Code ='209801') 
					-- END AS [CodeId]
					,0 AS [NBed]
					,RPDBes.Quantity AS [Quantity]
	--				,RPDBes.MeasureId AS  MeasureId
					,RPDBes.Totall AS [NBes]
					,RPDBes.t1Id  AS [T1Id]
					,NULL AS T2Id 
					,NULL AS T3Id
					,RPDBes.Descript AS	 [Detail]
					,RPDBes.CostCenterId		
					,RPDBes.ProjectId
					,RPDBes.UnitId AS UnitId		
				FROM RowsPreData AS RPDBes
				WHERE RPDBes.Totall > 0.0
			) 
			,FinalRowData AS
			(
				SELECT
					 @DocId AS [DId]
					,ROW_Number() OVER(ORDER BY [ISBES]) AS RowNo
					,RowsData.[CodeId]
					,CASE WHEN C2.HCC = 1 THEN RowsData.CostCenterId ELSE NULL END AS CostCenterId
					,CASE WHEN C2.HCC = 1 THEN RowsData.UnitId ELSE NULL END AS UnitId
					,CASE WHEN C2.HProj = 1 THEN RowsData.ProjectId ELSE NULL END AS ProjectId
					,CASE WHEN C2.HT1 = 1 THEN RowsData.T1Id ELSE NULL END AS T1Id
					,CASE WHEN C2.HT2 = 1 THEN RowsData.T2Id ELSE NULL END AS T2Id
					,CASE WHEN C2.HT3 = 1 THEN RowsData.T3Id ELSE NULL END AS T3Id 
					,RowsData.[Detail]
					,1 AS MonyId
					,1 AS  MonyRatio
					,RowsData.[NBed] AS [Bed]
					,RowsData.[NBes] AS [Bes]
					,0 AS [NBed] 
					,0 AS [NBes] 
					,'' AS [ChekNo]
					,RowsData.[Quantity]
					,RowsData.Id AS	 ExternalData
					,0 AS [T2Flg] -- <T2Flg, BIT,>
				FROM  RowsData 
				LEFT OUTER JOIN dbo.M_ACC_Codes2 AS C2 ON C2.MId = RowsData.[CodeId]
			)
			-- CREATE DOCRows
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
			   ,[Quantity]
			   ,[ExternalData]
			   ,[T2Flg]
			   ,[UnitId]
			   ,IsDirectImp_ExportRow
			   )
			SELECT
				[DId]
			   ,(@MaxRowNum + [RowNo]) AS [RowNo]
			   ,[CodeId]
			   ,[CostCenterId]
			   ,[ProjectId]
			   ,[T1Id]
			   , [T2Id]
			   ,[T3Id]
			   ,[Detail]
			   ,[MonyId]
			   ,[MonyRatio]
			   ,Round([Bed],0)
			   ,Round([Bes],0)
			   ,Round([NBed],0)
			   ,Round([NBes],0)
			   ,[ChekNo]
			   ,[Quantity]
			   ,CAST (ExternalData AS VARCHAR)  AS [ExternalData]
			   ,[T2Flg]
			   ,[UnitId]
			   ,1 AS IsDirectImp_ExportRow
			FROM  FinalRowData
			IF ((SELECT Sum(Bed + [NBed]  - Bes - [NBes]) FROM dbo.ACC_AccDocRow WHERE DId = @DocId) <> 0)
			BEGIN
				EXEC dbo.usp_None_Load_RAISERROR N'DB_SPER_0382: 
به دليل وجود خطا در اطلاعات امکان ثبت سند وجود ندارد.'
				RETURN
				;
			END
			IF (@ImportKind = 14)
				BEGIN
					BEGIN TRY
						EXEC [dbo].[usp_AST_Save_ExportCardsByDirectImport] 
							@ImportId,@MinFeeForNormalRate	   -- CREATE AssetCards FOR Exported Goods
					END TRY
					BEGIN CATCH
						SET @ERMESSAGE = ERROR_MESSAGE()
						EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
						RETURN						
					END CATCH
				END
			ELSE IF (@ImportKind = 15)
				BEGIN -- CREATE Import ON Des
					BEGIN TRY
						EXEC [dbo].[usp_STK_Save_CheckAndCreatePreImportForSpecTypeOFDirectImport] @ImportId,NULL -- CREATE Import FOR Exported To T3 DES
					END TRY
					BEGIN CATCH
						SET @ERMESSAGE = ERROR_MESSAGE()
						EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
						RETURN	;					
					END CATCH
				END
		END

	--BEGIN TRY
	--	EXEC dbo.[usp_STK_Save_UpdateImportChacheById] @ImportId
	--END TRY
	--BEGIN CATCH
	--	SET @ERMESSAGE = ERROR_MESSAGE()
	--	EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
	--	RETURN						
	--END CATCH		
END
";
            // Each import row whose Quantity times TotalFee is above 0 yields a debit row and a
            // credit row carrying the same total, and debits are numbered first. For kind 14, the
            // debit account is code 721199 when the goods code starts with 2 or 5 and the fee is
            // below @MinFeeForNormalRate; otherwise it is the goods EndValueAccCode. Kind 15
            // chooses by the Independent and ISSetad flags of both T3 units. Dimension columns are
            // kept only where the matching M_ACC_Codes2 flag is 1. RowNo is offset by twice the
            // import row count: three rows give offset 6 and numbers 7 to 12. A non-zero document
            // balance raises an error before kind 14 creates asset cards or kind 15 creates a
            // pre-import.
            dc = Exec(sCode, SqlStr);

            // Resetting Currentpatch is the last step, so an exception thrown by any earlier Exec
            // or AddMessage call leaves the caller's value unchanged.
            Currentpatch = 0; // پایان اجرای SQL
        }
    }
}
