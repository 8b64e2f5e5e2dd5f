/*
 * Applies one database upgrade step by running a fixed series of T-SQL scripts in order; each
 * script alters or creates stored procedures, functions, triggers, tables, indexes or a view, or
 * patches data. For every script the method first reports a timestamped label through AddMessage,
 * then hands the text with sCode to Exec and stores the result in dc, so dc ends up holding only
 * the last script's result. The order matters: a step that ALTERs an object created earlier in
 * this method runs after that step, and step 011's reset is gated on a table that step 012
 * creates. The method never reads dc between steps, so a failed script's result does not by itself
 * stop the ones after it.
 */
using System;
using System.Linq;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2063
    {

        #region Codes
        /// <summary>
        /// Runs scripts 001 through 029 of patch P01 in one pass. sCode reaches every Exec
        /// unchanged; although it is passed by ref, the method never assigns it. dc is reassigned
        /// after every script, so on return it holds only what Exec gave for the final script
        /// (029). AddMessage is called once per script, before that script runs, so the last label
        /// reported names the script that was running. Exec is the only path to the database, and
        /// the method returns nothing.
        /// </summary>
        public static void CodesPatch_01(Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref Int16 sCode)
        {
            // Reused buffer: every step overwrites it with a complete script before calling Exec,
            // so the initial value is never sent.
            string sQuery = "";

            // Progress label: the value of HSDate.Now in the pattern HH:mm:ss.ffff (24-hour clock,
            // four fraction digits, e.g. 14:05:09.1234), five spaces, then the version, patch and
            // script number. Every later step builds its label the same way, so the labels line up
            // in a log.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 001 ");
            // Redefines usp_ACC_SAVE_ReturnDocToT3. It accepts only a document with DocNo 0 whose
            // T3Id differs from T3IdOrg; a document that fails those tests leaves @T3Id NULL and
            // raises the first message. It then refuses when a later document (higher Id) with the
            // same T3Id, T3IdOrg and Year exists, naming that Id. Otherwise it moves the source
            // documents, found through each row's OrgId, from State 8 to State 7 with
            // SendForT3owner 0, and raises if none matched. Only after that does it call
            // usp_ACC_Del_Doc on @DocId, so a failed check never reaches the delete.
            sQuery = @"ALTER PROCEDURE [dbo].[usp_ACC_SAVE_ReturnDocToT3]
	@DocId	bigint,
	@UserId int = NULL
AS
BEGIN
	Set NoCount ON
	
	Declare @NextId bigint,@T3Id int,@T3IdOrg int,@Message NVARCHAR(1000),@Year tinyint
	
	Select 
		 @T3Id = T3Id 
		,@T3IdOrg = T3IdOrg 
		,@Year = [Year]
	From dbo.ACC_AccDoc 
	Where 
		Id = @DocId 
	AND 
		DocNo = 0 
	AND 
		T3Id <> T3IdOrg
	
	IF (@T3Id IS NULL)
		BEGIN
			SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد
'
			Exec usp_None_Load_RAISERROR @Message
			RETURN;
		END
	
	Select @NextId = MAX(Id)
	From dbo.ACC_AccDoc  
	Where T3Id = @T3Id  AND T3IdOrg = @T3IdOrg  AND Id > @DocId  AND [Year] = @Year

	IF (@NextId IS NOT NULL)
	BEGIN
		SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد. زيرا سند با شناسه ' +  CAST (@NextId AS NVARCHAR) + N' پس از اين سند ارسال شده است.
'
		Exec usp_None_Load_RAISERROR @Message
		RETURN;
	END
	
	Update D SET D.[State] = 7,D.SendForT3owner = 0
	From dbo.ACC_AccDoc AS D
	Inner JOIN (Select RORG.DId
						From dbo.ACC_AccDocRow AS R
						Inner Join dbo.ACC_AccDocRow AS RORG ON R.OrgId = RORG.Id
						Where R.DId = @DocId)  DD On D.Id = DD.DId
	Where 
			D.T3Id = @T3IdOrg 
		AND 
			D.[State] = 8 
			
	IF @@ROWCOUNT < 1
	BEGIN
		SEt @Message = N'سند با شناسه ' + CAST (@DocId AS NVARCHAR) + N' قابليت بازگشت ندارد. زيرا اسناد ارسالي در واحد شناسائي نشدند. لطفا با بخش پشتيباني نرم افزار تماس گرفته و شناسه سند را ارائه کنيد.
'
		Exec usp_None_Load_RAISERROR @Message
		RETURN;
	END
	EXEC [dbo].[usp_ACC_Del_Doc] @DId  = @DocId ,@ANDState5  = 1 ,@ANDT3NotOrg  = 1 ,@SelectANDRETURN  = 1
	--UPDATE dbo.PUB_DSPEC SET LstWritedData = GETDATE();
END";
            // ALTER PROCEDURE needs the procedure to exist already; this step changes only its
            // body. Example of the ordering check inside: returning document 500 fails when
            // document 640 came from the same T3Id and T3IdOrg pair in the same Year, because
            // MAX(Id) over Id > 500 is 640 rather than NULL.
            dc = Exec(sCode, sQuery);

        #region  2.0.6.3 P01:Code 002
            // Step 002 replaces the audit procedure, which either approves one document or first
            // merges several documents into it and then approves the result.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 002 ");
            // Redefines usp_ACC_Save_AuditDoc. The document is read WITH (ROWLOCK, HOLDLOCK) and
            // must be in State 1 or 5 with no DocNo. A non-empty @IdsForMerge may contain only
            // digits, commas and spaces, because it is pasted into dynamic IN lists. A merge
            // renumbers the rows of all listed documents under @DocId, sets Detail and ControlCode
            // from the merge arguments, keeps Date and UserDate when their arguments are NULL,
            // sets State 1 and DocType 13, re-points references via USP_ACC_SAVE_CHANGE_DOCID and
            // deletes the other documents. The final state comes from usp_ACC_Save_GetNewState.
            sQuery = @"ALTER PROCEDURE [dbo].[usp_ACC_Save_AuditDoc]
	 @DocId bigint
	,@AuditorId int
	,@IdsForMerge Varchar(max) = null
	,@DetailForMerge Nvarchar(150) = null
	,@ControlCodeForMerge Nvarchar(10) = null
	,@UserDateForMerge Datetime = null
	,@CreateDateForMerge DateTime = null
	,@SELECTAFTER BIT  = 1
AS
BEGIN
Set Nocount On
declare	@T3Id int
declare @DocNo int
declare @LastState int
declare @Date DateTime
Select @T3Id = [T3Id] ,@Date = [Date], @LastState = [State] , @DocNo = [DocNo] from dbo.ACC_AccDoc With (ROWLOCK,HOLDLOCK) where ([Id] = @DocId ) 
If (@LastState Not in (1,5) OR ISNULL(@DocNo,0) > 0) 
	BEGIN
		exec dbo.usp_None_Load_RAISERROR N'سند پيش از اين رسيدگی شده و امکان تاييد آن وجود ندارد. اگر اين سند در ليست رسيدگي وجود دارد، وجود سند را ناديده بگيريد'
		RETURN;
	END
BEGIN TRY
declare @NewState int
IF (@IdsForMerge IS NOT NULL)
	BEGIN
		IF (Len(@IdsForMerge) > 0)
			BEGIN
				IF (@IdsForMerge LIKE '%[^0-9, ]%')
				BEGIN
					exec dbo.usp_None_Load_RAISERROR N'امکان تجميع براي اسناد انتخابي وجود ندارد'
					RETURN;
				END
				Declare @MyStrForMerge Varchar(Max),@T3IdStr varchar(10),@DocIdStr varchar(10)
				Set @T3IdStr = Cast(@T3Id As Varchar)
				Set @DocIdStr = Cast(@DocId as Varchar)
				SEt @LastState = 1 
				Set @MyStrForMerge = 
			   'IF EXISTS (SELECT Id From dbo.ACC_AccDoc WITH (READUNCOMMITTED) Where Id in ('+@DocIdStr+','+@IdsForMerge+') AND (T3Id <> '+@T3IdStr+' OR State NOT in (1,5)))
				BEGIN
					exec dbo.usp_None_Load_RAISERROR N''امکان تجميع براي اسناد انتخابي وجود ندارد''
					RETURN;
				END'
				Exec (@MyStrForMerge)
				Set	@MyStrForMerge =
				'With NeedtToMergedDocRows AS
				(
					Select 
						 R.Id
						,R.DId
						,R.RowNo AS PrevRow
					From  dbo.ACC_AccDocRow	AS R WITH (READUNCOMMITTED) 
					Where R.DId in ('+@DocIdStr+','+@IdsForMerge+')
				)
				,ResultRows AS
				(
					Select Id
						,DId
						,Row_Number () Over (Order by DId,PrevRow) AS RowNo
					From NeedtToMergedDocRows
				)
				Update R 
				Set 
					 R.DId = '+@DocIdStr+'
					,R.RowNo = RR.RowNo
				From dbo.ACC_AccDocRow AS R
				Inner Join ResultRows AS RR ON R.Id = RR.Id'
				Exec (@MyStrForMerge)
				Update dbo.ACC_AccDoc 
				Set  [Detail] = @DetailForMerge 
					,[ControlCode] = @ControlCodeForMerge 
					,[Date] = ISNULL(@CreateDateForMerge,[Date])
					,[UserDate] = ISNULL(@UserDateForMerge,[UserDate])	
					,[State] = 1
					,[DocType] = 13			
				Where Id = @DocId AND [State] in (1,5) AND ISNULL(@DocNo,0) = 0
				If @@ROWCOUNT = 0 
				BEGIN
					exec dbo.usp_None_Load_RAISERROR N'امکان تجميع براي اين اسناد وجود ندارد'
					RETURN
				END
				SET @LastState = 1;			
				EXEC [dbo].[USP_ACC_SAVE_CHANGE_DOCID] @OLDIdList = @IdsForMerge, @NewId = @DocId
				Set @MyStrForMerge = 'Delete from ACC_AccDoc Where Id <> '+@DocIdStr+' AND Id in (' + @IdsForMerge + ')'
				Exec (@MyStrForMerge)
			END
	END

Exec [usp_ACC_Save_GetNewState] @DocId,@LastState,@NewState OutPut
if (@NewState = 6 AND ISNULL(@DocNo,0) < 1)
	Exec dbo.usp_ACC_Save_SetDocDateAndNo 
		@Id = @DocId
       ,@UserId = @AuditorId
       ,@NewState = 6
       ,@ISAUDCall  = 1
ELSE 
	UPDATE [dbo].[ACC_AccDoc] SET [AuditorId] = @AuditorId ,[State] = @NewState Where Id = @DocId
Update dbo.PUB_DSPEC Set LstWritedData = GetDate();
IF (@SELECTAFTER = 1)
	Exec dbo.usp_ACC_Load_DocById @DocId
	
END TRY
BEGIN CATCH
	DECLARE @MESSAGE NVARCHAR(400)
	SET @MESSAGE  = ERROR_MESSAGE()
	exec dbo.usp_None_Load_RAISERROR @MESSAGE
	RETURN
END CATCH
END";
            // Merge example traced through the ROW_NUMBER: target 10 with rows 1 and 2, merged
            // with document 7 holding one row, gives document 7's row RowNo 1 and the target's
            // rows 2 and 3, since DId 7 sorts first. When the new state is 6 and DocNo is still
            // below 1, usp_ACC_Save_SetDocDateAndNo runs instead of the plain AuditorId/State
            // update. Any error in the TRY block is raised again through usp_None_Load_RAISERROR
            // with ERROR_MESSAGE().
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 003
            // Step 003 replaces the local-code save procedure. Its cache merges only insert rows
            // or refresh Date on rows whose Etc matches, so cache rows for goods parents or code
            // prefixes that no longer occur are left in place.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 003 ");
            // Reads @Id as a mode switch. -100 only echoes @T3Id. -999 refreshes two cache groups
            // (TypeId 68 for goods parents, TypeId 21 for the first three characters of each local
            // code, or an empty string when the code is shorter than three). Any other value
            // upserts the unit's local code keyed by GoodsId and T3Id. A null or non-positive @T3Id returns
            // before any mode runs.
            sQuery = @"ALTER PROCEDURE [dbo].[usp_STK_Save_GoodsLocalCodeList]
	@UserId Int,
	@Id int,
	@T3Id Int,
	@LocalCode Nvarchar(15) = null
AS
BEGIN
	Set NOCount ON
	if (@T3Id IS NULL OR @T3Id < 1) Return;
	IF (@Id = -100) -- FirstRowOfData
		Select @T3Id AS Id
	ELSE IF (@Id = -999) -- LastRowOfData
		BEGIN
			MERGE dbo.None_CacheData  WITH (FASTFIRSTROW,READPAST) AS Target
			USING (
					Select DISTINCT G.ParentId AS Etc
					From dbo.STK_Goods AS G 
					Inner Join	dbo.STK_GoodsDetailPrivate AS GP ON	 GP.GoodsId = G.Id AND	GP.T3Id = @T3Id
					) AS Source
				ON (Target.T3Id = @T3Id
				AND Target.TypeId = 68 
				AND Target.LevelId = 0 
				AND Target.ParentId = -100
				AND Target.Etc = Source.Etc )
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
						 @T3Id
						,68
						,0
						,-100
						,Source.Etc
						,GETDATE()
						);
			MERGE dbo.None_CacheData  WITH (FASTFIRSTROW,READPAST) AS Target
			USING (
						Select DISTINCT
							 Case When Len(ISNULL(GP.LocaLCode,'')) > 2 THEN Left (GP.LocaLCode,3) ELSE '' END AS Etc
						From dbo.STK_GoodsDetailPrivate AS GP Where	GP.T3Id = @T3Id	
					) AS Source
				ON (Target.T3Id = @T3Id
				AND Target.TypeId = 21 
				AND Target.LevelId = 0 
				AND Target.ParentId = -100
				AND Target.Etc = Source.Etc )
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
						 @T3Id
						,21
						,0
						,-100
						,Source.Etc
						,GETDATE()
						);
		END
	ELSE 
		BEGIN
			MERGE dbo.STK_GoodsDetailPrivate  WITH (FASTFIRSTROW,READPAST) AS Target
			USING (
						SELECT DISTINCT
							@Id as GoodsId, 
							1 as Active, 
							@T3Id as T3Id,
							@LocalCode as LocalCode 
					) AS Source
				ON (Target.GoodsId = Source.GoodsId AND Target.T3Id = Source.T3Id)
			WHEN MATCHED THEN
				UPDATE SET Target.LocalCode = Source.LocalCode
			WHEN NOT MATCHED THEN
				INSERT 	(
							GoodsId, 
							Active, 
							T3Id,
							LocalCode
						)
				VALUES (
							 Source.GoodsId
							,Source.Active
							,Source.T3Id
							,Source.LocalCode
						);
		END
END";
            // The upsert matches on GoodsId and T3Id only, so calling it twice for the same pair
            // updates LocalCode rather than adding a second row. Active is set to 1 only on
            // insert, so an existing row keeps its Active value.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 004 
            // Step 004 is a data patch rather than an object change; it has no guard, so each run
            // re-evaluates the same conditions against the current data.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 004 ");
            // Sets State 7 on documents that are in State 8 with SendForT3owner 1, belong to a T3
            // row with Independent = 0, have T3Id equal to T3IdOrg, have DocNo from 2 to 89999,
            // and have at least one row with Bed, Bes, NBed or NBes above 1. The LEFT JOIN on
            // OrgId plus HAVING MAX(ISNULL(dr.DId,0)) = 0 keeps only documents whose rows no other
            // row references. Step 001's procedure selects the other way: it moves State 8 to 7
            // only for documents that are referenced through OrgId.
            sQuery = @"UPDATE D SET D.State = 7
FROm ACC_AccDoc D
Inner JOIN (
Select DO.Id,MAX(ISNULL(dr.DId,0)) as dido
From ACC_AccDoc DO
Inner Join M_ORG_T3 T3 ON DO.T3Id = T3.Id
inner join ACC_AccDocRow DRO on DRO.DId = DO.Id
LEFT OUTER JOIN ACC_AccDocRow DR ON DRO.Id = DR.OrgId
WHERE (DRO.Bed > 1 OR DRO.Bes > 1 OR DRO.NBed > 1 OR DRO.NBes > 1)
AND T3.Independent = 0 
AND Do.T3Id = DO.T3IdOrg 
AND DO.State = 8 
AND DO.SendForT3owner = 1 
AND DO.DocNo > 1
AND DO.DocNo < 90000
Group by DO.Id
having MAX(ISNULL(dr.DId,0)) = 0) DD On DD.Id = D.Id";
            // Example: a State 8 document whose three rows are never used as an OrgId gets only
            // NULL DIds from the outer join, ISNULL turns them into 0, the HAVING test holds and
            // the document is updated. If one row is copied elsewhere, the MAX is that copy's DId
            // and the document stays in State 8.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 005
            // Step 005 adds a filtered unique index that enforces one row per OrgId only for rows
            // created after this script runs.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 005 ");
            // The current maximum Id is read first and spliced into the index filter as a literal,
            // because a filtered index WHERE clause accepts only constants; that is why the whole
            // CREATE is built as a string. Rows at or below that Id fall outside the filter, so
            // existing duplicate OrgIds do not block creation. Quotes are doubled once per nesting
            // level: the outer string holds the IF test, whose EXEC holds the CREATE. The
            // sys.indexes check stops a rerun from creating the index again with a newer bound.
            sQuery = @"Declare @MAXId Bigint,@STR VARCHAR(MAX)
Select @MAXId = MAX(Id) From [dbo].[ACC_AccDocRow]
SET @STR = '
IF not EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N''[dbo].[ACC_AccDocRow]'') 
AND name = N''UIX_ACC_DocRow_UNIQUE_ORGId'')
EXEC(''CREATE UNIQUE NONCLUSTERED INDEX [UIX_ACC_DocRow_UNIQUE_ORGId] ON [dbo].[ACC_AccDocRow] 
(
	[OrgId] ASC
)
WHERE [OrgId] IS NOT NULL AND [Id] > ' + CAST(@MAXId AS VARCHAR) + '
WITH 
(
STATISTICS_NORECOMPUTE  = OFF
, SORT_IN_TEMPDB = ON
, IGNORE_DUP_KEY = OFF
, DROP_EXISTING = OFF
, ONLINE = OFF
, ALLOW_ROW_LOCKS  = ON
, ALLOW_PAGE_LOCKS  = ON
) ON [PRIMARY]'')'
EXEC(@STR)";
            // Example: with MAX(Id) 1,000,000 the filter becomes OrgId IS NOT NULL AND Id >
            // 1000000, so two new rows above that bound cannot share an OrgId, while two older
            // rows sharing one stay valid. On an empty table MAX gives NULL, the concatenation
            // yields NULL and EXEC of a NULL string runs nothing, so no index is made.
            dc = Exec(sCode, sQuery);

        #endregion

        #region 2.0.6.3 P01:Code 006
            // Step 006 registers one T3 entry through usp_ORG_Save_T3UpdaterForChacgeVer with a
            // fixed code and name.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 006 ");
            // The name literal carries the N prefix so it reaches the procedure as nvarchar
            // instead of being converted to the database's code page; @Independent = 1 is passed
            // explicitly.
            sQuery = @"exec usp_ORG_Save_T3UpdaterForChacgeVer @Code = '191235',@name =N'مرکز بهداشت شماره 5',@Independent = 1";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 007
            // Step 007 renames the M_ORG_T3 row whose Code is '341316'; if no row has that code,
            // the UPDATE affects nothing and no error is raised.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 007 ");
            // The literal goes through dbo.UF_YK_Replacer before it is stored, the same call that
            // the budget save procedures of step 008 apply to every Name, so this name is built
            // the same way as names saved through them.
            sQuery = @"UPDATE M_ORG_T3 SET Name = dbo.UF_YK_Replacer(N'بين الملل') Where Code = '341316'";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 008
            // Step 008 builds the BGT objects: tables BGT_MapTitle, BGT_Folder, BGT_Code, BGT_Map,
            // BGT_Rep and BGT_Predict, the view UV_BGT_DocRowsSumByAcc, save, load and delete
            // procedures, and cache triggers. Every object is wrapped in IF OBJECT_ID(...) IS NULL
            // with its DDL inside EXEC, since CREATE PROCEDURE, VIEW and TRIGGER must begin their
            // own batch. On a rerun existing objects are left untouched, which is why steps 009
            // and 010 use ALTER to change two of them. USP_BGT_Save_Rep numbers a new reference as
            // MAX(No) + 1, or 1 when BGT_Rep is empty.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 008 ");
            // The save procedures share one pattern: an Id below 1 inserts and returns
            // SCOPE_IDENTITY(); otherwise they update by Id and raise a message when @@ROWCOUNT is
            // 0. The load procedures share the list signature @T3Id, @LevelId, @ParentId, @Etc.
            // USP_BGT_Load_Predict splits @Etc as text: all but the last six characters give
            // BmtId, the next two give the period code and the last four give the reference
            // number, so '3940012' yields BmtId 3, period '94' and number 12. A number of 0
            // becomes -1, matching predictions with no RepId.
            sQuery = @"IF OBJECT_ID(N'[dbo].BGT_MapTitle') IS NULL
EXEC('create table  [dbo].BGT_MapTitle
(
	Id		   int					identity(1,1),
	Name	   nvarchar(150)		not null,
	constraint PK_BGT_MapTitle		Primary key(Id)
)') 
IF OBJECT_ID(N'[dbo].BGT_Folder') IS NULL
EXEC('create table  [dbo].BGT_Folder
(
	Id			int						identity(1,1),
	Pid			int						null,
	Name		nvarchar(150)			not null,
	constraint  PK_BGT_Folder			primary key(Id),
	constraint  FK_BGT_Folder_Folder	foreign key(Pid)  references BGT_Folder(Id)
)')
IF OBJECT_ID(N'[dbo].BGT_Code') IS NULL
EXEC('create table  [dbo].BGT_Code
(
	Id			int					identity(1,1),
	Fid			int					not null,
	Code		nvarchar(15)		not null,
	Name		nvarchar(150)		not null,
	constraint	PK_BGT_Code			primary key(Id),
	constraint  FK_BGT_Folder		foreign key(Fid) references BGT_Folder(Id)
)') 
IF OBJECT_ID(N'[dbo].BGT_Map') IS NULL
EXEC('create table  [dbo].BGT_Map
(
	AId			int						null,
	BcId		int						null,
	BmtId		int						null,
	[percent]	tinyint					null, 
	constraint  FK_BGT_Map_Acc			foreign key(AId)  references M_ACC_Codes(Id),
	constraint  FK_BGT_Map_Code			foreign key(BcId) references BGT_Code(Id),
	constraint  FK_BGT_MapTbl_Code		foreign key(BmtId) references BGT_MapTitle(Id)
)')
if OBJECT_ID(N'[dbo].[FK_BGT_Folder_Folder]') IS NULL
begin
	EXEC('ALTER TABLE [dbo].[BGT_Folder]  WITH CHECK ADD  CONSTRAINT [FK_BGT_Folder_Folder] FOREIGN KEY([Pid])
REFERENCES [dbo].[BGT_Folder] ([Id])')
	EXEC('ALTER TABLE [dbo].[BGT_Folder] CHECK CONSTRAINT [FK_BGT_Folder_Folder]')
END
if OBJECT_ID(N'[dbo].[USP_BGT_Save_MapTitle]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_Save_MapTitle]
	@Name	nvarchar(150),
	@Id		int =-1
as
begin
	if(@Id<1)
		begin
			insert into [dbo].BGT_MapTitle(Name) values ([dbo].UF_YK_Replacer(@name))
			set @id = SCOPE_IDENTITY();
		end
	else
		begin
			update [dbo].BGT_MapTitle
			set Name = [dbo].UF_YK_Replacer(@name)
			where Id = @id
			if(@@ROWCOUNT=0) exec [dbo].usp_None_Load_RAISERROR N''....عنوان ارتباط سرفصل بودجه و حساب يافت نشد''
		end
	select @id as Id;
end')
if OBJECT_ID(N'[dbo].[USP_BGT_Load_Maptitle]') IS NULL
exec('Create procedure [dbo].[USP_BGT_Load_Maptitle]
	 @T3Id	int = -100 --  not Used
	,@LevelId int = -1   -- not Used
	,@ParentId int = NULL -- not Used
	,@Etc sql_variant = 0 -- not Used
as
BEGIN
	select * from [dbo].BGT_MapTitle
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Save_Folder]') IS NULL
exec('Create procedure [dbo].USP_BGT_Save_Folder
  @id	int=-1,
  @pid	int,
  @name  nvarchar(150)
as
BEGIN
	IF @pid < 1 SET @pid = NULL
	if(@id < 1)
		begin
			insert into [dbo].BGT_Folder(Pid,Name)values(@pid,[dbo].UF_YK_Replacer(@name))
			set @id = SCOPE_IDENTITY();
		end
   	else
		begin
			update [dbo].BGT_Folder
			set Name=[dbo].UF_YK_Replacer(@name)
			where Id=@id;
			if(@@ROWCOUNT=0) exec [dbo].usp_None_Load_RAISERROR N''....پوشه مورد نطر يافت نشد''
		end
	 select @id AS Id
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Load_Folder]') IS NULL
EXEC('create procedure [dbo].[USP_BGT_Load_Folder]
	 @T3Id	int = -100 --  not Used
	,@LevelId int = -1   -- not Used
	,@ParentId int = -1 -- 
	,@Etc sql_variant = 0 -- not Used
as
BEGIN
	if (@ParentId < 1)
		select * from [dbo].BGT_Folder Where Pid IS NULL
	else
		select * from [dbo].BGT_Folder where (Pid=@ParentId)
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Save_Code]') IS NULL
EXEC('create procedure [dbo].USP_BGT_Save_Code
  @id int=-1,
  @fid int,
  @code nvarchar(15),
  @name nvarchar(150)
as
begin
	if(@id < 1) 
		begin
			insert into [dbo].BGT_Code (Fid,Code,Name) values(@fid,@code,[dbo].UF_YK_Replacer(@name))
			set @id=SCOPE_IDENTITY();
		end
	else
		begin
			update [dbo].BGT_Code
			set Name=[dbo].UF_YK_Replacer(@name),Code=@code
			where Id=@id
			if(@@ROWCOUNT=0) exec [dbo].usp_None_Load_RAISERROR N''....سرفصل بودجه يافت نشد''
		end
	select @id;
end')
IF OBJECT_ID(N'[dbo].[USP_BGT_Load_Code]') IS NULL
EXEC('create procedure [dbo].[USP_BGT_Load_Code]
	 @T3Id	int = -100 --  not Used
	,@LevelId int = -100   -- not Used
	,@ParentId int = -1 -- 
	,@Etc sql_variant = 0 -- not Used
as
begin
	if(@ParentId = -100)
		select * from [dbo].BGT_Code
	else if(@ParentId = -1)
		select * from [dbo].BGT_Code WHERE Fid IS NULL
	else
		select * from [dbo].BGT_Code where Fid = @ParentId
end')
IF OBJECT_ID(N'[dbo].[USP_BGT_Save_Map]') IS NULL
EXEC('create procedure [dbo].USP_BGT_Save_Map
	@AId	int	,
	@BcId	int ,
	@BmtId	int,
	@perc	float--,
	--@accode nvarchar(12)=null
as
BEGIN
	--if(len(@accode)=6 or @accode IS NULL)
	--	begin	
			if(exists(select * from [dbo].BGT_Map where AId=@AId and BcId=@BcId and BmtId=@BmtId))
				begin
						exec [dbo].usp_None_Load_RAISERROR N''....ارتباط سرفصل بودجه و حساب تکراري است''
						return ;
				end
			else
				begin
					insert into BGT_Map (AId,BcId,BmtId,[percent]) values(@AId,@BcId,@BmtId,@perc)
				end
		--end
		--else
		--begin
		--	if(len(@accode)=4)
		--	 begin
		--			select * from [dbo].M_ACC_Codes where ParentId=
		--			(
		--			  select ParentId from [dbo].M_ACC_Codes where code=100101 
		--			)
		--	 end
		--	else
		--	 begin
		--		 exec [dbo].usp_None_Load_RAISERROR N''....کد حساب معتبر نيست''
		--	 end
		--end
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Load_Map]') IS NULL
EXEC('create procedure [dbo].[USP_BGT_Load_Map]
	 @T3Id	int = -100 --  not Used
	,@LevelId int = -1   -- not Used
	,@ParentId int = -1 -- 
	,@Etc sql_variant = 0 -- not Used
	,@BcID int

as
BEGIN
	Select C.Name,C.Code,C.Id 
	From [dbo].[BGT_Map] BM
	Inner join [dbo].[M_ACC_Codes] C on BM.AId = C.Id
	Where BM.BcId = @BcID
END')
IF OBJECT_ID(N'[dbo].BGT_Rep') IS NULL
EXEC('Create table [dbo].BGT_Rep
(
	  [No]			int						not null						  -- شماره عطف
	, [Id]			int						not null		Identity(1,1)     -- شناسه عطف
	, constraint	PK_BGTRep_Id			Primary key(Id)
)')
IF OBJECT_ID(N'[dbo].BGT_Predict') IS NULL
EXEC('Create table [dbo].BGT_Predict
(
	   [Id]		  int				 Identity(1,1) not null   -- شناسه پیش بینی
	 , [AId]	  int			     not null				  -- کد سرفصل حساب
	 , [BcId]	  int				 not null				  -- کد سرفصل بودجه
	 , [BmtId]	  int				 not null				  -- شناسه عنوان	
	 , [T3Id]	  int				 not null			
	 , [Predict]  Bigint			 not null		 		  -- مقدار پیش بینی	
	 , [T2Id]	  int			   	 not null
	 , [RepId]	  int				 null					  -- شناسه عطف
	 , [Dcode]	  varchar(2)		 not null			      -- کد دوره
     , [percent]  smallint			 not null				  -- درصد
     , [Status]   bit				 not null				  -- وضعیت 
   , constraint   PK_BGT_Predct		 Primary key(Id)
   , constraint   FK_BGT_Prdct_Acc	 foreign key(AId)   references [M_ACC_Codes](Id)
   , constraint	  FK_BGT_Prdct_Code	 foreign key(BcId)  references [BGT_Code] (Id)
   , constraint   FK_BGT_Prdct_Mapt  foreign key(BmtId) references [BGT_MapTitle](Id)
   , constraint   FK_BGT_Prdct_T2	 foreign key(T2Id)  references [CRDT_T2](Id)	
   , constraint   FK_BGT_Prdct_Rep   foreign key(RepId) references [BGT_Rep](Id)
   , constraint   FK_BGT_Prdct_T3	 foreign key(T3Id)  references [M_ORG_T3](Id)
)')
IF OBJECT_ID(N'[dbo].UV_BGT_DocRowsSumByAcc') IS NULL
EXEC('Create View [dbo].UV_BGT_DocRowsSumByAcc with schemabinding
AS
	select
		  dRow.CodeId
		 ,ABS(SUM(
			  drow.Bed
			 -dRow.Bes
			 +drow.NBed
			 -dRow.NBes
					)) AS Summary
		 ,D.T3Id
		 ,D.[Year]
		 from [dbo].ACC_AccDocRow AS dRow
		 inner join [dbo].ACC_AccDoc AS D on dRow.DId=D.Id
	Group By D.T3Id,D.[Year],dRow.CodeId')
IF OBJECT_ID(N'[dbo].USP_BGT_Save_Rep') IS NULL
EXEC('Create procedure [dbo].USP_BGT_Save_Rep
	  @Id		int 
	, @No		int	= NULL		
AS
BEGIN
 if(@Id < 1)
  begin
	insert into BGT_Rep([No]) Select ISNULL((Select MAX(R.[No])+1 From BGT_Rep AS R),1)
	Set @Id=SCOPE_IDENTITY();	
  end
 else
  Begin	
	update BGT_Rep
	set [No] =@No
	where Id=@Id
	if(@@ROWCOUNT=0) Exec usp_None_Load_RAISERROR N''شماره عطف مورد نظر ، یافت نشد''
  End
  Select @Id AS Id
END')		
IF OBJECT_ID(N'[dbo].USP_BGT_Load_Rep') IS NULL
EXEC('create Procedure [dbo].[USP_BGT_Load_Rep]
        @T3Id       int = -100      --	  Not Used    
      , @LevelId	int = -1        --    Not Used 
      , @ParentId	int = -1        --    Not Used
      , @Etc	    sql_variant = 0 --    Not Used
AS
BEGIN
	select distinct 
		 [dbo].[UF_Pub_PadLeft](CAST( R.[No] AS Nvarchar(max)),4,''0'') AS [No]
		,R.Id AS Id,Pr.BmtId
		,Pr.T3Id 
	from [dbo].BGT_Rep AS R
	inner join [dbo].BGT_Predict AS Pr on R.Id = PR.RepId
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Save_Predict]') IS NULL
EXEC('create Procedure [dbo].[USP_BGT_Save_Predict]
	   @Id			int	
	 , @AId		    int				  
	 , @BcId	    int				  
	 , @T3Id		int				   
	 , @Predict	    bigint				   
	 , @T2Id		int				   
	 , @RepId	    int=null				   
	 , @Dcode	    varchar(2)	
	 , @Percent	    smallint	 
	 , @BmtId       int  
	 , @status		bit=0
as
Begin
 if(@Id< 1)
	 begin
		insert into BGT_Predict(AId,BcId,T3Id,Predict,T2Id,RepId,Dcode,[Percent],BmtId,[Status])
		values(@AId,@BcId,@T3Id,@Predict,@T2Id,@RepId,@Dcode,@Percent,@BmtId,@status) 	
		set @Id=SCOPE_IDENTITY()
	 end
 else
	 begin
		update BGT_Predict
		set
			  AId=@AId			  
			, BcId=@BcId			  
			, T3Id=@T3Id		   
			, Predict=@Predict			   
			, T2Id=@T2Id			   
			, RepId=@RepId	   
			, Dcode=@Dcode		
			, [percent]=@Percent
			, BmtId=@BmtId
			, [Status]=@status
		Where Id=@Id	
		if(@@ROWCOUNT=0) exec usp_None_Load_RAISERROR N''پیش بینی مورد نظر ، وجود ندارد''
	 end
 Select @Id AS Id
End')
IF OBJECT_ID(N'[dbo].[USP_BGT_Load_Predict]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_Load_Predict]
        @T3Id       int = -100      --	  T3Id    
      , @LevelId	int = -1        --    As BcID                   کد سرفصل 
      , @ParentId	int = -1        --    
      , @Etc	    sql_variant = 0 --    BMTID DCODE REPNO         1909999
as
begin
declare @x varchar(max)=(Ltrim(Rtrim(cast(@Etc as varchar))))

 DECLARE @BmtId  int =(LEFT(@x,len(@x)-6))
  if(@BmtId<1 or @BmtId IS NULL) begin exec [dbo].usp_None_Load_RAISERROR N''شناسه عنوان مورد نظر ، معتبر نيست''; RETURN;  end
 DECLARE @repNo  int=(RIGHT(@x,4))
  if(@repNo<0 or @repNo IS NULL) begin exec [dbo].usp_None_Load_RAISERROR N''شماره عطف مورد نظر ، معتبر نيست''; RETURN;  end
 DECLARE @dCode	 varchar(2)=(SUBSTRING(@x,len((LEFT(@x,len(@x)-5))),2))
   if(len(@dCode)<>2 or @dCode IS NULL ) begin exec [dbo].usp_None_Load_RAISERROR N''دوره مورد نظر معتبر نيست''; RETURN;  end
   
if(@repNo=0) set @repNo=-1

 if(@LevelId<0)
    begin
		;with DocRowsSumByAcc AS
		(
			  select
				dRow.CodeId
				,ABS(SUM(drow.Bed-dRow.Bes+drow.NBed-dRow.NBes)) AS Summary
			  from [dbo].ACC_AccDocRow AS dRow
			  inner join [dbo].ACC_AccDoc AS D on dRow.DId=D.Id
			  where D.T3Id=@T3Id and D.[Year]=@dCode
			  Group By dRow.CodeId
		)
		,BcSum AS
		(
			  select ISNULL(SUM(U.Summary),0) AS Summary
			  ,M.BcId 
			  from DocRowsSumByAcc AS U
			  right join [dbo].BGT_Map As M on M.AId=U.CodeId
			  where M.BmtId=@BmtId
			  group by M.BcId
		),MP AS
		(
			  select M.AId,M.BcId,M.BmtId,ISNULL(P.Predict,0) As Predict ,ISNULL( P.RepId,-1) AS RepId 
			  from [dbo].BGT_Map AS M 
			  left join BGT_Predict AS P On M.AId=P.AId ANd M.BcId=P.BcId ANd M.BmtId=P.BmtId ANd P.T3Id=@T3Id ANd P.Dcode=@dCode
			  where M.BmtId=@BmtId
		)
		,B AS
		(
			  select SUM( MP.Predict) AS Pval,MP.BcId  
			  from MP 
			  where  MP.RepId=@repNo
			  group by MP.BcId
		)     
		select C.Name AS Name ,A.Summary AS Val,B.Pval AS Pval,C.Code As Code,C.Id AS Id
		from BcSum  AS A
		inner join B On A.BcId=B.BcId
		inner join [dbo].BGT_Code As C On A.BcId=C.Id
		RETURN;
    end
	;With MapAndPrd
	AS
	(	
		Select   MP.BmtId , MP.BcId , MP.AId , MP.[percent], PR.Id AS Id
				,ISNULL( PR.Id,-1) AS PRId ,ISNULL( PR.RepId,-1) AS RepId ,ISNULL( PR.Dcode,-1) AS Dcode,ISNULL( PR.T3Id,-1) AS T3Id 
				,ISNULL( PR.Predict,-1) AS Predict ,ISNULL( PR.[Status],-1) AS [Status],ISNULL( PR.T2Id,-1) AS T2Id
				,ISNULL(RE.[NO],-1) AS RepNo
				From [dbo].BGT_Map AS MP
				left join [dbo].BGT_Predict AS PR ON MP.AId=PR.AId ANd MP.BcId=PR.BcId ANd MP.BmtId=PR.BmtId
				left join [dbo].BGT_Rep AS RE ON RE.Id=PR.RepId
				Where MP.BmtId=@BmtId ANd MP.BcId=@LevelId
	)
	Select
		   A.AId AS AId , A.BcId AS BcId ,A.BmtId AS BmtId, A.Id AS Id
		 , A.Dcode AS Dcode , A.[percent] AS [Percent] , A.Predict AS Predict , A.RepId As RepNo 
		 , A.T2Id AS T2Id,A.T3Id AS T3Id ,A.Predict AS Predict 
		 , M.Name AS AccName ,M.Code AS AccCode
		 , ISNULL( UB.Summary,0) AS AccSummary 
		 From MapAndPrd AS A
		 inner join [dbo].M_ACC_Codes AS M ON M.Id=A.AId
		 left join [dbo].UV_BGT_DocRowsSumByAcc AS UB ON A.AId=UB.CodeId ANd A.T3Id= UB.T3Id ANd UB.[Year]=@Dcode
		 Where A.Dcode=@dCode ANd (A.RepId=@repNo OR A.RepId = -1)  ANd A.T3Id=@T3Id or A.T3Id=-1
end')
IF OBJECT_ID(N'[dbo].[TRG_BGT_MapTitle]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_BGT_MapTitle] ON [dbo].[Bgt_MapTitle] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
	exec [dbo].[usp_None_Save_UniqueCacheDataWithoutCheck] @TypeId = 101,@T3ID	= -100,@LevelId = -100,@ParentId = -100,@Etc = 0
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Del_MapTitle]') IS NULL
EXEC('Create procedure [dbo].USP_BGT_Del_MapTitle
	@mtId		int,  --{Map Title Id}
	@oneORmany	bit=1,--نداشته باشد حذف مي کند  mapping اگر 1 باشد فقط عنوان را در صورتي که  
	@justMap	bit=1 -- if( justMap==1 ) { just Delete Mapping } Else { first Delete Mapping Then Delete Maptitle }
as					  
BEGIN
    if(@oneORmany=1)
		 begin
			if(exists(select BmtId from BGT_Map where BmtId=@mtId))
				exec usp_None_Load_RAISERROR N''بدليل وجود سرفصل، عنوان قابل حذف نيست''
			else
				delete BGT_MapTitle where BGT_MapTitle.Id=@mtId
		 end
	 else--OneOrMany
		 begin
			if(@justMap=1)
				delete BGT_Map where BmtId=@mtId
			ELSE
				begin
					--//First Delete Map
					delete BGT_Map where BmtId=@mtId
					--//then Delete MapTitle
					delete BGT_MapTitle where BGT_MapTitle.Id=@mtId
				end
		 end
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Del_Code]') IS NULL
EXEC('Create PROCEDURE [dbo].[USP_BGT_Del_Code]
	@BcId	int -- {Bodget Code Id }
as
BEGIN
	IF(exists(select 1 from BGT_Map as bm where bm.BcId=@BcId) )
		EXEC usp_None_Load_RAISERROR N'' بدليل وجود ارتباط بين سرفصل و حساب ها ، سرفصل مورد نظر قابل حذف نيست''
	ELSE
		DELETE FROM BGT_Code WHERE id=@BcId
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Del_Folder]') IS NULL
EXEC('Create PROCEDURE [dbo].[USP_BGT_Del_Folder]
	@id int
AS
BEGIN
	IF EXISTS(SELECT 1 FROM BGT_Code WHERE Fid=@id)
		EXEC usp_None_Load_RAISERROR N''به دليل وجود سرفصل، پوشه مورد نظر قابل حذف نيست''
	ELSE IF EXISTS (select 1 from BGT_Folder bf where bf.Pid=@id)
		EXEC usp_None_Load_RAISERROR N''به دليل وجود زير پوشه، پوشه مورد نظر قابل حذف نيست''
	ELSE
		DELETE FROM BGT_Folder WHERE Id=@id
END')
IF OBJECT_ID(N'[dbo].[USP_BGT_Load_BGTInMap]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_Load_BGTInMap] --  Get Bodget Codes In a Mapping && In a Folder 
       @T3Id        int = -100 -- not Used
      ,@LevelId		int = -1   -- AS @FId
      ,@ParentId    int = -1   -- not Used
      ,@Etc         sql_variant = 0 -- AS @BmtId
as
begin
	select bc.* 
	from BGT_Code as bc
			where bc.Id in 
			(
				select DISTINCT bm.BcId from BGT_Map bm where bm.BmtId=@Etc 
			) and bc.Fid=@LevelId	
end')
IF OBJECT_ID(N'[dbo].[TRG_BGT_Code]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_BGT_Code] ON [dbo].[BGT_Code] AFTER INSERT , UPDATE , DELETE
AS
BEGIN
;WITH DATA AS
(
	SELECT [Fid] FROM [DELETED]
	UNION
	SELECT [Fid] FROM [INSERTED]
)
MERGE [dbo].None_CacheData WITH (FASTFIRSTROW,READPAST) AS Target
USING (
		SELECT DISTINCT 
			 -100 AS T3Id
			,98 AS TypeId
			,-100 AS LevelId
			,ISNULL([Fid],-1) AS ParentId
			,0 AS Etc
		FROM DATA
		--UNION
		--SELECT DISTINCT 
		--	 -100 AS T3Id
		--	,98 AS TypeId
		--	,-100 AS LevelId
		--	,-100 AS ParentId
		--	,0 AS Etc
		--FROM DATA WHERE Fid IS NULL
	) AS Source
	ON (Target.T3Id = Source.T3Id 
	AND Target.TypeId = Source.TypeId 
	AND Target.LevelId = Source.LevelId 
	AND Target.ParentId = Source.ParentId
	AND Target.Etc = Source.Etc )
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
END')
IF OBJECT_ID(N'[dbo].[TRG_BGT_Folder]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_BGT_Folder] ON [dbo].[BGT_Folder] AFTER INSERT , UPDATE , DELETE
AS
BEGIN
;WITH DATA AS
(
	SELECT [Pid] FROM [DELETED]
	UNION
	SELECT [Pid] FROM [INSERTED]
)
MERGE [dbo].None_CacheData WITH (FASTFIRSTROW,READPAST) AS Target
USING (
		SELECT DISTINCT 
			 -100 AS T3Id
			,99 AS TypeId
			,-100 AS LevelId
			,ISNULL([Pid],-1) AS ParentId
			,0 AS Etc
		FROM DATA
	) AS Source
	ON (Target.T3Id = Source.T3Id 
	AND Target.TypeId = Source.TypeId 
	AND Target.LevelId = Source.LevelId 
	AND Target.ParentId = Source.ParentId
	AND Target.Etc = Source.Etc )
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
END')
IF OBJECT_ID(N'[dbo].[TRG_BGT_Map]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_BGT_Map] ON [dbo].[BGT_Map] AFTER INSERT , UPDATE , DELETE
AS
BEGIN
;WITH DATA AS
(
	SELECT [BmtId],[BcId] FROM [DELETED]
	UNION
	SELECT [BmtId],[BcId] FROM [INSERTED]
)
MERGE [dbo].None_CacheData WITH (FASTFIRSTROW,READPAST) AS Target
USING (
		SELECT DISTINCT 
			  -100 AS T3Id
			,100 AS TypeId
			,-100 AS LevelId
			,-100 AS ParentId
			,ISNULL([BmtId],0) AS Etc
		FROM DATA
		UNION
		SELECT DISTINCT 
			  -100 AS T3Id
			,98 AS TypeId
			,-100 AS LevelId
			,ISNULL(BC.Fid,-1) AS ParentId	
			,0 AS Etc -- ISNULL([BmtId],0) AS Etc
		FROM DATA
		Inner JOIN [dbo].BGT_Code BC ON BC.Id = DATA.[BcId]
	) AS Source
	ON (Target.T3Id = Source.T3Id 
	AND Target.TypeId = Source.TypeId 
	AND Target.LevelId = Source.LevelId 
	AND Target.ParentId = Source.ParentId
	AND Target.Etc = Source.Etc )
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
END')";
            // The delete procedures check dependants first: a folder with codes or subfolders, a
            // code used in BGT_Map, or a map title still mapped (when @oneORmany = 1) raises a
            // message instead of being deleted; with @justMap = 0 the mappings go before the title
            // because BGT_Map references it. The triggers on BGT_Code, BGT_Folder and BGT_Map
            // merge into None_CacheData with TypeId 98, 99 and 100, reading both DELETED and
            // INSERTED so that updates touch old and new keys. UV_BGT_DocRowsSumByAcc gives
            // ABS(Bed - Bes + NBed - NBes) per T3Id, Year and CodeId: 500, 200, 0 and 400 give
            // 100.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 009
            // Step 009 replaces USP_BGT_Load_Map, whether step 008 has just created it or an older
            // body already existed.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 009 ");
            // Both filters are optional: @LevelId below 1 returns every budget code and @Etc = 0
            // every map title; otherwise rows are limited to BcId = @LevelId and BmtId = @Etc. The
            // step 008 body required a @BcID argument and ignored the title; this body drops that
            // parameter, so callers pass the budget code in @LevelId. BM.* is expanded when the
            // procedure runs, so besides AId, BcId, BmtId and percent it also returns the MultiVal
            // column that step 017 adds.
            sQuery = @"ALTER procedure [dbo].[USP_BGT_Load_Map]
	 @T3Id	int = -100 
	,@LevelId int = -100  -- BGT Code id
	,@ParentId int = -100 -- 
	,@Etc sql_variant = 0 -- BGT MAP Title id
as
BEGIN
	Select BM.*,C.Name,C.Code,C.Id 
	From [dbo].[BGT_Map] BM
	Inner join [dbo].[M_ACC_Codes] C on BM.AId = C.Id
	Where 
		(@LevelId < 1 OR BM.BcId = @LevelId)
		AND
		(@Etc = 0 OR BM.BmtId = @Etc)
END";
            // Example: @LevelId 7 with @Etc 2 returns the accounts mapped to budget code 7 under
            // map title 2, while @LevelId -100 with @Etc 2 returns everything under title 2.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 010
            // Step 010 changes the BGT_Map cache trigger so that its TypeId 100 rows are keyed the
            // way USP_BGT_Load_Map now filters.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 010 ");
            // For each distinct (BcId, BmtId) pair in DELETED or INSERTED, the trigger touches one
            // None_CacheData row with T3Id -100, TypeId 100, LevelId = BcId (-100 when NULL),
            // ParentId -100 and Etc = BmtId (0 when NULL): the row is inserted when missing, or
            // else its Date is set to GETDATE(). Example: moving a mapping of code 7 from title 2
            // to title 3 touches (LevelId 7, Etc 2) and (LevelId 7, Etc 3). The folder-keyed
            // TypeId 98 rows that step 008's version also wrote are no longer produced by this
            // trigger.
            sQuery = @"ALTER TRIGGER [dbo].[TRG_BGT_Map] ON [dbo].[Bgt_Map] AFTER INSERT , UPDATE , DELETE
AS
BEGIN
;WITH DATA AS
(
	SELECT [BmtId],[BcId] FROM [DELETED]
	UNION
	SELECT [BmtId],[BcId] FROM [INSERTED]
)
MERGE [dbo].None_CacheData WITH (FASTFIRSTROW,READPAST) AS Target
USING (
		SELECT DISTINCT 
			  -100 AS T3Id
			,100 AS TypeId
			,ISNULL([BcId],-100) AS LevelId
			,-100 AS ParentId
			,ISNULL([BmtId],0) AS Etc
		FROM DATA
		--UNION
		--SELECT DISTINCT 
		--	  -100 AS T3Id
		--	,98 AS TypeId
		--	,-100 AS LevelId
		--	,ISNULL(BC.Fid,-1) AS ParentId	
		--	,0 AS Etc -- ISNULL([BmtId],0) AS Etc
		--FROM DATA
		--Inner JOIN [dbo].BGT_Code BC ON BC.Id = DATA.[BcId]
	) AS Source
	ON (Target.T3Id = Source.T3Id 
	AND Target.TypeId = Source.TypeId 
	AND Target.LevelId = Source.LevelId 
	AND Target.ParentId = Source.ParentId
	AND Target.Etc = Source.Etc )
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
END";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 011
            // Step 011 resets the BGT tables and seeds them from the chart of accounts. The whole
            // body runs only while BGT_PreValueForYear does not exist; step 012 creates that table
            // right after, so the reset happens on the first run of this patch and is skipped on
            // every later run.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 011 ");
            // The foreign keys are dropped before the TRUNCATE TABLE statements, since SQL Server
            // refuses to truncate a table that a foreign key references, and TRUNCATE also
            // restarts each identity at its seed. The keys are then added back WITH CHECK and
            // enabled with CHECK CONSTRAINT. Seeding inserts one map title and one folder,
            // captures their new ids through SCOPE_IDENTITY(), copies every M_ACC_Codes row with
            // CodeLevel 3 and a ParentId into Bgt_Code under that folder, and maps each copy back
            // to the account with the same Code at percent 100.
            sQuery = @"IF (OBJECT_ID(N'[dbo].[BGT_PreValueForYear]') IS NULL)
BEGIN
IF (OBJECT_ID(N'[dbo].[FK_Bgt_Map_Code]') IS NOT NULL)
EXEC('ALTER TABLE [dbo].[Bgt_Map] DROP CONSTRAINT [FK_Bgt_Map_Code]')
IF (OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_Rep]') IS NOT NULL)
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_Rep]')
IF (OBJECT_ID(N'[dbo].[FK_Bgt_Folder]') IS NOT NULL)
EXEC('ALTER TABLE [dbo].[Bgt_Code] DROP CONSTRAINT [FK_Bgt_Folder]');
IF OBJECT_ID(N'[dbo].[FK_Bgt_Folder_Folder]') IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Folder] DROP CONSTRAINT [FK_Bgt_Folder_Folder]')
IF (OBJECT_ID(N'[dbo].[FK_Bgt_MapTbl_Code]') IS NOT NULL)
EXEC('ALTER TABLE [dbo].[Bgt_Map] DROP CONSTRAINT [FK_Bgt_MapTbl_Code]')
IF  OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_Acc]') IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_Acc]')
IF  OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_Code]')  IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_Code]')
IF  OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_Mapt]')  IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_Mapt]')
IF  OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_T2]')  IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_T2]')
IF  OBJECT_ID(N'[dbo].[FK_Bgt_Prdct_T3]')  IS NOT NULL
EXEC('ALTER TABLE [dbo].[Bgt_Predict] DROP CONSTRAINT [FK_Bgt_Prdct_T3]')


TRUNCATE TABLE dbo.Bgt_Map;
TRUNCATE TABLE dbo.Bgt_Predict;
TRUNCATE TABLE dbo.Bgt_Rep;
TRUNCATE TABLE dbo.Bgt_Code;
TRUNCATE TABLE dbo.Bgt_Folder;
TRUNCATE TABLE dbo.Bgt_MapTitle;



EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_Acc] FOREIGN KEY([AId])
REFERENCES [dbo].[M_ACC_Codes] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_Acc]')
EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_Code] FOREIGN KEY([BcId])
REFERENCES [dbo].[Bgt_Code] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_Code]')
EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_Mapt] FOREIGN KEY([BmtId])
REFERENCES [dbo].[Bgt_MapTitle] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_Mapt]')
EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_Rep] FOREIGN KEY([RepId])
REFERENCES [dbo].[Bgt_Rep] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_Rep]')
EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_T2] FOREIGN KEY([T2Id])
REFERENCES [dbo].[CRDT_T2] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_T2]')
EXEC('ALTER TABLE [dbo].[Bgt_Predict]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Prdct_T3] FOREIGN KEY([T3Id])
REFERENCES [dbo].[M_ORG_T3] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Predict] CHECK CONSTRAINT [FK_Bgt_Prdct_T3]')
EXEC('ALTER TABLE [dbo].[Bgt_Code]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Folder] FOREIGN KEY([Fid])
REFERENCES [dbo].[Bgt_Folder] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Code] CHECK CONSTRAINT [FK_Bgt_Folder]')
EXEC('ALTER TABLE [dbo].[Bgt_Folder]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Folder_Folder] FOREIGN KEY([Pid])
REFERENCES [dbo].[Bgt_Folder] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Folder] CHECK CONSTRAINT [FK_Bgt_Folder_Folder]')
EXEC('ALTER TABLE [dbo].[Bgt_Map]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_Map_Code] FOREIGN KEY([BcId])
REFERENCES [dbo].[Bgt_Code] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Map] CHECK CONSTRAINT [FK_Bgt_Map_Code]')
EXEC('ALTER TABLE [dbo].[Bgt_Map]  WITH CHECK ADD  CONSTRAINT [FK_Bgt_MapTbl_Code] FOREIGN KEY([BmtId])
REFERENCES [dbo].[Bgt_MapTitle] ([Id])')
EXEC('ALTER TABLE [dbo].[Bgt_Map] CHECK CONSTRAINT [FK_Bgt_MapTbl_Code]')
Declare @MPTId int
Insert Into dbo.Bgt_MapTitle (Name)
Select dbo.UF_YK_Replacer (N'سرفصل" + "\u200F" + @"هاي بودجه" + "\u200F" + @"اي معادل تعهدي')
SET @MPTId = SCOPE_IDENTITY()
Declare @FId int
Insert Into dbo.Bgt_Folder (Name)
Select dbo.UF_YK_Replacer (N'همه" + "\u200F" + @"ي سرفصل" + "\u200F" + @"هاي تعهدي')
Set @FId = SCOPE_IDENTITY()
Insert Into dbo.Bgt_Code (Fid,Code,Name)
Select @FId,Code,Name FROM dbo.M_ACC_Codes Where CodeLevel = 3 AND ParentId IS NOT NULL
Insert Into dbo.Bgt_Map (AId,BcId,BmtId,[percent])
SELECT C.Id,BC.Id,@MPTId,100
FROM dbo.Bgt_Code BC
Inner JOIN dbo.M_ACC_Codes C On C.Code = BC.Code
END";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 012
            // Step 012 creates BGT_PreValueForYear; its existence is also the gate that keeps step
            // 011 from running again.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 012 ");
            // Each row holds a PreVALUE and an APValue for one BgtCodeId, ForYear and T2Id, with
            // foreign keys to Bgt_Code and CRDT_T2. Once this table exists, its key references
            // Bgt_Code and would block step 011's TRUNCATE of Bgt_Code; the gate on this same
            // table keeps that truncate from being attempted.
            sQuery = @"IF OBJECT_ID(N'[dbo].[BGT_PreValueForYear]') IS NULL
EXEC('CREATE TABLE [dbo].BGT_PreValueForYear
(
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[BgtCodeId] [int] NOT NULL,
	[ForYear] [Tinyint] NOT NULL,
	[T2Id]	[Int] Not NULL,
	[PreVALUE] [BigInt] NOT NULL,
	[APValue] [BigInt] NOT NULL,
	CONSTRAINT [PK_BGT_PreValueForYear] PRIMARY KEY CLUSTERED ([Id] ASC) ON [PRIMARY],
	CONSTRAINT [FK_BGT_PreValueForYear_BCId] FOREIGN KEY([BgtCodeId]) REFERENCES [dbo].[Bgt_Code] ([Id]),
	CONSTRAINT [FK_BGT_PreValueForYear_T2Id] FOREIGN KEY([T2Id]) REFERENCES [dbo].[CRDT_T2] ([Id])
) ON [PRIMARY]')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 013
            // Step 013 makes (ForYear, BgtCodeId, T2Id) unique in BGT_PreValueForYear, the key
            // that the save procedure of step 015 looks up and the report function of step 014
            // joins on.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 013 ");
            // With IGNORE_DUP_KEY = OFF, an insert that repeats an existing key fails with an
            // error instead of being dropped quietly. Including Id lets a lookup by the three key
            // columns return the row Id from the index alone.
            sQuery = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[BGT_PreValueForYear]') AND name = N'UIX_BGT_UNI_K3_K2_K4_5')
EXEC('CREATE UNIQUE NONCLUSTERED INDEX [UIX_BGT_UNI_K3_K2_K4_5] ON [dbo].[BGT_PreValueForYear] 
(
	[ForYear] ASC,
	[BgtCodeId] ASC,
	[T2Id] ASC
)
INCLUDE ( [Id]) WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = ON, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
')
";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 014
            // Step 014 rebuilds the report function from scratch: any existing version is dropped
            // first, so the five-parameter signature here is the one that steps 018 and 024 later
            // ALTER.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 014 ");
            // For @T3Id and target year @ForYear, the function sums Bed - Bes + NBed - NBes over
            // the previous year's (@ForYear - 1) document rows whose account is mapped under
            // @MapTitleId, per T2Id and budget code, and takes the absolute value. A document
            // counts when DocNo > 0, or at any DocNo when @WithPre = 1, and in every case only
            // below 900000. A @BgtCodeFId below 1 keeps every folder. The M, R and B base rows are
            // required inner joins; RH and AZ are optional. When no value has been saved, the row
            // shows Id -1, PreVal 0 and APValue 0.
            sQuery = @"IF (OBJECT_ID(N'[dbo].[UF_BGT_RPT_PreValueForYearData]') IS NOT NULL)
	EXEC('DROP FUNCTION [dbo].[UF_BGT_RPT_PreValueForYearData]')
EXEC('CREATE FUNCTION [dbo].[UF_BGT_RPT_PreValueForYearData]
(
	@T3Id int,@ForYear tinyint,@WithPre bit,@MapTitleId int,@BgtCodeFId int
)
RETURNS TABLE
AS
RETURN (SELECT 
	   T2.[Id] AS PastT2Id
	  ,T2.[T3Id]
      ,T2.[T2MasterId]
      ,T2.[ControlCode]
      ,T2.[Active]	  
      ,T2.[T2MId] MId
      ,M.Code MCode
      ,M.Name MName
      ,T2.[T2DCode] DCode
      ,T2.[T2RId] RId
      ,R.Code RCode
      ,R.Name RName      
      ,T2.[T2BId] BId
      ,B.Code BCode
      ,B.Name BName      
      ,T2.[T2RHId] RHId
      ,RH.Code RHCode
      ,RH.Name RHName       
      ,T2.[T2FCode] FCode
      ,T2.[T2AZId] AZId
      ,AZ.Code AZCode
      ,AZ.Name AZName
      ,BC.Code AS BCCode
      ,BC.Name AS BCName
      ,BC.Fid AS BCFid
      ,BC.Id AS BCId
      ,DData.VALUE  AS PastYearValue
      ,ISNULL(PV.Id,-1) AS Id
      ,ISNULL(PV.PreVALUE,0) AS PreVal
      ,ISNULL(PV.APValue,0) AS APValue
  FROM [dbo].[CRDT_T2] T2
  Inner JOIN (
				  Select 
						ABS(SUM((DR.Bed - DR.Bes + DR.NBed - DR.NBes))) VALUE
						,MAP.BcId
						,DR.T2Id
					From ACC_AccDocRow DR
					Inner JOIn ACC_AccDoc D ON DR.DId = D.Id
					Inner JOIN dbo.Bgt_Map MAP ON DR.CodeId = MAP.AId AND MAP.BmtId = @MapTitleId
					Where D.T3Id = @T3Id AND D.Year = (@ForYear -1) 
							AND (D.DocNo > 0 OR @WithPre = 1) 
							AND D.DocNo < 900000
					Group By DR.T2Id,MAP.BcId
			) DData ON DData.T2Id = T2.Id
  Inner JOIN dbo.Bgt_Code BC ON BC.Id = DData.BcId AND (BC.Fid = @BgtCodeFId OR @BgtCodeFId < 1)
  Inner JOIN dbo.CRDT_T2Base M ON M.Id = T2.T2MId
  Inner JOIN dbo.CRDT_T2Base R ON R.Id = T2.T2RId
  Inner JOIN dbo.CRDT_T2Base B ON B.Id = T2.T2BId
  LEFT OUTER JOIN dbo.CRDT_T2Base RH ON RH.Id = T2.T2RHId
  LEFT OUTER JOIN dbo.CRDT_T2Base AZ ON AZ.Id = T2.T2AZId
  LEFT OUTER JOIN dbo.BGT_PreValueForYear PV On PV.ForYear = @ForYear AND PV.BgtCodeId = BC.Id AND PV.T2Id = T2.Id
  Where T2.T3Id = @T3Id
)')";
            // Example: @ForYear 95 reads Year 94 documents; rows with 400 debit and 150 credit for
            // one T2Id and budget code give PastYearValue 250. A T2Id without any mapped rows in
            // that year produces no row, since the aggregate is inner-joined.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 015
            // Step 015 creates the save procedure for draft values, only when it is absent.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 015 ");
            // With @Id below 1 the procedure first looks up an existing row by ForYear, BgtCodeId
            // and T2Id, so a caller without an Id still updates instead of duplicating. When no
            // row is found it inserts with APValue 0 and returns SCOPE_IDENTITY(); otherwise
            // PreVALUE is written only when it differs, and the Id is returned either way.
            // Example: saving 5,000 for a key that already holds 5,000 changes nothing and returns
            // the existing Id.
            sQuery = @"IF OBJECT_ID(N'[dbo].[USP_BGT_SAVE_PreValueForYear]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_SAVE_PreValueForYear]
	 @Id int
	,@BgtCodeId int 
	,@ForYear TinyInt 
	,@T2Id int
	,@PreVALUE bigint
	,@UserId int
AS
BEGIN
	IF @Id < 1 
		SET @Id = ISNULL ((SELECT Id From dbo.BGT_PreValueForYear Where ForYear =@ForYear AND  BgtCodeId = @BgtCodeId AND T2Id = @T2Id),-1)
	IF @Id < 1
		BEGIN
			INSERT INTO [dbo].[BGT_PreValueForYear]
				   ([BgtCodeId]
				   ,[ForYear]
				   ,[T2Id]
				   ,[PreVALUE]
				   ,[APValue])
			 VALUES
				   (@BgtCodeId
				   ,@ForYear
				   ,@T2Id
				   ,@PreVALUE
				   ,0)
			  SELECT SCOPE_IDENTITY() AS Id
		END      
	ELSE
		BEGIN
			UPDATE [dbo].[BGT_PreValueForYear] SET PreVALUE = @PreVALUE WHERE Id = @Id AND PreVALUE <> @PreVALUE
			SELECT @Id AS Id
		END
END')";
            // This procedure never writes APValue: new rows start at 0 and existing rows keep
            // theirs.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 016
            // Step 016 adds entries 342 to 347 to ORG_PMA, each only if its Id is missing.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 016 ");
            // Each block inserts one Id with a fixed EName, an FName passed through UF_YK_Replacer
            // and a ParentId (342 under 252, 343 to 346 under 342, 347 under 253). It then appends
            // ',Id' to the PMA text of every ORG_Personnel row whose PMA contains the digits
            // tested in that block. Because the append sits inside the same IF NOT EXISTS block, a
            // rerun appends nothing for ids already present. Example: a PMA of '12,252' becomes
            // '12,252,342,343,344,345,346' after one run.
            sQuery = @"IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 342)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    342 AS [Id]
		   ,'nbg_CRDT_BGT' AS [EName]
		   ,dbo.UF_YK_Replacer(N'بودجه ريزي')	AS [FName]
		   ,252 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',342' WHERE PMA LIKE '%252%'
END
IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 343)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    343 AS [Id]
		   ,'ni_CRDT_BGT_SetPreValue' AS [EName]
		   ,dbo.UF_YK_Replacer(N'تنظيم پيش نويس بودجه')	AS [FName]
		   ,342 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',343' WHERE PMA LIKE '%252%'
END
IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 344)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    344 AS [Id]
		   ,'ni_CRDT_BGT_SetApprovedValue' AS [EName]
		   ,dbo.UF_YK_Replacer(N'ثبت اعتبار مصوب')	AS [FName]
		   ,342 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',344' WHERE PMA LIKE '%252%'
END
IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 345)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    345 AS [Id]
		   ,'ni_CRDT_BGT_PreTAF' AS [EName]
		   ,dbo.UF_YK_Replacer(N'ثبت تفاهم نامه موقت')	AS [FName]
		   ,342 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',345' WHERE PMA LIKE '%252%'
END
IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 346)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    346 AS [Id]
		   ,'ni_CRDT_BGT_TAF' AS [EName]
		   ,dbo.UF_YK_Replacer(N'ثبت تفاهم نامه')	AS [FName]
		   ,342 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',346' WHERE PMA LIKE '%252%'
END
IF NOT Exists (Select * From [dbo].[ORG_PMA] Where [Id] = 347)
BEGIN
	INSERT INTO [dbo].[ORG_PMA]
           ([Id]
           ,[EName]
           ,[FName]
           ,[ParentId])
     Select 
		    347 AS [Id]
		   ,'ni_CRDT_BGT_ValSetup' AS [EName]
		   ,dbo.UF_YK_Replacer(N'تعريف شاخص هاي بودجه" + "\u200F" + @"اي')	AS [FName]
		   ,253 AS [ParentId]
	Update [dbo].ORG_Personnel SET PMA = PMA+',347' WHERE PMA LIKE '%253%'
END";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 017
            // Step 017 adds the MultiVal column to Bgt_Map if it is missing.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 017 ");
            // Adding a NOT NULL column with a DEFAULT fills every existing row with that default,
            // so all current mappings get MultiVal 1. Later inserts that omit the column, such as
            // those of USP_BGT_Save_Map from step 008, also get 1.
            sQuery = @"IF NOT EXISTS (Select * From sys.columns Where name = 'MultiVal' AND OBJECT_ID = OBJECT_ID('[dbo].[Bgt_Map]'))
EXEC('ALTER TABLE dbo.Bgt_Map ADD [MultiVal] smallint NOT NULL CONSTRAINT [DF_Bgt_Map_MultiVal]  DEFAULT (1)')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 018
            // Step 018 changes the report function to take a cutoff date and to return MultiVal.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 018 ");
            // Adds @Date as the sixth parameter and counts only documents with Date <= @Date.
            // MAP.MultiVal is selected and grouped on, so when the accounts mapped to one budget
            // code carry different MultiVal values, the same T2Id and budget code yield one row
            // per MultiVal, each with its own sum. Callers of the five-parameter form must now
            // pass a date.
            sQuery = @"ALTER FUNCTION [dbo].[UF_BGT_RPT_PreValueForYearData]
(
	@T3Id int,@ForYear tinyint,@WithPre bit,@MapTitleId int,@BgtCodeFId int,@Date DATETime
)
RETURNS TABLE
AS
RETURN (SELECT 
	   T2.[Id] AS PastT2Id
	  ,T2.[T3Id]
      ,T2.[T2MasterId]
      ,T2.[ControlCode]
      ,T2.[Active]	  
      ,T2.[T2MId] MId
      ,M.Code MCode
      ,M.Name MName
      ,T2.[T2DCode] DCode
      ,T2.[T2RId] RId
      ,R.Code RCode
      ,R.Name RName      
      ,T2.[T2BId] BId
      ,B.Code BCode
      ,B.Name BName      
      ,T2.[T2RHId] RHId
      ,RH.Code RHCode
      ,RH.Name RHName       
      ,T2.[T2FCode] FCode
      ,T2.[T2AZId] AZId
      ,AZ.Code AZCode
      ,AZ.Name AZName
      ,BC.Code AS BCCode
      ,BC.Name AS BCName
      ,BC.Fid AS BCFid
      ,BC.Id AS BCId
      ,DData.MultiVal
      ,DData.VALUE  AS PastYearValue
      ,ISNULL(PV.Id,-1) AS Id
      ,ISNULL(PV.PreVALUE,0) AS PreVal
      ,ISNULL(PV.APValue,0) AS APValue
  FROM [dbo].[CRDT_T2] T2
  Inner JOIN (
				  Select 
						ABS(SUM((DR.Bed - DR.Bes + DR.NBed - DR.NBes))) VALUE
						,MAP.BcId
						,MAP.MultiVal
						,DR.T2Id
					From ACC_AccDocRow DR
					Inner JOIn ACC_AccDoc D ON DR.DId = D.Id
					Inner JOIN dbo.Bgt_Map MAP ON DR.CodeId = MAP.AId AND MAP.BmtId = @MapTitleId
					Where D.T3Id = @T3Id AND D.Year = (@ForYear -1) 
							AND (D.DocNo > 0 OR @WithPre = 1) 
							AND D.DocNo < 900000
							AND D.Date <= @Date
					Group By DR.T2Id,MAP.BcId,MAP.MultiVal
			) DData ON DData.T2Id = T2.Id
  Inner JOIN dbo.Bgt_Code BC ON BC.Id = DData.BcId AND (BC.Fid = @BgtCodeFId OR @BgtCodeFId < 1)
  Inner JOIN dbo.CRDT_T2Base M ON M.Id = T2.T2MId
  Inner JOIN dbo.CRDT_T2Base R ON R.Id = T2.T2RId
  Inner JOIN dbo.CRDT_T2Base B ON B.Id = T2.T2BId
  LEFT OUTER JOIN dbo.CRDT_T2Base RH ON RH.Id = T2.T2RHId
  LEFT OUTER JOIN dbo.CRDT_T2Base AZ ON AZ.Id = T2.T2AZId
  LEFT OUTER JOIN dbo.BGT_PreValueForYear PV On PV.ForYear = @ForYear AND PV.BgtCodeId = BC.Id AND PV.T2Id = T2.Id
  Where T2.T3Id = @T3Id
)";
            // ALTER FUNCTION keeps the object from step 014 and replaces its parameters and body;
            // step 019 relies on the six-parameter form.
            dc = Exec(sCode, sQuery);
            // Step 019, logged inside the region of step 018, adds a procedure that wraps the
            // report function.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 019 ");
            // The procedure lists @Date before @BgtCodeFId, while the function takes @BgtCodeFId
            // fifth and @Date sixth; the call passes them in the function's order. A NULL
            // @BgtCodeFId becomes -1, which the function's @BgtCodeFId < 1 test treats as every
            // folder. The procedure is created only when absent.
            sQuery = @"IF OBJECT_ID(N'[dbo].[USP_BGT_RPT_PreValueForYearData]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_RPT_PreValueForYearData]
	 @T3Id int
	,@ForYear tinyint -- CurrentYear+1
	,@WithPre bit -- Pre DOCS
	,@MapTitleId int
	,@Date DATETime
	,@BgtCodeFId int = NULL -- CAN BE -1 For All Folders
as
begin
	IF (@BgtCodeFId IS NULL) SET @BgtCodeFId = -1
	SELECT * From [dbo].[UF_BGT_RPT_PreValueForYearData] (@T3Id ,@ForYear ,@WithPre ,@MapTitleId ,@BgtCodeFId,@Date)
end')";
            // Because the procedure calls the function by name, the later ALTER in step 024
            // changes its output without the procedure being altered.
            dc = Exec(sCode, sQuery);
            #endregion

        #region 2.0.6.3 P01:Code 020
            // Step 020 creates BGT_MultiValPerT3, which holds one MultiVal per T3Id and budget
            // code.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 020 ");
            // The table has no primary key; the unique index of step 021 is what keeps one row per
            // T3Id and BGTCodeId.
            sQuery = @"IF OBJECT_ID(N'[dbo].[BGT_MultiValPerT3]') IS NULL
EXEC('CREATE TABLE [dbo].BGT_MultiValPerT3
(
	[T3Id] [int] NOT NULL,
	[BGTCodeId] [Int] NOT NULL,
	[MultiVal]	[smallint] Not NULL
) ON [PRIMARY]')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 021
            // Step 021 adds that unique index on (T3Id, BGTCodeId), including MultiVal, so the
            // lookups of steps 023 and 024 can read the value from the index.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 021 ");
            // The index is created only when absent; with IGNORE_DUP_KEY OFF, a second row for the
            // same pair is rejected.
            sQuery = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[BGT_MultiValPerT3]') AND name = N'UIX_BGT_MultiValPerT3_UNI_K1_K2_3')
EXEC('CREATE UNIQUE NONCLUSTERED INDEX [UIX_BGT_MultiValPerT3_UNI_K1_K2_3] ON [dbo].[BGT_MultiValPerT3] 
(
	[T3Id] ASC,
	[BGTCodeId] ASC
)
INCLUDE ([MultiVal]) WITH (STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = ON, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 022
            // Step 022 creates the save procedure for per-T3Id MultiVal values.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 022 ");
            // The procedure updates first and inserts when @@ROWCOUNT is 0. SQL Server counts a
            // matched row as affected even when its value does not change, so saving the same
            // MultiVal twice updates once and never inserts a duplicate; the insert happens only
            // when no row exists for the pair. If two calls insert the same new pair at once, the
            // unique index from step 021 rejects the second.
            sQuery = @"IF OBJECT_ID(N'[dbo].[USP_BGT_SAVE_MultiValPerT3]') IS NULL
EXEC('Create procedure [dbo].[USP_BGT_SAVE_MultiValPerT3]
	 @T3Id int
	,@BGTCodeId int 
	,@MultiVal Smallint 
	,@UserId int
AS
BEGIN
	Update dbo.BGT_MultiValPerT3 SET MultiVal= @MultiVal WHERE T3Id = @T3Id AND BGTCodeId = @BGTCodeId
	IF @@ROWCOUNT = 0
	INSERT INTO [dbo].[BGT_MultiValPerT3]
				   ([T3Id]
				   ,[BGTCodeId]
				   ,[MultiVal])
			 VALUES
				   (@T3Id
				   ,@BGTCodeId
				   ,@MultiVal)
END')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 023
            // Step 023 installs the MultiVal list procedure whether or not it exists, by choosing
            // CREATE or ALTER with the same body.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 023 ");
            // Every Bgt_Code row is returned once, left-joined to the entry for @T3Id; a code
            // without one shows MultiVal 1 and T3Id = @T3Id. A NULL @BGTCodeId lists all codes,
            // otherwise just that one. Example: codes 4 and 9, with an entry of 3 for code 9,
            // return (4, 1) and (9, 3).
            sQuery = @"IF OBJECT_ID(N'[dbo].[USP_BGT_Load_MultiValPerT3]') IS NULL
EXEC('CREATE procedure [dbo].[USP_BGT_Load_MultiValPerT3]
	 @T3Id int
	,@BGTCodeId int 
AS
BEGIN
	Select
		 BC.Code BCCode
		,BC.Name BCName
		,ISNULL(MV.[MultiVal],1) MultiVal
		,ISNULL(MV.T3Id,@T3Id) T3Id
		,BC.Id AS BGTCodeId
	FROM dbo.Bgt_Code BC  
	Left Outer Join [dbo].[BGT_MultiValPerT3] MV ON BC.Id = MV.[BGTCodeId] AND MV.[T3Id] = @T3Id
			 WHERE
				   (MV.[T3Id] Is null or MV.[T3Id] = @T3Id)
				   AND
				   (@BGTCodeId Is Null Or BC.Id = @BGTCodeId)

END')
ELSE
EXEC('alter procedure [dbo].[USP_BGT_Load_MultiValPerT3]
	 @T3Id int
	,@BGTCodeId int 
AS
BEGIN
	Select
		 BC.Code BCCode
		,BC.Name BCName
		,ISNULL(MV.[MultiVal],1) MultiVal
		,ISNULL(MV.T3Id,@T3Id) T3Id
		,BC.Id AS BGTCodeId
	FROM dbo.Bgt_Code BC  
	Left Outer Join [dbo].[BGT_MultiValPerT3] MV ON BC.Id = MV.[BGTCodeId] AND MV.[T3Id] = @T3Id
			 WHERE
				   (MV.[T3Id] Is null or MV.[T3Id] = @T3Id)
				   AND
				   (@BGTCodeId Is Null Or BC.Id = @BGTCodeId)

END')";
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 024
            // Step 024 makes the report function prefer the per-T3Id MultiVal.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 024 ");
            // MultiVal is now ISNULL(MT3.MultiVal, DData.MultiVal), then 1: an entry for @T3Id and
            // the budget code wins, else the mapping's value, else 1. Example: a mapping MultiVal
            // of 2 with an entry of 3 gives 3, and without the entry gives 2. Grouping still uses
            // MAP.MultiVal, so rows split by differing mapping values all take the same per-T3Id
            // value when one exists.
            sQuery = @"ALTER FUNCTION [dbo].[UF_BGT_RPT_PreValueForYearData]
(
	@T3Id int,@ForYear tinyint,@WithPre bit,@MapTitleId int,@BgtCodeFId int,@Date DATETime
)
RETURNS TABLE
AS
RETURN (SELECT 
	   T2.[Id] AS PastT2Id
	  ,T2.[T3Id]
      ,T2.[T2MasterId]
      ,T2.[ControlCode]
      ,T2.[Active]	  
      ,T2.[T2MId] MId
      ,M.Code MCode
      ,M.Name MName
      ,T2.[T2DCode] DCode
      ,T2.[T2RId] RId
      ,R.Code RCode
      ,R.Name RName      
      ,T2.[T2BId] BId
      ,B.Code BCode
      ,B.Name BName      
      ,T2.[T2RHId] RHId
      ,RH.Code RHCode
      ,RH.Name RHName       
      ,T2.[T2FCode] FCode
      ,T2.[T2AZId] AZId
      ,AZ.Code AZCode
      ,AZ.Name AZName
      ,BC.Code AS BCCode
      ,BC.Name AS BCName
      ,BC.Fid AS BCFid
      ,BC.Id AS BCId
      ,ISNULL(ISNULL(MT3.MultiVal,DData.MultiVal),1) AS MultiVal
      ,DData.VALUE  AS PastYearValue
      ,ISNULL(PV.Id,-1) AS Id
      ,ISNULL(PV.PreVALUE,0) AS PreVal
      ,ISNULL(PV.APValue,0) AS APValue
  FROM [dbo].[CRDT_T2] T2
  Inner JOIN (
				  Select 
						ABS(SUM((DR.Bed - DR.Bes + DR.NBed - DR.NBes))) VALUE
						,MAP.BcId
						,MAP.MultiVal
						,DR.T2Id
					From ACC_AccDocRow DR
					Inner JOIn ACC_AccDoc D ON DR.DId = D.Id
					Inner JOIN dbo.Bgt_Map MAP ON DR.CodeId = MAP.AId AND MAP.BmtId = @MapTitleId
					Where D.T3Id = @T3Id AND D.Year = (@ForYear -1) 
							AND (D.DocNo > 0 OR @WithPre = 1) 
							AND D.DocNo < 900000
							AND D.Date <= @Date
					Group By DR.T2Id,MAP.BcId,MAP.MultiVal
			) DData ON DData.T2Id = T2.Id
  Inner JOIN dbo.Bgt_Code BC ON BC.Id = DData.BcId AND (BC.Fid = @BgtCodeFId OR @BgtCodeFId < 1)
  Inner JOIN dbo.CRDT_T2Base M ON M.Id = T2.T2MId
  Inner JOIN dbo.CRDT_T2Base R ON R.Id = T2.T2RId
  Inner JOIN dbo.CRDT_T2Base B ON B.Id = T2.T2BId
  LEFT OUTER JOIN dbo.BGT_MultiValPerT3 MT3 ON MT3.T3Id = @T3Id AND MT3.BGTCodeId = BC.Id
  LEFT OUTER JOIN dbo.CRDT_T2Base RH ON RH.Id = T2.T2RHId
  LEFT OUTER JOIN dbo.CRDT_T2Base AZ ON AZ.Id = T2.T2AZId
  LEFT OUTER JOIN dbo.BGT_PreValueForYear PV On PV.ForYear = @ForYear AND PV.BgtCodeId = BC.Id AND PV.T2Id = T2.Id
  Where T2.T3Id = @T3Id
)";
            dc = Exec(sCode, sQuery);
            #endregion

        #region 2.0.6.3 P01:Code 025
            // Step 025 replaces the CRDT_T2 trigger that turns TAFValue changes into pairs of
            // accounting documents and refreshes TypeId 36 cache rows. The label T2CacheSetup is
            // reached by GOTO from the cache-only path and when no @RowPreDataVahed rows were
            // built. For each changed Id it touches TypeId 36 rows keyed by the Id's Etc value, by
            // its T2MasterId, and by T3Id with LevelId 1 and 0 for its period.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 025 ");
            // When ControlCode is among the changed columns, the code of each master row (Id =
            // T2MasterId) is copied to every row sharing that T2MasterId. The net TAFValue change
            // per Id is the sum of the negated DELETED and the INSERTED values, kept only when
            // non-zero, so a change from 300 to 500 gives +200. With no net change, rows that have
            // a T2MasterId only refresh the cache, and if none qualify the trigger returns. A
            // change is rejected when CreateActiveYear is below CONVERT(TinyInt, T2DCode).
            // Documents are built only for rows with T3Id <> T3OwnerId and Id <> T2MasterId.
            sQuery = @"ALTER TRIGGER [dbo].[TRG_CRDT_T2_DIU] ON [dbo].[CRDT_T2] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
	SET NOCOUNT ON
	IF (UPDATE([ControlCode]))
		UPDATE T2 SET T2.[ControlCode] = I.[ControlCode]
		FROm dbo.CRDT_T2 T2
		Inner JOIn inserted I ON T2.T2MasterId = I.T2MasterId
		WHERE I.Id = I.T2MasterId AND I.[ControlCode] <> T2.[ControlCode] 
		
	Declare @DATA TABLE
	(
		[Id] int ,
		[TAFValue] bigint
	)
	;WITH DATA AS
	(
		SELECT 
		   [Id]
		  ,0 - [TAFValue] AS [TAFValue]
		FROM DELETED
		UNION
		SELECT 
		   [Id]
		  ,[TAFValue]
		FROM INSERTED
	)
	Insert Into @DATA ([Id],[TAFValue])
	Select 		   
		 [Id]
		,SUM([TAFValue]) AS [TAFValue]
	FROM DATA
	GROUP BY 
		 [Id]
	HAVING (SUM([TAFValue]) <> 0)
	Order by Id
	IF (@@RowCount = 0)
		BEGIN -- CacheOnly
				;WITH DATA AS
				(
					SELECT 
					   [Id]
					  --,CONVERT(TinyInt,[T2DCode]) AS [T2DTinyInt]
					  --,[T3Id]
					FROM DELETED Where [T2MasterId] IS NOT NULL
					UNION
					SELECT 
					   [Id]
					  --,CONVERT(TinyInt,[T2DCode]) AS [T2DTinyInt]
					  --,[T3Id]
					FROM INSERTED Where [T2MasterId] IS NOT NULL
				)
				Insert Into @DATA ([Id])
				Select Distinct		   
					 [Id]
					--,[T2DTinyInt]
					--,[T3Id]
				FROM DATA
				IF (@@RowCount = 0)
					Return;
				Else
					GOTO T2CacheSetup
		END -- CacheOnly
	
	IF EXISTS (
				Select * 
				From dbo.CRDT_T2 T2 
				Inner JOIN @DATA D ON T2.Id = D.Id
				Where T2.[CreateActiveYear] < CONVERT(TinyInt,T2.[T2DCode])
			   )
		BEGIN
			EXEC dbo.usp_None_Load_RAISERROR N'ويرايش کد اعتباري در سال مالي قبل از دوره کد اعتباري مجاز نيست'
			RETURN;
		END -- خطاي دوره مالي
	
	--UPDATE T2 SET T2.[FULLYearValue] = T2.[FULLYearValue] + DA.[TAFValue]
	--FROM dbo.CRDT_T2 AS T2
	--Inner JOIN @DATA AS DA ON T2.Id = DA.Id -- تصحيح مجموع اعتبا
	--Where DA.[TAFValue] <> 0

	--Declare  @ETErsaliId int -- اعتبار ارسالي
	--		,@ETDaryafti int -- اعتبار دريافتي از ستاد
	--		,@RAET32 int -- رابط اعتبارات بستانکار
	--		,@RASA32 int -- بستانکار رابط ساير
	--		,@RAET12 int --   رابط اعتبارات بدهکار
	--		,@RASA12 int -- رابط ساير بدهکار
	--		,@CCId	 int
	--		,@MoneyId smallint
	--		,@Date DateTime
	--Select @ETErsaliId = Id From dbo.M_ACC_Codes Where Code = '771001'
	--Select @ETDaryafti = Id From dbo.M_ACC_Codes Where Code = '660201'
	--Select @RAET32 = Id From dbo.M_ACC_Codes Where Code = '320101'
	--Select @RASA32 = Id From dbo.M_ACC_Codes Where Code = '329909'
	--Select @RAET12 = Id From dbo.M_ACC_Codes Where Code = '120101'
	--Select @RASA12 = Id From dbo.M_ACC_Codes Where Code = '129909'	
	--Select @CCId = Id From dbo.ORG_CostCenter Where Code = '909999'
	Declare  
		 @MoneyId smallint
		,@C909201 int
		,@C909251 int
	Select @C909201 = Id From [dbo].[M_ACC_Codes] Where Code ='909201' 
	Select @C909251 = Id From [dbo].[M_ACC_Codes] Where Code ='909251' 
	Select @MoneyId = Id From dbo.ACC_MoneyType Where Name = dbo.UF_YK_Replacer(N'ريال')

	-- Sanad Dar Setad
	Declare @RowPreDataSetad Table
	(
		T3Doc int,
		CodeId int,
		T2Id int,
		T3Id int,
		Bed bigint,
		Bes bigint,
		DId bigint,
		[Year] tinyint,
		T2TempId int, -- واحد
		[LastEditorId] int,
		[ControlCode] int
	)
	Insert Into @RowPreDataSetad (T3Doc,CodeId ,T2Id ,T3Id ,Bed ,Bes ,[Year],T2TempId,[LastEditorId],[ControlCode])
	Select 
		 T2.T3OwnerId AS T3Doc
		,@C909201 AS CodeId
		,ISNULL(T2.[T2MasterId],D.Id) AS T2Id
		,T2.T3Id AS T3Id
		,Case When D.[TAFValue] > 0 Then D.[TAFValue] ELSE 0 END AS Bed
		,Case When D.[TAFValue] > 0 Then 0 ELSE ABS(D.[TAFValue]) END AS Bes
		,T2.[CreateActiveYear] AS [Year]
		,D.Id AS T2TempId
		,T2.[LastEditorId]
		,T2.[ControlCode]
	From @DATA AS D
	Inner JOIn dbo.CRDT_T2 T2 On D.Id = T2.Id
	Where T2.T3Id <> T2.T3OwnerId AND D.Id <> T2.T2MasterId
	UNION ALL
	Select 
		 T2.T3OwnerId AS T3Doc
		,@C909251 AS CodeId
		,ISNULL(T2.[T2MasterId],D.Id) AS T2Id
		,T2.T3Id AS T3Id
		,Case When D.TAFValue > 0 Then 0 ELSE ABS(D.TAFValue) END AS Bed
		,Case When D.TAFValue > 0 Then D.TAFValue ELSE 0 END AS Bes
		,T2.[CreateActiveYear] AS [Year]
		,D.Id AS T2TempId
		,T2.[LastEditorId]
		,T2.[ControlCode]
	From @DATA AS D
	Inner JOIn dbo.CRDT_T2 T2 On D.Id = T2.Id
	Where T2.T3Id <> T2.T3OwnerId AND D.Id <> T2.T2MasterId
	Declare @DocOutputSetad Table
	(
		T3Doc int,
		[Year] tinyint,
		DId bigint,
		ExternalId  int
	)
	INSERT INTO [dbo].[ACC_AccDoc] ([T3Id],[T3IdOrg],[DocType],[Detail],[ExternalId],[Date]
									,[AuditorId],[DocNo],[DaybookNo],[NDocNo],[NDaybookNo]
									,[PrinterId],[PrintDate],[Finishd],[State],[Year]
									,[UserDate],[QuanOfAttached],[ControlCode],[Candel])
	OUTPUT inserted.T3Id,inserted.[Year], inserted.Id,Inserted.[ExternalId] Into @DocOutputSetad (T3Doc,[Year],DId,[ExternalId])
	Select Distinct 
			 RP.T3Doc as T3Id
			,RP.T3Doc AS T3IdOrg
			,7 AS DocType
			,N'سند تفاهم نامه -'+T3.Code+N'- بابت کد کنترلي '+ CAST(RP.[ControlCode] as NVARCHAR) +N' شناسه اعتباري ' + CAST(RP.T2Id as NVARCHAR) + N' ستاد و شناسه ' +  CAST(RP.T2TempId as NVARCHAR) + N' در واحد' AS [Detail]
			,RP.T2Id AS [ExternalId]
			,GETDATE() AS [Date]
			,(CASE WHEN [LastEditorId] IS NULL OR [LastEditorId] < 1 THEN 
				(Select MIN(P.Id) From dbo.ORG_Personnel AS P Where P.T3Id = RP.T3Doc)
			ELSE 
				[LastEditorId]
			END) AS AuditorId
			,0 AS DocNo
			,0 AS DaybookNo
			,0 AS NDocNo
			,0 AS NDaybookNo
			,(CASE WHEN [LastEditorId] IS NULL OR [LastEditorId] < 1 THEN 
				(Select MIN(P.Id) From dbo.ORG_Personnel AS P Where P.T3Id = RP.T3Doc)
			ELSE 
				[LastEditorId]
			END) AS PrinterId
			,GETDATE() AS [PrintDate]
			,0 AS [Finishd]
			,10 AS [State]
			,RP.[Year] AS [Year]
			,ISNULL((Select MAX(D.[UserDate]) From dbo.ACC_AccDoc AS D Where D.T3Id = RP.T3Doc AND D.[Year] = RP.[Year]),GETDATE()) AS [UserDate]
			,0 AS QuanOfAttached
			,(N'T2: ' + CAST(RP.T2Id AS NVARCHAR)) AS ControlCode
			,0 AS Candel
	FROM @RowPreDataSetad AS RP
	Inner JOIN M_ORG_T3 T3 ON T3.Id = RP.T3Id
	
	Update PD SET PD.DId = OU.DId
	FROM @RowPreDataSetad AS PD
	Inner JOIN @DocOutputSetad AS OU ON PD.T3Doc = OU.T3Doc AND PD.[Year] = OU.[Year] AND PD.T2Id =  OU.ExternalId 
	
	-- Sanad Dar Vahed
	Declare @RowPreDataVahed Table
	(
		T3Doc int,
		CodeId int,
		T2Id int,
		T3Id int,
		Bed bigint,
		Bes bigint,
		DId bigint,
		[Year] tinyint,
		T2TempId int, -- ستاد
		[LastEditorId] int,
		[ControlCode] int
	)
	Declare @DocOutputVahed Table
	(
		T3Doc int,
		[Year] tinyint,
		DId bigint,
		ExternalId  int
	)
	Insert Into @RowPreDataVahed (T3Doc,CodeId ,T2Id ,T3Id ,Bed ,Bes,[Year],T2TempId,[LastEditorId],[ControlCode])
	Select
		 T2.T3Id AS T3Doc
		,@C909251 AS CodeId
		,D.Id AS T2Id
		,T2.T3OwnerId AS T3Id
		,Case When D.TAFValue > 0 Then D.TAFValue ELSE 0 END AS Bed
		,Case When D.TAFValue > 0 Then 0 ELSE ABS(D.TAFValue) END AS Bes
		,T2.[CreateActiveYear] AS [Year]
		,T2.[T2MasterId] AS T2TempId	
		,T2.[LastEditorId]	
		,T2.[ControlCode]
	From @DATA AS D
	Inner JOIn dbo.CRDT_T2 T2 On D.Id = T2.Id
	Where T2.T3Id <> T2.T3OwnerId AND D.Id <> T2.T2MasterId
	UNION ALL
	Select 
		 T2.T3Id AS T3Doc
		,@C909201 AS CodeId
		,D.Id AS T2Id
		,T2.T3OwnerId AS T3Id
		,Case When D.TAFValue > 0 Then 0 ELSE ABS(D.TAFValue) END AS Bed
		,Case When D.TAFValue > 0 Then D.TAFValue ELSE 0 END AS Bes		
		,T2.[CreateActiveYear] AS [Year]
		,T2.[T2MasterId] AS T2TempId	
		,T2.[LastEditorId]	
		,T2.[ControlCode]	
	From @DATA AS D
	Inner JOIn dbo.CRDT_T2 T2 On D.Id = T2.Id
	Where T2.T3Id <> T2.T3OwnerId AND D.Id <> T2.T2MasterId
	IF @@ROWCOUNT = 0 GOTO T2CacheSetup
	INSERT INTO [dbo].[ACC_AccDoc] ([T3Id],[T3IdOrg],[DocType],[Detail],[ExternalId],[Date]
									,[AuditorId],[DocNo],[DaybookNo],[NDocNo],[NDaybookNo]
									,[PrinterId],[PrintDate],[Finishd],[State],[Year]
									,[UserDate],[QuanOfAttached],[ControlCode],[Candel])
	OUTPUT inserted.T3Id,inserted.[Year],inserted.Id,Inserted.[ExternalId] Into @DocOutputVahed (T3Doc,[Year],DId,[ExternalId])
	Select Distinct 
			 RP.T3Doc as T3Id
			,RP.T3Doc AS T3IdOrg
			,7 AS DocType
			,N'سند ناشي از ثبت تفاهم نامه بابت کد کنترلي '+ CAST(RP.[ControlCode] as NVARCHAR) +N' شناسه اعتباري ' + CAST(RP.T2Id as NVARCHAR) + N' واحد و شناسه ' +  CAST(RP.T2TempId as NVARCHAR) + N' در ستاد' AS [Detail]			
			,RP.T2Id as [ExternalId]
			,GETDATE() AS [Date]
			,(CASE WHEN [LastEditorId] IS NULL OR [LastEditorId] < 1 THEN 
				(Select MIN(P.Id) From dbo.ORG_Personnel AS P Where P.T3Id = RP.T3Doc)
				ELSE 
					[LastEditorId]
				END) AS AuditorId
			,0 AS DocNo
			,0 AS DaybookNo
			,0 AS NDocNo
			,0 AS NDaybookNo
			,(CASE WHEN [LastEditorId] IS NULL OR [LastEditorId] < 1 THEN 
				(Select MIN(P.Id) From dbo.ORG_Personnel AS P Where P.T3Id = RP.T3Doc)
			ELSE 
				[LastEditorId]
			END) AS PrinterId
			,GETDATE() AS [PrintDate]
			,0 AS [Finishd]
			,10 AS [State]
			,RP.[Year] AS [Year]
			,ISNULL((Select MAX(D.[UserDate]) From dbo.ACC_AccDoc AS D Where D.T3Id = RP.T3Doc AND D.[Year] = RP.[Year]),GETDATE()) AS [UserDate]
			,0 AS QuanOfAttached
			,(N'T2: ' + CAST(RP.T2Id AS NVARCHAR)) AS ControlCode
			,0 AS Candel
	FROM @RowPreDataVahed AS RP
	Update PD SET PD.DId = OU.DId
	FROM @RowPreDataVahed AS PD
	Inner JOIN @DocOutputVahed AS OU ON PD.T3Doc = OU.T3Doc AND PD.[Year] = OU.[Year] AND PD.T2Id =  OU.ExternalId 

	-- RADIFE ASNAd
	;With Data AS
	(
		Select * 
		FROM @RowPreDataSetad
		UNION ALL
		Select * 
		FROM @RowPreDataVahed
	)
	INSERT INTO [dbo].[ACC_AccDocRow]
           ([DId]
           ,[RowNo]
           ,[CodeId]
           ,[T2Id]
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
           ,[Quantity]
           ,[ExternalData]
           ,[T2Flg]
           ,[ISPrePay]
           ,[ISTempPey]
           ,[CheckIsOK]
           ,[ChConflictCode])
     SELECT
            [DId]
           ,ROW_NUMBER() OVER (PARTITION BY [DId] ORDER BY T3Doc,Bed DESC,Bes DESC,[CodeId]) AS [RowNo]
           ,[CodeId]
           ,[T2Id]
           ,[T3Id]
           ,N'بابت ثبت سيستمي تفاهم نامه شناسه ' + CAST([T2Id] AS NVARCHAR) + N' - ' + CAST([T2TempId] AS NVARCHAR) AS [Detail]
           ,N'' AS [Document]
           ,@MoneyId AS [MonyId]
           ,1 AS [MonyRatio]
           ,0 AS [Bed]
           ,0 AS [Bes]
           ,[Bed] AS [NBed]
           ,[Bes] AS [NBes]
           ,N'' AS [ChekNo]
           ,0 AS [Quantity]
           ,T2TempId AS [ExternalData]
           ,0 AS [T2Flg]
           ,0 AS [ISPrePay]
           ,0 AS [ISTempPey]
           ,0 AS [CheckIsOK]
           ,0 AS [ChConflictCode] 
      FROM Data
	
T2CacheSetup:
	;With PREDATA AS
	(
		Select D.Id,T2.T2MasterId, isnull([T3Id],-100) AS [T3Id],CONVERT(TinyInt,T2.[T2DCode]) AS [T2DTinyInt]
		From @DATA D
		Inner JOIn dbo.CRDT_T2 T2 On D.Id = T2.Id
	)
	, DATA AS
	(
		SELECT DISTINCT 
			 36 AS [TypeId]
			,-100 AS [T3Id]
			,-100 AS [LevelId]
			,-100 [ParentId]
			,[dbo].[UF_Pub_IdETCCreatorForList] (Id) AS [Etc]
		FROM PREDATA
		UNION
		SELECT DISTINCT 
			 36 AS [TypeId]
			,-100 AS [T3Id]
			,-100 AS [LevelId]
			,T2MasterId [ParentId]
			,0 AS [Etc]
		FROM PREDATA
		UNION
		SELECT DISTINCT 
			 36 AS [TypeId]
			,[T3Id]
			--,(Case When [Active] = 1 Then 0 Else 1 END) AS [LevelId]
			,1 AS [LevelId]			
			,-100 [ParentId]
			,[T2DTinyInt] AS [Etc]
		FROM PREDATA
		UNION
		SELECT DISTINCT 
			 36 AS [TypeId]
			,[T3Id]
			,0 AS [LevelId]
			,-100 [ParentId]
			,[T2DTinyInt] AS [Etc]
		FROM PREDATA		
	)
	MERGE dbo.None_CacheData  WITH (FASTFIRSTROW,READPAST) AS Target
	USING (
			Select Distinct 
				 [T3Id]
				,[TypeId]
				,[LevelId]
				,[ParentId]
				,[Etc] 
			From DATA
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
	--Update dbo.PUB_DSPEC Set LstWritedData = @Date
END";
            // Each change inserts two documents with DocType 7, State 10 and DocNo 0, one for
            // T3OwnerId and one for the row's T3Id; their new ids are mapped back through OUTPUT
            // on T3Doc, Year and ExternalId. Each document gets two rows on accounts 909201 and
            // 909251, with the amounts in NBed/NBes. Example: +200 on row 40 (master 30, T3Id 9,
            // owner 2) gives the T3Id 2 document NBed 200 on 909201 and NBes 200 on 909251, and
            // the T3Id 9 document NBed 200 on 909251 and NBes 200 on 909201. AuditorId and
            // PrinterId fall back to the lowest ORG_Personnel Id of that T3Id.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 026
            // Step 026 replaces the ACC_T1 deletion procedure.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 026 ");
            // The procedure looks the row up in UV_ACC_T1: no T3Id and no Code raises a not-found
            // message, and a Code without a T3Id raises a cannot-delete message. Otherwise
            // dependants go first, chosen by the Code's first character: '7' deletes STK_Stock
            // rows for the Id, and '1' deletes RP_BankAccounts rows and stamps cache TypeId 64.
            // Then the ACC_T1 row is deleted, cache TypeId 8 is stamped with FolderId as parent,
            // and OK = 1 is returned. Other first characters delete only the ACC_T1 row.
            sQuery = @"ALTER PROCEDURE [dbo].[usp_ACC_Del_T1]
	@UserId int, 
	@Id int
AS
BEGIN
Declare @T3Id int
Declare @ParentId int
Declare @Code Nvarchar(50)
Select @T3Id =[T3Id],@ParentId=[FolderId],@Code=[Code] From dbo.UV_ACC_T1 where (Id= @Id)
if (@T3Id is null AND @Code IS NULL) 
	Exec dbo.usp_None_Load_RAISERROR N'موردی برای حذف پيدا نشد'
ELSE if (@T3Id is null)
	Exec dbo.usp_None_Load_RAISERROR N'کد انتخابي قابل حذف نيست'
ELSE
	Begin
		Declare @ETC bigint
		Select @ETC = [dbo].[UF_Pub_IdETCCreatorForList] (@Id)
		Declare @LeftChar char(1)
		Set @LeftChar = Left(@Code,1)
		If (@LeftChar = '7')
			Begin
				Delete From dbo.STK_Stock where (t1Id = @Id) 
				--Exec [dbo].[usp_PUB_Save_CacheData] 30,@T3Id,-100,-100,@UserId,@ETC -- انبارها
			End
		ELSE 
		If (@LeftChar = '1')
			Begin
				Delete From dbo.RP_BankAccounts where (T1Id = @Id) 
				Exec [dbo].[usp_PUB_Save_CacheData] 64,@T3Id,-100,-100,@UserId,@ETC -- بانك" + "\u200C" + @"ها
			End
		Delete From dbo.ACC_T1 where (Id= @Id)
		Exec [dbo].[usp_PUB_Save_CacheData] 8,@T3Id,@ParentId,-100,@UserId,@ETC
		Select CAST(1 AS BIT) as [OK]
	End
END";
            // Example: Code '7101' removes its STK_Stock rows and then the ACC_T1 row, and stamps
            // only TypeId 8; Code '1201' removes bank account rows and stamps TypeId 64 as well.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 027
            // Step 027 replaces USP_STK_Load_IorE_List, which lists STK_GoodsImport or
            // STK_GoodsExport rows for one T3Id.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 027 ");
            // With @Etc NULL the procedure covers month @mm of year @yy and the month after; @mm
            // 12 with @yy 94 also takes month 1 of year 95. @isImport = 1 reads STK_GoodsImport,
            // and any other value, NULL included, reads STK_GoodsExport. @LevelId NULL or -100
            // keeps every kind; otherwise only that ImportKindIndex or GoodsExportKindIndex is
            // kept. FromOrToT3Code and FromOrToT3Name come from FromT3Id for imports and from
            // ToT3Id for exports.
            sQuery = @"ALTER PROCEDURE [dbo].[USP_STK_Load_IorE_List]
	@T3Id		int,
	@LevelId	int			= NULL, -- @ImportKindIndex
	@ParentId	int			= NULL, -- not need
	@Etc		sql_variant = NULL,	-- 000YY
	@yy			TinyInt		= NULL, 
	@mm			TinyInt		= NULL,
	@isImport	Bit			= NULL
AS
BEGIN
	Set NoCount ON
	IF (@Etc IS NULL)
	BEGIN
		Declare @NYY tinyint
		Declare @NMM tinyint
		Set @NMM = @mm + 1
		IF (@NMM > 12)
			Begin
				Set @NMM = 1
				Set @NYY = @yy + 1
			End
		ELSE
			SET @NYY = @yy
			
		IF (@isImport = 1)
			BEGIN
				SELECT I.Id	   As id
					,I.Serial	AS serial
					,I.UserDate AS date
					,I.[Description] AS [description]
					,CR.FullName AS creatorName -- ,ISNULL(CR.FirstName,'') + ' ' +ISNULL(CR.LastName,'') AS creatorName
					,I.createDate AS createDate
					,RP.Name AS recieverOrProviderName
					,RP.Code AS recieverOrProviderCode
					,I.ImportKindIndex AS kind
					,ST1.Name AS stokeName
					,ST1.Code AS stokeCode
					,Cast(0 as bit) AS rptType	
					,DT3.Code		AS FromOrToT3Code
					,DT3.Name		AS FromOrToT3Name
				FROM dbo.STK_GoodsImport AS I
				Inner Join [dbo].[STK_Stock] AS ST ON ST.Id = I.[StockId]
				Inner Join [dbo].[ACC_T1] AS ST1 ON ST1.Id = ST.[t1Id]
				Left Outer Join [dbo].[ORG_Personnel] AS CR ON CR.[Id] = I.[CreatorId]
				Left Outer Join [dbo].[ACC_T1] RP ON RP.[Id] = I.[ProviderId]
				Left Outer JOIN dbo.M_ORG_T3 AS DT3 ON I.FromT3Id = DT3.Id
				WHERE 
					I.T3Id = @T3Id
				AND
				(
						(I.YY = @yy AND I.MM = @mm)
					OR
						(I.YY = @NYY AND I.MM = @NMM)	
				)
				AND 
					(@LevelId IS NULL OR @LevelId = -100 OR I.ImportKindIndex = @LevelId)
				Return 
			END	
		ELSE
			BEGIN
				SELECT E.Id	   As id
					,E.Serial AS serial
					,E.ExportDate AS date
					,E.Descript AS [description]
					,CR.FullName AS creatorName -- ,ISNULL(CR.FirstName,'') + ' ' +ISNULL(CR.LastName,'') AS creatorName
					,E.CreateDate AS createDate
					,RP.Name AS recieverOrProviderName
					,RP.Code AS recieverOrProviderCode
					,E.GoodsExportKindIndex	AS kind
					,ST1.Name AS stokeName
					,ST1.Code AS stokeCode
					,Cast(1 as bit)	AS rptType	
					,DT3.Code		AS FromOrToT3Code
					,DT3.Name		AS FromOrToT3Name					
				FROM dbo.STK_GoodsExport AS E
				Inner Join [dbo].[STK_Stock] AS ST ON ST.Id = E.[StockId]
				Inner Join [dbo].[ACC_T1] AS ST1 ON ST1.Id = ST.[t1Id]
				Left Outer Join [dbo].[ORG_Personnel] AS CR ON CR.[Id] = E.[CreatorId]
				Left Outer Join [dbo].[ACC_T1] RP ON RP.[Id] = E.ReceiverId
				Left Outer JOIN dbo.M_ORG_T3 AS DT3 ON E.ToT3Id = DT3.Id
				WHERE 
					E.T3Id = @T3Id
				AND
				(
						(E.YY = @yy AND E.MM =  @mm)
					OR
						(E.YY = @NYY AND E.MM =@NMM)	
				)
				AND
					(@LevelId IS NULL OR @LevelId = -100 OR E.GoodsExportKindIndex = @LevelId)
				Return
			END
	END
	ELSE
		BEGIN
			Declare @StrData varchar(10)
			Set @StrData = Cast (@Etc as varchar)
			if (Len(@StrData) > 3 AND Left(@StrData,3) = '000')
				BEGIN	
						SELECT 
							 I.Id				As id
							,I.Serial			AS serial
							,I.UserDate			AS date
							,I.[Description]	AS [description]
							,CR.FullName		AS creatorName -- ,ISNULL(CR.FirstName,'') + ' ' +ISNULL(CR.LastName,'') AS creatorName
							,I.createDate		AS createDate
							,RP.Name			AS recieverOrProviderName
							,RP.Code			AS recieverOrProviderCode
							,I.ImportKindIndex	AS kind
							,ST1.Name			AS stokeName
							,ST1.Code			AS stokeCode
							,Cast(0 as bit)		AS rptType	
							,DT3.Code			AS FromOrToT3Code
							,DT3.Name			AS FromOrToT3Name							
						FROM dbo.STK_GoodsImport AS I
						Left Outer Join [dbo].[STK_Stock] AS ST ON ST.Id = I.[StockId]
						Left Outer Join [dbo].[ACC_T1] AS ST1 ON ST1.Id = ST.[t1Id]
						Left Outer Join [dbo].[ORG_Personnel] AS CR ON CR.[Id] = I.[CreatorId]
						Left Outer Join [dbo].[ACC_T1] RP ON RP.[Id] = I.[ProviderId]
						Left Outer JOIN dbo.M_ORG_T3 AS DT3 ON I.FromT3Id = DT3.Id
						WHERE 
							I.T3Id = @T3Id
						AND
							(I.YY	= Replace(@StrData,'000',''))
						AND
							(I.[Serial] = 0)
						AND
							(@LevelId IS NULL OR @LevelId = -100 OR I.ImportKindIndex = @LevelId)
						Order by I.UserDate DESC,I.Id
						Return
				END
		END	
END";
            // With @Etc set, only text longer than three characters that starts with '000' returns
            // anything: the rest of the text is the YY value, so '00094' lists the year 94 rows
            // with Serial 0, newest UserDate first. This branch left-joins STK_Stock and ACC_T1,
            // so rows without a stock still appear, whereas the month branches inner-join them and
            // drop such rows.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 028
            // Step 028 replaces usp_STK_Save_GoodsImport, which creates, edits or converts an
            // STK_GoodsImport row.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 028 ");
            // The procedure checks the year through UF_ACC_CheckYearActivity: '-1' raises a fixed
            // message, and any text other than '0' or '1' is raised as it stands. Id arguments
            // below 1 become NULL. With @ForChagePreToImport = 1, a row with Serial 0 gets the
            // next Serial for its T3Id, StockId, kind and YY, the next OrderSerial for the T3Id,
            // and a State (from UF_STK_GetStateForReturnImport for kind 7, 1 for kind 6, else 0).
            // Its YY and MM are read back in the same UPDATE for usp_STK_Save_ImportCacheData. A
            // row that already has a Serial only refreshes the cache. Example: existing Serials 1
            // to 14 give 15.
            sQuery = @"ALTER PROCEDURE [dbo].[usp_STK_Save_GoodsImport]
   @Id					int
  ,@StockId				int
  ,@ImportKindIndex		tinyint
  ,@Description			nvarchar(500)  =''
  ,@DealerId			Int	= NULL
  ,@WareHousingId		Int	= NULL
  ,@PurchaseOrderId		BigInt   = NULL
  ,@AccDocId			BigInt   = NULL
  ,@T3Id				Int
  ,@ProcessReport		nvarchar(max)  = NULL
  ,@Serial				int = NULL
  ,@UserDate			smalldatetime = NULL
  ,@UserId				Int = -1
  ,@ProviderId			Int = -1
  ,@YY					tinyint = 88
  ,@MM					tinyint = 1
  ,@ForChagePreToImport bit = 0
  ,@SetSerial			Bit	= 1		-- For Save Pre Import
  ,@ReceiverId			int = NULL	-- ForDirectExport
  ,@OrgUnitId			int = NULL	-- ForDirectExport
  ,@ProjectId			int = NULL	-- ForDirectExport
  ,@SelectAndReturn		bit = 1
As
Begin
Set NoCount ON
IF @Id < 1 SET @Serial = 0
-- Check Date And Year
Declare @Message Nvarchar (200)
Select @Message = dbo.UF_ACC_CheckYearActivity (@T3Id,@YY)
IF (@Message IS NOT NULL)
	BEGIN
		IF (@Message = N'-1')
			BEGIN
				Exec dbo.usp_None_Load_RAISERROR N'سال مالي انتخابي صحیح نیست'
				RETURN ;
			END
		ELSE IF (@Message <> N'0' AND @Message <> N'1')			
			BEGIN
				Exec dbo.usp_None_Load_RAISERROR @Message
				RETURN ;
			END
	END
-- Check Date And Year


if (@WareHousingId < 1) set @WareHousingId = null
if (@PurchaseOrderId < 1) set @PurchaseOrderId = null
if (@DealerId < 1) set @DealerId = null
if (@StockId < 1) set @StockId = null
if (@AccDocId < 1) set @AccDocId = null
if (@ProviderId < 1) set @ProviderId = null
if (@ReceiverId < 1) set @ReceiverId = NULL
if (@OrgUnitId < 1) set @OrgUnitId = NULL
if (@ProjectId < 1) set @ProjectId = NULL

IF (@ForChagePreToImport = 1)
	BEGIN
		IF EXISTS (
					Select Id 
					from [dbo].[STK_GoodsImport] with (READUNCOMMITTED)
					Where Id = @Id AND Serial > 0
					)
		BEGIN
			SELECT  @YY = YY,@MM = MM 
			from [dbo].[STK_GoodsImport] with (READUNCOMMITTED)
			Where Id = @Id
			EXEC dbo.usp_STK_Save_ImportCacheData @T3Id,@StockId,@YY,@MM,@ImportKindIndex
				IF (@SelectAndReturn = 1)
					Select * From [dbo].[STK_GoodsImport] Where Id = @Id
			RETURN;
		END
		Declare @StateForImp  tinyint
		SET @StateForImp = 0
		IF (@ImportKindIndex = 7) Select @StateForImp = dbo.UF_STK_GetStateForReturnImport (@Id)
		ELSE IF (@ImportKindIndex = 6)
			SET @StateForImp = 1
		UPDATE [dbo].[STK_GoodsImport] 
			SET 
			   [DealerId] = ISNull(@DealerId,[DealerId])
			  ,[WareHousingId] = ISNull(@WareHousingId,[WareHousingId])
			  ,[PurchaseOrderId] = ISNull(@PurchaseOrderId,[PurchaseOrderId])
			  ,[ProcessReport] = ISNull(@ProcessReport,[ProcessReport])
			  ,[ProviderId] = ISNull(@ProviderId,[ProviderId])
			  ,[StockId] = @StockId
			  ,[Serial] = ISNULL((Select Max(Serial) From [dbo].[STK_GoodsImport] WITH (ROWLOCK,HOLDLOCK) where T3Id = @T3Id AND StockId = @StockId AND ImportKindIndex = @ImportKindIndex AND YY =@YY ),0) + 1
			  ,[createDate] = GetDate()
			  ,[State] =  @StateForImp
			  ,[OrderSerial] = ISNULL((	Select Max([OrderSerial]) From [dbo].[STK_GoodsImport] where T3Id = @T3Id),0) + 1					  
			  ,@YY = YY
			  ,@MM = MM
			Where Id = @Id AND ISNull(Serial,0) = 0
		IF (@@ROWCOUNT > 0 AND @YY IS NOT NULL)
			BEGIN
				EXEC dbo.usp_STK_Save_ImportCacheData @T3Id,@StockId,@YY,@MM,@ImportKindIndex
				IF (@SelectAndReturn = 1)
					Select * From [dbo].[STK_GoodsImport] Where Id = @Id
			END
		Return
	END
	
DECLARE @FirstDayOfYear smalldatetime
DECLARE @LastDayOfYear smalldatetime
Select @FirstDayOfYear = FirstDay , @LastDayOfYear = LastDay
	From dbo.ACC_YEARS 
	Where T3Id = @T3Id AND [Year] = @YY
IF (@UserDate >	 @LastDayOfYear) 
	Select @UserDate = @LastDayOfYear , @MM = 12
ELSE IF (@UserDate <  @FirstDayOfYear) 
	Select @UserDate = @FirstDayOfYear  , @MM = 1
Declare @CreateDate SmallDateTime
Set	  @CreateDate = GetDate()
IF (@UserDate > @CreateDate)  
	Set @UserDate = @CreateDate;
IF 	(@ImportKindIndex = 1 AND @Id < 1)			
	BEGIn
		Select @Id = Max(Id) 
		From [dbo].[STK_GoodsImport] 
		Where	 
				ImportKindIndex = 1 
			AND [T3Id] = @T3Id 
			AND [StockId] = @StockId 
			AND AccDocId IS NULL
		IF @Id IS NULL Select @Id = Max(Id) 
		From [dbo].[STK_GoodsImport] 
		Where	 
				ImportKindIndex = 1 
			AND [T3Id] = @T3Id 
			AND [StockId] = @StockId 
		IF @Id IS NULL Set @Id = -1
	END
if (@Id > 0)
	Begin 
		Declare @LSTState tinyint
		Declare @LSTAccDocId bigint			 
		Select @LSTState=[State], @LSTAccDocId=AccDocId From [dbo].[STK_GoodsImport] Where Id = @Id
		IF ( @LSTAccDocId IS NOT NULL)
			BEGIN
				IF 	(@ImportKindIndex = 1)
					Exec dbo.usp_None_Load_RAISERROR N'براي اين انبار پيش از اين، رسيد ابتداي دوره (سوابق کالا) صادر و براي آن سند ثبت شده است. ثبت بيش از يک رسيد ابتداي دوره مجاز نيست'
				ELSE
					Exec dbo.usp_None_Load_RAISERROR N'براي اين رسيد سند صادر شده است و قابل ويرايش نيست'
				RETURN ;
			END
		IF (@LSTState > 0)
			BEGIN
				IF 	(@ImportKindIndex = 1)
					Exec dbo.usp_None_Load_RAISERROR N'براي اين انبار پيش از اين، رسيد ابتداي دوره (سوابق کالا) صادر و از مرحله نرخ گذاري گذشته و قابل ويرايش نيست'
				ELSE	
					Exec dbo.usp_None_Load_RAISERROR N'اين رسيد از مرحله نرخ گذاري گذشته است و قابل ويرايش نيست '
				RETURN ;
			END
		if (@AccDocId > 0)
			Begin
				Update 
					[dbo].[STK_GoodsImport] 
				set 
					[AccDocId]=@AccDocId  
				where Id = @Id
			End
		Else
			Begin
				UPDATE [dbo].[STK_GoodsImport]
				SET    [Description] = @Description
					  ,[DealerId] = @DealerId
					  ,[WareHousingId] = @WareHousingId
					  ,[PurchaseOrderId] = @PurchaseOrderId
					  ,[ProcessReport] = @ProcessReport
					  ,[ProviderId] = @ProviderId
					  ,[ReceiverId] = ISNULL(@ReceiverId,[ReceiverId])
					  ,@CreateDate = [createDate]
					  --,@UserDate = [UserDate]
					  ,@Serial = [Serial]
				Where Id = @Id
			End
		Select  Id, Serial, [UserDate]AS [Date],[UserDate]AS [UserDate],[createDate] AS createDate From [dbo].[STK_GoodsImport] where Id = @Id
		Return;
	End
else
	Begin
	   INSERT INTO [dbo].[STK_GoodsImport]
		   ([StockId]
		   ,[Serial]
		   ,[createDate]
		   ,[ImportKindIndex]
		   ,[Description]
		   ,[DealerId]
		   ,[WareHousingId]
		   ,[PurchaseOrderId]
		   ,[AccDocId]
		   ,[T3Id]
		   ,[ProcessReport]
		   ,[ProviderId]
		   ,[YY]
		   ,[MM]
		   ,[CreatorId]
		   ,[UserDate]
		   ,[ReceiverId]
		   ,[OrgUnitId]
		   ,[ProjectId]
		   ,[OrderSerial])
		Select
			@StockId
		   ,Case When @SetSerial = 1 Then (ISNULL((Select Max(Serial) From [dbo].[STK_GoodsImport] WITH (ROWLOCK,HOLDLOCK) where T3Id = @T3Id AND StockId = @StockId AND ImportKindIndex = @ImportKindIndex  AND YY =@YY),0)+1) Else 0 END AS Serial		   	   
		   ,@CreateDate
		   ,@ImportKindIndex
		   ,@Description
		   ,@DealerId
		   ,@WareHousingId
		   ,@PurchaseOrderId
           ,@AccDocId
		   ,@T3Id
		   ,@ProcessReport
		   ,@ProviderId
		   ,@YY
		   ,@MM
		   ,@UserId
		   ,@UserDate
		   ,@ReceiverId
		   ,@OrgUnitId
		   ,@ProjectId
		   ,Case When @SetSerial = 1 Then (ISNULL((Select Max([OrderSerial]) From [dbo].[STK_GoodsImport] where T3Id = @T3Id),0)+1) Else 0 END AS [OrderSerial] 	   
		Set @Id = scope_Identity();
		Select @Serial = [Serial] From [dbo].[STK_GoodsImport] Where Id = @Id
	END
IF (@SelectAndReturn = 1)	
Select  @Id AS Id, 
		@Serial AS [Serial], 
		@UserDate AS [userDate],
		@CreateDate AS [CreateDate] --From [STK_GoodsImport] Where Id = @Id	
--IF (@SelectAndReturn = 1)
--					Select * From [dbo].[STK_GoodsImport] Where Id = @Id
END";
            // UserDate is clamped into the ACC_YEARS bounds (setting MM to 12 or 1) and then to no
            // later than now; without an ACC_YEARS row the bounds are NULL and no clamp applies. A
            // new kind 1 row reuses the newest kind 1 row of the same stock, preferring one
            // without an AccDocId, so saving it again becomes an edit. Edits are refused when
            // AccDocId is set or State is above 0, and @AccDocId > 0 only links the document.
            // Inserts take the next Serial and OrderSerial when @SetSerial = 1, else 0.
            dc = Exec(sCode, sQuery);
        #endregion

        #region 2.0.6.3 P01:Code 029
            // Step 029 redefines the schema-bound view UV_AST_BaseCard over AST_Card.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.3 P01:Code 029 ");
            // WITH SCHEMABINDING requires two-part names, hence dbo. on every table, and it blocks
            // changes to the referenced columns while the view exists. The inner joins keep only
            // cards whose goods have three ancestor levels (GL3, GL2, GL1), a TypeIndex 0 and a
            // TypeIndex 1 AST_History row, at least one stored history and at least one history
            // row. Stored values come from the highest AST_StoredHistory Id per card, and the
            // LastState fields from the highest AST_History Id, with the user shown only for
            // TypeIndex 5, 6 or 11. DocId prefers IniDocId, else the newest stored history with
            // DocId > 0.
            sQuery = @"ALTER VIEW [dbo].[UV_AST_BaseCard] WITH SCHEMABINDING 
AS  
With HisIds As
(
   Select CardId
		  ,Max(Id) AS MId 
	From dbo.AST_StoredHistory 
	Group by CardId
)
, HisIdsWithDoc AS
(
    Select CardId
		  ,Max(Id) AS MId 
	From dbo.AST_StoredHistory 
	Where DocId > 0
	Group by CardId
)
, LastHistory AS
(
    Select CardId
		  ,Max(Id) AS MId 
	From  dbo.AST_History
	Group by CardId
)
SELECT 
	 C.[Id]
	,C.[T3Id]
	,T3.[Code] AS T3Code
	,T3.[Name] AS T3Name
	,C.[Serial]
	,C.[GoodsId]
	,G.[ParentId]  AS GoodsParentId
	,G.BigIntCode  AS GoodsCode
	,G.BigIntCodeUC  AS BigIntCodeUC
	,G.[Name]  AS GoodsName
	,ISNULL(GDP.[LocaLCode],G.[Code]) AS GoodsOldCode --[LocaLCode]
	,GL1.[Code]  AS GoodsL1Code
    ,GL1.[Name]  AS GoodsL1Name
    ,GL2.[Code]  AS GoodsL2Code
    ,GL2.[Name]  AS GoodsL2Name
    ,GL3.[Code]  AS GoodsL3Code
    ,GL3.[Name]  AS GoodsL3Name
	,C.[GoddsCardSerial]
	,C.[IsDescending]
	,C.[Rate]   AS RateForCalculate
	,C.[MinValue]  AS [MinValue]
	,CC.[Id] AS [CostCenterId]
	,CC.[Name] AS CCName
	,CC.[Code] AS CCCode
	,C.[HolderId]
	,HL.[FullName] AS   HolderName
	,HL.[NationalCode] AS HolderCode
	,C.[ReceiptId]
	,C.[CardCode]
	,C.[varData01]
	,C.[varData02]
	,C.[varData03]
	,C.[varData04]
	,C.[varData05]
	,C.[varData06]
	,C.[varData07]
	,C.[varData08]
	,C.[varData09]
	,C.[varData10]
	,C.[varData11]
	,C.[varData12]
	,C.[varData13]
	,C.[varData14]
	,C.[EditorId]
	,ED.[FullName] AS EditorName
	,ED.[NationalCode] AS EditorCode
	,C.[LocationId]	AS LocationId
	,L0.Id AS L0Id
	,L0.Name AS l0Name
	,L1.Id AS L1Id
	,L1.Name AS l1Name
	,L2.Id AS L2Id
	,L2.Name AS l2Name
	,C.[T2MId]
    ,T2M.Name AS T2MName
    ,T2M.Code AS T2MCode	
    ,ISNULL(C.IniDocId,Doc.Id) AS DocId
	,Doc.DocNo AS DocNo
	,Doc.Date AS DocDate
	,ISNULL(GDP.[NameEN],G.[NameEN]) AS [NameEN]
	,ISNULL(MEA.Name,N'عدد') AS [Measure]
	,G.[TechNo]
	,G.[Barcode]
	,ISNULL(GDP.[CommercialName],G.[CommercialName]) AS [CommercialName]
	,G.[AssetAccCode] AS AssetAccCodeId
	,G.[EndValueAccCode] AS EndValueAccCodeId
	,G.Rate
	,G.AstTypeIndex	  AS ASTTYpeIndex
	,G.AmorCostAccCodeId
	,G.AmorJamAccCodeId
	,H0.[Date]   as buyDate
	,H0.[Value]   as buy
	,SH.[DateOfRecord]   as startDateOrExpertDate
	,SH.[RecordPrice]  as recordPrice
	,SH.[Amortization]   as amortization
	,SH.[Repair]   as repair
	,SH.[Transport]   as transport
	,SH.[Etc] as etc
	,SH.[Install] as install
	,H1.[Value]   as expert 
	,(
		  ISNULL(H0.[Value] ,0)
		+ ISNULL(H1.[Value],0) 
		+ ISNULL(SH.[Repair],0) 
		+ ISNULL(SH.[Transport],0) 
		+ ISNULL(SH.[Etc],0) 
		+ ISNULL(SH.[Install],0))  AS RealTimeEndValue 
	,C.LstDocNo -- شماره سند قديم
	,C.LstDocDate   -- تاريخ سند قديم
	,C.ExportRowId	-- آي دي رديف حواله
	,C.DirectImpExpRowId	-- آي دي رديف رسيد تحويل مستقيم
	,EXPR.GoodsExportId AS [ExportId]	-- آي دي حواله
	,IMPR.GoodsImportId AS [DirectImpId]	-- آي دي رسيد تحويل مستقيم	
	,C.Finalize 
	,C.SETADSERIAL
	,C.L0SERIAL
	,(Cast(GL1.Code AS BigInt)*100000) + C.L0SERIAL AS FULLL1Serial
	,LHD.TypeIndex AS LastState
	,LHD.Id AS LastStateId
	,LHDP.FullName AS LastStateUser
	,LHD.Note AS LastStateNote
    FROM [dbo].[AST_Card]	AS C
	Inner Join [dbo].[STK_Goods] AS G ON C.[GoodsId] = G.Id
	Inner Join	[dbo].[STK_Goods] AS GL3 ON GL3.Id = G.ParentId
	Inner Join	[dbo].[STK_Goods] AS GL2 ON GL2.Id = GL3.ParentId
	Inner Join	[dbo].[STK_Goods] AS GL1 ON GL1.Id = GL2.ParentId
	Inner join	dbo.M_ORG_T3  AS T3 ON T3.Id = C.[T3Id]
	Inner Join [dbo].[AST_History] AS H0 ON H0.[CardId] = C.Id AND H0.[TypeIndex] = 0  -- خريد
	Inner Join [dbo].[AST_History] AS H1 ON H1.[CardId] = C.Id AND H1.[TypeIndex] = 1 --	کارشناسي
	Inner Join HisIds AS MSH ON MSH.CardId = C.Id
	Inner Join dbo.AST_StoredHistory AS SH ON SH.Id = MSH.MId
	Inner Join LastHistory AS LH ON C.Id = LH.CardId
	Inner Join dbo.AST_History AS LHD ON LH.MId = LHD.Id
	Left Outer join dbo.ORG_Personnel AS LHDP ON LHDP.Id =	LHD.UserId AND LHD.TypeIndex in (5,6,11)
	Left Outer Join dbo.STK_GoodsImportRow IMPR ON IMPR.Id = c.DirectImpExpRowId
	Left Outer Join dbo.STK_GoodsExportRow EXPR ON EXPR.Id = c.ExportRowId
	Left Outer Join dbo.CRDT_T2Base AS T2M	ON C.[T2MId] = T2M.Id
	Left Outer join dbo.ORG_Personnel AS HL ON HL.Id =	C.[HolderId]
	Left Outer Join dbo.ORG_Personnel AS ED ON ED.Id =	C.[EditorId]
	Left Outer Join dbo.AST_ASTLocaleData AS LD ON C.[LocationId] = LD.Id
	Left Outer join dbo.ORG_CostCenter AS CC ON CC.Id = LD.CCId
	Left Outer join dbo.AST_ASTLocation AS L0 ON L0.Id = LD.L0Id
	Left Outer join dbo.AST_ASTLocation AS L1 ON L1.Id = LD.L1Id
	Left Outer join dbo.AST_ASTLocation AS L2 ON L2.Id = LD.L2Id
	Left Outer Join HisIdsWithDoc AS AMSH ON AMSH.CardId = C.Id
	Left Outer Join dbo.AST_StoredHistory AS ASH ON ASH.Id = AMSH.MId
	Left Outer Join dbo.ACC_AccDoc AS Doc ON Doc.Id = ISNULL(C.IniDocId,ASH.DocId) 
	LEft Outer Join [dbo].[STK_GoodsDetailPrivate]	AS GDP ON	 GDP.[GoodsId]	= G.[Id] AND GDP.[T3Id] = C.[T3Id]
	LEft Outer Join [dbo].[STK_GoodsDetail]			AS GD ON	 GD.[GoodsId]	= G.[Id] AND GD.[T3Id]	= C.[T3Id]
	Left Outer Join dbo.STK_Measure AS MEA ON MEA.Id = ISNULL(GDP.[MeasureId],G.[MeasureId])
	--Where C.Serial > -1 -- NO DELETED";
            // RealTimeEndValue adds the TypeIndex 0 and TypeIndex 1 values to repair, transport,
            // etc and install, reading each NULL as 0, so 1,000 + 200 + 50 gives 1,250.
            // FULLL1Serial is the level-1 goods Code times 100000 plus L0SERIAL, so Code 12 with
            // serial 345 gives 1200345. GoodsOldCode, NameEN and CommercialName prefer the
            // STK_GoodsDetailPrivate row for the card's T3Id over STK_Goods, and Measure falls
            // back to a fixed literal when no STK_Measure row matches.
            dc = Exec(sCode, sQuery);
            #endregion
        }
        #endregion
    }
}
