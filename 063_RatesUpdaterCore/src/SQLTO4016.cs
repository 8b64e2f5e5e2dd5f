/*
 * Applies a fixed set of three database changes in order, each an ALTER statement for one trigger
 * or stored procedure sent through the supplied Exec delegate. A timestamped progress line goes to
 * AddMessage before each statement. All three calls pass the same sCode, and dc is overwritten
 * each time, so only the last result is kept. Currentpatch is reset only after the third call
 * returns.
 */
using TELVEVIO.DATA.Types;
using System;
using System.Data.SqlClient;

namespace Rates.UpdaterCore
{
    internal static class SQLTO4016
    {
        /// <summary>
        /// Runs the statements strictly in sequence and has no exception handling of its own, so a
        /// failure inside Exec leaves Currentpatch unchanged. sCode is passed by reference but is
        /// not changed here.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref Int16 sCode)
        {
            string exc = "";
            // The timestamp has four fractional-second digits, so a line reads like "14:05:09.1234
            // 4016P00:Code 001 ".
            AddMessage.Invoke(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4016P00:Code 001 ");
            // The trigger copies each inserted row with a nonzero total into the conflict table.
            // It keeps only rows whose account number matches an account of BankType 2 that links
            // to an active T3. For TransdateINT 14030215, YYMM becomes 302 and the date parts
            // become 1403, 2 and 15. Value is debit plus credit, and IsDebit is 1 whenever debit
            // is positive.
            exc = @"ALTER TRIGGER [dbo].[TRG_LINK_BANK_AccountReportDataMelat_Insert]
	ON [dbo].[LINK_BANK_AccountReportDataMelat]
	AFTER INSERT
AS
BEGIN
	INSERT INTO [dbo].[RP_CHConflict]
	(
		[T1Id],
		[YYMM],
		[Date],
		[Value],
		[IsDebit],
		[Code],
		[CH_D_No],
		[Note],
		[GUID],
		[BNKDataMelatId]
	)
	SELECT 
		T1.Id AS [T1Id],
		(TransdateINT % 1000000) / 100 AS YYMM,
		[dbo].[UDF_DateFromHSDate](TransdateINT / 10000,(TransdateINT % 10000) / 100 ,TransdateINT % 100) AS [Date],
		ISNULL(DebitAmount,0) /*برداشت*/ + ISNULL(CreditAmount,0) /*واریز*/  AS [Value],
		CASE WHEN ISNULL(DebitAmount,0) > 0 THEN 1 ELSE 0 END AS ISDebit, /*برداشت است؟*/ 
		0 AS Code,
		ChqSeri AS CH_D_No,
		TransDesc AS Note,
		NEWID() AS [GUID],
		I.Id
	FROM INSERTED I
	JOIN RP_BankAccounts AS BA ON 
		BA.BankType = 2 AND
		BA.accountNo IS NOT NULL AND
		BA.accountNo = CAST(I.AccountNumber AS VARCHAR(50))
	JOIN ACC_T1 AS T1 ON
		T1.Id = BA.T1Id AND
		T1.T3Id IS NOT NULL
	JOIN M_ORG_T3 T3 ON
		T1.T3Id = T3.Id AND
		T3.ACTIVE = 1
	WHERE
		ISNULL(DebitAmount,0) /*برداشت*/ + ISNULL(CreditAmount,0) /*واریز*/ > 0
END";
            // Overwrites any earlier result in dc.
            dc = Exec(sCode, exc);
            AddMessage.Invoke(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4016P00:Code 002 ");
            // The procedure returns nothing when T3Id is null or below 1. A non-null Etc4 shifts
            // the four ETC values down by one position. The filters are joined with AND, and the
            // first one gets the Where prefix. LevelSelector works as a comma list with spaces
            // removed: "1, 2" becomes ",1,2,", which contains ",2,". The stock join and the
            // Imports > Exports filter need ETC3 nonzero and LevelSelector equal to '0'.
            exc = @"ALTER PROCEDURE [dbo].[Usp_STK_SearchGoods]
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


Declare @WhereSTR   NVarchar(MAX),@StockId int,@NeeadToGDJoin bit
SET @StockId = CONVERT(int,@ETC3)
SET @WhereSTR = N'' 
SET @NeeadToGDJoin = 0 
SET @ETC1 = ISNULL(@ETC1,0)

IF (@LevelSelector IS NOT NULL AND @LevelSelector <> '') 
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
							THEN N' Where ' 
							ELSE (@WhereSTR + ' AND ') 
						END 
					+ N' (CHARINDEX(N'','' + CAST(G.[LevelCode] AS NVARCHAR(50)) + N'','', N'','' + REPLACE(@LevelSelector, N'' '', N'''') + N'','') > 0) '
						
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
	
IF (@SearchW2StartOnly = 1 OR ISNULL(@ETC,0) = 1) 
		SET @WhereSTR = CASE WHEN @WhereSTR = N'' 
								THEN N' Where ' 
								ELSE (@WhereSTR + N' AND ') 
							END 
						+ N' G.[ISASSET] = 1 '
							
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
execute sp_executesql  @Str,N'@T3Id INT,@StockId Int,@Name Nvarchar(200),@Note NVarchar(250),@Code Varchar(20),@LevelSelector Nvarchar(200)',@T3Id,@StockId,@Name,@Note,@Code,@LevelSelector
END
";
            // Replaces dc again, so the trigger's result is no longer held.
            dc = Exec(sCode, exc);
            AddMessage.Invoke(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4016P00:Code 003 ");
            // When Etc is 0, LevelId -100 with ParentId -1 is treated as ParentId 0. A positive
            // ParentId lists that unit's children. A negative one lists the T3's top-level units,
            // and 0 lists all of its units. When Etc is nonzero it selects an Id block instead: 3
            // gives 300 to 399, while 1 gives every Id below 200.
            exc = @"ALTER PROCEDURE [dbo].[usp_ORG_Load_Unit] 
	@T3Id	int ,
	@LevelId int=null,
	@ParentId int
	,@Etc sql_variant = 0
AS
BEGIN
	IF (ISNULL(@Etc,0) = 0)
		Begin
			IF (@LevelId=-100 AND @ParentId=-1)
				SET @ParentId = 0 -- به دلیل باگ یو آی جدید از روزآمد نیاز است

			IF @ParentId > 0
				Select * From dbo.UV_ORG_Unit where ParentId = @ParentId
			ELSE IF @ParentId < 0 AND @T3Id > 0
				Select * From dbo.UV_ORG_Unit where  T3Id = @T3Id AND ParentId is Null
			ELSE IF @ParentId = 0 AND @T3Id > 0
				Select * From dbo.UV_ORG_Unit where  T3Id = @T3Id 	
		End
	Else
		Begin
			Declare @EtcId bigint
			Select @EtcId = cast(@Etc as bigint)
			IF (@EtcId = 1)
				Select * From dbo.UV_ORG_Unit where (Id < 200)
			ELSE
				Select * From dbo.UV_ORG_Unit where (Id >= (@EtcId*100) AND Id < ((@EtcId+1)*100)) 
		End
END";
            // The result of this last statement is what the caller sees in dc.
            dc = Exec(sCode, exc);
            // Signals to the caller that this patch step has finished.
            Currentpatch = 0;
        }
    }
}
