using System;
using System.Linq;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2060
    {
        #region Patch_02

        /// <summary>
        /// sCode is passed unchanged to both Exec calls. Each call overwrites dc, so on return dc
        /// holds only the result of the second batch.
        /// </summary>
        public static void CodesPatch_02(Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref Int16 sCode)
        {
            // One buffer is reused: it holds the first batch text, then is replaced by the second
            // before the next Exec call.
            string sCommand = "";

            // The CREATE is wrapped in EXEC('...') so the IF NOT EXISTS guard can share its batch,
            // and every quote inside that literal is doubled; a rerun leaves an existing procedure
            // untouched. The altered procedure accepts RowIds made only of digits, commas and
            // spaces, and uses the first id to find the document ("15,16": Pos 3, FirstRowId 15).
            // It binds @Id, @Serial and @Date through sp_executesql, while the id list is spliced
            // into the text. RowIds of '-1' skips row linking and returns a null DId.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P02:Code 001 ");sCommand = "IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[usp_ACC_Save_SetT2ForDoc]') AND type in (N'P', N'PC'))\r\n" +
"EXEC('CREATE PROCEDURE [dbo].[usp_ACC_Save_SetT2ForDoc]\r\n" +
"\t\t\t@DocId bigint\r\n" +
"           ,@UserId int\r\n" +
"           ,@LoadDocATEnd bit = 1\r\n" +
"AS\r\n" +
"BEGIN\r\n" +
"\tSet Nocount On\r\n" +
"\tdeclare\t@T3Id int, @DocNo int, @LastState int\r\n" +
"\tSelect @T3Id = [T3Id] , @LastState = [State] , @DocNo = [DocNo] from dbo.ACC_AccDoc where ([Id] = @DocId AND [State] in (3,11))\r\n" +
"\tIF @T3Id IS NULL Or @T3Id < 1 Or @DocNo > 0 \r\n" +
"\t\tBEGIN\r\n" +
"\t\t\texec dbo.usp_None_Load_RAISERROR N''سند مورد نظر معتبر نيست يا اين عمليات پيش از اين انجام شده است''\r\n" +
"\t\t\tRETURN\r\n" +
"\t\tEND\r\n" +
"\tdeclare @NewState tinyint\r\n" +
"\tBEGIN TRY\r\n" +
"\t\tExec [usp_ACC_Save_GetNewState] @DocId,@LastState,@NewState OutPut\r\n" +
"\r\n" +
"\t\tif (@NewState = 6 AND ISNULL(@DocNo,0) < 1)\r\n" +
"\t\t\tExec dbo.usp_ACC_Save_SetDocDateAndNo @DocId,@UserId,@NewState\r\n" +
"\t\tELSE\r\n" +
"\t\t\tUPDATE [dbo].[ACC_AccDoc]\r\n" +
"\t\t\tSET  [State] = @NewState\r\n" +
"\t\t\tWhere Id= @DocId\r\n" +
"\r\n" +
"\t\tIF (@LoadDocATEnd = 1)\r\n" +
"\t\t\tExec dbo.usp_ACC_Load_DocById @DocId\t\r\n" +
"\tEND TRY\r\n" +
"\tBEGIN CATCH\r\n" +
"\t\tDECLARE @ERMESSAGE NVARCHAR(400)\r\n" +
"\t\tSET @ERMESSAGE = ERROR_MESSAGE()\r\n" +
"\t\texec dbo.usp_None_Load_RAISERROR @ERMESSAGE\r\n" +
"\t\tRETURN\r\n" +
"\tEND CATCH\r\n" +
"END')";dc = Exec(sCode, sCommand);AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.6.0 P02:Code 002 ");sCommand = "ALTER PROCEDURE [dbo].[usp_RP_Save_UpdateCheck]\r\n" +
"--\t@Type smallint, --  67\r\n" +
"\t@UserId int,\r\n" +
"\t@Id int,\r\n" +
"\t@Value float,\r\n" +
"\t@Date SmallDateTime,\r\n" +
"\t@Forwho nvarchar(300),\r\n" +
"\t@CleareRedirect bit,\r\n" +
"\t@State tinyint,\r\n" +
"\t@BookId int,\r\n" +
"\t@T3Id int,\r\n" +
"\t@RowIds nvarchar(MAx) = ''\r\n" +
"AS\r\n" +
"BEGIN\r\n" +
"\tSET NOCOUNT ON\r\n" +
"\t\r\n" +
"\t-- Detect RowId AND Doc For Update State Of Doc\r\n" +
"\tDeclare @FirstRowId bigint,@ERMESSAGE NVARCHAR(400)\r\n" +
"\tDeclare @DocId\t bigint\r\n" +
"\tDeclare @Pos int\r\n" +
"\tif (@RowIds != '-1')\r\n" +
"\tBegin \r\n" +
"\t\tIF (@RowIds LIKE '%[^0-9, ]%')\r\n" +
"\t\t\tBegin\r\n" +
"\t\t\t\tSET @ERMESSAGE = N'SP: Invalid row id list.'\r\n" +
"\t\t\t\tExec dbo.usp_None_Load_RAISERROR @ERMESSAGE\r\n" +
"\t\t\t\tRETURN;\r\n" +
"\t\t\tEND\r\n" +
"\t\tSet @Pos=CHARINDEX(',', @RowIds)\r\n" +
"\t\tIf  @Pos=0 Select \r\n" +
"\t\t\t@FirstRowId = Cast(@RowIds as bigint)\r\n" +
"\t\tElse Select \r\n" +
"\t\t\t@FirstRowId = Cast(Substring(@RowIds,1,@Pos-1) as bigint)\r\n" +
"\t\t\t\r\n" +
"\t\tSelect @DocId = DId From dbo.ACC_AccDocRow Where Id = @FirstRowId\r\n" +
"\t\tIF (@DocId IS NULL) \r\n" +
"\t\t\tBegin\r\n" +
"\t\t\t\tSET @ERMESSAGE = N'SP: سند براي شناسه رديف: ' + CAST(@FirstRowId AS NVARCHAR) + N' شناسايي نشد.'\r\n" +
"\t\t\t\tExec dbo.usp_None_Load_RAISERROR @ERMESSAGE\r\n" +
"\t\t\t\tRETURN;\r\n" +
"\t\t\tEND\r\n" +
"\tEND\r\n" +
"\r\n" +
"\t-- UPDATE RP_Check\r\n" +
"\tDeclare @Serial bigint\r\n" +
"\tUPDATE [dbo].[RP_Check]\r\n" +
"\tSET  [Value] = @Value\r\n" +
"\t\t,[Date] = @Date\r\n" +
"\t\t,[Forwho] = @Forwho\r\n" +
"\t\t,[CleareRedirect] = @CleareRedirect\r\n" +
"\t\t,[State] = @State\r\n" +
"\t\t,@Serial = [Serial]\r\n" +
"\tWHERE Id = @Id\r\n" +
"\tExec [dbo].[usp_PUB_Save_CacheData] 67,@T3Id,-100,@BookId,@UserId\r\n" +
"\tif (@RowIds != '-1')\r\n" +
"\tBegin \r\n" +
"\t\t--Declare @Str varchar(max)\r\n" +
"\t\t--Select @Str = \r\n" +
"\t\t--\t'IF Exists (Select CheckId From dbo.ACC_AccDocRow Where Id in  ('+@RowIds+') AND CheckId = '+ cast (@Id as varchar)+')\r\n" +
"\t\t--\t\tExec dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''\r\n" +
"\t\t--\t ELSE\r\n" +
"\t\t--\t\tUpdate dbo.ACC_AccDocRow Set CheckId = '+ cast (@Id as varchar)\r\n" +
"\t\t--\t\t+ ', ChekNo  = ' + @Serial \r\n" +
"\t\t--\t\t+ ', CheckDate = CONVERT(datetime ,'''+ CONVERT (varchar(50) , @Date ,111) + ''',111 ) \r\n" +
"\t\t--\t\t\twhere Id in ('+@RowIds+')'\r\n" +
"\t\t--Exec(@Str)\r\n" +
"\t\tDeclare @Str Nvarchar(max)\r\n" +
"\t\tSET @Str = N'IF Exists (Select CheckId From dbo.ACC_AccDocRow Where Id in  ('+@RowIds+ N') AND CheckId = @Id)\r\n" +
"\t\t\t\tExec dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''\r\n" +
"\t\t\t ELSE\r\n" +
"\t\t\t\tUpdate dbo.ACC_AccDocRow Set CheckId = @Id , ChekNo  = @Serial , CheckDate =  @Date \r\n" +
"\t\t\t\twhere Id in ('+@RowIds+ N')'\r\n" +
"\t\t--Exec(@Str)\t\t\r\n" +
"\t\texecute sp_executesql @Str,N'@Id int,@Serial bigint,@Date DateTime ',@Id=@Id,@Serial=@Serial,@Date=@Date\r\n" +
"\t\tIF (Select [dbo].[UF_ACC_GetNewStateHelperForCheck] (@DocId,22,22,6)) = 6   -- there is no means with 22 , it is random\r\n" +
"\t\t\tEXEC [dbo].[USP_CRDT_SAVE_CALC_DOC_T2] @DocId,@UserId,0,1\r\n" +
"\t\tELSE\r\n" +
"\t\t\tExec [dbo].[usp_PUB_Save_CacheData] 4,@T3Id,-100,@DocId,@UserId\r\n" +
"\tEND\r\n" +
"\tSelect @Id as Id ,@DocId AS DId\r\n" +
"END";dc = Exec(sCode, sCommand);}

        #endregion
    }
}
