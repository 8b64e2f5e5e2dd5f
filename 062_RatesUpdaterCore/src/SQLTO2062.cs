/*
 * Applies one fixed database upgrade step by passing a series of T-SQL scripts to the supplied
 * Exec delegate, logging a timestamped step label through AddMessage before each one. The scripts
 * redefine stored procedures for changing asset card holders, posting per-T2Id credit totals,
 * setting T2Id on document rows, deleting asset cards and updating RP_Check rows. In between, they
 * backfill credit totals for already numbered documents through a ##DIDs worklist. Order matters:
 * Code 002 installs the procedure the backfill calls, and Code 003 builds the worklist that Codes
 * 004 to 023 consume and Code 023 drops. Two further patch routines run last, then Currentpatch
 * becomes 2.
 */
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2062
    {
        /// <summary>
        /// Nothing here catches exceptions, so a throw from AddMessage, Exec or a later patch
        /// routine skips the remaining steps and leaves Currentpatch unchanged. sCode goes by value
        /// into each Exec call and by reference only into the two routines at the end; dc is
        /// overwritten by each Exec result in turn.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // One buffer is reused for every step; each assignment replaces the whole script, so
            // nothing from an earlier step carries into the next.
            string strTmpSQL = "";
            // The format gives hours, minutes, seconds and ten-thousandths of a second, so the gap
            // between two messages shows how long the Exec call between them took; the label after
            // the spaces names the step.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 001 ");
            // The redefined USP_AST_SAVE_ChangeHolder first rejects an @Ids holding anything but
            // digits, commas and spaces unless @AllCards is 1, because @Ids is pasted into the
            // generated IN list. It then builds a script in @STR with the parameter values written
            // in as literals: NULL location levels become the word NULL and a NULL @OldHolder
            // becomes -1. Cards of @T3Id are picked when held by @OldHolder (a card with no holder
            // counts as -1) or, unless @AllCards is 1, listed in @Ids; with @ChangeLocation = 0,
            // cards the new holder already has are left out.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[USP_AST_SAVE_ChangeHolder]
	 @T3Id Int
	,@UserId Int -- ActiveUser
	,@Ids VarChar (MAX)
	,@HolderId Int
	,@OldHolder Int = NULL 
	,@AllCards Bit = 0
	,@ChangeLocation Bit = 0
	,@L0Id int 
	,@L1Id int
	,@L2Id int
AS
BEGIN
IF (ISNULL(@AllCards,0) <> 1 AND @Ids LIKE '%[^0-9, ]%')
	BEGIN
		exec dbo.usp_None_Load_RAISERROR N'ChangeHolder: Id list is not valid'
		RETURN
	END
Declare @STR VARCHAR (MAX)
SET @STR ='Declare 
	@UserUnitId int,
	@NewCCId int,
	@T3Id Int,
	@UserId Int,
	@HolderId Int,
	@OldHolder Int
	,@L0Id int 
	,@L1Id int
	,@L2Id int
	
Declare @CIds Table
(
	CId int,
	LId int,
	OldHolder int,
	[NewId] int

)
Declare @LocaleIds Table
(
	  LstId int
	 ,CCId int
	 ,L0Id int
	 ,L1Id int
	 ,L2Id int
)
SET @T3Id = '+Cast(@T3Id AS VARCHAR)+'
SET @UserId = '+Cast(@UserId AS VARCHAR)+'
SET @HolderId = '+Cast(@HolderId AS VARCHAR)+'
SET @L0Id = '+IsNull(Cast(@L0Id AS VARCHAR),'NULL')+'
SET @L1Id = '+IsNull(Cast(@L1Id AS VARCHAR),'NULL')+'
SET @L2Id = '+IsNull(Cast(@L2Id AS VARCHAR),'NULL')+'
SET @OldHolder = '+IsNull(Cast(@OldHolder AS VARCHAR),'-1')+'
Select @UserUnitId = OrgUnitId FROM dbo.ORG_Personnel Where Id = @HolderId
Select @NewCCId = CostCenterId FROM dbo.ORG_Unit Where Id = @UserUnitId

Insert Into @CIds (CId,LId,OldHolder)
	Select Id ,LocationId AS LId,HolderId 
	From dbo.AST_Card 
	Where 
			T3Id = @T3Id 
		'+ case when @ChangeLocation = 0 then 'AND Isnull(HolderId,-1) <> @HolderId ' ELSE '' END + '
		AND ( Isnull(HolderId,-1) = @OldHolder ' + Case When @AllCards = 1 Then ' ) ' ELSE (' OR Id in ('+@Ids+') ) ')  END + '

Insert into @LocaleIds (LstId,CCId,L0Id,L1Id,L2Id)
	SELECT DISTINCT LD.[Id] AS LstId,LD.[CCId],LD.[L0Id],LD.[L1Id],LD.[L2Id]
	FROM [dbo].[AST_ASTLocaleData] AS LD
	INNER JOIN @CIds AS C ON LD.Id = C.LId
	ORDER BY LstId

Declare @CCId int,@NewId int,@LstId int,@LastLstId int
SET @LastLstId = -1
SET @LstId = 0
While (@LstId > @LastLstId)
	BEGIN
		SET @LastLstId = @LstId
		SET @LstId = NULL '+ case when @ChangeLocation = 1 then '
			SELECT TOP (1) @LstId = LstId,@CCId = CCId
			FROM @LocaleIds 
			WHERE LstId > @LastLstId '
		else '
			SELECT TOP (1) @LstId = LstId,@CCId = CCId,@L0Id = L0Id ,@L1Id = L1Id,@L2Id = L2Id 
			FROM @LocaleIds 
			WHERE LstId > @LastLstId ' end + '
		
		IF (@LstId IS NULL)
			SET @LstId = -1
		ELSE IF ('+case when @ChangeLocation = 1 then '1' else '0' end +'=1) OR (ISNULL(@CCId,0) <> ISNULL(@NewCCId,0))
			BEGIN
				SET @NewId = NULL
				Exec dbo.[usp_AST_Save_ASTLocaleData] @CCId,@L0Id,@L1Id,@L2Id,@NewId output;
				UPDATE @CIds SET [NewId] = @NewId WHERE LId = @LstId
			END -- IF @LstId IS NOT NULL
	END -- While (@LstId <> @LastLstId)

Declare @Date smallDateTime
Set @Date = GetDate()

if (@OldHolder <> @HolderId)
	Insert Into dbo.AST_HolderExpiredHistory (T3Id,CardId,ExpiredHolderId,ByWho,[Date])
	Select @T3Id AS T3Id ,CId AS CardId ,OldHolder AS ExpiredHolderId ,@UserId AS ByWho ,@Date AS [Date] 
	From @CIds Where OldHolder IS NOT NULL 

INSERT INTO [dbo].[AST_History] ([CardId],[Date],[Value],[TypeIndex],[LocaleDataId],[T3Id])
Select CId AS CardId,@Date AS Date,0 AS [Value],8 AS TypeIndex,[NewId] AS LocaleDataId,@T3Id AS T3Id
FROM @CIds 
WHERE ( ISNULL(LId,-1) <> ISNULL([NewId],-1) OR ISNULL(OldHolder,-1) <> @HolderId )

Update C Set C.HolderId = @HolderId,C.LocationId = ISNULL(CId.[NewId],C.LocationId)
FROM dbo.AST_Card AS C
Inner JOIN @CIds AS CId ON C.Id = CId.CId
WHERE ( ISNULL(C.LocationId,-1) <> ISNULL(CId.[NewId],-1) OR ISNULL(C.HolderId,-1) <> @HolderId )
IF @@ROWCOUNT > 0 SELECT CAST(1 AS BIT) AS OK ELSE SELECT CAST (0 AS BIT) AS OK
'

EXEC(@STR)
END";

            // In the generated script, the While loop visits the distinct locations of the picked
            // cards one by one by taking a row with LstId above the last one, ending when none is
            // left and @LstId is set to -1. A location gets a new locale record through
            // usp_AST_Save_ASTLocaleData when @ChangeLocation is 1, or when its CCId differs from
            // the cost center of the new holder's unit. Expired-holder rows are written only when
            // @OldHolder differs from @HolderId. A TypeIndex 8 history row goes to each card whose
            // location or holder changes, and OK is 1 when the card update touched any row.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 002 ");
            // USP_CRDT_SAVE_CALC_DOC_T2 adds a document's per-T2Id sums to CRDT_T2value, or
            // subtracts them when @Reverse is 1 by multiplying by -1. It reads only rows whose
            // T2Flg equals @Reverse, so a forward run takes rows not yet posted and a reverse run
            // takes rows already posted. A forward run first inserts any missing CRDT_T2value row,
            // because the sums are applied by an UPDATE with an inner join and a T2Id without a
            // row would otherwise be skipped. Example: two rows for T2Id 10 with ApprovedCredit
            // 100 and 50 add 150, and reversing subtracts 150.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[USP_CRDT_SAVE_CALC_DOC_T2]
	 @DocId bigint
	,@UserId int 
	,@Reverse bit = 0
	,@SetT2Flg bit = 1
AS
BEGIN
	SET NOCOUNT ON
	Declare @Multiple bigint
	IF (@Reverse = 1)
		SET @Multiple = -1 
	ELSE 
		BEGIN
			SET @Multiple = 1
			;With Data As
			(
				SELECT DISTINCT DR.T2Id FROM dbo.ACC_AccDocRow DR Where DR.DId = @DocId AND DR.T2Flg = 0 AND DR.OrgId IS NULL AND DR.T2Id IS NOT NULL
			)
			Insert Into dbo.CRDT_T2value (T2Id)
			Select D.T2Id From Data D 
			LEFT OUTER JOIN dbo.CRDT_T2value T ON D.T2Id = T.T2Id
			Where T.T2Id IS NULL -- T2Id NOT In (Select T2Id From dbo.CRDT_T2value)
		END
	;
	With Data AS
	(
		SELECT 
		   [T2Id]
		  ,@Multiple * SUM([ApprovedCredit]) AS [ApprovedCredit]
		  ,@Multiple * SUM([ApprovedCreditVa]) AS [ApprovedCreditVa]
		  ,@Multiple * SUM([AssignedCredit]) AS [AssignedCredit]
		  ,@Multiple * SUM([AssignedCreditVa]) AS [AssignedCreditVa]
		  ,@Multiple * SUM([ReceivedAssignedCredit]) AS [ReceivedAssignedCredit]
		  ,@Multiple * SUM([ReceivedAssignedCreditVA]) AS [ReceivedAssignedCreditVA]
		  ,@Multiple * SUM([BankCredit]) AS [BankCredit]
		  ,@Multiple * SUM([PayToVA]) AS [PayToVA]
		  ,@Multiple * SUM([PrePaid]) AS [PrePaid]
		  ,@Multiple * SUM([TempPaid]) AS [TempPaid]
		  ,@Multiple * SUM([Orders]) AS [Orders]
		  ,@Multiple * SUM([Imprest]) AS [Imprest]
		  ,@Multiple * SUM([PureUsedCredit]) AS [PureUsedCredit]
		  ,@Multiple * SUM([BesConnector]) AS [BesConnector]
		  ,@Multiple * SUM([Connector]) AS [Connector]
		  ,@Multiple * SUM([CostFromCredit]) AS [CostFromCredit]
	  FROM dbo.[UV_RPT_ACC_DocRowsCreditData]
	  Where DId = @DocId AND T2Flg = @Reverse AND OrgId IS NULL AND T2Id IS NOT NULL
	  Group by [T2Id]
	)
	Update T2V SET 
		   T2V.[ApprovedCredit] =  T2V.[ApprovedCredit] + D.[ApprovedCredit]
		  ,T2V.[ApprovedCreditVa] =  T2V.[ApprovedCreditVa] + D.[ApprovedCreditVa]
		  ,T2V.[AssignedCredit] =  T2V.[AssignedCredit] + D.[AssignedCredit] 
		  ,T2V.[AssignedCreditVa] =  T2V.[AssignedCreditVa] + D.[AssignedCreditVa] 
		  ,T2V.[ReceivedAssignedCredit] =  T2V.[ReceivedAssignedCredit] + D.[ReceivedAssignedCredit] 
		  ,T2V.[ReceivedAssignedCreditVA] =  T2V.[ReceivedAssignedCreditVA] + D.[ReceivedAssignedCreditVA] 
		  ,T2V.[BankCredit] =  T2V.[BankCredit] + D.[BankCredit] 
		  ,T2V.[PayToVA] =  T2V.[PayToVA] + D.[PayToVA] 
		  ,T2V.[PrePaid] =  T2V.[PrePaid] + D.[PrePaid] 
		  ,T2V.[TempPaid] =  T2V.[TempPaid] + D.[TempPaid] 
		  ,T2V.[Orders] =  T2V.[Orders] + D.[Orders] 
		  ,T2V.[Imprest] =  T2V.[Imprest] + D.[Imprest]
		  ,T2V.[PureUsedCredit] =  T2V.[PureUsedCredit] + D.[PureUsedCredit] 
		  ,T2V.[BesConnector] =  T2V.[BesConnector] + D.[BesConnector] 
		  ,T2V.[Connector] =  T2V.[Connector] + D.[Connector] 
		  ,T2V.[CostFromCredit] =  T2V.[CostFromCredit]  + D.[CostFromCredit]  
	From dbo.CRDT_T2value T2V
	Inner JOIN Data D ON T2V.T2Id = D.T2Id

	IF @@ROWCOUNT > 0 AND @SetT2Flg = 1
		BEGIN
			IF @Reverse = 1
				BEGIn
					Update dbo.ACC_AccDocRow SET T2Flg = 0 WHERE DId = @DocId AND OrgId IS NULL
					Update dbo.ACC_AccDoc SET T2Flg = 0 WHERE Id = @DocId
				END
			ELSE
				BEGIn
					Update dbo.ACC_AccDocRow SET T2Flg = 1 WHERE DId =  @DocId AND T2Id IS NOT NULL AND OrgId IS NULL
					Update dbo.ACC_AccDoc SET T2Flg = 1,T2FlgDate = GetDate() WHERE Id =  @DocId
				END
		END
END";

            // @@ROWCOUNT is read right after the UPDATE, so it counts changed CRDT_T2value rows.
            // When any changed and @SetT2Flg is 1, the flags on the document and its rows are
            // flipped, so a second run in the same direction matches no rows and adds nothing
            // more. A reverse clears T2Flg on every row of the document without OrgId, while a
            // forward run sets it only on rows with a T2Id and also stamps T2FlgDate.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 003 ");
            // A NULL DocNo is set to 0 first. When ##DIDs is not found, it is created and filled
            // with each numbered document (DocNo above 0) that still has an unposted row with a
            // T2Id and no OrgId; DISTINCT keeps one entry per document despite the join with its
            // rows. DONE starts at 0, and the unique clustered key on DId and DONE serves the
            // lookups of the following scripts. The ## prefix makes it a global temporary table,
            // which stays available after this script while the creating session is open.
            strTmpSQL = @"UPDATE ACC_AccDoc SET DocNo = 0 WHERE DocNo IS NULL;
IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'##DIDs'))
	BEGIN
		EXEC('CREATE TABLE ##DIDs (DId bigint,T3Id int,YY tinyint,UserId int, DONE BIT
			,CONSTRAINT [IX_TMP___DID] UNIQUE CLUSTERED 
				(
					DId ASC,
					DONE ASC
				)
				WITH 
				(
					PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON
				) ON [PRIMARY]
			 )')
		EXEC('INSERT INTO ##DIDs (DId,T3Id,YY,UserId ,DONE)
			SELECT DISTINCT D.Id,D.T3Id,D.Year,D.AuditorId,0 FROM ACC_AccDoc D
			INNER JOIN ACC_AccDocRow DR ON D.Id = DR.DId WHERE D.DocNo > 0 AND DR.T2Id IS NOT NULL AND DR.OrgId IS NULL AND DR.T2Flg = 0 
			ORDER BY  D.Id')
	END";

            // The worklist keeps the document's Year as YY and its AuditorId as UserId; the
            // backfill scripts pass these to ACC_YEARS and to USP_CRDT_SAVE_CALC_DOC_T2.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 004 ");
            // Posts credit totals for at most 5000 worklist documents: @CN starts at 0 and rises
            // at the top of each pass, so the test @CN < 5000 fails after the 5000th pass. Each
            // pass picks a DONE = 0 row with DId above the last one; when none remains, @DID is
            // set to 0, which is not above @LSTDID, so the loop ends. For each document, the
            // year's Final value is saved, set to 0 for the posting call and then restored, and
            // the row is marked DONE so later scripts skip it. Example: on the first pass @LSTDID
            // is 0, so any positive DId qualifies.
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            // If ACC_YEARS has no row for the document's T3Id and YY, the SELECT leaves @FN as it
            // was, but both UPDATEs match nothing, so no year changes. A document whose rows were
            // posted in the meantime sums no rows, so nothing is added and its flags stay, yet it
            // is still marked DONE.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 005 ");
            // Same script as Code 004; it sees only rows still marked DONE = 0, so it continues
            // with documents the previous script did not reach and ends at once when none are
            // left.
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 006 ");
            // Each of Codes 004 to 022 handles at most 5000 documents, so any worklist longer than
            // all of them together is finished by the uncapped loop of Code 023.
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 007 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 008 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 009 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 010 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 011 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 012 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 013 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 014 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 015 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 016 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 017 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 018 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 019 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 020 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 021 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 022 ");
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID AND @CN < 5000)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 023 ");
            // This pass has no 5000 cap, so it runs until no DONE = 0 row with a higher DId
            // remains, and then drops ##DIDs; a later run of Code 003 would therefore build a
            // fresh worklist.
            strTmpSQL = @"set nocount ON
DECLARE @DID bigint,@LSTDID Bigint,@CN int,@FN bit,@T3Id int,@YY tinyint,@UserId int
SET @DID = 0 SET @LSTDID = -1 SET @CN = 0
;
WHILE (@DID > @LSTDID)
BEGIN
	SET @CN = @CN + 1
	SET @LSTDID = @DID
	SET @DID = NULL
	SELECT TOP(1) @DID = DId  ,@T3Id = T3Id,@YY = YY,@UserId = UserId FROM ##DIDs WHERE DId > @LSTDID AND DONE = 0
	IF @DID IS NULL SET @DID = 0
	ELSE
		BEGIN
			SELECT @FN = Final FROm ACC_YEARS WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ACC_YEARS SET Final = 0  WHERE T3Id = @T3Id AND Year = @YY
			EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1
			UPDATE ACC_YEARS SET Final = @FN  WHERE T3Id = @T3Id AND Year = @YY
			UPDATE ##DIDs SET DONE = 1  WHERE DId = @DId And DONE = 0;
		END
END
;
EXEC('DROP TABLE ##DIDs')";

            // The worklist only disappears with this script, so every step that reads ##DIDs has
            // to come before it.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 024 ");
            // In the redefined usp_ACC_Save_SetT2ForDoc, every line but the load call is an SQL
            // comment. The procedure therefore only loads the document through
            // usp_ACC_Load_DocById when @LoadDocATEnd is 1 and does nothing otherwise. The state
            // change its commented lines describe is performed by the -100 branch of
            // usp_ACC_Save_SetT2ForDocRows in Code 025.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[usp_ACC_Save_SetT2ForDoc]
			@DocId bigint
           ,@UserId int
           ,@LoadDocATEnd bit = 1
AS
BEGIN
	--Set Nocount On
	--declare	@T3Id int, @DocNo int, @LastState int
	--Select @T3Id = [T3Id] , @LastState = [State] , @DocNo = [DocNo] from dbo.ACC_AccDoc where ([Id] = @DocId AND [State] in (3,11))
	--IF @T3Id < 1 Or @DocNo > 0 
	--	BEGIN
	--		exec dbo.usp_None_Load_RAISERROR N'سند مورد نظر معتبر نيست يا اين عمليات پيش از اين انجام شده است'
	--		RETURN
	--	END
	--declare @NewState tinyint
	--BEGIN TRY
	--	Exec [usp_ACC_Save_GetNewState] @DocId,@LastState,@NewState OutPut

	--	if (@NewState = 6 AND ISNULL(@DocNo,0) < 1)
	--		Exec dbo.usp_ACC_Save_SetDocDateAndNo @DocId,@UserId,@NewState
	--	ELSE
	--		UPDATE [dbo].[ACC_AccDoc]
	--		SET  [State] = @NewState
	--		Where Id= @DocId

		IF (@LoadDocATEnd = 1)
			Exec dbo.usp_ACC_Load_DocById @DocId	
	--END TRY
	--BEGIN CATCH
	--	DECLARE @ERMESSAGE NVARCHAR(400)
	--	SET @ERMESSAGE = ERROR_MESSAGE()
	--	exec dbo.usp_None_Load_RAISERROR @ERMESSAGE
	--	RETURN
	--END CATCH
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 025 ");
            // The redefined usp_ACC_Save_SetT2ForDocRows has two modes. With @RowId = -100, it
            // refuses when any row whose code has HT2 = 1 still lacks a T2Id. It then locks the
            // ACC_AccDoc row with ROWLOCK and HOLDLOCK and refuses unless the document exists in
            // state 3 or 11 with no DocNo above 0. Next it posts the document's credit totals,
            // gets the next state from usp_ACC_Save_GetNewState, and numbers the document when
            // that state is 6 and no number exists. Errors inside TRY go to
            // usp_None_Load_RAISERROR. Any other @RowId sets that row's T2Id once both ids are
            // checked positive.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[usp_ACC_Save_SetT2ForDocRows]
	@RowId bigint  -- FRO LASTROW = -100
   ,@T2Id int    -- FRO LASTROW =T3Id
   ,@DId bigint
   ,@CalledFromSP bit = 0
   ,@UserId int = null
AS
BEGIN
	Set Nocount On
	IF (@RowId =-100) -- LST NOT ORG
		Begin
			IF Exists (SELECT R.[DId] FROM [dbo].[ACC_AccDocRow] AS R Inner Join dbo.M_ACC_Codes2 AS C On C.Mid = R.[CodeId] 
						where (R.[DId] = @DId AND C.HT2 = 1 AND R.T2Id IS NULL)) 
				BEGIN
					 Exec dbo.usp_None_Load_RAISERROR N'براي حداقل يکي از رديف" + "\u200F" + @"ها شناسه فعاليت انتخاب شده معتبر نيست';
					 return;
				END
			ELSE
				BEGIN
					BEGIN TRY
						declare	@T3Id int, @DocNo int, @LastState int
						Select @T3Id = [T3Id] , @LastState = [State] , @DocNo = [DocNo] 
						from dbo.ACC_AccDoc WITH (ROWLOCK, HOLDLOCK)
						where ([Id] = @DId AND [State] in (3,11))
						IF ISNULL(@T3Id,0) < 1 Or @DocNo > 0 
							BEGIN
								exec dbo.usp_None_Load_RAISERROR N'سند مورد نظر معتبر نيست يا اين عمليات پيش از اين انجام شده است'
								RETURN;
							END
						Exec [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DId,@UserId,0,1	
						declare @NewState tinyint
						Exec [usp_ACC_Save_GetNewState] @DId,@LastState,@NewState OutPut

						if (@NewState = 6 AND ISNULL(@DocNo,0) < 1)
							Exec dbo.usp_ACC_Save_SetDocDateAndNo @DId,@UserId,@NewState
						ELSE
							UPDATE [dbo].[ACC_AccDoc]
							SET  [State] = @NewState
							Where Id= @DId
					END TRY
					BEGIN CATCH
						DECLARE @ERMESSAGE NVARCHAR(400)
						SET @ERMESSAGE = ERROR_MESSAGE()
						exec dbo.usp_None_Load_RAISERROR @ERMESSAGE
						RETURN
					END CATCH
					--UPDATE ACC_AccDocRow SET COntrolFLG = 1 WHERE  DId = @DId AND COntrolFLG = 0
					--Exec usp_STK_Save_CreateExportDocs @T3Id=@T2Id,@ReturnCereatedDocsCount=0
				END
		END
	ELSE IF (ISNULL(@T2Id,0) < 1) exec dbo.usp_None_Load_RAISERROR N'شناسه فعاليت درست انتخاب نشده است'
	ELSE IF (ISNULL(@RowId,0) < 1) exec dbo.usp_None_Load_RAISERROR N'رديف سند انتخابی معتبر نيست'
	ELSE BEGIN
			UPDATE [dbo].[ACC_AccDocRow]
				SET [T2Id] = @T2Id
				Where [DId]=@DId AND [Id]= @RowId AND ISNULL([T2Id],0) <> @T2Id
			--IF NOT EXISTS (SELECT * FROm ACC_AccDocRow WHERE [DId]=@DId AND [T2Id] IS NULL)
			--	EXEC [dbo].[usp_ACC_Save_SetT2ForDocRows] -100,-100,@DId,1
		END
	If (@CalledFromSP = 0)
		Select @RowId as Id
END";

            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 026 ");
            // The redefined usp_AST_Del_ASTCard needs a known user and an @IdList of digits,
            // commas and spaces only, because the list is pasted into IN clauses. The note is
            // trimmed and a NULL note becomes empty; an empty note selects plain deletion, and any
            // other text selects the finalize path. The script nests two levels of dynamic SQL, so
            // quotes are doubled once per level: a note O'Neil is written as N'O''Neil' at the
            // first level, and when that runs, REPLACE doubles it again so the innermost literal
            // also reads N'O''Neil'.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[usp_AST_Del_ASTCard]
	@UserId int,
	@IdList NVarchar (MAX),
	@DeleteNoteForFinalize NVARCHAR(150)
AS
BEGIN
	Set NoCount On
	IF @UserId IS NULL
	Begin
		Exec dbo.usp_None_Load_RAISERROR N'Del_ASTCard LN15: کاربر شناسائي نشد'
		Return;
	END	
	SET @DeleteNoteForFinalize = LTRIM(RTRIM(ISNULL(@DeleteNoteForFinalize,'')))
	IF @IdList LIKE N'%[^0-9, ]%'
	Begin
		Exec dbo.usp_None_Load_RAISERROR N'Del_ASTCard: Id list is not valid'
		Return;
	END
	Declare @STR NVARCHAR (MAX)
	SET @STR =
N'Declare 
	 @T3Id int
	,@UserId int
	,@CardsIdList NVARCHAR (MAX)
	,@DeleteNoteForFinalize NVARCHAR(150)
SET @UserId = ' + CAST(@UserId AS NVARCHAR) + N'
SET @DeleteNoteForFinalize = ' + Case When @DeleteNoteForFinalize = '' Then N'NULL' ELSE N'N''' + REPLACE(@DeleteNoteForFinalize, N'''', N'''''') + N'''' END + N'
Select @T3Id = T3Id From dbo.ORG_Personnel Where Id = @UserId
IF @T3Id IS NULL		
	Begin
		Exec dbo.usp_None_Load_RAISERROR N''Del_ASTCard LN17: واحد کاربر شناسائي نشد''
		Return;
	END
IF (@DeleteNoteForFinalize IS NULL)
	SET @CardsIdList =  stuff((Select Top(2500) (N'','' + cast(C.Id as Nvarchar))
		FROM [dbo].[AST_Card] AS C
		Where 
				C.[T3Id] = @T3Id 
			AND
				C.Finalize = 0
			AND 
				C.[ExportRowId] IS NULL  
			AND 
				C.[IniDocId] IS NULL
			AND 
				C.[DirectImpExpRowId] IS NULL
			AND 
				C.Id in (' + @IdList + N') 
			AND
				NOT EXISTS (Select SH.Id From dbo.AST_StoredHistory AS SH Where SH.CardId = C.Id AND SH.DocId IS NOT NULL)
		For xml path ( '''' )),1,1,'''')
ELSE
	SET @CardsIdList =  stuff((Select Top(2500) (N'','' + cast(C.Id as Nvarchar))
		FROM [dbo].[AST_Card] AS C
		Where 
				C.[T3Id] = @T3Id
			AND 
				C.Finalize = 1
			AND 
				C.Id in ('+ @IdList + N')
		For xml path ( '''' )),1,1,'''')
IF @CardsIdList IS NULL OR Len(@CardsIdList) = 0
	Begin
		Exec dbo.usp_None_Load_RAISERROR N''Del_AST_Card LN32: کارتي براي حذف شدن وجود ندارد''
		Return;
	END
Declare @STR NVARCHAR (MAX)
SET @STR =N''
Declare @DeletedIds Table
(
	Id BigInt
)
''+ Case When (@DeleteNoteForFinalize IS NULL) Then
	N''
Delete From dbo.AST_StoredHistory where CardId in (''+@CardsIdList + N'')
Delete From dbo.AST_History where CardId in (''+@CardsIdList + N'')
Delete From dbo.AST_Card output Deleted.Id Into @DeletedIds (Id) where Id in (''+@CardsIdList + N'')
	''
ELSE
	N''
Declare @NowDate SmallDateTime
SET @NowDate = GETDATE()

INSERT INTO @DeletedIds (Id)
SELECT Id FROM [UV_AST_BaseCard] WHERE Id in (''+@CardsIdList + N'') 
AND LastState NOT IN (5,6,11) 

INSERT INTO [dbo].[AST_History] (
		 [CardId]
		,[Date]
		,[Value]
		,[TypeIndex]
		,[LocaleDataId]
		,[T3Id]
		,[Note]
		,UserId)	
Select 
		 Id AS [CardId]
		,@NowDate AS [Date]
		,0 AS [Value]
		,11 AS [TypeIndex]
		,NULL AS [LocaleDataId]
		,'' + Cast(@T3Id AS NVARCHAR)+N'' AS [T3Id]
		,'' + Case When @DeleteNoteForFinalize IS NULL Then N''NULL'' ELSE N''N'''''' + REPLACE(@DeleteNoteForFinalize, N'''''''', N'''''''''''') + N'''''''' END + N'' AS [Note]
		,'' + Cast(@UserId AS NVARCHAR)+N'' AS UserId
From @DeletedIds
	'' END + N''
Select * From @DeletedIds''
EXEC (@STR)'
	EXEC (@STR)
END";

            // Both paths take at most 2500 listed cards of the user's T3Id, joined by FOR XML PATH
            // as ',4,12' and cut by STUFF to '4,12'. Plain deletion takes only cards that are not
            // finalized, have no ExportRowId, IniDocId or DirectImpExpRowId, and have no stored
            // history with a DocId; their stored history and history rows are deleted before the
            // cards. The finalize path deletes nothing: for finalized cards whose LastState is not
            // 5, 6 or 11, it writes a TypeIndex 11 history row carrying the note. The affected ids
            // are returned, and an empty selection raises an error instead.
            dc = Exec(sCode, strTmpSQL);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.1:Code 027 ");
            // In the redefined usp_RP_Save_UpdateCheck, @RowIds = '-1' only updates the check. Any
            // other value, the empty default included, must hold only digits, commas and spaces,
            // forces @State to 1, and finds the document from the first id before the comma:
            // '15,22' gives @Pos 3 and first id 15. The UPDATE also copies the check's Serial and
            // BookId into variables, so the stored BookId replaces the passed one before the cache
            // refresh for 67.
            strTmpSQL = @"ALTER PROCEDURE [dbo].[usp_RP_Save_UpdateCheck]
--	@Type smallint, --  67
	@UserId int,
	@Id int,
	@Value float,
	@Date DateTime,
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
	if (@RowIds != '-1') -- SET CHECK TO UNUSABLE (DELETED)
	Begin 
		IF (@RowIds LIKE N'%[^0-9, ]%')
			Begin
				Exec dbo.usp_None_Load_RAISERROR N'SP: Row id list is not valid'
				RETURN;
			END
		SET @State = 1 -- FOR ....
		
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
		,@BookId = [BookId]
	WHERE Id = @Id
	Exec [dbo].[usp_PUB_Save_CacheData] 67,-100,-100,@BookId,@UserId,0
	Exec [dbo].[usp_PUB_Save_CacheData] 66,@T3Id,-100,-100,@UserId
	if (@RowIds != '-1')
	Begin 
		Declare @Str Nvarchar(max)
		SET @Str = N'IF Exists (Select CheckId From dbo.ACC_AccDocRow Where Id in  ('+@RowIds+ N') AND CheckId = @Id)
				Exec dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''
			 ELSE
					BEGIN
						Update dbo.ACC_AccDocRow Set CheckId = @Id , ChekNo  = @Serial , CheckDate =  @Date 
						where Id in ('+@RowIds+ N');
						EXEC [dbo].[usp_ACC_Save_SetCheckForDoc] @DocId,@UserId;
						--declare @NewState int,@LastState int,@DDN int
						--Select @LastState = [State],@DDN = DocNo FROM dbo.ACC_AccDoc Where Id = @DocId
						--Exec [usp_ACC_Save_GetNewState] @DocId,@LastState,@NewState OutPut;
						--IF (@NewState = 6 AND ISNULL(@DDN,0) = 0)
						--	BEGIN
						--		Exec dbo.usp_ACC_Save_SetDocDateAndNo @DocId,@UserID
						--		EXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DocId,@UserID,0,1
						--		UPDATE [dbo].[ACC_AccDoc] SET [State] = @NewState Where Id= @DocId
						--	END
						--ELSE
						--	UPDATE [dbo].[ACC_AccDoc] SET [State] = [State] Where Id= @DocId
					END'		
			execute sp_executesql @Str
				,N'@Id int,@Serial bigint,@Date DateTime,@DocId bigint,@UserID int'
				,@Id=@Id,@Serial=@Serial,@Date=@Date,@DocId = @DocId,@UserID = @UserId;
	END
	Select @Id as Id ,@DocId AS DId
END";

            // When row ids are given, the listed rows get the check's id, serial and date unless
            // any of them already carries this check, and usp_ACC_Save_SetCheckForDoc then runs
            // for the document. sp_executesql receives these values as parameters; only the id
            // list is pasted into the text. The result always holds the check id and DId, which
            // stays NULL when @RowIds is '-1'.
            dc = Exec(sCode, strTmpSQL);
            // Both routines take dc and sCode by reference, so the values the caller gets back may
            // come from them rather than from the last Exec call here; SQLTO2063's step runs
            // before CodesPatch_02.
            SQLTO2063.CodesPatch_01(AddMessage, ref dc, Exec, ref sCode);
            CodesPatch_02(AddMessage, ref dc, Exec, ref sCode);

            // This assignment is reached only after every step above has returned; an exception
            // anywhere earlier leaves the caller's Currentpatch at its previous value.
            Currentpatch = 2;
        }
    }
}
