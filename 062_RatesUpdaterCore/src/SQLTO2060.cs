/*
 * Applies a fixed list of database changes in order by handing T-SQL text to the Exec delegate.
 * The changes rewrite stored procedures and a trigger, adjust stock and account-code rows, and
 * create a table with its trigger and procedures. Before each step, a timestamped label goes to
 * AddMessage so the caller can show progress. Each Exec result replaces dc, so dc only ever holds
 * the latest result. The method then calls three further step groups with the same delegates and
 * ref arguments. Order matters: ACC_RowTempSave is created before its trigger and procedures, and
 * the ACC_CodeGroupD trigger is altered before the batches that rewrite that table's rows.
 */
using System;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
namespace Rates.UpdaterCore
{
    public static partial class SQLTO2060
    {
        /// <summary>
        /// Runs every step in source order on the calling thread. AddMessage only receives progress
        /// text and takes no part in the database work. Exec receives sCode and one T-SQL batch per
        /// call, and its return value overwrites dc each time. Currentpatch is never read; it is
        /// only assigned at the end. dc and sCode are passed by ref to the three later step-group
        /// calls, so those calls can replace them. Nothing here catches exceptions, so a throw from
        /// Exec or AddMessage ends the method before Currentpatch is set.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // One buffer is reused for every batch. Each step assigns its full T-SQL text here
            // before calling Exec, so the empty starting value is never executed. A step that
            // forgot to reassign str would re-run the previous batch.
            var str = "";
            // Patch 2.0.5.9 First Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 001 ");
            // The guard tests both "< 1" and "Is Null" because a NULL @RowId makes "< 1" unknown
            // rather than true. When @ChekNo is non-empty, only ChekNo and CheckDate are written,
            // even if @Document is also given; Document and Date are written only when the check
            // number is empty or NULL. Both updates also require DId = @DId, so a row id from
            // another document changes nothing and raises no error. The final LTRIM update issues
            // a write on the document header without changing its text beyond leading spaces. The
            // procedure returns @RowId.
            str = @"Alter PROCEDURE [dbo].[usp_ACC_Save_SetCheckForDocRows]
		@RowId bigint
	   ,@ChekNo nvarchar(50) = Null
	   ,@CheckDate DateTime = Null
	   ,@Document nvarchar(20) = Null
	   ,@Date DateTime =Null
	   ,@DId bigint
AS
BEGIN
Set Nocount On
IF @RowId < 1 or @RowId Is Null 
BEGIN
	exec dbo.usp_None_Load_RAISERROR N'رديف سند انتخابی معتبر نيست'
	RETURN;
END
If (ISNULL(@ChekNo,'') <> '')
		UPDATE [dbo].[ACC_AccDocRow]
		SET  [ChekNo] = @ChekNo , [CheckDate] = @CheckDate
		Where (Id= @RowId AND DId = @DId)		
Else If (ISNULL(@Document,'') <> '')
	UPDATE [dbo].[ACC_AccDocRow]
		SET  [Document] = @Document , [Date] = @Date
		Where (Id= @RowId AND DId = @DId)
Else 
	BEGIN
		exec dbo.usp_None_Load_RAISERROR N'شماره چك يا شماره سند واد نشده است'
		RETURN;
	END
Update dbo.ACC_AccDoc Set Detail = LTRIM(Detail) WHERE Id =@DId -- ForCache
Select @RowId as Id
END";
            // The batch is an ALTER, so the procedure must already exist in the database. This
            // step replaces its body and creates nothing.
            dc = Exec(sCode,str);

            // Patch 2.0.5.9 Second Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 002 ");
            // @RowIds is a comma-separated id list, and the value '-1' skips every row-linking
            // step, leaving @DocId NULL in the result. Other values must contain only digits,
            // commas and spaces before they are spliced into dynamic SQL. The first id is cut at
            // the first comma: '15,22,30' gives @Pos 3 and @FirstRowId 15, whose document becomes
            // @DocId. The default '' passes the pattern check, has no comma, and casts to 0, so it
            // fails with the not-found error unless a row with Id 0 exists. The RP_Check update
            // captures the stored Serial in the same statement, and that Serial is later copied
            // into ChekNo.
            str = @"ALTER PROCEDURE [dbo].[usp_RP_Save_UpdateCheck]
--	@Type smallint, --  67
	@UserId int,
	@Id int,
	@Value float,
	@Date SmallDateTime,
	@Forwho nvarchar(300),
	@CleareRedirect bit,
	@State tinyint,
	@BookId int,
	@T3Id int,
	@RowIds nvarchar(MAx) = ''
AS
BEGIN
	SET NOCOUNT ON
	
	-- Detect RowId AND Doc For Update State Of Doc
	Declare @FirstRowId bigint,@ERMESSAGE NVARCHAR(400)
	Declare @DocId	 bigint
	Declare @Pos int
	if (@RowIds != '-1')
	Begin 
		IF (@RowIds LIKE N'%[^0-9, ]%')
			Begin
				Exec dbo.usp_None_Load_RAISERROR N'Invalid row id list.'
				RETURN;
			END
		Set @Pos=CHARINDEX(',', @RowIds)
		If  @Pos=0 Select 
			@FirstRowId = Cast(@RowIds as bigint)
		Else Select 
			@FirstRowId = Cast(Substring(@RowIds,1,@Pos-1) as bigint)
			
		Select @DocId = DId From dbo.ACC_AccDocRow Where Id = @FirstRowId
		IF (@DocId IS NULL) 
			Begin
				SET @ERMESSAGE = N'SP: سند براي شناسه رديف: ' + CAST(@FirstRowId AS NVARCHAR) + N' شناسايي نشد.'
				Exec dbo.usp_None_Load_RAISERROR @ERMESSAGE
				RETURN;
			END
	END

	-- UPDATE RP_Check
	Declare @Serial bigint
	UPDATE [dbo].[RP_Check]
	SET  [Value] = @Value
		,[Date] = @Date
		,[Forwho] = @Forwho
		,[CleareRedirect] = @CleareRedirect
		,[State] = @State
		,@Serial = [Serial]
	WHERE Id = @Id
	Exec [dbo].[usp_PUB_Save_CacheData] 67,@T3Id,-100,@BookId,@UserId
	if (@RowIds != '-1')
	Begin 
		--Declare @Str varchar(max)
		--Select @Str = 
		--	'IF Exists (Select CheckId From dbo.ACC_AccDocRow Where Id in  ('+@RowIds+') AND CheckId = '+ cast (@Id as varchar)+')
		--		Exec dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''
		--	 ELSE
		--		Update dbo.ACC_AccDocRow Set CheckId = '+ cast (@Id as varchar)
		--		+ ', ChekNo  = ' + @Serial 
		--		+ ', CheckDate = CONVERT(datetime ,'''+ CONVERT (varchar(50) , @Date ,111) + ''',111 ) 
		--			where Id in ('+@RowIds+')'
		--Exec(@Str)
		Declare @Str Nvarchar(max)
		SET @Str = N'IF Exists (Select CheckId From dbo.ACC_AccDocRow Where Id in  ('+@RowIds+ N') AND CheckId = @Id)
				Exec dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''
			 ELSE
				Update dbo.ACC_AccDocRow Set CheckId = @Id , ChekNo  = @Serial , CheckDate =  @Date 
				where Id in ('+@RowIds+ N')'
		execute sp_executesql @Str,N'@Id int,@Serial bigint,@Date DateTime ',@Id=@Id,@Serial=@Serial,@Date=@Date
		IF (Select [dbo].[UF_ACC_GetNewStateHelperForCheck] (@DocId,22,22,6)) = 6   -- there is no means with 22 , it is random
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DocId,@UserId,0,1
		ELSE
			Exec [dbo].[usp_PUB_Save_CacheData] 4,@T3Id,-100,@DocId,@UserId
	END
	Select @Id as Id ,@DocId AS DId
END";
            // The rewritten check procedure runs its dynamic row update through sp_executesql with
            // @Id, @Serial and @Date as typed parameters. Only the row-id list is concatenated
            // into the statement text. The follow-up call is chosen by the helper function's
            // result: 6 recalculates the document, and any other value only refreshes cache entry
            // type 4 for that document.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 3rd Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 003 ");
            // Year validation accepts a NULL, '0' or '1' result from UF_ACC_CheckYearActivity. It
            // raises a fixed error for '-1' and raises any other returned text as the message.
            // @UserDate is clamped into the ACC_YEARS range: a date after LastDay becomes LastDay
            // with @MM 12, and one before FirstDay becomes FirstDay with @MM 1. When no year row
            // matches, both bounds are NULL and no clamping happens. Creator or editor ids below 1
            // are stored as NULL. A negative @Id inserts a new row, while 0 or more updates the
            // existing one.
            str = @"ALTER PROCEDURE [dbo].[usp_CRDT_Save_UsingCredit]
	 @Id bigint 
	,@T3Id int
	,@Detail nvarchar(150)
	,@UserDate smalldatetime
	,@CreatorId int
	,@EditorId int
	,@YY tinyint
	,@MM tinyint
AS
BEGIN
	Set NoCount ON
	
	-- Check Date And Year
	Declare @Message Nvarchar (200)
	Select @Message = dbo.UF_ACC_CheckYearActivity (@T3Id,@YY)
	IF (@Message IS NOT NULL)
		BEGIN
			IF (@Message = N'-1')
				BEGIN
					Exec dbo.usp_None_Load_RAISERROR N'سال مالي انتخابي صحيح نيست'
					RETURN;
				END
			ELSE IF (@Message <> N'0' AND @Message <> N'1')			
				BEGIN
					Exec dbo.usp_None_Load_RAISERROR @Message
					RETURN; 
				END
		END
	Declare @CreateDate datetime
	DECLARE @FirstDayOfYear smalldatetime
	DECLARE @LastDayOfYear smalldatetime
	Select @FirstDayOfYear = FirstDay , @LastDayOfYear = LastDay From dbo.ACC_YEARS Where T3Id = @T3Id AND [Year] = @YY
	IF (@UserDate >	 @LastDayOfYear) Select @UserDate = @LastDayOfYear , @MM = 12
	ELSE IF (@UserDate <  @FirstDayOfYear) Select @UserDate  = @FirstDayOfYear  , @MM = 1
	-- Check Date And Year

	IF (@CreatorId < 1) SET @CreatorId = NULL
	IF (@EditorId < 1) SET @EditorId = NULL
	Declare @NowDate DateTime
	Set @NowDate = GetDate() 
	Declare @Serial int
	IF (@Id < 0)
		BEGIN
			Select @Serial = Max([Serial]) 
			From [dbo].[CRDT_UsingCredit] WITH(TABLOCK,HOLDLOCK)
			where T3Id = @T3Id AND YY = @YY
			Set @Serial = ISNull(@Serial,0) + 1
			INSERT INTO [dbo].[CRDT_UsingCredit]
				   ([T3Id]
				   ,[Detail]
				   ,[CreateDate]
				   ,[ConfirmDate]
				   ,[EditDate]
				   ,[UserDate]
				   ,[CreatorId]
				   ,[EditorId]
				   ,[YY]
				   ,[MM]
				   ,[Serial]
--					,[DocId]
					)
			VALUES
				   (@T3Id 
				   ,@Detail 
				   ,@NowDate 
				   ,@NowDate 
				   ,@NowDate 
				   ,@UserDate 
				   ,@CreatorId 
				   ,@EditorId 
				   ,@YY 
				   ,@MM
				   ,@Serial 
--					,@DocId bigint
					)
			SET @Id = scope_Identity()
			Set @CreateDate = @NowDate
		END
	ELSE
		BEGIN
			UPDATE [dbo].[CRDT_UsingCredit]
		    SET 
			   [Detail] = @Detail
			  ,[ConfirmDate] = @NowDate
			  ,[EditDate] = @NowDate 
			  ,[UserDate] = @UserDate
			  ,[CreatorId] = @CreatorId
			  ,[EditorId] = @EditorId
			  ,[YY] = @YY
			  ,[MM] = @MM
			  ,@Serial = [Serial]
			  ,@CreateDate = [CreateDate]
			WHERE Id = @Id
 		END	
--	Declare @ETC varchar(10)
--	Set @ETC = Cast(@YY as varchar) + ','+ Cast(@MM as varchar)
--	Exec dbo.usp_PUB_Save_CacheData	75,@T3Id,-100,-100,@CreatorId,@ETC
--	Moved To Last Row Of This Data
	Select @Id AS Id,@Serial AS Serial,@UserDate AS UserDate,@CreateDate AS CreateDate
END";
            // On insert, the serial is one more than the largest serial for the same T3Id and YY.
            // For example, if serials 1 through 7 exist, the new row gets 8; with none, it gets 1.
            // TABLOCK and HOLDLOCK keep the table locked until the surrounding transaction ends,
            // so two inserts inside transactions cannot read the same maximum. An update to a
            // missing @Id changes nothing and returns NULL Serial and CreateDate. The returned
            // UserDate is the clamped value, not necessarily the one passed in.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 4th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 004 ");
            // The credit document is built in fixed order: create the accounting document, insert
            // its rows, recalculate, then link DocId and each credit row's DocProvideRowId. The
            // header select filters on DocId IS NULL, so for a credit that already has a document
            // no row is read and the procedure returns without creating another document.
            str = @"ALTER PROCEDURE [dbo].[usp_CRDT_Save_UsingCreditDoc]
	 @UCId bigint
	,@UserId int = NUll
AS
BEGIN
	Set NoCount ON
-- Create Doc
	Declare
		 @D_Id bigint
		,@D_T3Id int
		,@D_Detail nvarchar(150)
		,@D_AuditorId int
		,@D_PrintDate datetime 
		,@D_Year tinyint 
		,@D_UserDate DateTime 
		,@D_ResultDocId bigint
		,@D_Serial int
		
	SELECT @D_Id = -1
		  ,@D_T3Id = [T3Id]
		  ,@D_Detail = 'سند خودکار براي سريال ' + Cast([Serial] AS Varchar) +' دفتر اعتبارات '+  [Detail]
		  ,@D_UserDate = [UserDate]
		  ,@D_AuditorId = [CreatorId]
		  ,@D_Year = [YY]
		  ,@D_Serial = [Serial]
		  ,@D_ResultDocId = -1
	FROM [dbo].[CRDT_UsingCredit] 
	Where Id = @UCId AND [DocId] IS NULL
	IF @@ROWCOUNT = 0 RETURN;

	Set @D_ResultDocId = -1		
	Exec [dbo].[usp_ACC_Save_Doc]
		 @D_Id 
		,@D_T3Id 
		,7 -- اعتبارات 
		,@D_Detail 
		,NULL 
		,NULL 
		,@D_AuditorId 
		,@D_AuditorId 
		,@D_UserDate 
		,5 -- @D_State tinyint = 0 		
		,'' -- @D_ExtSPName varchar (150) = '' 
		,'' -- @D_ExtSPintIds varchar(MAX)  = '' 
		,@D_Year
		,@D_UserDate
		,0 -- @D_QuanOfAttached tinyint = 0
		,'' -- @D_ControlCode nvarchar(10) =''
		,0 -- @D_SelectAndReturnData bit = 1
		,@D_ResultDocId output
-- Create Doc		
;
-- Select Codes	
	Declare @ProviderCodeId int
	Declare @StoreCodeId int	
	Select @ProviderCodeId = Id From   dbo.M_ACC_Codes Where code = '912001' -- تامين
	Select @StoreCodeId = Id From   dbo.M_ACC_Codes Where code = '912101' -- ذخيره
-- Select Codes
;	
-- Create DocRows
	With RowsData AS
	(
 		SELECT 		 
 			 @ProviderCodeId AS CodeId
 			,[T2Id]
 			,[Detail]
 			,[MonyId] 
 			,[MonyRatio]
 			,Case When IsReverse = 1 Then 0 ELSE  [Value] END AS NBed
 			,Case When IsReverse = 1 Then [Value] ELSE  0 END AS NBes
 			,[Id] AS ExternalData
			,[RowNo] AS DefRow
			,Case When IsReverse = 1 Then 1 ELSE  0 END AS ISBES
			,1 AS ISProvider
			,IsReverse
	  FROM [dbo].[CRDT_UsingCreditRow]
	  Where	 ParentId = @UCId
	  Union ALL
	  SELECT 
 			 @StoreCodeId AS CodeId
 			,[T2Id]
 			,[Detail]
 			,[MonyId] 
 			,[MonyRatio]
 			,Case When IsReverse = 1 Then [Value] ELSE  0 END AS NBed
 			,Case When IsReverse = 1 Then 0 ELSE  [Value] END AS NBes
 			,[Id] AS ExternalData
			,[RowNo] AS DefRow
			,Case When IsReverse = 1 Then 0 ELSE  1 END AS ISBES
			,0 AS ISProvider
			,IsReverse
	  FROM [dbo].[CRDT_UsingCreditRow]
	  Where	 ParentId = @UCId
	)
	,RowDataSorted AS
	(
		Select 
			@D_ResultDocId AS DId
			,ROW_Number() OVER(ORDER BY ISBES,ISProvider,IsReverse,DefRow) AS RowNo -- <RowNo, smallint,>
			,CodeId
			,[T2Id]
			,[Detail]
			,'' AS [Document]
			,[MonyId]
			,[MonyRatio]
			,0 AS Bed
			,0 AS Bes
			,NBed
			,NBes
			,'' AS ChekNo
			,ExternalData
		FROM  RowsData
	)
	INSERT INTO [dbo].[ACC_AccDocRow]
			   ([DId]
			   ,[RowNo]
			   ,[CodeId]
			   ,[T2Id]
			   ,[Detail]
			   ,[Document]
			   ,[MonyId]
			   ,[MonyRatio]
			   ,[Bed]
			   ,[Bes]
			   ,[NBed]
			   ,[NBes]
			   ,[ChekNo]
			   ,[ExternalData])
		 Select
				[DId]
			   ,[RowNo]
			   ,[CodeId]
			   ,[T2Id]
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
		  From RowDataSorted
	--  Set Doc T2Flg
	EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @D_ResultDocId,@UserId,0,1
	--Exec [dbo].[usp_CRDT_Save_SetT2ValsForDoc] @D_ResultDocId,1      
	--  Set Doc T2Flg
	;
	Update [dbo].[CRDT_UsingCredit]	 Set DocId = @D_ResultDocId	Where Id = @UCId
	Update	UCR	 Set UCR.DocProvideRowId = DR.Id
	From dbo.CRDT_UsingCreditRow AS UCR
	Inner Join [dbo].[ACC_AccDocRow] AS DR
	ON 
		UCR.ParentId = @UCId  
		AND 
		DR.[DId] = @D_ResultDocId 
		AND 
		Cast(UCR.Id AS Varchar) = DR.[ExternalData]
		AND 
		DR.CodeId = @ProviderCodeId
-- Create DocRows
END";
            // Each credit row yields two document rows: one on code 912001 and one on code 912101,
            // with debit and credit swapped by IsReverse. For Value 100 and IsReverse 0, the first
            // row has NBed 100 and the second has NBes 100, so each pair balances. Row numbers
            // sort by ISBES, then ISProvider, then IsReverse, then RowNo, so debit rows come first
            // and 912101 rows precede 912001 rows within each side. ExternalData keeps the credit
            // row Id as text. The final link matches on that text and on the 912001 code, so
            // DocProvideRowId points at the 912001 row.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 5th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 005 ");
            // Sets the name of the single stock item with this BigIntCode, passing the literal
            // through UF_YK_Replacer first. The new name is fixed text, so running it again writes
            // the same value, and a database without the item is left unchanged.
            str = @"Update dbo.STK_Goods Set Name =  dbo.UF_YK_Replacer(N'سيمواستاتين 20mg_Simvastatin_Zocor') Where BigIntCode = 190360501044";
            // Only this one item row is touched. No guard is needed because the update is
            // repeatable.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 6th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 006 ");
            // Integer division selects each group's items: 190120501003 / 10000000 is 19012, so
            // that item gets group 19012's name plus a space as a prefix. The group row itself,
            // with BigIntCode 19012, divides to 0 and is not renamed. The guard item 190290402001
            // falls in group 19029, which this block renames. Once its name starts with the LIKE
            // prefix, the whole block is skipped, which stops names from being prefixed twice on a
            // rerun. The named trigger is disabled before the renames and enabled after them, so
            // it does not fire for these updates.
            str = @"IF NOT Exists (Select * From STK_Goods Where BigIntCode = 190290402001 AND Name Like N'ساشه%' )
BEGIN
;Disable TRIGGER TRG_STK_ARTICLES_UC ON dbo.STK_Goods
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19011	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19011
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19012	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19012
--Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19013	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19013
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19014	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19014
--Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19015	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19015
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19016	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19016
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19017	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19017
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19018	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19018
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19019	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19019
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19020	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19020
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19021	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19021
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19022	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19022
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19023	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19023
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19024	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19024
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19025	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19025
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19026	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19026
--Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19027	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19027
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19028	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19028
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19029	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19029
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19030	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19030
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19031	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19031
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19032	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19032
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19033	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19033
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19034	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19034
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19035	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19035
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19036	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19036
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19037	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19037
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19038	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19038
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19039	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19039
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19040	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19040
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19041	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19041
Update STK_Goods SET Name = (select Name From STK_Goods Where BigIntCode = 19042	) +SPACE(1) + Name WHERE BigIntCode / 10000000 = 19042
;Enable TRIGGER TRG_STK_ARTICLES_UC ON dbo.STK_Goods
END";
            // The block runs as one batch, so the disable, the updates and the enable all go to
            // the server together. Lines starting with "--" inside the string are T-SQL comments,
            // and those groups are not renamed.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 7th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 007 ");
            // Adds seven stock items, each copied column for column from an existing template item
            // found by BigIntCode. Only Code, Name, NameEN and BigIntCode are overridden, with
            // Code set to the same number as BigIntCode. Items 190391608001 and 190391608002 copy
            // 190391601011, and 190361202003 copies 190361202002. Item 190180407005 copies
            // 190180407004, and the last three copy 190360203201. The guard tests only the first
            // new code, so the insert is skipped entirely once that item exists. If a template is
            // missing, its INSERT ... SELECT adds no row.
            str = @"IF NOT EXISTS (Select * From STK_Goods Where BigIntCode = 190391608001)
BEGIN
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190391608001 AS [Code]
		  ,dbo.UF_YK_Replacer(N'محلول سديم کلرايد 0.9% 500ml _Sodium Chloride') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Sodium Chloride' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190391608001 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190391601011
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190391608002 AS [Code]
		  ,dbo.UF_YK_Replacer(N'محلول سديم کلرايد 0.9% 1000ml _Sodium Chloride') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Sodium Chloride' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190391608002 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190391601011
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190361202003 AS [Code]
		  ,dbo.UF_YK_Replacer(N'قرص امگا 3 _Omega 3') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Omega 3' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190361202003 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190361202002  
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190180407005 AS [Code]
		  ,dbo.UF_YK_Replacer(N'پچ نیکوپلاست _Nicotine_Nicoplast') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Nicotine_Nicoplast' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190180407005 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190180407004
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190360218001 AS [Code]
		  ,dbo.UF_YK_Replacer(N'قرص ممانتين هيدروكلرايد 10mg _Memantine Hydrochloride_Alzantin') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Memantine Hydrochloride_Alzantin' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190360218001 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190360203201
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190360212001 AS [Code]
		  ,dbo.UF_YK_Replacer(N'قرص ماپروتيلین 25mg _Memantine Hydrochloride_NovoMaprotiline') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Memantine Hydrochloride_NovoMaprotiline' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190360212001 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190360203201
	INSERT INTO.[dbo].[STK_Goods]
			   ([Code]
			   ,[Name]
			   ,[ParentId]
			   ,[LevelCode]
			   ,[NextLevelCode]
			   ,[NameEN]
			   ,[UsedPeriod]
			   ,[UseAvg]
			   ,[MinExist]
			   ,[MaxExist]
			   ,[OrderPoint]
			   ,[OrderValue]
			   ,[OrderTime]
			   ,[MeasureId]
			   ,[MeasureId2]
			   ,[Coefficien2]
			   ,[MeasureId3]
			   ,[Coefficien3]
			   ,[ReplacingId1]
			   ,[ReplacingId2]
			   ,[BuyType]
			   ,[TechNo]
			   ,[Barcode]
			   ,[MakeSeri]
			   ,[SerialNo]
			   ,[UseType]
			   ,[ExpertConfirm]
			   ,[Active]
			   ,[Note]
			   ,[T3Id]
			   ,[LobbyId]
			   ,[CabinetId]
			   ,[FloorId]
			   ,[BoxId]
			   ,[Identifier]
			   ,[CommercialName]
			   ,[UseDate]
			   ,[AssetAccCode]
			   ,[EndValueAccCode]
			   ,[IsDescending]
			   ,[Rate]
			   ,[AstTypeIndex]
			   ,[AmorCostAccCodeId]
			   ,[AmorJamAccCodeId]
			   ,[Editable]
			   ,[ISASSET]
			   ,[BigIntCode])
	SELECT 190360212002 AS [Code]
		  ,dbo.UF_YK_Replacer(N'قرص ماپروتيلین 75mg _Memantine Hydrochloride_NovoMaprotiline') AS [Name]
		  ,[ParentId]
		  ,[LevelCode]
		  ,[NextLevelCode]
		  ,'Memantine Hydrochloride_NovoMaprotiline' AS [NameEN]
		  ,[UsedPeriod]
		  ,[UseAvg]
		  ,[MinExist]
		  ,[MaxExist]
		  ,[OrderPoint]
		  ,[OrderValue]
		  ,[OrderTime]
		  ,[MeasureId]
		  ,[MeasureId2]
		  ,[Coefficien2]
		  ,[MeasureId3]
		  ,[Coefficien3]
		  ,[ReplacingId1]
		  ,[ReplacingId2]
		  ,[BuyType]
		  ,[TechNo]
		  ,[Barcode]
		  ,[MakeSeri]
		  ,[SerialNo]
		  ,[UseType]
		  ,[ExpertConfirm]
		  ,[Active]
		  ,[Note]
		  ,[T3Id]
		  ,[LobbyId]
		  ,[CabinetId]
		  ,[FloorId]
		  ,[BoxId]
		  ,[Identifier]
		  ,[CommercialName]
		  ,[UseDate]
		  ,[AssetAccCode]
		  ,[EndValueAccCode]
		  ,[IsDescending]
		  ,[Rate]
		  ,[AstTypeIndex]
		  ,[AmorCostAccCodeId]
		  ,[AmorJamAccCodeId]
		  ,[Editable]
		  ,[ISASSET]
		  ,190360212002 AS [BigIntCode]
	  FROM [dbo].[STK_Goods]
	  Where BigIntCode = 190360203201
END";
            // Each INSERT ... SELECT pulls from one template row. Parent, measures, accounting
            // codes and flags therefore follow that template, and changing the template code
            // changes where the new item sits.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 8th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 008 ");
            // The first RETURN skips updates that set MId without M or CodeId without Code, which
            // is what the trigger's own closing update does. An INSERT counts every column as
            // updated, so inserts are never skipped. Distinct codes from DELETED and INSERTED are
            // collected. Their type-74 cache rows get a new date, and any code still missing a row
            // is inserted. For example, if codes 311001 and 319001 change but only 311001 has a
            // cache row, the update touches 1 of 2 and 319001 is inserted. Finally, CodeId and MId
            // are looked up again by Code and M, and ISNULL keeps the old value when nothing
            // matches.
            str = @"ALTER TRIGGER [dbo].[TRG_ACC_NCodeDate_UC] ON  [dbo].[ACC_CodeGroupD] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
SET NOCOUNT ON
IF (UPDATE (MId) AND NOT UPDATE (M)) OR (UPDATE (CodeId) AND NOT UPDATE (Code)) RETURN;
Declare @Date DateTime,@DataCOUNT int
Declare @CDATA Table(ETC int)
Insert Into @CDATA
Select DISTINCT Code FROM  DELETED UNION Select DISTINCT Code FROM  INSERTED
SET @DataCOUNT = @@ROWCOUNT
IF @DataCOUNT = 0 RETURN;
Set @Date = GetDate()
Update CD SET CD.[DATE] = @Date
FROM dbo.None_CacheData AS CD 
INNER JOIN @CDATA AS D ON 
							CD.[TypeId] = 74 
							AND CD.[T3Id] = -100 
							AND CD.[LevelId] = -100
							AND CD.[ParentId] = -100 
							AND CD.[Etc] = CAST(D.[Etc] AS VARCHAR)
IF @DataCOUNT <> @@ROWCOUNT
	INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
	Select 74 AS [TypeId],-100 [T3Id],-100 [LevelId],-100 [ParentId],[Etc],@Date AS [Date],NULL AS [UserId] 
		FROM @CDATA AS D WHERE NOT EXISTS (Select CD.Id From [dbo].[None_CacheData] AS CD WHERE 
			CD.[TypeId] = 74 -- D.[TypeId] 
			AND CD.[T3Id] = -100 -- D.[T3Id] 
			AND CD.[LevelId] = -100 -- D.[LevelId] 
			AND CD.[ParentId] = -100 -- D.[ParentId]
			AND CD.[Etc] = CAST(D.[Etc] AS VARCHAR))

Update D SET D.CodeId = ISNULL(C.Id,D.CodeId) ,D.MId = ISNULL(M.Id,D.MId)
FROM  dbo.ACC_CodeGroupD AS D
INNER JOIN @CDATA AS Da On Da.ETC = D.Code
Left Outer Join	 dbo.M_ACC_Codes AS C ON C.Code = Da.ETC
Left Outer Join	 dbo.CRDT_T2Base AS M ON M.[Level] = 0 AND M.[Code] = Cast(D.M as varchar)	
END";
            // The new trigger body is in place before the next two steps delete and insert
            // ACC_CodeGroupD rows. Those rows therefore get their cache dates, CodeId and MId from
            // this version of the trigger.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 9th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 009 ");
            // The guard looks for one marker row: code 311001, M 11, D 0, P '55', F 0. When it is
            // absent, every row whose code starts with 3110 and has M 11 and P '55' is deleted and
            // replaced by the listed set. The set covers eleven codes, 311001 to 311009, 311020
            // and 311099, with 48 rows each. Those rows are D 0 or 1 times F 0 to 7, each with
            // three flag cases: neither ISPrePay nor ISTempPey, ISPrePay only, or ISTempPey only.
            // BED is 0 in every row. The marker is among the inserted rows, so a rerun skips the
            // block.
            str = @"IF NOT EXISTS (SELECt * FROM [dbo].[ACC_CodeGroupD] WHERE Code = 311001 AND GroupCode = '2' AND N_Code_TRZ = '20' AND M = 11 AND D =0 AND P = '55' AND F = 0)
BEGIN
	DELETE FROM [dbo].[ACC_CodeGroupD] WHERE Code like '3110%' AND M = 11 AND P = '55'
	INSERT INTO [dbo].[ACC_CodeGroupD] ([Code],[GroupCode],[N_Code_TRZ],[N_Name_TRZ],[M],[D],[P],[F],[BED],[ISPrePay],[ISTempPey],[ISI])
		  Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311001,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311002,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311003,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311004,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311005,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311006,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311007,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311008,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311009,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311020,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,0,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,1,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,2,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,3,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,4,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,5,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,6,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,0,55,7,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,0,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,1,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,2,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,3,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,4,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,5,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,6,0,0,1,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,1,0,0
UNION ALL Select 311099,2,20,N'هزينه حقوق و مزاياي مستمر كاركنان',11,1,55,7,0,0,1,0
END	";
            // The delete and the insert each fire the altered trigger. The trigger refreshes the
            // type-74 cache entry for every affected code and fills CodeId and MId for the new
            // rows.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 10th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 010 ");
            // The NewCode2 update excludes rows that already hold the target value, and the
            // rebuild runs only when exactly one row changed. So a rerun, a missing M_ACC_Codes2
            // row, or more than one matching row all skip it. The rebuild deletes every
            // ACC_CodeGroupD row for 319001. It then inserts one row with an empty GroupCode and M
            // 00, followed by rows for M values 11, 12, 21, 22, 23, 31, 32, 51, 52 and 91 to 95.
            // These cover D 0 and 1, BED 1 and 0, and the same three ISPrePay or ISTempPey cases.
            // Every name passes through UF_YK_Replacer, and P is 'P' throughout.
            str = @"Update M_ACC_Codes2 SET NewCode2 = '319001-M-D-BED' WHERE Mid = (Select Id From M_ACC_Codes Where Code = 319001) AND NewCode2 <> '319001-M-D-BED'
IF @@ROWCOUNT = 1
BEGIN
	DELETE FROM [dbo].[ACC_CodeGroupD] WHERE Code = 319001
	INSERT INTO [dbo].[ACC_CodeGroupD] ([Code],[GroupCode],[N_Code_TRZ],[N_Name_TRZ],[M],[D],[P],[F],[BED],[ISPrePay],[ISTempPey],[ISI])
          Select 319001,'','319001',dbo.UF_YK_Replacer((RTRIM(N'بستانکاران - اقلام اماني'))),00,0,'P',0,0,0,0,0
UNION ALL Select 319001,2,19,dbo.UF_YK_Replacer(LTRIM(RTRIM(N'هزينه'))),11,0,'P',0,1,0,0,0
UNION ALL Select 319001,4,63,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي'))),11,0,'P',0,1,1,0,0
UNION ALL Select 319001,4,64,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي'))),11,0,'P',0,1,0,1,0
UNION ALL Select 319001,5,79,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل وجوه سنوات قبل'))),11,1,'P',0,1,0,0,0
UNION ALL Select 319001,4,63,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي'))),11,1,'P',0,1,1,0,0
UNION ALL Select 319001,4,64,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي'))),11,1,'P',0,1,0,1,0
UNION ALL Select 319001,2,19,dbo.UF_YK_Replacer((RTRIM(N'هزينه'))),11,0,'P',0,0,0,0,0
UNION ALL Select 319001,4,63,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي'))),11,0,'P',0,0,1,0,0
UNION ALL Select 319001,4,64,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي'))),11,0,'P',0,0,0,1,0
UNION ALL Select 319001,5,79,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل وجوه سنوات قبل'))),11,1,'P',0,0,0,0,0
UNION ALL Select 319001,4,63,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي'))),11,1,'P',0,0,1,0,0
UNION ALL Select 319001,4,64,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي'))),11,1,'P',0,0,0,1,0
UNION ALL Select 319001,3,54,dbo.UF_YK_Replacer((RTRIM(N'هزينه بابت اعتبارات ابلاغي'))),12,0,'P',0,1,0,0,0
UNION ALL Select 319001,4,67,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي اعتبارات ابلاغي'))),12,0,'P',0,1,1,0,0
UNION ALL Select 319001,4,68,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي اعتبارات ابلاغي'))),12,0,'P',0,1,0,1,0
UNION ALL Select 319001,3,54,dbo.UF_YK_Replacer((RTRIM(N'هزينه بابت اعتبارات ابلاغي'))),12,1,'P',0,1,0,0,0
UNION ALL Select 319001,4,67,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي اعتبارات ابلاغي'))),12,1,'P',0,1,1,0,0
UNION ALL Select 319001,4,68,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي اعتبارات ابلاغي'))),12,1,'P',0,1,0,1,0
UNION ALL Select 319001,3,54,dbo.UF_YK_Replacer((RTRIM(N'هزينه بابت اعتبارات ابلاغي'))),12,0,'P',0,0,0,0,0
UNION ALL Select 319001,4,67,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي اعتبارات ابلاغي'))),12,0,'P',0,0,1,0,0
UNION ALL Select 319001,4,68,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي اعتبارات ابلاغي'))),12,0,'P',0,0,0,1,0
UNION ALL Select 319001,3,54,dbo.UF_YK_Replacer((RTRIM(N'هزينه بابت اعتبارات ابلاغي'))),12,1,'P',0,0,0,0,0
UNION ALL Select 319001,4,67,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت سنواتي اعتبارات ابلاغي'))),12,1,'P',0,0,1,0,0
UNION ALL Select 319001,4,68,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب سنواتي اعتبارات ابلاغي'))),12,1,'P',0,0,0,1,0
UNION ALL Select 319001,100,20,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),21,0,'P',0,1,0,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,0,'P',0,1,1,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,0,'P',0,1,0,1,0
UNION ALL Select 319001,104,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),21,1,'P',0,1,0,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,1,'P',0,1,1,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,1,'P',0,1,0,1,0
UNION ALL Select 319001,100,20,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),21,0,'P',0,0,0,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,0,'P',0,0,1,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,0,'P',0,0,0,1,0
UNION ALL Select 319001,104,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),21,1,'P',0,0,0,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,1,'P',0,0,1,0,0
UNION ALL Select 319001,102,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),21,1,'P',0,0,0,1,0
UNION ALL Select 319001,101,14,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),22,0,'P',0,1,0,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,0,'P',0,1,1,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,0,'P',0,1,0,1,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد سنواتي'))),22,1,'P',0,1,0,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,1,'P',0,1,1,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,1,'P',0,1,0,1,0
UNION ALL Select 319001,101,14,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),22,0,'P',0,0,0,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,0,'P',0,0,1,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,0,'P',0,0,0,1,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد سنواتي'))),22,1,'P',0,0,0,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,1,'P',0,0,1,0,0
UNION ALL Select 319001,103,5,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد سنواتی'))),22,1,'P',0,0,0,1,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),23,0,'P',0,1,0,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,0,'P',0,1,1,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,0,'P',0,1,0,1,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),23,1,'P',0,1,0,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,1,'P',0,1,1,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,1,'P',0,1,0,1,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),23,0,'P',0,0,0,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,0,'P',0,0,1,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,0,'P',0,0,0,1,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),23,1,'P',0,0,0,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,1,'P',0,0,1,0,0
UNION ALL Select 319001,105,13,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جریان تكمیل یا ایجاد'))),23,1,'P',0,0,0,1,0
UNION ALL Select 319001,9,152,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل درآمد اختصاصي'))),31,0,'P',0,1,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),31,0,'P',0,1,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),31,0,'P',0,1,0,1,0
UNION ALL Select 319001,10,171,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل وجوه سنوات قبل اختصاصي'))),31,1,'P',0,1,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),31,1,'P',0,1,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),31,1,'P',0,1,0,1,0
UNION ALL Select 319001,9,152,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل درآمد اختصاصي'))),31,0,'P',0,0,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),31,0,'P',0,0,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),31,0,'P',0,0,0,1,0
UNION ALL Select 319001,10,171,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل وجوه سنوات قبل اختصاصي'))),31,1,'P',0,0,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),31,1,'P',0,0,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),31,1,'P',0,0,0,1,0
UNION ALL Select 319001,9,153,dbo.UF_YK_Replacer((RTRIM(N'هزينه اعتبارات ابلاغي اختصاصي '))),32,0,'P',0,1,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),32,0,'P',0,1,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),32,0,'P',0,1,0,1,0
UNION ALL Select 319001,9,153,dbo.UF_YK_Replacer((RTRIM(N'هزينه اعتبارات ابلاغي اختصاصي '))),32,1,'P',0,1,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),32,1,'P',0,1,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),32,1,'P',0,1,0,1,0
UNION ALL Select 319001,9,153,dbo.UF_YK_Replacer((RTRIM(N'هزينه اعتبارات ابلاغي اختصاصي '))),32,0,'P',0,0,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N' هزينه از محل پيش پرداخت اختصاصي سال قبل'))),32,0,'P',0,0,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),32,0,'P',0,0,0,1,0
UNION ALL Select 319001,9,153,dbo.UF_YK_Replacer((RTRIM(N'هزينه اعتبارات ابلاغي اختصاصي '))),32,1,'P',0,0,0,0,0
UNION ALL Select 319001,9,158,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل پيش پرداخت اختصاصي سال قبل'))),32,1,'P',0,0,1,0,0
UNION ALL Select 319001,9,160,dbo.UF_YK_Replacer((RTRIM(N'هزينه از محل علي الحساب اختصاصي سال قبل'))),32,1,'P',0,0,0,1,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,0,'P',0,1,0,0,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,0,'P',0,1,1,0,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,0,'P',0,1,0,1,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,1,'P',0,1,0,0,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,1,'P',0,1,1,0,0
UNION ALL Select 319001,17,225,dbo.UF_YK_Replacer((RTRIM(N'حساب پرداختي هداياي خاص'))),51,1,'P',0,1,0,1,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,0,'P',0,0,0,0,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,0,'P',0,0,1,0,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,0,'P',0,0,0,1,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,1,'P',0,0,0,0,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,1,'P',0,0,1,0,0
UNION ALL Select 319001,17,223,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),51,1,'P',0,0,0,1,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,0,'P',0,1,0,0,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,0,'P',0,1,1,0,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,0,'P',0,1,0,1,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,1,'P',0,1,0,0,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,1,'P',0,1,1,0,0
UNION ALL Select 319001,110,3,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تکميل يا ايجاد'))),52,1,'P',0,1,0,1,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,0,'P',0,0,0,0,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,0,'P',0,0,1,0,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,0,'P',0,0,0,1,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,1,'P',0,0,0,0,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,1,'P',0,0,1,0,0
UNION ALL Select 319001,110,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت وجوه هداياي خاص'))),52,1,'P',0,0,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,0,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,0,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,0,'P',0,1,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,1,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,1,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),91,1,'P',0,1,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,0,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,0,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,0,'P',0,0,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,1,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,1,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),91,1,'P',0,0,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,0,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,0,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,0,'P',0,1,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,1,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,1,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),92,1,'P',0,1,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,0,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,0,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,0,'P',0,0,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,1,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,1,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),92,1,'P',0,0,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,0,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,0,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,0,'P',0,1,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,1,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,1,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),93,1,'P',0,1,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,0,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,0,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,0,'P',0,0,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,1,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,1,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),93,1,'P',0,0,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,0,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,0,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,0,'P',0,1,0,1,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,1,'P',0,1,0,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,1,'P',0,1,1,0,0
UNION ALL Select 319001,16,216,dbo.UF_YK_Replacer((RTRIM(N'پرداخت از محل ساير منابع'))),94,1,'P',0,1,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,0,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,0,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,0,'P',0,0,0,1,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,1,'P',0,0,0,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,1,'P',0,0,1,0,0
UNION ALL Select 319001,16,214,dbo.UF_YK_Replacer((RTRIM(N'دريافتي بابت ساير منابع'))),94,1,'P',0,0,0,1,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,0,'P',0,1,0,0,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,0,'P',0,1,1,0,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,0,'P',0,1,0,1,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,1,'P',0,1,0,0,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,1,'P',0,1,1,0,0
UNION ALL Select 319001,106,8,dbo.UF_YK_Replacer((RTRIM(N'دارايي در جريان تكميل يا ايجاد'))),95,1,'P',0,1,0,1,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,0,'P',0,0,0,0,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,0,'P',0,0,1,0,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,0,'P',0,0,0,1,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,1,'P',0,0,0,0,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,1,'P',0,0,1,0,0
UNION ALL Select 319001,106,1,dbo.UF_YK_Replacer((RTRIM(N'دريافتي از محل ساير منابع'))),95,1,'P',0,0,0,1,0
END";
            // The whole batch, including the conditional rebuild, goes to the server in one Exec
            // call. The ACC_CodeGroupD trigger then refreshes the cache entry and resolves CodeId
            // and MId for code 319001.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 11th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 011 ");
            // Clears T1Id on every personnel row whose T1 id is shared with another personnel row.
            // If T1 row 40 is referenced by persons 7 and 9, both lose the link. A T1 row
            // referenced by only one person keeps it. Afterwards, each non-null T1Id appears on at
            // most one personnel row, so running the statement again changes nothing.
            str = @"UPDATE P SET P.T1Id = NULL
FROM ORG_Personnel P 
Inner JOIN (
Select COUNT(P.Id) C,T1.Id
From ACC_T1 T1
Inner JOIn ORG_Personnel P ON P.T1Id = T1.Id
Group By T1.Id
Having COUNT(P.Id) > 1) D ON P.T1Id = D.Id";
            // Affected personnel end with a NULL T1Id, and the statement does not choose which of
            // the duplicates should keep the link.
            dc = Exec(sCode, str);

            // Patch 2.0.5.9 12th Code
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 012 ");
            // The table is created only when sys.objects has no user table of that name. The
            // create, the two foreign keys and their CHECK CONSTRAINT statements each run through
            // their own EXEC, in that order. The two unique constraints stop one user in one
            // organisation from reusing a Detail text or a ShortCutCode. In SQL Server, NULLs
            // count as equal under a unique constraint, so with T3Id and UserId both NULL each
            // Detail or ShortCutCode can still appear only once. T3Id and UserId must match rows
            // in M_ORG_T3 and ORG_Personnel when not NULL.
            str = @"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ACC_RowTempSave]') AND type in (N'U'))
BEGIN 
EXEC('CREATE TABLE [dbo].[ACC_RowTempSave](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[T3Id] [int]  NULL,
	[UserId] [int]  NULL,
	[Detail] [nvarchar](300) NOT NULL,
	[SaveAllData] [bit] NOT NULL,
	[Date] [Datetime] NOT NULL,
	[ShortCutCode] [Int] NOT NULL,
	[AccCode] [Int] NOT NULL,
	[T1Code] [BigInt] NOT NULL,
	[CcCode] [Int] NOT NULL,
	[ProjCode] [Int] NOT NULL,
	[T3Code] [BigInt] NOT NULL,
	[IsBed] [Bit] NOT NULL,
	[IsN] [Bit] NOT NULL,
	[IsPrePay] [Bit] NOT NULL,
	[IsTempPay] [Bit] NOT NULL
	 ,CONSTRAINT [PK_ACC_RowTempSave] PRIMARY KEY CLUSTERED 
	(
		[Id] ASC
	)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
	,CONSTRAINT [UIX_ACC_RowTempSave_Detail_AtT3ByUser] UNIQUE NONCLUSTERED 
	(
		[T3Id] ASC,
		[UserId] ASC,
		[Detail] ASC
	)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
	,CONSTRAINT [UIX_ACC_RowTempSave_ShortCutCode_AtT3ByUser] UNIQUE NONCLUSTERED 
	(
		[T3Id] ASC,
		[UserId] ASC,
		[ShortCutCode] ASC
	)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]')
EXEC('ALTER TABLE [dbo].[ACC_RowTempSave]  WITH CHECK ADD  CONSTRAINT [FK_ACC_RowTempSave_T3Id] FOREIGN KEY([T3Id])
REFERENCES [dbo].[M_ORG_T3] ([Id])')
EXEC('ALTER TABLE [dbo].[ACC_RowTempSave] CHECK CONSTRAINT [FK_ACC_RowTempSave_T3Id]')
EXEC('ALTER TABLE [dbo].[ACC_RowTempSave]  WITH CHECK ADD  CONSTRAINT [FK_ACC_RowTempSave_UserId] FOREIGN KEY([UserId])
REFERENCES [dbo].[ORG_Personnel] ([Id])')
EXEC('ALTER TABLE [dbo].[ACC_RowTempSave] CHECK CONSTRAINT [FK_ACC_RowTempSave_UserId]')
END";
            // This step must stay before the trigger and procedure steps that follow, because
            // creating a trigger on ACC_RowTempSave fails if the table does not exist yet.
            dc = Exec(sCode, str);
            // Each progress line starts with the current time as hours, minutes, seconds and four
            // fraction digits, such as 14:05:09.1234. Five spaces and the step label follow.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 013 ");
            // Adds an organisation row with code '167' only when none exists. Its parent is the
            // row with code '16'. Level, Type, HasUDNo and Independent are copied from the row
            // with code '163', and the name literal passes through UF_YK_Replacer. If code '163'
            // is missing, the INSERT ... SELECT adds nothing. The guard then stays false, so a
            // later run tries again.
            str = @"If not exists (select * from M_ORG_T3 where Code = '167')
INSERT INTO [dbo].[M_ORG_T3]
           ([ParentId]
           ,[Level]
           ,[Code]
           ,[Name]
           ,[Type]
           ,[HasUDNo]
           ,[Independent])
     Select
           (Select Id From M_ORG_T3 Where Code = '16') AS ParentId
           ,[Level] 
           ,'167' AS Code
           ,dbo.UF_YK_Replacer(N'Example Medical Center') AS Name
           ,[Type]
           ,HasUDNo
           ,Independent
	From M_ORG_T3 Where Code = '163'";
            // The existence check uses the code text '167', so an organisation that already has
            // that code is left untouched, whatever its name or parent.
            dc = Exec(sCode, str);
            // Same timestamped format as the other progress lines; only the step label differs.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 014 ");
            // The trigger is created only if missing, and its body is wrapped in EXEC('') with
            // doubled single quotes. Every distinct (T3Id, UserId) pair in DELETED or INSERTED is
            // collected, with NULL mapped to -100. Each pair's type-107 cache row, with ParentId
            // -100 and Etc '0', gets the current date, and any missing pairs are inserted. For
            // example, an update moving a row from user 5 to user 8 in organisation 2 refreshes
            // both (2,5) and (2,8). The -100 mapping matches the load procedure's ISNULL keys.
            str = @"IF NOT EXISTS (SELECT * FROM sys.triggers WHERE object_id = OBJECT_ID(N'[dbo].[TRG_ACC_RowTempSave_DIU]'))
EXEC('CREATE TRIGGER [dbo].[TRG_ACC_RowTempSave_DIU] ON [dbo].[ACC_RowTempSave] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
SET NOCOUNT ON;
DECLARE @CacheData TABLE 
(    
	[T3Id]		BIGINT,
	[LevelId]	BIGINT
)
Declare @NowData DateTime,@CacheDataCount int
;With Data AS
(	
	Select 
		 [T3Id] AS [T3Id]
		,[UserId] AS [LevelId]
	From DELETED
Union
	Select 
		 [T3Id] AS [T3Id]
		,[UserId] AS [LevelId]
	From INSERTED
)
INSERT INTO @CacheData ([T3Id],[LevelId])
Select Distinct ISNULL([T3Id],-100) AS [T3Id],ISNULL([LevelId],-100) AS [LevelId] FROM Data 
Set @CacheDataCount = @@ROWCOUNT
IF @CacheDataCount = 0 RETURN;
Set @NowData = GETDate()
Update NCD SET NCD.[Date] = @NowData
FROM dbo.None_CacheData AS NCD
Inner JOIN @CacheData AS CD ON 
				NCD.[TypeId] = 107 
			AND 
				NCD.T3Id = CD.T3Id 
			AND 
				NCD.LevelId = CD.LevelId 
			AND 
				NCD.ParentId = -100 
			AND 
				NCD.Etc = ''0''
IF (@CacheDataCount <> @@ROWCOUNT)
	Insert Into dbo.None_CacheData (TypeId,T3Id,LevelId,ParentId,Etc,[Date])
	Select 107 AS TypeId,CD.T3Id,CD.LevelId,-100 AS ParentId,''0'' AS Etc,@NowData AS [Date]
	FROM @CacheData AS CD
	Where NOT EXISTS (
	Select Id From dbo.None_CacheData AS NCD
	Where		NCD.TypeId = 107
			AND
				NCD.T3Id = CD.T3Id 
			AND 
				NCD.LevelId = CD.LevelId 
			AND 
				NCD.ParentId = -100 
			AND 
				NCD.Etc = ''0'')
END')";
            // A database that already has this trigger keeps its existing body, so editing the
            // text above does not alter such databases.
            dc = Exec(sCode, str);
            // Label for the step that adds the save, load and delete procedures for
            // ACC_RowTempSave.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.9:Code 015 ");
            // Each of the three procedures is created only if absent, so a database that already
            // has any of them keeps its existing body; changing the text here has no effect on
            // such databases. The Persian message joins a right-to-left mark into the T-SQL
            // literal through C# string concatenation, and single quotes are doubled because the
            // body sits inside EXEC(''). The save procedure maps a missing or non-positive T3Id or
            // UserId to NULL, which the load procedure maps to -100 through ISNULL, so rows saved
            // with no organisation or user are still found by a load with -100.
            str = @"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[usp_ACC_SAVE_RowTempSave]') AND type in (N'P', N'PC'))
EXEC('Create PROCEDURE [dbo].[usp_ACC_SAVE_RowTempSave]
	@Id Int,  
	@T3Id Int,  
	@UserId Int,  
	@Detail NVarChar (350),  
	@SaveAllData Bit,  
	@Date Datetime,  
	@ShortCutCode Int,  
	@AccCode Int, 
	@T1Code BigInt, 
	@CcCode Int, 
	@ProjCode Int, 
	@T3Code BigInt, 
	@IsBed Bit,  
	@IsN Bit,  
	@IsPrePay Bit,  
	@IsTempPay Bit,
	@UserIdSaver int
AS
BEGIN
	Set NoCount ON
	if @T3Id is null OR @T3Id < 1 SET @T3Id = NULL
	if @UserId is null OR @UserId < 1 SET @UserId = NULL
	SET	@Detail  = [dbo].[UF_YK_Replacer] (@Detail)

	if(@Id < 1)
		begin
			INSERT INTO [dbo].[ACC_RowTempSave]
				([T3Id]
				,[UserId]
				,[Detail]
				,[SaveAllData]
				,[Date]
				,[ShortCutCode]
				,[AccCode]
				,[T1Code]
				,[CcCode]
				,[ProjCode]
				,[T3Code]
				,[IsBed]
				,[IsN]
				,[IsPrePay]
				,[IsTempPay])
			VALUES
				(@T3Id
				,@UserId
				,@Detail
				,@SaveAllData
				,@Date
				,@ShortCutCode
				,@AccCode
				,@T1Code
				,@CcCode
				,@ProjCode
				,@T3Code
				,@IsBed
				,@IsN
				,@IsPrePay
				,@IsTempPay)
			set @Id = scope_Identity()
		end
	else
		begin
			UPDATE [dbo].[ACC_RowTempSave]
			   SET [T3Id] = @T3Id
				  ,[UserId] = @UserId
				  ,[Detail] = @Detail
				  ,[SaveAllData] = @SaveAllData
				  ,[Date] = @Date
				  ,[ShortCutCode] = @ShortCutCode
				  ,[AccCode] = @AccCode
				  ,[T1Code] = @T1Code
				  ,[CcCode] = @CcCode
				  ,[ProjCode] = @ProjCode
				  ,[T3Code] = @T3Code
				  ,[IsBed] = @IsBed
				  ,[IsN] = @IsN
				  ,[IsPrePay] = @IsPrePay
				  ,[IsTempPay] = @IsTempPay
			 WHERE Id = @Id
			IF (@@ROWCOUNT = 0)
				BEGIN
					Declare @ERMESS NVARCHAR(400)
					SET @ERMESS = N''هنگام ويرايش نمونه شرح رديف، شناسه" + "\u200F" + @"ي ''+CAST(@Id AS NVARCHAR) + N'' يافت نشد.''
					EXEC usp_None_Load_RAISERROR @ERMESS
					RETURN;
				END
		END
	Select @Id AS Id;
END');
IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[usp_ACC_LOAD_RowTempSave]') AND type in (N'P', N'PC'))
EXEC('CREATE PROCEDURE [dbo].[usp_ACC_LOAD_RowTempSave] 
	 @T3Id	int 
	,@LevelId int 
	,@ParentId int 
	,@Etc sql_variant = 0 
AS
BEGIN
	Select * From dbo.ACC_RowTempSave
	Where ISNULL(T3Id,-100) = @T3Id AND ISNULL(UserId,-100) = @LevelId
END');
IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[usp_ACC_DEL_RowTempSave]') AND type in (N'P', N'PC'))
EXEC('CREATE PROCEDURE [dbo].[usp_ACC_DEL_RowTempSave] 
	 @Id	int 
	,@UserId int 
AS
BEGIN
	DELETE From dbo.ACC_RowTempSave WHERE Id = @Id
	IF @@ROWCOUNT = 1
		SELECT CAST (1 AS BIT) AS OK 
	ELSE
		SELECT CAST (0 AS BIT) AS OK 
END')";
            // The save procedure inserts when @Id is below 1 and returns the new identity.
            // Otherwise it updates that row and raises an error naming the id when no row matched.
            // Detail is normalised by UF_YK_Replacer before storage, so the table's uniqueness
            // rule applies to the normalised text. The load procedure returns all rows for one
            // organisation and user key. The delete procedure returns OK 1 when exactly one row
            // was removed and 0 otherwise, so deleting a missing id returns 0 rather than raising
            // an error.
            dc = Exec(sCode, str);
            #region 2.0.6.0


            // The next step group receives the same progress delegate, result container, executor
            // and sCode. dc and sCode are passed by ref, so values this call leaves behind are
            // what the later calls and the caller see. Currentpatch is not passed along, so only
            // this method assigns it.
            CodesPatch_02(AddMessage, ref dc, Exec, ref sCode);

            #endregion

            #region 2.0.6.1


            // Runs only after the previous group returns, so any object that group creates exists
            // before this one starts.
            CodesPatch_03(AddMessage, ref dc, Exec, ref sCode);

            #endregion

            #region 2.0.6.2

            // Last group in the chain. After it returns, dc holds whatever it or its own Exec
            // calls last stored.
            CodesPatch_04(AddMessage, ref dc, Exec, ref sCode);

            #endregion

            // Assigned through the ref parameter only after every step and step group above has
            // returned. Any exception before this point leaves the caller's value unchanged. The
            // incoming value is never read, so the result is 4 whatever the caller passed.
            Currentpatch = 4;
        }
    }
}
