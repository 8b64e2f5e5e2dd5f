using System;
using System.Linq;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static class SQLTO2055
    {
        /// <summary>
        /// Runs the six scripts one after another. Each Exec result overwrites dc, so on return dc
        /// holds only what the last script produced.
        /// </summary>
        public static void Codes(Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string q = "";
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 001 ");
            // Deletes the goods row @Id together with its detail, private-detail and local-code
            // rows. It first calls the stock, provider and child save procedures with an empty
            // string, then refreshes cache types 21 and 68. A goods row is treated as absent when
            // ParentId and LevelCode are both NULL, which is also the case when no row matches. In
            // that case the procedure returns without any result set instead of selecting OK.
            q = @"ALTER PROCEDURE [dbo].[usp_STK_Del_Goods_T3Id]
	-- public codes
	@Type smallint = 21, -- 
	@UserId int, -- 
	-- End of public codes
	@Id int,
	@T3Id int = -100
AS
BEGIN
	Set NoCount ON
	Declare @ParentId int
	Declare @LevelCode tinyint
	Declare @Code NVarchar(50)
	Select  @ParentId=[ParentId],@LevelCode=[LevelCode],@Code=[Code] From dbo.STK_Goods where Id= @Id

	IF (@ParentId is NULL AND @LevelCode is NULL) Return
	Else
		Begin
			Delete From [dbo].STK_GoodsDetail Where GoodsId = @Id
			Delete From [dbo].STK_GoodsDetailPrivate Where GoodsId = @Id
			DELETE FROM [dbo].[STK_GoodsLocalCode] WHERE GoodesId = @Id
			
			Exec [dbo].[usp_STK_Save_GoodStoks]			@Id,''
			Exec [dbo].[usp_STK_Save_GoodProviders]		@Id,''
			Exec [dbo].[usp_STK_Save_GoodChilds]		@Id,''
		
			
			Delete From dbo.STK_Goods where (Id= @Id)

			Exec [dbo].[usp_PUB_Save_CacheData] 21,@T3Id,@LevelCode,@ParentId,@UserId,@ParentId	 -- Goods
			Exec [dbo].[usp_PUB_Save_CacheData] 68,@T3Id,@LevelCode,@ParentId,@UserId,@ParentId	 -- Articles
			If (Left(@Code,1) = '2')
				Exec [dbo].[usp_PUB_Save_CacheData] 20,@T3Id,@LevelCode,@ParentId,@UserId	-- GoodsStartWith2

			Select CAST(1 AS Bit) as [OK];
		End
END";
			// Scripts 001 and 002 use ALTER, so these procedures must already exist in the target
			// database.
			dc=Exec(sCode ,q);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 002 ");
            // When @T3Id differs from its owner unit, the procedure looks up the master row with
            // the same base fields in the owner unit. If none exists, it calls itself to create
            // one, with @SelectAndReturnData = 0 so the new Id comes back through @ResultId. An
            // existing row that is referenced by document rows and whose base fields change is
            // treated as used. Editing it raises an error unless the user's PMA list contains 288.
            // The ',,' prefix makes the search match the first item too: '288,5' becomes
            // ',,288,5,', which contains ',288,'.
            q = @"ALTER PROCEDURE [dbo].[usp_CRDT_Save_T2]
		@UserId int, -- 
		@Id	int,			
		@T2MId int,
		@T2DCode char(2) ='90',	
		@T2RId int,
		@T2BId int,
		@T2RHId int,
		@T3Id int	,
		@T2FCode char(2)='',
		@T2AZId int = null,
		@T3OwnerId int,
		@TAFValue BigInt,
		@CreateActiveYear tinyint,
		@T2MasterId int,
		@SelectAndReturnData bit = 1,
		@ResultId int = -1 output
AS
BEGIN
	Set NoCount ON
	Declare @FindedByDetail bit
	Set @FindedByDetail = 0
	if (@T3Id is null OR @T3Id < 1) Exec dbo.usp_None_Load_RAISERROR N'SP_CRDT_ST2_ERR2145: مركز شناسائی نشده است'
	if (@T3OwnerId is null Or @T3OwnerId < 1) Select @T3OwnerId = SetadId From dbo.M_ORG_T3 where Id = @T3Id
	if (@T2RHId < 1) set @T2RHId = Null
	if (@T2AZId < 1) set @T2AZId = Null
	if (@T3Id <> @T3OwnerId)-- AND (@T2MasterId = -500 OR @T2MasterId = @Id))
		BEGIN
			Select @T2MasterId = [dbo].[UF_CRDT_FINDT2IdByT2Bases] (@T2MId,@T2DCode,@T2RId,@T2BId,@T2RHId,@T2FCode,@T2AZId,@T3OwnerId)
			IF (@T2MasterId IS NULL)	
				BEGIN	
					EXEC [dbo].[usp_CRDT_Save_T2] 
						 @UserId = @UserId
						,@Id = -1
						,@T2MId = @T2MId
						,@T2DCode = @T2DCode
						,@T2RId = @T2RId
						,@T2BId = @T2BId
						,@T2RHId = @T2RHId
						,@T3Id = @T3OwnerId
						,@T2FCode = @T2FCode
						,@T2AZId = @T2AZId
						,@T3OwnerId = @T3OwnerId
						,@TAFValue = 0
						,@CreateActiveYear = @CreateActiveYear
						,@T2MasterId = -1
						,@SelectAndReturnData = 0
						,@ResultId  = @T2MasterId output
				END
		END
	ELSE IF @T2MasterId < 1 
		SET @T2MasterId = NULL
	If (@Id < 1 AND @T2MasterId IS NOT NULL)
		BEGIN
			Select @Id = [dbo].[UF_CRDT_FINDT2IdByT2Bases] (@T2MId,@T2DCode,@T2RId,@T2BId,@T2RHId,@T2FCode,@T2AZId,@T3Id)
			IF @Id > 0 Set @FindedByDetail = 1
		END
	If(ISNULL(@Id,0) < 1)
		begin
			INSERT INTO [dbo].[CRDT_T2]
					   ([T2MId]
					   ,[T2DCode]
					   ,[T2RId]
					   ,[T2BId]
					   ,[T2RHId]
					   ,[Value]
					   ,[T3Id]
					   ,[T2FCode]
					   ,[T2AZId]
					   ,[T3OwnerId]
					   ,TAFValue
					   ,CreateActiveYear
					   ,T2MasterId)
				VALUES
					   (@T2MId
					   ,@T2DCode
					   ,@T2RId
					   ,@T2BId
					   ,@T2RHId
					   ,0
					   ,@T3Id
					   ,@T2FCode
					   ,@T2AZId
					   ,@T3OwnerId
					   ,@TAFValue
					   ,@CreateActiveYear
					   ,@T2MasterId)
			set @Id = scope_Identity();
			if (@T3Id = @T3OwnerId)
			BEGIN
				IF (@T2MasterId IS NULL)
					Update [dbo].[CRDT_T2] set T2MasterId = @Id Where Id = @Id
				--IF (@TAFValue = 0)
				--	BEGIN
				--		Exec [dbo].[usp_PUB_Save_CacheDataForIdOfObject] 36,@T3Id,1,-100,@Id -- TRG DONT Caled bec of Value = 0
				--		Exec [dbo].[usp_PUB_Save_CacheData] 36,@T3Id,0,-100			 -- TRG DONT Caled bec of Value = 0				
				--	END
			END
		end
	else
		begin
			Declare @Used bit
			IF @FindedByDetail = 1
				SET @Used = 0
			ELSE
				BEGIN
					IF Exists (Select * From dbo.ACC_AccDocRow Where T2Id = @Id)
						BEGIN
							IF Exists (
										Select * From [dbo].[CRDT_T2] Where 
											  Id = @Id 
										  AND [T2MId] = @T2MId
										  AND [T2DCode] = @T2DCode
										  AND [T2RId] = @T2RId
										  AND [T2BId] = @T2BId
										  AND ISNULL([T2RHId],0) = ISNULL(@T2RHId,0)
										  AND ISNULL([T2FCode],'n') = ISNULL(@T2FCode,'n')
										  AND ISNULL([T2AZId],0) = ISNULL(@T2AZId,0)
										  AND [T3OwnerId] = @T3OwnerId
										  --AND 
												--(
												--	[T3Id] <> @T3Id
												--OR
												--	[TAFValue] <> @TAFValue
												--OR
												--	[T2MasterId] <> @T2MasterId
												--)
										)
								SET @Used = 0
							ELSE
								Set @Used = 1
						END
					ELSE
						Set @Used = 0
					Declare @PMLs Varchar(MAX)
					IF (@Used = 1)
						BEGIN
							Select @PMLs = ',,'+PMA+',' From dbo.ORG_Personnel Where Id = @UserId
							IF  (@PMLs IS NOT NULL AND CHARINDEX(',288,', @PMLs) > 0)
								SET @Used = 0
						END
				END	
			IF (@Used = 0)
				UPDATE [dbo].[CRDT_T2]
					SET	   [T2MId] = @T2MId
						  ,[T2DCode] = @T2DCode
						  ,[T2RId] = @T2RId
						  ,[T2BId] = @T2BId
						  ,[T2RHId] = @T2RHId
						  ,[T3Id] = @T3Id
						  ,[T2FCode] = @T2FCode
						  ,[T2AZId] = @T2AZId
						  ,[T3OwnerId] = @T3OwnerId
						  ,[TAFValue] = @TAFValue
						  ,[T2MasterId] = @T2MasterId
						  ,[CreateActiveYear] = @CreateActiveYear
					Where Id = @Id
			ELSE
				BEGIN
					Exec dbo.usp_None_Load_RAISERROR N'از کد مذکور استفاده شده و شما مجوز ويرايش کدهاي استفاده شده را نداريد'
					return;
				END
		END
	IF (@SelectAndReturnData = 1)
		Select * from dbo.UV_CRDT_T2 where Id = @Id;
	ELSE 
		Set @ResultId = @Id;
END";
			// In that procedure, a new row with no master is made its own master when @T3Id equals
			// @T3OwnerId.
			dc=Exec(sCode ,q);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 003 ");
            // Creates an empty placeholder procedure only if the name is missing. Script 005 uses
            // ALTER, which would fail if the procedure did not exist, so this step must run before
            // it.
            q = @"IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[usp_ACC_SAVE_ReturnDocToT3]') )
EXEC('Create PROCEDURE [dbo].[usp_ACC_SAVE_ReturnDocToT3]
	@DocId	int,
	@UserId int = NULL
AS
BEGIN
	Set NoCount ON
END')";
			dc=Exec(sCode ,q);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 004 ");
            // Deletes a document only when DocNo is 0 and State is at most 2 or equals 10. State 5
            // is also allowed when @ANDState5 is 1. T3Id must equal T3IdOrg unless @ANDT3NotOrg is
            // 1. Rows are deleted before the header. Any other document raises an error instead of
            // being deleted.
            q = @"ALTER PROCEDURE [dbo].[usp_ACC_Del_Doc]
 @DId bigint
,@ANDState5 Bit = 0
,@ANDT3NotOrg Bit = 0
,@SelectANDRETURN Bit = 1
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
											AND
												(
													T3Id = T3IdOrg
												OR
													@ANDT3NotOrg = 1
												)
			)	
	BEGIN
		Delete From dbo.ACC_AccDocRow where DId = @DId
		Delete From dbo.ACC_AccDoc where Id = @DId
		IF (@SelectANDRETURN = 1)  Select CAST(1 AS Bit) AS OK
	END		
ELSE	
	Exec dbo.usp_None_Load_RAISERROR N'اين سند قابل حذف نيست'
END";
			// Script 005 calls this procedure with both flags set. That is how a returned document
			// in state 5 with a differing T3Id can still be deleted.
			dc=Exec(sCode ,q);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 005 ");
            // Accepts only an unnumbered document whose T3Id differs from T3IdOrg. It refuses if
            // any later document (higher Id) exists for the same unit pair. For example, returning
            // document 40 fails if document 41 has the same T3Id and T3IdOrg. Otherwise it sets
            // the originating unit's state-8 documents referenced through row OrgId back to state
            // 7. If none match, it raises an error before any deletion.
            q = @"ALTER PROCEDURE [dbo].[usp_ACC_SAVE_ReturnDocToT3]
	@DocId	int,
	@UserId int = NULL
AS
BEGIN
	Set NoCount ON
	
	Declare @NextId bigint,@T3Id int,@T3IdOrg int,@Message NVARCHAR(1000)
	
	Select @T3Id = T3Id , @T3IdOrg = T3IdOrg 
	From dbo.ACC_AccDoc 
	Where Id = @DocId AND DocNo = 0 AND T3Id <> T3IdOrg
	
	IF (@T3Id IS NULL)
		BEGIN
			SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد
'
			Exec usp_None_Load_RAISERROR @Message
			RETURN;
		END
	
	Select @NextId = MAX(Id)
	From dbo.ACC_AccDoc  
	Where T3Id = @T3Id  AND T3IdOrg = @T3IdOrg  AND Id > @DocId

	IF (@NextId IS NOT NULL)
	BEGIN
		SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد. زيرا سند با شناسه ' +  CAST (@NextId AS NVARCHAR) + N' پس از اين سند ارسال شده است.
'
		Exec usp_None_Load_RAISERROR @Message
		RETURN;
	END
	
	Update D SET D.[State] = 7
	From dbo.ACC_AccDoc AS D
	Where 
			D.T3Id = @T3IdOrg 
		AND 
			D.[State] = 8 
		AND 
			D.Id in (Select DISTINCT RORG.DId
						From dbo.ACC_AccDocRow AS R
						Inner Join dbo.ACC_AccDocRow AS RORG ON R.OrgId = RORG.Id
						Where R.DId = @DocId) 
	IF @@ROWCOUNT < 1
	BEGIN
		SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد. زيرا اسناد ارسالي در واحد شناسائي نشدند. لطفا با بخش پشتيباني نرم افزار تماس گرفته و شناسه سند را ارائه کنيد.
'
		Exec usp_None_Load_RAISERROR @Message
		RETURN;
	END
	EXEC [dbo].[usp_ACC_Del_Doc] @DId  = @DocId ,@ANDState5  = 1 ,@ANDT3NotOrg  = 1 ,@SelectANDRETURN  = 1
	
END";
			// The document is deleted only after its source documents have been reset, so a failed
			// reset leaves the document in place.
			dc=Exec(sCode ,q);
			AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.5:Code 006 ");
			// Deletes and then reinserts permission 320 under parent 228, so running the script
			// again leaves exactly one row. Within each unit flagged ISSetad, 320 is granted to
			// the personnel record with the lowest Id among those that hold 228 but not yet 320.
			// The updated Ids are captured in @CData. The top-level Return ends the batch when
			// nobody was updated, so the TypeId 77 cache touch at the end runs only if someone
			// was.
			q=@"Declare @CData Table
(
	UserId int
)
Declare @RowC int
;
Delete From [dbo].[ORG_PMA] Where [Id] in (320)
--Update dbo.ORG_Personnel Set PMA = REPLACE(PMA , ',320' ,'') Where (','+PMA) like '%,320'
;
INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    320	 AS [Id]
		   ,'GET_ACC_AUD_RETURNDOCSTOT3' AS [EName]
		   ,dbo.UF_YK_Replacer(N'حذف سند و ارجاع به واحد ارسال کننده')	AS [FName]
		   ,228	 AS [ParentId]
;
WITH DATA AS
(
	Select Min(P.Id) AS Id ,T3Id FROM dbo.ORG_Personnel AS P
	INNER JOIN dbo.M_ORG_T3 AS T3 ON P.T3Id = T3.Id
	Where T3.ISSetad = 1 AND (','+P.PMA+',') like '%,228,%' AND (','+P.PMA+',') NOT like '%,320,%'
	Group by T3Id
)
Update dbo.ORG_Personnel 
Set PMA = PMA + ',320' 
Output inserted.Id Into @CData (UserId)
Where Id in (Select Id From DATA)
Set @RowC = @@ROWCOUNT
If (@RowC = 0) Return;
Declare @Date DateTime
Set @Date = GETDATE();
Update NC SET NC.[Date] = @Date
FROM dbo.None_CacheData AS NC
Inner Join @CData AS C ON C.UserId = NC.ParentId
Where NC.TypeId = 82
IF @RowC <> @@ROWCOUNT
	INSERT INTO [dbo].[None_CacheData]
           ([TypeId]
           ,[T3Id]
           ,[LevelId]
           ,[ParentId]
           ,[Etc]
           ,[Date]
           ,[UserId])
     Select
            82 AS TypeId 
           ,-100  AS T3Id
           ,-100  AS LevelId
           ,C.UserId AS ParentId
           ,0 AS Etc
           ,@Date AS [Date]
           ,NULL AS UserId
      FROM @CData AS C
      Where NOT Exists (Select Id From dbo.None_CacheData AS CD Where CD.TypeId = 82 AND CD.ParentId = C.UserId)
;
Declare @CId bigint
Select @CId =Id From dbo.None_CacheData Where TypeId = 77
IF @CId IS NULL 
	INSERT INTO [dbo].[None_CacheData]
           ([TypeId]
           ,[T3Id]
           ,[LevelId]
           ,[ParentId]
           ,[Etc]
           ,[Date]
           ,[UserId])
     Values
           ( 77 
           ,-100
           ,-100
           ,-100
           ,0
           ,GETDATE()
           ,NULL)
ELSE
	Update [dbo].[None_CacheData] Set [Date] = GETDATE() Where Id = @CId";
			// For the updated users, existing TypeId 82 cache rows get the new date. Rows are
			// inserted only when fewer rows were updated than users. For example, with 3 users and
			// 2 existing rows, one row is inserted. TypeId 77 is then refreshed or created once.
			dc=Exec(sCode ,q);
		}
    }
}
