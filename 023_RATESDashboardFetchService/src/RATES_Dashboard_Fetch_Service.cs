/*
 * Runs as a Windows service, or from a host that calls callOnStart, and repeatedly pulls
 * accounting rows from a configured list of remote database channels into one local database.
 * StartFetch waits a configured delay and then enters DoFetchAction, which loops in passes. Each
 * pass checks the local server's schema and installs it if needed, then calls FetchActionHelper
 * for each channel. That call checks the channel's schema, drains batches of deleted-row ids into
 * local deletes, copies one batch of full row data, and records the connection time locally. Every
 * database call goes through ExecDC, which runs a stored procedure over a remoting proxy and
 * rethrows its failure. Passes share the static serviceIsRunning flag, the ConfigData singleton,
 * the cached channel list and the per-host failure tables, and WriteLogFile appends each step's
 * text to size-limited log files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceProcess;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using System.Windows.Forms;
using RATES.DAL.Common;
using TELVEVIO.IO.Helper;
using System.IO;
using TELVEVIO.DATA;
using RATES.BL.Helper;
namespace RATES_Dashboard_Fetch_Service
{
    partial class RATES_Dashboard_Fetch_Service : ServiceBase
    {
        [Serializable]
        public class CData : ChannelDataV2
        {
            /// <summary>
            /// Both shorter constructors chain to the six-argument one with canExecWithoutPass
            /// false; this one keeps the given password and the next one passes an empty password.
            /// </summary>
            public CData(int port, string hostName, string connectionPass, short setadCode, string titleName)
                : this(port, hostName, connectionPass, false, setadCode, titleName) { }

            public CData(int port, string hostName, short setadCode, string titleName)
                : this(port, hostName, "", false, setadCode, titleName) { }

            /// <summary>
            /// The initializer value is overwritten by every constructor, since all of them end in
            /// the six-argument one.
            /// </summary>
            short setadCode = 131;
            public short SetadCode { get { return setadCode; } set { if (setadCode == value) return; setadCode = value; } }

            string titleName = "";
            public string TitleName { get { return titleName; } set { if (titleName == value) return; titleName = value; } }

            /// <summary>
            /// Passes the connection values to the base constructor and also assigns them to the
            /// inherited fields directly. canNotExecWithoutPass stores the inverse of the flag, so
            /// passing false sets it to true.
            /// </summary>
            public CData(int port, string hostName, string connectionPass, bool canExecWithoutPass, short setadCode, string titleName)
                : base(port, hostName, connectionPass, canExecWithoutPass)
            {
                this.port = port;
                this.hostName = hostName;
                this.connectionPass = connectionPass;
                this.canNotExecWithoutPass = !canExecWithoutPass;

                this.setadCode = setadCode;
                this.titleName = titleName;
            }
        };

        /// <summary>
        /// Name of the file in the application config folder that holds the whole serialized
        /// ConfigData, channel list included, not just the channels.
        /// </summary>
        public const string ChannelsFileName = "RATES_Dashboard_Service_CH.cfg";

        /// <summary>
        /// Holds every setting of the service. It is serialized as a single object into
        /// ChannelsFileName and read back through Instatance, which keeps one shared copy for the
        /// process.
        /// </summary>
        [Serializable()]
        public class ConfigData
        {
            /// <summary>
            /// The list has only a getter, so channels are changed by editing the list itself;
            /// after deserialization it holds whatever channels the file stored.
            /// </summary>
            List<CData> channelData = new List<CData>();
            public List<CData> ChannelData { get { return channelData; } }

            /// <summary>
            /// Seconds StartFetch sleeps before the first pass, and again before each restart after
            /// an exception.
            /// </summary>
            int secondBeforeStatrtService = 10;
            public int SecondBeforeStatrtService { get { return secondBeforeStatrtService; } set { if (secondBeforeStatrtService == value) return; secondBeforeStatrtService = value; } }

            /// <summary>
            /// Seconds DoFetchAction sleeps after going through all channels; with the default 10,
            /// a pass whose channel work takes 3 seconds starts again about every 13 seconds.
            /// </summary>
            int secAfterAllUns = 10;
            public int SecAfterAllUns { get { return secAfterAllUns; } set { if (secAfterAllUns == value) return; secAfterAllUns = value; } }

            int secAfterEachUn = 1;
            public int SecAfterEachUn { get { return secAfterEachUn; } set { if (secAfterEachUn == value) return; secAfterEachUn = value; } }

            /// <summary>
            /// Number of passes after which CHsList rereads the file; with the default 5, the
            /// channel list and all other settings are reloaded from disk on every fifth pass.
            /// </summary>
            int readCfgFileCounter = 5;
            public int ReadCfgFileCounter { get { return readCfgFileCounter; } set { if (readCfgFileCounter == value) return; readCfgFileCounter = value; } }

            /// <summary>
            /// Passed as the timeout argument of DALCaller.DoExecute for every stored procedure
            /// call the service makes.
            /// </summary>
            int connectionTimeOutSec = 300;
            public int ConnectionTimeOutSec { get { return connectionTimeOutSec; } set { if (connectionTimeOutSec == value) return; connectionTimeOutSec = value; } }

            byte logDatamode = 1;
            public byte LogDatamode{ get { return logDatamode; } set { if (logDatamode == value) return; logDatamode = value; } }
            ChannelDataV2 localConnectionData;
            public ChannelDataV2 LocalConnectionData()
            {
                if (localConnectionData == null)
                    localConnectionData = new ChannelDataV2(11387, "127.0.0.1", "", false);
                return localConnectionData;
            }

            /// <summary>
            /// Property form of LocalConnectionData: the getter creates the default when none is
            /// set, and the setter replaces it, so setting null makes the next read create the
            /// default again.
            /// </summary>
            public ChannelDataV2 LocalCnData { get { return LocalConnectionData(); } set { localConnectionData = value; } }

            /// <summary>
            /// Writes this object to the path from GetCfgFilePath through the helper library's
            /// serializer; Instatance loads the file whether its bytes are zipped or plain.
            /// </summary>
            public void Serialize()
            {
                TELVEVIO.IO.Helper.Serializer.SerializeWithComperssSafe(GetCfgFilePath(), this);
            }
            string defaultLogPath = TELVEVIO.IO.Helper.Application.ApplicationConfigFolder;
            /// <summary>
            /// A null or empty stored path falls back to the application config folder, and the
            /// getter always returns the path after passing it through Files.AddBackSlash.
            /// </summary>
            public string DefaultLogPath { get { if (string.IsNullOrEmpty(defaultLogPath)) defaultLogPath = TELVEVIO.IO.Helper.Application.ApplicationConfigFolder; return Files.AddBackSlash(defaultLogPath); } set { if (defaultLogPath == value) return; defaultLogPath = value; } }

            /// <summary>
            /// Joins the application config folder and ChannelsFileName by plain string
            /// concatenation, adding no separator between them.
            /// </summary>
            public static string GetCfgFilePath()
            {
                return TELVEVIO.IO.Helper.Application.ApplicationConfigFolder + ChannelsFileName;
            }

            /// <summary>
            /// One instance for the whole process, read by the service loop, CHsList, WriteLogFile
            /// and every ThreadsDataMover.
            /// </summary>
            static ConfigData _Instatance;
            /// <summary>
            /// Returns the cached instance and reads the file only on the first call or when
            /// byReseet is true.
            /// </summary>
            public static ConfigData Instatance(bool byReseet)
            {
                if (byReseet ||_Instatance == null)
                {
                    string cfgValFile = GetCfgFilePath();
                    // On a reload where the file is missing or cannot be read or deserialized,
                    // _Instatance keeps the previously loaded object, so the old settings stay in
                    // force; only when nothing was ever loaded does a default ConfigData take its
                    // place.
                    if (File.Exists(cfgValFile))
                        try
                        {
                            byte[] bytes = null;
                            // Tries to unzip first; if extraction throws, the raw file bytes are
                            // used unchanged, so both zipped and plain files load.
                            try { bytes = Compressors.Zip.Extract(File.ReadAllBytes(cfgValFile)); }
                            catch { bytes = File.ReadAllBytes(cfgValFile); }
                            // Any deserialization failure is swallowed by the outer empty catch,
                            // leaving _Instatance as it was.
                            _Instatance = Serializer.DeSeriallize<ConfigData>(bytes);
                        }
                        catch { }
                    if (_Instatance == null) _Instatance = new ConfigData();
                }
                return _Instatance;
            }
        }

        /// <summary>
        /// Static, so every instance in the process shares it. OnStop clears it, and the loops in
        /// DoFetchAction and FetchActionHelper read it only between steps, so a running database
        /// call or sleep finishes before the stop is seen.
        /// </summary>
        static bool serviceIsRunning = true;
        /// <summary>
        /// Returns one row holding RADA_VER from PUB_DSPEC, or 0 when that column does not exist.
        /// The select runs through EXEC because a direct reference to a missing column would fail
        /// when SQL Server binds the batch, even in the branch that is not taken.
        /// </summary>
        public const string SC_CheckTBLs =
            @"IF EXISTS (SELECT * FROM SYS.columns WHERE name = 'RADA_VER' AND OBJECT_ID = OBJECT_ID('[dbo].[PUB_DSPEC]'))
		EXEC('SELECT RADA_VER FROM [dbo].[PUB_DSPEC]')
	ELSE 
		SELECT 0 AS RADA_VER
";
        /// <summary>
        /// Installs the reporting schema on a server. The whole script sits in one IF NOT EXISTS
        /// block on the RADA_VER column, so it does work only while that column is missing; near
        /// its end it adds the column and sets it to 4, which CheckVer then reads as current.
        /// Inside, most objects are created only when absent, while several ALTER statements run
        /// unconditionally and replace earlier definitions, so procedures such as
        /// usp_RADA_RPTs_DELETEDROW and usp_RADA_RPTs_FULLDATA end in their last form. Triggers
        /// copy deleted rows aside and reset RADA_FLG on edited rows so they are sent again.
        /// </summary>
        public const string SC_CreateTBLs =
@"IF NOT EXISTS (SELECT * FROM SYS.columns WHERE name = 'RADA_VER' AND OBJECT_ID = OBJECT_ID('[dbo].[PUB_DSPEC]'))
BEGIN
IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[ACC_AccDocRowDeleted]'))
	BEGIN
		EXEC('CREATE TABLE [dbo].[ACC_AccDocRowDeleted] (
			[Id] [bigint] NOT NULL,
			[DId] [bigint] NOT NULL,
			[RowNo] [int] NULL,
			[CodeId] [int] NULL,
			[CostCenterId] [int] NULL,
			[ProjectId] [int] NULL,
			[T1Id] [int] NULL,
			[T2Id] [int] NULL,
			[T2_FId] [char](1) NULL,
			[T2_AZId] [int] NULL,
			[T3Id] [int] NULL,
			[Detail] [nvarchar](500) NULL,
			[Document] [nvarchar](20) NULL,
			[Date] [datetime] NULL,
			[MonyId] [smallint] NULL,
			[MonyRatio] [float] NULL,
			[Bed] [bigint] NOT NULL,
			[Bes] [bigint] NOT NULL,
			[NBed] [bigint] NOT NULL,
			[NBes] [bigint] NOT NULL,
			[ChekNo] [nvarchar](50) NULL,
			[CheckDate] [datetime] NULL,
			[Quantity] [float] NULL,
			[MeasureId] [int] NULL,
			[ExternalData] [nvarchar](20) NULL,
			[OrgId] [bigint] NULL,
			[CheckId] [int] NULL,
			[T2Flg] [bit] NOT NULL,
			[ISPrePay] [bit] NOT NULL,
			[ISTempPey] [bit] NOT NULL,
			[CheckIsOK] [bit] NOT NULL,
			[ExportRowId] [bigint] NULL,
			[ImportRowId] [bigint] NULL,
			[EI_RowId] [bigint] NULL,
			[ChConflictCode] [tinyint] NOT NULL,
			[OrgDocNo] [int] NOT NULL,
			[OrgRowNo] [int] NOT NULL,
			[RADA_FLG] [BIT] NOT NULL 
		) ON [PRIMARY]')
		;
		EXEC('ALTER TABLE [dbo].[ACC_AccDocRowDeleted] ADD  CONSTRAINT [DF_ACC_AccDocRowDeleted_RADA_FLG]  DEFAULT ((0)) FOR [RADA_FLG]')
	END
;
IF NOT EXISTS (SELECT * FROm Sys.columns WHERE name = 'RADA_FLG' AND object_id = OBJECT_ID('ACC_AccDocRow'))
	ALTER TABLE dbo.ACC_AccDocRow ADD [RADA_FLG] bit NOT NULL CONSTRAINT [DF_ACC_AccDocRow_RADA_FLG] DEFAULT (0)
;
IF NOT EXISTS (SELECT * FROM sys.triggers WHERE object_id = OBJECT_ID(N'[dbo].[TRG_ACC_DOCROW_RADA_RPT_DEL]'))
EXEC('CREATE TRIGGER [dbo].[TRG_ACC_DOCROW_RADA_RPT_DEL] ON [dbo].[ACC_AccDocRow] AFTER DELETE
AS 
BEGIN
		INSERT INTO [dbo].[ACC_AccDocRowDeleted]
			   ([Id]
			   ,[DId]
			   ,[RowNo]
			   ,[CodeId]
			   ,[CostCenterId]
			   ,[ProjectId]
			   ,[T1Id]
			   ,[T2Id]
			   ,[T2_FId]
			   ,[T2_AZId]
			   ,[T3Id]
			   ,[Detail]
			   ,[Document]
			   ,[Date]
			   ,[MonyId]
			   ,[MonyRatio]
			   ,[Bed]
			   ,[Bes]
			   ,[NBed]
			   ,[NBes]
			   ,[ChekNo]
			   ,[CheckDate]
			   ,[Quantity]
			   ,[MeasureId]
			   ,[ExternalData]
			   ,[OrgId]
			   ,[CheckId]
			   ,[T2Flg]
			   ,[ISPrePay]
			   ,[ISTempPey]
			   ,[CheckIsOK]
			   ,[ExportRowId]
			   ,[ImportRowId]
			   ,[EI_RowId]
			   ,[ChConflictCode]
			   ,[OrgDocNo]
			   ,[OrgRowNo]
			   ,[RADA_FLG])
		SELECT D.[Id]
			   ,D.[DId]
			   ,D.[RowNo]
			   ,D.[CodeId]
			   ,D.[CostCenterId]
			   ,D.[ProjectId]
			   ,D.[T1Id]
			   ,D.[T2Id]
			   ,D.[T2_FId]
			   ,D.[T2_AZId]
			   ,D.[T3Id]
			   ,D.[Detail]
			   ,D.[Document]
			   ,D.[Date]
			   ,D.[MonyId]
			   ,D.[MonyRatio]
			   ,D.[Bed]
			   ,D.[Bes]
			   ,D.[NBed]
			   ,D.[NBes]
			   ,D.[ChekNo]
			   ,D.[CheckDate]
			   ,D.[Quantity]
			   ,D.[MeasureId]
			   ,D.[ExternalData]
			   ,D.[OrgId]
			   ,D.[CheckId]
			   ,D.[T2Flg]
			   ,D.[ISPrePay]
			   ,D.[ISTempPey]
			   ,D.[CheckIsOK]
			   ,D.[ExportRowId]
			   ,D.[ImportRowId]
			   ,D.[EI_RowId]
			   ,D.[ChConflictCode]
			   ,D.[OrgDocNo]
			   ,D.[OrgRowNo]
			   ,0 AS [RADA_FLG]
			FROM deleted D
END')
;
IF NOT EXISTS (SELECT * FROM sys.triggers WHERE object_id = OBJECT_ID(N'[dbo].[TRG_ACC_DOCROW_RADA_RPT_UPDATE]'))
EXEC('CREATE TRIGGER [dbo].[TRG_ACC_DOCROW_RADA_RPT_UPDATE] ON [dbo].[ACC_AccDocRow] AFTER UPDATE
AS 
BEGIN
		UPDATE DR SET [RADA_FLG] = 0 
		FROM dbo.ACC_AccDocRow DR
		Inner JOIN  deleted D ON DR.Id = D.Id
		WHERE DR.[RADA_FLG] = 1
END')
;
IF OBJECT_ID(N'[ACC_T1Changed]') IS NULL
EXEC('CREATE TABLE [dbo].[ACC_T1Changed](
	[Id] [int] NOT NULL,
	[Code] [varchar](20) NULL,
	[Name] [nvarchar](150) NULL,
	[RADA_FLG] [Bit] NOT NULL	
	) ON [PRIMARY]
')
;
IF OBJECT_ID(N'[TRG_ACC_T1_RADA_RPT_UPDATE]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_ACC_T1_RADA_RPT_UPDATE] ON [dbo].[ACC_T1] AFTER UPDATE
AS 
BEGIN
		IF (UPDATE([Code]) OR UPDATE ([Name]))
		Insert Into [ACC_T1Changed] ([Id],[Code],[Name],[RADA_FLG])
		SELECT [Id],[Code],[Name],0 AS [RADA_FLG] FROM inserted
END
')
;
IF OBJECT_ID(N'[CRDT_T2Changed]') IS NULL
EXEC('CREATE TABLE [dbo].[CRDT_T2Changed](
	[Id] [int] NOT NULL,
	[T2MId] [int] NULL,
	[T2DCode] [varchar](2) NULL,
	[T2RId] [int] NULL,
	[T2BId] [int] NULL,
	[T2RHId] [int] NULL,
	[T2FCode] [char](1) NULL,
	[T2AZId] [int] NULL,
	[RADA_FLG] [bit] NOT NULL
) ON [PRIMARY]
')
;
IF OBJECT_ID(N'[TRG_CRDT_T2_RADA_RPT_UPDATE]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_CRDT_T2_RADA_RPT_UPDATE] ON [dbo].[CRDT_T2] AFTER UPDATE
AS 
BEGIN
	IF (UPDATE([T2MId]) OR UPDATE ([T2DCode]) OR UPDATE ([T2RId]) OR UPDATE ([T2BId]) OR UPDATE ([T2RHId]) OR UPDATE ([T2FCode]) OR UPDATE ([T2AZId]))
	Insert Into [CRDT_T2Changed] ([Id],[T2MId],[T2DCode],[T2RId],[T2BId],[T2RHId],[T2FCode],[T2AZId],[RADA_FLG])
	SELECT [Id],[T2MId],[T2DCode],[T2RId],[T2BId],[T2RHId],[T2FCode],[T2AZId],0 AS [RADA_FLG] FROM inserted
END
')
;
IF OBJECT_ID(N'[CRDT_T2BaseChanged]') IS NULL
EXEC('CREATE TABLE [dbo].[CRDT_T2BaseChanged](
	[Id] [int]  NOT NULL,
	[Code] [varchar](20) NULL,
	[Name] [nvarchar](200) NULL,
	[RADA_FLG] [bit] NOT NULL
) ON [PRIMARY]
')
;
IF OBJECT_ID(N'[TRG_CRDT_T2Base_RADA_RPT_UPDATE]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_CRDT_T2Base_RADA_RPT_UPDATE] ON [dbo].[CRDT_T2Base] AFTER UPDATE
AS 
BEGIN
	IF (UPDATE([Code]) OR UPDATE ([Name]))
		Insert Into [CRDT_T2BaseChanged] ([Id],[Code],[Name],[RADA_FLG])
		SELECT [Id],[Code],[Name],0 AS [RADA_FLG] FROM inserted
END
')
;
IF OBJECT_ID(N'[ACC_ProjectsChanged]') IS NULL
EXEC('CREATE TABLE [dbo].[ACC_ProjectsChanged](
	[Id] [int]  NOT NULL,
	[Name] [nvarchar](150) NULL,
	[Code] [varchar](20) NULL,
	[FULLCODE]  [varchar](70) NULL,
	[RADA_FLG] [bit] NOT NULL
) ON [PRIMARY]
')
;
IF OBJECT_ID(N'[TRG_ACC_Projects_RADA_RPT_UPDATE]') IS NULL
EXEC('CREATE TRIGGER [dbo].[TRG_ACC_Projects_RADA_RPT_UPDATE] ON [dbo].[ACC_Projects] AFTER UPDATE
AS 
BEGIN
	IF (UPDATE([Code]) OR UPDATE ([Name]))
		Insert Into [ACC_ProjectsChanged] ([Id],[Code],[Name],[FULLCODE],[RADA_FLG])
		SELECT [Id],[Code],[Name],[FULLCODE],0 AS [RADA_FLG] FROM inserted
END
')
;
IF OBJECT_ID(N'[dbo].[usp_RADA_RPTs_FULLDATA]') IS NULL
EXEC('CREATE PROCEDURE [dbo].[usp_RADA_RPTs_FULLDATA]
	@T3SETADCode CHAR(3)
AS
BEGIN
	DECLARE @T3BaseCode CHAR(5) = ''%''+@T3SETADCode+''%''
	DECLARE @RESULT TABLE
	(
		 DRId bigint
		,Value bigint
		,Code int
		,[Year] tinyint
		,T3Code nvarchar(50)
		,DRT3Code nvarchar(50)		
		,T2Id int
		,T2DCode varchar(2)
		,T2SourceCode varchar(20)
		,T2RowId int
		,T2RowCode varchar(20)
		,T2RowName nvarchar(200)
		,T2ProgramId int
		,T2ProgramCode varchar(20)
		,T2ProgramName nvarchar(200)
		,T2RHId int
		,T2RHCode varchar(20)
		,T2RHName nvarchar(200)
		,T1Id int
		,T1Code varchar(20)
		,T1Name nvarchar(150)
		,CCCode varchar(10)
	)
	Update 
		TOP(100) 
		DR 
	SET DR.RADA_FLG = 1
	OUTPUT  
		 inserted.Id AS DRId
		,(inserted.RValue + inserted.RNValue) AS Value
		,C.Code	AS Code
		,D.Year as [Year]
		,T3.Code as T3Code
		,DRT3.Code AS DRT3Code
		,T2.Id AS T2Id
		,T2.T2DCode AS T2DCode
		,T2Source.Code as T2SourceCode
		,T2Row.Id as T2RowId
		,T2Row.Code as T2RowCode
		,T2Row.Name as T2RowName
		,T2Program.Id as T2ProgramId
		,T2Program.Code as T2ProgramCode
		,T2Program.Name as T2ProgramName
		,T2RH.Id as T2RHId
		,T2RH.Code as T2RHCode
		,T2RH.Name as T2RHName
		,T1.Id AS T1Id
		,T1.Code AS T1Code
		,T1.Name AS T1Name
		,CC.Code AS CCCode
	INTO @RESULT
	FROM dbo.ACC_AccDoc D
	INNER JOIN dbo.ACC_AccDocRow DR ON D.Id = DR.DId  
			AND D.DocNo > 0 
			AND D.DocNo < 900000
			AND DR.OrgId IS NULL 
			AND DR.RADA_FLG = 0
	INNER JOIN dbo.M_ACC_Codes C ON C.Id = DR.CodeId 
	INNER JOIN dbo.M_ORG_T3 T3 ON D.T3Id = T3.Id 
			AND T3.Code like @T3BaseCode
	LEFT OUTER JOIN dbo.M_ORG_T3 DRT3 On DR.T3Id = DRT3.Id 
	LEFT OUTER JOIN dbo.CRDT_T2 T2 On DR.T2Id = T2.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Source On T2.T2MId = T2Source.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Row On T2.T2RId = T2Row.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Program On T2.T2BId= T2Program.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2RH On T2.T2RHId= T2RH.Id 
	LEFT OUTER JOIN dbo.ACC_T1 T1 ON DR.T1Id = T1.Id 
	LEFT OUTER JOIN dbo.ORG_CostCenter CC ON DR.CostCenterId = CC.Id  
	
	IF EXISTS (SELECT * FROM @RESULT)
		SELECT CAST( (Select (SELECT * FROM @RESULT FOR XML PATH(''ROW''), ELEMENTS , TYPE )FOR XML PATH(''RADA_RPT_FULLDATA''), TYPE ) AS NVARCHAR(MAX)) AS RESULT
	--SELECT * FROM @RESULT
END')
;
IF NOT EXISTS (SELECT * FROM sys.columns WHERE name = 'LocalId' AND OBJECT_ID = OBJECT_ID('ACC_AccDocRowDeleted'))
EXEC('ALTER TABLE dbo.ACC_AccDocRowDeleted ADD [LocalId] bigint not null Identity (1,1) 
;
ALTER TABLE dbo.ACC_AccDocRowDeleted ADD CONSTRAINT [PK_ACC_AccDocRowDeleted] PRIMARY KEY CLUSTERED 
(
	[LocalId] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]')
;
IF OBJECT_ID('RADA_FULLAccDATA') IS NULL
EXEC('CREATE TABLE dbo.RADA_FULLAccDATA 
(
		 LOCALId bigint IDENTITY (1,1) not null 
		,DRId bigint not null 
		,Value bigint
		,Code int
		,[Year] tinyint
		,T3Code nvarchar(50)
		,DRT3Code nvarchar(50)		
		,T2Id int
		,T2DCode varchar(2)
		,T2SourceCode varchar(20)
		,T2RowId int
		,T2RowCode varchar(20)
		,T2RowName nvarchar(200)
		,T2ProgramId int
		,T2ProgramCode varchar(20)
		,T2ProgramName nvarchar(200)
		,T2RHId int
		,T2RHCode varchar(20)
		,T2RHName nvarchar(200)
		,T1Id int
		,T1Code varchar(20)
		,T1Name nvarchar(150)
		,CCCode varchar(10)
, CONSTRAINT [PK_RADA_FULLAccDATA] PRIMARY KEY CLUSTERED 
(
	[LOCALId] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]')
;
IF OBJECT_ID ('USP_RADA_SAVE_FULLAccDATA') IS NULL
EXEC('Create Proc dbo.[USP_RADA_SAVE_FULLAccDATA] 
	 @XML NVARCHAR (MAX)
	,@PATCH NVARCHAR(100) = N''RADA_RPT_FULLDATA/ROW''
AS
BEGIN
	Declare @docHandle int
	EXEC sp_xml_preparedocument @docHandle OUTPUT, @XML
	Insert Into dbo.RADA_FULLAccDATA
	SELECT * FROM OPENXML (@docHandle,@PATCH,2) WITH dbo.RADA_FULLAccDATA
	EXEC sp_xml_removedocument @docHandle
END')
;
IF OBJECT_ID(N'[dbo].[usp_RADA_RPTs_DELETEDROW]') IS NULL
EXEC('CREATE PROCEDURE [dbo].[usp_RADA_RPTs_DELETEDROW]
	@T3SETADCode CHAR(3)
AS
BEGIN
	DECLARE @RESULT TABLE
	(
		 DRId bigint
	)
	Update 
		TOP(100) 
		DR 
	SET DR.RADA_FLG = 1
	OUTPUT  
		 inserted.Id AS DRId
	INTO @RESULT
	FROM  dbo.ACC_AccDocRowDeleted DR

	--SELECT * FROM @RESULT
	SELect  stuff((Select('','' + cast(DRId as Nvarchar))
	FROM @RESULT
	For xml path ( '''' )),1,1,'''')  as RESULTDIds	
	
END')
;
IF OBJECT_ID ('RADA_RPT_DATACACHE') IS NULL
EXEC('CREATE TABLE dbo.RADA_RPT_DATACACHE 
(
	 [Id] bigint Identity (1,1) NOT NULL
	,[Type] VARCHAR(50) NOT NULL
	,[DATA] NVARCHAR (MAX) NOT NULL
	,[Committed] Bit NOT NULL CONSTRAINT DF_RADA_RPT_DATACACHE_CMT  DEFAULT (0)
	,CONSTRAINT [PK_RADA_RPT_DATACACHE] PRIMARY KEY CLUSTERED 
		(
			[Id] ASC
		) 
		WITH 
		(
			 PAD_INDEX				= OFF
			,STATISTICS_NORECOMPUTE	= OFF
			,IGNORE_DUP_KEY			= OFF
			,ALLOW_ROW_LOCKS		= ON
			,ALLOW_PAGE_LOCKS		= ON
			,FILLFACTOR				= 90
		) ON [PRIMARY]
) ON [PRIMARY]')
;
EXEC('ALTER PROCEDURE [dbo].[usp_RADA_RPTs_DELETEDROW]
	@T3SETADCode CHAR(3)
	,@LstId bigInt = NULL
AS
BEGIN
	IF @LstId IS NOT NULL UPDATE dbo.RADA_RPT_DATACACHE SET [Committed] = 1 WHERE Id = @LstId ;
	DECLARE @RESULT TABLE
	(
		 DRId bigint
	)
	Update 
		TOP(100) 
		DR 
	SET DR.RADA_FLG = 1
	OUTPUT  
		 inserted.Id AS DRId
	INTO @RESULT
	FROM  dbo.ACC_AccDocRowDeleted DR 
	Where DR.RADA_FLG = 0
	--SELECT * FROM @RESULT
	IF EXISTS (SELECT * FROM @RESULT)
		BEGIN
			INSERT INTO dbo.RADA_RPT_DATACACHE ([Type],DATA,[Committed])
			SELECT ''ACC_DROWS'' AS [Type]
			,Stuff(
					( Select('','' + cast(DRId as Nvarchar)) FROM @RESULT For xml path ( '''' )	)
					,1
					,1
					,''''
				   )  AS DATA
			,0 AS [Committed]
		END
	SELECT TOP(1) 
	   [Id]
      ,[DATA]
	 FROM dbo.RADA_RPT_DATACACHE 
	 WHERE [Type] = ''ACC_DROWS'' AND [Committed] = 0
END')
;
EXEC('ALTER Proc [dbo].[USP_RADA_SAVE_FULLAccDATA] 
	 @XML NVARCHAR (MAX)
	,@PATCH NVARCHAR(100) = N''RADA_RPT_FULLDATA/ROW''
AS
BEGIN
	Declare @docHandle int
	EXEC sp_xml_preparedocument @docHandle OUTPUT, @XML
	;
	DELETE FROM FD
	FROm dbo.RADA_FULLAccDATA FD
	Inner JOIN (SELECT DRId,T3Code FROM OPENXML (@docHandle,@PATCH,2) WITH dbo.RADA_FULLAccDATA) DI
		ON FD.DRId = DI.DRId AND LEFT(FD.T3Code,3) = LEFT(DI.T3Code,3)
	;
	Insert Into dbo.RADA_FULLAccDATA
	SELECT * FROM OPENXML (@docHandle,@PATCH,2) WITH dbo.RADA_FULLAccDATA
	;
	EXEC sp_xml_removedocument @docHandle
END')

;
IF NOT EXISTS (SELECT * FROm SYS.columns WHERE name = 'SETADCODE' AND OBJECT_ID = OBJECT_ID('RADA_FULLAccDATA'))
	EXEC('ALTER TABLE dbo.RADA_FULLAccDATA ADD SETADCODE AS ISNULL(LEFT(T3Code,3),'''')')
;
IF NOT EXISTS (
	SELECT * 
	FROM sys.indexes 
	WHERE 
			object_id = OBJECT_ID(N'[dbo].[RADA_FULLAccDATA]') 
			AND 
			name = N'UIX_RADA_FULLAccDATA_K23_K2'
			)
EXEC('			
CREATE UNIQUE INDEX [UIX_RADA_FULLAccDATA_K23_K2] ON [dbo].[RADA_FULLAccDATA]
(
	SETADCODE ASC,
	DRId ASC
)
--WHERE ([ImportRowId] IS NOT NULL)
WITH 
(
  PAD_INDEX  = OFF
, STATISTICS_NORECOMPUTE  = OFF
, SORT_IN_TEMPDB = OFF
, IGNORE_DUP_KEY = OFF
, DROP_EXISTING = OFF
, ONLINE = OFF
, ALLOW_ROW_LOCKS  = ON
, ALLOW_PAGE_LOCKS  = ON
, FILLFACTOR = 90
) ON [PRIMARY]')
;
EXEC('ALTER Proc [dbo].[USP_RADA_SAVE_FULLAccDATA] 
	 @XML NVARCHAR (MAX)
	,@PATCH NVARCHAR(100) = N''RADA_RPT_FULLDATA/ROW''
AS
BEGIN
	Declare @docHandle int
	EXEC sp_xml_preparedocument @docHandle OUTPUT, @XML
	;
	DELETE FROM FD
	FROm dbo.RADA_FULLAccDATA FD
	Inner JOIN (SELECT DRId,T3Code FROM OPENXML (@docHandle,@PATCH,2) WITH dbo.RADA_FULLAccDATA) DI
		ON FD.DRId = DI.DRId AND FD.SETADCODE = LEFT(DI.T3Code,3)
	;
	Insert Into dbo.RADA_FULLAccDATA
	SELECT * FROM OPENXML (@docHandle,@PATCH,2) WITH dbo.RADA_FULLAccDATA
	;
	EXEC sp_xml_removedocument @docHandle
END')
;
EXEC('ALTER TRIGGER [dbo].[TRG_ACC_DOCROW_RADA_RPT_UPDATE] ON [dbo].[ACC_AccDocRow] AFTER UPDATE
AS 
BEGIN
		IF UPDATE([RADA_FLG]) RETURN;
		UPDATE DR SET [RADA_FLG] = 0 
		FROM dbo.ACC_AccDocRow DR
		Inner JOIN  deleted D ON DR.Id = D.Id
		WHERE DR.[RADA_FLG] = 1
END')
;
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[ACC_AccDocRow]') AND name = N'UIX_ACC_AccDocRow_RADA_K2_K26_44_')
EXEC('CREATE NONCLUSTERED INDEX [UIX_ACC_AccDocRow_RADA_K2_K26_44_] ON [dbo].[ACC_AccDocRow] 
(
	[DId] ASC,
	[OrgId] ASC
)
INCLUDE ( 
[RADA_FLG],
[CodeId],
[T3Id],
[T2Id],
[T1Id],
[CostCenterId],
[ProjectId],
[RValue],
[RNValue]
) WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON, FILLFACTOR = 90) ON [U_PS_ACC_DRDID]([DId])
')
;
IF OBJECT_ID(N'[dbo].[usp_RADA_DELETE_DELETEDAccRwoData]') IS NULL
	exec('CREATE PROCEDURE [dbo].[usp_RADA_DELETE_DELETEDAccRwoData]
	 @T3SETADCode CHAR(3)
	,@DRIds NVARCHAR(MAX)
AS
BEGIN
	DECLARE @IDS TABLE (DRId bigint)
	DECLARE @POS INT, @ITEM NVARCHAR(MAX)
	SET @DRIds = ISNULL(@DRIds,'''') + '',''
	WHILE CHARINDEX('','', @DRIds) > 0
	BEGIN
		SET @POS = CHARINDEX('','', @DRIds)
		SET @ITEM = LTRIM(RTRIM(LEFT(@DRIds, @POS - 1)))
		IF @ITEM <> '''' INSERT INTO @IDS (DRId) VALUES (CAST(@ITEM AS bigint))
		SET @DRIds = SUBSTRING(@DRIds, @POS + 1, LEN(@DRIds))
	END
	DELETE FROM dbo.RADA_FULLAccDATA WHERE T3Code like (@T3SETADCode + ''%'') AND DRId in (SELECT DRId FROM @IDS)
END')
else
	EXEC('ALTER PROCEDURE [dbo].[usp_RADA_DELETE_DELETEDAccRwoData]  
	 @T3SETADCode CHAR(3)
	,@DRIds NVARCHAR(MAX)
AS
BEGIN
	DECLARE @IDS TABLE (DRId bigint)
	DECLARE @POS INT, @ITEM NVARCHAR(MAX)
	SET @DRIds = ISNULL(@DRIds,'''') + '',''
	WHILE CHARINDEX('','', @DRIds) > 0
	BEGIN
		SET @POS = CHARINDEX('','', @DRIds)
		SET @ITEM = LTRIM(RTRIM(LEFT(@DRIds, @POS - 1)))
		IF @ITEM <> '''' INSERT INTO @IDS (DRId) VALUES (CAST(@ITEM AS bigint))
		SET @DRIds = SUBSTRING(@DRIds, @POS + 1, LEN(@DRIds))
	END
	DELETE FROM dbo.RADA_FULLAccDATA WHERE T3Code like (@T3SETADCode + ''%'') AND DRId in (SELECT DRId FROM @IDS)
END')
;
IF NOT EXISTS (SELECT * FROM SYS.columns WHERE name = 'RADA_LstCNDate' AND OBJECT_ID = OBJECT_ID('[dbo].[PUB_DSPEC]'))
	EXEC('ALTER TABLE dbo.PUB_DSPEC ADD [RADA_LstCNDate] DATETIME')
;
IF NOT EXISTS (SELECT * FROM sys.indexes 
WHERE object_id = OBJECT_ID(N'[dbo].[RADA_FULLAccDATA]') 
AND name = N'UIX_RADA_FULLAccDATA_K7')
EXEC('
CREATE NONCLUSTERED INDEX [UIX_RADA_FULLAccDATA_K7]
ON [dbo].[RADA_FULLAccDATA] ([DRT3Code])
INCLUDE ([Value],[Code],[Year],[T3Code])')
;
IF NOT EXISTS (SELECT * FROM sys.indexes 
WHERE object_id = OBJECT_ID(N'[dbo].[M_ORG_T3]') 
AND name = N'UIX_M_ORG_T3_K3_4_5')
EXEC('
CREATE NONCLUSTERED INDEX [UIX_M_ORG_T3_K3_4_5]
ON [dbo].[M_ORG_T3] ([Level])
INCLUDE ([Code],[Name])')
;
IF NOT EXISTS (SELECT * FROM sys.indexes 
WHERE object_id = OBJECT_ID(N'[dbo].[RADA_FULLAccDATA]') 
AND name = N'UIX_RADA_FULLAccDATA_K7_K24_3,4,5,6,20,21,22,23,10,12,13,14,15')
EXEC('
CREATE NONCLUSTERED INDEX [UIX_RADA_FULLAccDATA_K7_K24_3,4,5,6,20,21,22,23,10,12,13,14,15]
ON [dbo].[RADA_FULLAccDATA] ([DRT3Code],[SETADCODE])
INCLUDE ([Value],[Code],[Year],[T3Code],[T1Code],[T1Name],[CCCode],T2SourceCode,T2RowCode,T2RowName,T2ProgramCode,T2ProgramName)')
;
Update M_ORG_T3 SET Name = dbo.UF_YK_Replacer(N'واحد نمونه آلفا') WHERE Code = '331' AND Name NOT LIKE N'%آلفا%';
IF NOT EXISTS (SELECT * FROm SYS.columns WHERE name = 'DRT3IsNULL' AND OBJECT_ID=OBJECT_ID('dbo.RADA_FULLAccDATA'))
EXEC('ALTER TABLE dbo.RADA_FULLAccDATA ADD [DRT3IsNULL] AS ISNULL(CAST((CASE WHEN DRT3Code IS NULL THEN 1 ELSE 0 END) AS BIT),0)')
;
IF NOT EXISTS (SELECT * FROm SYS.columns WHERE name = 'UNCODEInt' AND OBJECT_ID=OBJECT_ID('dbo.RADA_FULLAccDATA'))
EXEC('ALTER TABLE dbo.RADA_FULLAccDATA ADD [UNCODEInt] AS ISNULL(CAST((isnull(left([T3Code],(3)),''0'')) AS Int),0)')
;
IF NOT  EXISTS (SELECT * FROM sys.indexes WHERE name = 'UIX_RADA_FULLAccDATA_FDAll_01')
EXEC('
CREATE NONCLUSTERED INDEX [UIX_RADA_FULLAccDATA_FDAll_01] ON [dbo].[RADA_FULLAccDATA] 
(
UNCODEInt ASC,
[T3Code] ASC,
[DRT3IsNULL] ASC,
[Code] ASC,
[Year] ASC
)
INCLUDE ( 
[Value],
[T1Code],
[T1Name],
[CCCode],
[T2SourceCode],
[T2RowCode],
[T2RowName],
[T2ProgramCode],
[T2ProgramName])
 WITH (PAD_INDEX  = OFF
 , STATISTICS_NORECOMPUTE  = OFF
 , SORT_IN_TEMPDB = ON
 , IGNORE_DUP_KEY = OFF
 , DROP_EXISTING = OFF
 , ONLINE = OFF
 , ALLOW_ROW_LOCKS  = ON
 , ALLOW_PAGE_LOCKS  = ON
 ) ON [PRIMARY]
');
IF NOT  EXISTS (SELECT * FROM sys.indexes WHERE name = 'UIX_RADA_FULLAccDATA_K6_3_4_5_25_26')
EXEC('CREATE NONCLUSTERED INDEX [UIX_RADA_FULLAccDATA_K6_3_4_5_25_26]
ON [dbo].[RADA_FULLAccDATA] ([T3Code])
INCLUDE ([Value],[Code],[Year],[DRT3IsNULL],UNCODEInt)
 WITH (PAD_INDEX  = OFF
 , STATISTICS_NORECOMPUTE  = OFF
 , SORT_IN_TEMPDB = ON
 , IGNORE_DUP_KEY = OFF
 , DROP_EXISTING = OFF
 , ONLINE = OFF
 , ALLOW_ROW_LOCKS  = ON
 , ALLOW_PAGE_LOCKS  = ON
 ) ON [PRIMARY]
')
;
EXEC('ALTER PROC [dbo].[usp_RADA_RPT_GetAccountRemain] -- usp_RADA_GetAccountRemain
		@UserId INT, --شناسه کاربر
		@UserRole TINYINT = 1, -- 1: کاربر واحد 2: کاربر ستاد 3: کاربر وزارت بهداشت و سازمان های نظارتی
		@FCode VARCHAR(1000) = ''100101'', --فیلتر کد حساب
		@FYear VARCHAR(50) = ''91'', -- فیلتر سال مالی
		@FSite VARCHAR(1000) = '''' , -- فیلتر کد ستاد
		@FT3 VARCHAR(1000) = '''' , --فیلتر کد شناسه مرکز
		@FT3Kind VARCHAR(50) = '''',-- فیلتر کد نوع واحد تابعه (منطبق بر کد بندی فعلی در شناسه مراکز)
		@FSource VARCHAR(1000) = '''', --فیلتر کد منبع اعتباری
		@FRow VARCHAR(1000) = '''', --فیلتر کد ردیف ابلاغی
		@FProgram VARCHAR(1000) = '''', --فیلتر کد برنامه
		@FDetail VARCHAR(1000) = '''', --فیلتر کد جزئی ترین سطح
		@GYear BIT =0, -- تفکیک سال مالی
		@GSite BIT =0, -- تفکیک ستاد
		@GT3 BIT =0, -- تفکیک شناسه مرکز
		@GT3Kind BIT =0,-- تفکیک نوع واحد تابعه
		@GSource BIT =0, -- تفکیک منبع اعتباری
		@GRow BIT =0, -- تفکیک ردیف ابلاغی
		@GProgram BIT =0, -- تفکیک برنامهv
		@GDetail BIT =0, -- تفکیک جزئی ترین سطح
		@GCode BIT = 0, -- تفکيک کد حساب
		@Nature TinyInt = 2 -- 0 Bed  - 1 Bes  - 2 - ALL

AS
BEGIN
	SET NOCOUNT OFF
	DECLARE @GValidate int = 0 -- اعتبار سنجي تفکيک ها براي آن که بيش از يک تفکيک به اشتباه درخواست نشده باشد
	DECLARE -- شناسايي جداول مورد نياز براي جوين ها
		 @JoinT3Site bit = 0
		,@JoinT3Kind bit = 0		 
		,@JoinT2 bit = 0
		,@JoinT2Source bit = 0
		,@JoinT2Row bit = 0
		,@JoinT2Program bit = 0
		,@JoinT1OrCC bit = 0
	DECLARE @FIELDBaseStr VARCHAR (200) -- انتخاب اطلاعاتي که بايد به عنوان خروجي مشاهده شوند
	
	IF @GCode = 1 		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' D.Code		[Code], C.Name			[Name] ''												END
	IF @GYear = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' D.Year		[Code], D.Year			[Name] ''												END
	IF @GSite = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' T3Site.Code	[Code], T3Site.Name		[Name] ''	SET @JoinT3Site = 1							END 
	IF @GT3 = 1			BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' T3.Code		[Code], T3.Name			[Name] ''												END
	IF @GT3Kind = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' T3Kind.Code	[Code], T3Kind.Name		[Name] ''	SET @JoinT3Kind = 1							END
	IF @GSource = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' T2Source.Code	[Code], T2Source.Name	[Name] ''	SET @JoinT2 = 1		SET @JoinT2Source = 1	END
	IF @GRow = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' D.T2RowCode		[Code], D.T2RowName		[Name] ''	SET @JoinT2 = 1		SET @JoinT2Row = 1		END
	IF @GProgram = 1	BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' D.T2ProgramCode	[Code], D.T2ProgramName	[Name] ''	SET @JoinT2 = 1		SET @JoinT2Program = 1	END
	IF @GDetail = 1		BEGIN SET @GValidate += 1	SET @FIELDBaseStr = '' ISNULL(ISNULL(D.T1Code,CC.Code),CAST(D.Code AS VARCHAR))	[Code], ISNULL(ISNULL(D.T1Name,CC.Name),C.Name)		[Name] ''	SET @JoinT1OrCC = 1							END

	IF @GValidate > 1 
		BEGIN
			EXEC dbRATES.DBO.usp_None_Load_RAISERROR N''اشتباه در ارسال اطلاعات، بيش از يک تفکيک انتخاب شده است''
			RETURN;
		END
	IF @GValidate = 0
		SET @FIELDBaseStr = '' Code			[Code], Name			[Name] ''	
	
	DECLARE @FBaseT3FilterForUser varchar(100) -- کنترل آن که کاربران هيچ واحدي نتوانند اطلاعات واحد هاي موازي يا بالاتر از خود را ببينند
	DECLARE @UserT3CodeForSelectDB VARCHAR(20)
	DECLARE @T3_3LeftCode  CHAR(3) = NULL
	IF NOT EXISTS (SELECT * FROM dbo.ORG_Personnel WHERE Id =  @UserId)
			SELECT @FBaseT3FilterForUser = ''000%'',@UserT3CodeForSelectDB = ''000'', @T3_3LeftCode = ''000''
	ELSE IF (@UserRole = 3)
		SELECT @FBaseT3FilterForUser = '''',@UserT3CodeForSelectDB = ''''
	ELSE IF (@UserRole = 2)
		BEGIN
			Select @FBaseT3FilterForUser = Case When T3.Code like ''99%'' THEN '''' ELSE (LEFT(T3.Code,3) + ''%'') END
			,@T3_3LeftCode =Case When T3.Code like ''99%'' THEN NULL ELSE LEFT(T3.Code,3)  END 
			,@UserT3CodeForSelectDB = Case When T3.Code like ''99%'' THEN '''' ELSE LEFT(T3.Code,3) END
			From dbo.ORG_Personnel P 
			Inner JOIN dbo.M_ORG_T3 T3 On P.T3Id = T3.Id
			Where P.Id = @UserId
		END
	ELSE -- IF (@UserRole = 1)
		BEGIN
			Select @FBaseT3FilterForUser = Case When T3.Code like ''99%'' THEN '''' ELSE (T3.Code + ''%'') END
			,@T3_3LeftCode =Case When T3.Code like ''99%'' THEN NULL ELSE LEFT(T3.Code,3)  END 
			,@UserT3CodeForSelectDB = Case When T3.Code like ''99%'' THEN '''' ELSE LEFT(T3.Code,3) END
			From dbo.ORG_Personnel P 
			Inner JOIN dbo.M_ORG_T3 T3 On P.T3Id = T3.Id
			Where P.Id = @UserId
		END
	IF LEN(@UserT3CodeForSelectDB) < 2 AND LEN (@FT3) > 2 SET  @UserT3CodeForSelectDB = LEFT(@FT3,3)
	IF LEN(@UserT3CodeForSelectDB) < 2 AND LEN (@FSite) > 2 SET  @UserT3CodeForSelectDB = LEFT(@FSite,3)
	
	SELECT
		 @FCode =		[dbo].[UF_PUB_SetSearchCodeStr] (@FCode,	'' C.[Code] '')
		,@FYear =		[dbo].[UF_PUB_SetSearchCodeStr] (@FYear,	'' CAST(D.[Year] AS VARCHAR) '') 
		,@FSite =		[dbo].[UF_PUB_SetSearchCodeStr] (@FSite,	'' D.UNCODEInt '')
		,@FT3Kind =		[dbo].[UF_PUB_SetSearchCodeStr] (@FT3Kind,	'' T3Kind.[Code] '')
		,@FSource =		[dbo].[UF_PUB_SetSearchCodeStr] (@FSource,	'' ISNull(T2Source.[Code],''''-'''') '')
		,@FRow =		[dbo].[UF_PUB_SetSearchCodeStr] (@FRow,		'' ISNull(D.[T2RowCode],''''-'''') '')
		,@FProgram =	[dbo].[UF_PUB_SetSearchCodeStr] (@FProgram,	'' ISNull(D.[T2ProgramCode],''''-'''') '')
		,@FDetail =		[dbo].[UF_PUB_SetSearchCodeStr] (@FDetail,	'' ISNull(ISNULL(ISNULL(D.T1Code,CC.Code),D.Code)  ,''''-'''') '')
		,@FBaseT3FilterForUser = [dbo].[UF_PUB_SetSearchCodeStr] (@FBaseT3FilterForUser,	'' T3.[Code] '')
		,@FT3 =			[dbo].[UF_PUB_SetSearchCodeStr] (@FT3,		'' T3.[Code] '')

	DECLARE @WhereStr VARCHAR (Max) = '''' -- ايجاد فيلتر هاي لازم
	IF (@T3_3LeftCode IS NOT NULL)	SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END +  N''D.[UNCODEInt] = '' + @T3_3LeftCode + N'' ''
	SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END +  N'' [DRT3IsNULL] = 1 ''

	IF (@FCode <> '''')		BEGIN												SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FCode		END
	IF (@FYear <> '''')		BEGIN												SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FYear		END 
	IF (@FSite <> '''')		BEGIN						SET @JoinT3Site = 1		SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FSite		END 
	IF (@FT3Kind <> '''')		BEGIN						SET @JoinT3Kind = 1		SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FT3Kind	END 
	IF (@FSource <> '''')		BEGIN SET @JoinT2 = 1		SET @JoinT2Source = 1	SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FSource	END 
	IF (@FRow <> '''')		BEGIN SET @JoinT2 = 1		SET @JoinT2Row = 1		SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FRow		END 
	IF (@FProgram <> '''')	BEGIN SET @JoinT2 = 1		SET @JoinT2Program= 1	SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FProgram	END 
	IF (@FDetail <> '''')		BEGIN SET @JoinT1OrCC = 1							SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FDetail	END 
	IF (@FT3 <> '''')			BEGIN												SET @WhereStr = CASE WHEN (@WhereStr <> '''') THEN (@WhereStr + '' AND '') ELSE '''' END + @FT3		END

	DECLARE @BaseSTR NVARCHAR (MAX) -- اسکريپت اصلي 
	= ''SELECT ''+  CHAR(13)
	+ Case WHEN @Nature = 1 THEN ''-'' ELSE '' '' END +''CAST(SUM(D.Value) AS DECIMAL) AS Value '' 
	+ CASE WHEN @GValidate = 0 THEN ('','''''''' Code ''  + CHAR(13) + '','''''''' Name '') 
	ELSE 
	(
		CASE 
			WHEN @GCode = 1		THEN ('',CAST(D.Code AS VARCHAR)  as [Code] ''  + CHAR(13) + '',C.Name	'')	
			WHEN @GYear = 1		THEN ('',CAST(D.Year AS VARCHAR) as [Code] ''  + CHAR(13) + '',CAST(D.Year AS NVARCHAR) as [Name] '')
			WHEN @GT3 = 1		THEN ('',T3.Code as Code''  + CHAR(13) + '',T3.Name as Name '')
			WHEN @GSite = 1		THEN ('',T3Site.Code as Code''  + CHAR(13) + '',T3Site.Name as Name '')
			WHEN @GT3Kind = 1	THEN ('',T3Kind.Code as Code''  + CHAR(13) + '',T3Kind.Name as Name '')
			WHEN @GSource = 1	THEN ('',T2Source.Code as Code''  + CHAR(13) + '',T2Source.Name as Name '')
			WHEN @GRow = 1		THEN ('',D.T2RowCode as Code''  + CHAR(13) + '',D.T2RowName as Name '')
			WHEN @GProgram = 1	THEN ('',D.T2ProgramCode as Code''  + CHAR(13) + '',D.T2ProgramName as Name '')
			WHEN @GDetail = 1	THEN ('',ISNULL(ISNULL(D.T1Code,CC.Code),CAST(D.Code AS VARCHAR)) as Code''  + CHAR(13) + '',ISNULL(ISNULL(D.T1Name,CC.Name),C.Name) as Name '')
			ELSE '''' END
	) END + ''
	,0 AS ERRSATAE
	,'''''''' AS ERR
	FROM dbo.RADA_FULLAccDATA D WITH (INDEX(UIX_RADA_FULLAccDATA_FDAll_01), READUNCOMMITTED)
	INNER JOIN dbo.M_ACC_Codes C ON C.Code = D.Code AND D.DRT3IsNULL = 1
	INNER JOIN dbo.M_ORG_T3 T3 ON T3.Code = D.T3Code '' + CASE WHEN (@FBaseT3FilterForUser <> '''') THEN ('' AND '' + @FBaseT3FilterForUser) ELSE '''' END + CHAR(13)
	+ CASE WHEN @JoinT3Site = 1		THEN '' INNER JOIN dbo.M_ORG_T3 T3Site ON T3Site.Id = T3.SetadId -- T3Site.Code = D.UNCODEInt ''	ELSE '''' END + CHAR(13)
	+ CASE WHEN @JoinT3Kind = 1		THEN '' INNER JOIN (SELECT Code,Name FROM dbo.M_ORG_T3 AS TMPT3K WHERE TMPT3K.[Level] = 2 UNION ALL SELECT ''''0'''' CODE ,N''''ستاد دانشگاه'''' NAME) AS T3Kind ON (T3.ISSetad = 1 AND T3Kind.Code = 0) OR (T3.ISSetad = 0 AND SUBSTRING(T3.Code,4,1) = T3Kind.Code) ''	ELSE '''' END + CHAR(13)
	+ CASE WHEN @JoinT2Source = 1	THEN '' LEFT OUTER JOIN dbo.CRDT_T2Base T2Source On D.T2SourceCode = T2Source.Code AND T2Source.Level = 0'' ELSE '''' END  + CHAR(13)
	+ CASE WHEN @JoinT1OrCC = 1		THEN '' LEFT OUTER JOIN dbo.ORG_CostCenter CC ON D.CCCode = CC.Code  ''	ELSE '''' END  + CHAR(13)
	+ CASE WHEN  (@WhereStr <> '''') THEN  (''	WHERE '' + @WhereStr ) ELSE '''' END  + CHAR(13)
	+CASE WHEN @GValidate = 0 THEN '''' ELSE ('' Group by ''  + REPLACE(REPLACE(@FIELDBaseStr,''[Name]'',''''),''[Code]'','''')  + CHAR(13)) END
	+ '' HAVING SUM(D.Value) != 0 ''  + CHAR(13)
	+ '' ORDER BY [Code],[Name] ''
	PRINT @BaseSTR;
	execute sp_executesql @BaseSTR,N''@T3SetadC int'',@T3SetadC = 0
END
')
IF NOT EXISTS (SELECT * FROM SYS.columns WHERE name = 'RADA_VER' AND OBJECT_ID = OBJECT_ID('[dbo].[PUB_DSPEC]'))
	BEGIN
		EXEC('ALTER TABLE dbo.PUB_DSPEC ADD [RADA_VER] int')
		EXEC('UPDATE dbo.PUB_DSPEC SET RADA_VER = 4')
	END
;
IF OBJECT_ID ('USP_RADA_LOAD_VER') IS NULL
EXEC('Create Proc dbo.[USP_RADA_LOAD_VER] 
	 @T3Code bigint = NULL
AS
BEGIN
	IF EXISTS (SELECT * FROM SYS.columns WHERE name = ''RADA_VER'' AND OBJECT_ID = OBJECT_ID(''[dbo].[PUB_DSPEC]''))
		EXEC(''SELECT RADA_VER FROM [dbo].[PUB_DSPEC]'')
	ELSE 
		SELECT 0 AS RADA_VER
END')
;
EXEC('ALTER PROCEDURE [dbo].[usp_RADA_RPTs_FULLDATA]
	 @T3SETADCode CHAR(3)
	,@LstId bigint = NULL
AS
BEGIN
	IF @LstId IS NOT NULL 
		UPDATE dbo.RADA_RPT_DATACACHE SET [Committed] = 1 WHERE Id = @LstId ;
	IF @T3SETADCode IS NULL RETURN;
	DECLARE @T3BaseCode CHAR(5) = ''%''+@T3SETADCode+''%''
	DECLARE @RESULT TABLE
	(
		 DRId bigint
		,Value bigint
		,Code int
		,[Year] tinyint
		,T3Code nvarchar(50)
		,DRT3Code nvarchar(50)		
		,T2Id int
		,T2DCode varchar(2)
		,T2SourceCode varchar(20)
		,T2RowId int
		,T2RowCode varchar(20)
		,T2RowName nvarchar(200)
		,T2ProgramId int
		,T2ProgramCode varchar(20)
		,T2ProgramName nvarchar(200)
		,T2RHId int
		,T2RHCode varchar(20)
		,T2RHName nvarchar(200)
		,T1Id int
		,T1Code varchar(20)
		,T1Name nvarchar(150)
		,CCCode varchar(10)
	)
	Update 
		TOP(4000) 
		DR 
	SET DR.RADA_FLG = 1
	OUTPUT  
		 inserted.Id AS DRId
		,(inserted.RValue + inserted.RNValue) AS Value
		,C.Code	AS Code
		,D.Year as [Year]
		,T3.Code as T3Code
		,DRT3.Code AS DRT3Code
		,T2.Id AS T2Id
		,T2.T2DCode AS T2DCode
		,T2Source.Code as T2SourceCode
		,T2Row.Id as T2RowId
		,T2Row.Code as T2RowCode
		,T2Row.Name as T2RowName
		,T2Program.Id as T2ProgramId
		,T2Program.Code as T2ProgramCode
		,T2Program.Name as T2ProgramName
		,T2RH.Id as T2RHId
		,T2RH.Code as T2RHCode
		,T2RH.Name as T2RHName
		,T1.Id AS T1Id
		,T1.Code AS T1Code
		,T1.Name AS T1Name
		,CC.Code AS CCCode
	INTO @RESULT
	FROM dbo.ACC_AccDoc D
	INNER JOIN dbo.ACC_AccDocRow DR ON D.Id = DR.DId  
			AND D.DocNo > 0 
			AND D.DocNo < 900000
			AND DR.OrgId IS NULL 
			AND DR.RADA_FLG = 0
	INNER JOIN dbo.M_ACC_Codes C ON C.Id = DR.CodeId 
	INNER JOIN dbo.M_ORG_T3 T3 ON D.T3Id = T3.Id 
			AND T3.Code like @T3BaseCode
	LEFT OUTER JOIN dbo.M_ORG_T3 DRT3 On DR.T3Id = DRT3.Id 
	LEFT OUTER JOIN dbo.CRDT_T2 T2 On DR.T2Id = T2.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Source On T2.T2MId = T2Source.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Row On T2.T2RId = T2Row.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2Program On T2.T2BId= T2Program.Id 
	LEFT OUTER JOIN dbo.CRDT_T2Base T2RH On T2.T2RHId= T2RH.Id 
	LEFT OUTER JOIN dbo.ACC_T1 T1 ON DR.T1Id = T1.Id 
	LEFT OUTER JOIN dbo.ORG_CostCenter CC ON DR.CostCenterId = CC.Id  
	
	
	--SELECT * FROM @RESULT
	
	--IF EXISTS (SELECT * FROM @RESULT)
	--	SELECT CAST( (Select (SELECT * FROM @RESULT FOR XML PATH(''ROW''), ELEMENTS , TYPE )FOR XML PATH(''RADA_RPT_FULLDATA''), TYPE ) AS NVARCHAR(MAX)) AS RESULT
	
	IF EXISTS (SELECT * FROM @RESULT)
		BEGIN
			INSERT INTO dbo.RADA_RPT_DATACACHE ([Type],DATA,[Committed])
			SELECT ''ACC_FULLDATA'' AS [Type]
			,(SELECT CAST( (Select (SELECT * FROM @RESULT FOR XML PATH(''ROW''), ELEMENTS , TYPE )FOR XML PATH(''RADA_RPT_FULLDATA''), TYPE ) AS NVARCHAR(MAX)))  AS DATA
			,0 AS [Committed]
		END

	UPDATE dbo.PUB_DSPEC SET RADA_LstCNDate = GETDATE();

	SELECT TOP(1) 
	   [Id]
      ,[DATA]
	 FROM dbo.RADA_RPT_DATACACHE 
	 WHERE [Type] = ''ACC_FULLDATA'' AND [Committed] = 0
END')
;
IF OBJECT_ID('RADA_CNSpec') IS NULL
EXEC('CREATE TABLE dbo.RADA_CNSpec
(
	 T3Code bigint
	,LastConnectionTime DateTime
, CONSTRAINT [PK_RADA_CNSpec] PRIMARY KEY CLUSTERED 
(
	[T3Code] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]')
;
IF OBJECT_ID ('USP_RADA_SAVE_CNSpec') IS NULL
EXEC('Create Proc dbo.[USP_RADA_SAVE_CNSpec] 
	 @T3Code bigint
AS
BEGIN
	MERGE dbo.RADA_CNSpec  WITH (FASTFIRSTROW,READPAST) AS Target
		USING (Select @T3Code AS T3Code) AS Source
			ON (Target.T3Code = Source.T3Code)
		WHEN MATCHED THEN
			UPDATE SET Target.[LastConnectionTime] = GETDATE()
		WHEN NOT MATCHED THEN
			INSERT (
					 T3Code
					,LastConnectionTime
					)
			VALUES (
					 Source.T3Code
					,GETDATE()
					);
END')
;

END
";
        /// <summary>
        /// Extra log sink, set only by callOnStart; it stays null when the service is started
        /// through OnStart, and WriteLogFile ignores any exception it throws.
        /// </summary>
        private LogWriter methodToWriteMessages;
        /// <summary>
        /// Passes counted since the channel list was last reloaded; DoFetchAction raises it once
        /// per pass and CHsList resets it to 0 when it reloads.
        /// </summary>
        int iFullCounter = 0;
        /// <summary>
        /// Cached channel list; WriteLogFile also uses this object as its lock.
        /// </summary>
        List<CData> _CHsList;

        /// <summary>
        /// InitializeComponent creates the component container and sets the service name.
        /// </summary>
        public RATES_Dashboard_Fetch_Service()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the cached channel list and loads it on first use. Once iFullCounter reaches
        /// ReadCfgFileCounter, it resets the counter and forces Instatance(true), so the file is
        /// reread; with 5, the pass whose increment brings the counter to 5 works from freshly read
        /// settings. The reload replaces the shared ConfigData, so settings other than the channels
        /// change too, and a value of 0 or less reloads on every call, WriteLogFile's calls
        /// included.
        /// </summary>
        List<CData> CHsList()
        {
            if (_CHsList == null) _CHsList = ConfigData.Instatance(false).ChannelData;
            if (iFullCounter >= ConfigData.Instatance(false).ReadCfgFileCounter)
            {
                iFullCounter = 0;
                _CHsList = ConfigData.Instatance(true).ChannelData;
            }
            return _CHsList;
        }

        /// <summary>
        /// Main loop of the service; it runs on the thread that called StartFetch until
        /// serviceIsRunning is cleared. The failure list and repeat counts are created once here
        /// and passed to every FetchActionHelper call, so a host's skip count carries across
        /// passes.
        /// </summary>
        private void DoFetchAction()
        {
            // One builder reused for the whole loop; each WriteLogFile call writes the text and
            // swaps in an empty builder through its ref parameter.
            StringBuilder sb = new StringBuilder();
            RATES.DAL.Common.ChannelDataV2 localConnection;
            // Hosts whose last attempt failed; FetchActionHelper skips them for a number of
            // passes.
            List<string> FailedIps = new List<string>();
            // Per-host count of passes skipped since the failure.
            Dictionary<string, int> FailedRep = new Dictionary<string, int>();
            // Runs until OnStop or callOnStop clears the static flag.
            while (serviceIsRunning)
            {
                // Lets the host process handle pending messages, because this loop can run on
                // the thread that called callOnStart.
                System.Windows.Forms.Application.DoEvents();
                sb.Append(Environment.NewLine);
                sb.AppendLine("START F ACTION");
                sb.AppendLine(HSDate.Now.ToString("YYYY/MM/DD HH:mm:ss.ffff"));
                sb.Append("READ LOCAL SETTINGs...");
                WriteLogFile(ref sb);
                try
                {
                    localConnection = ConfigData.Instatance(false).LocalConnectionData();
                    sb.AppendLine("OK");
                    sb.Append("HostName: ");
                    sb.AppendLine(localConnection.HostName);
                    sb.Append("Port: ");
                    sb.AppendLine(localConnection.Port.ToString());
                    sb.Append("CHEK LOCAL SERVER...");
                    // Checks the local server's schema version and installs the schema when it is
                    // older than 4; a failure here throws into the catch below and skips all
                    // channels for this pass.
                    CheckVer(ref sb, localConnection);
                    WriteLogFile(ref sb);

                    // Counted before CHsList is read in the foreach, so the reload check there
                    // already sees this pass.
                    iFullCounter++;
                    foreach (CData item in CHsList())
                    {
                        // Lets a stop take effect between channels instead of only after the whole
                        // list.
                        if (!serviceIsRunning) break;
                        // FetchActionHelper catches its own exceptions, so one failing channel
                        // does not stop the others.
                        FetchActionHelper(item, FailedIps, FailedRep);
                    }
                    sb.Append(Environment.NewLine);
                    sb.Append("Final_SE...");
                    sb.Append("SLP: ");
                    sb.Append(DateTime.Now.TimeOfDay.ToString());
                    sb.Append("...");
                    WriteLogFile(ref sb);
                    // The pause happens only when the pass got this far; after an exception the
                    // catch logs it and the next pass starts at once, with no pause.
                    System.Threading.Thread.Sleep(ConfigData.Instatance(false).SecAfterAllUns * 1000);
                    sb.Append("...END: ");
                    sb.Append(DateTime.Now.TimeOfDay.ToString());
                    WriteLogFile(ref sb);
                }
                catch (Exception e)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append("ErMessage: ");
                    sb.AppendLine(e.Message);
                    sb.Append("ErFull: ");
                    sb.AppendLine(e.ToString());
                    sb.AppendLine("----------------------------------------------------------");
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                    WriteLogFile(ref sb);
                }
            }
            sb.AppendLine("Stopped");
            WriteLogFile(ref sb);
            // Reached only after the flag was cleared; it calls OnStop, which clears the flag
            // again.
            callOnStop();
        }

        /// <summary>
        /// Copies one channel's changes into the local database. A host in FailedIps is skipped,
        /// and its repeat count in FailedRep goes up by one per pass; at 20 it leaves both tables
        /// and is tried again. Trace: a host fails in pass 1, passes 2 through 20 see counts 1 to
        /// 19 and only log "REP:" with the count, and in pass 21 the count reaches 20 and the host
        /// is contacted. Both tables are keyed by host name, so channels that share a host share
        /// this state.
        /// </summary>
        private void FetchActionHelper(CData cdv2, List<string> FailedIps, Dictionary<string, int> FailedRep)
        {
            bool flg = true;
            int i = 0;
            if (FailedIps.Contains(cdv2.HostName))
            {
                // The entry is removed before the new count is added back, since Dictionary.Add
                // throws on a key that is already present.
                if (FailedRep.TryGetValue(cdv2.HostName, out i))
                    FailedRep.Remove(cdv2.HostName);
                i++;
                // At 20 the host's entry is already gone from FailedRep and now leaves FailedIps,
                // so flg stays true and this call contacts the host.
                if (i >= 20)
                    FailedIps.Remove(cdv2.HostName);
                else
                {
                    FailedRep.Add(cdv2.HostName, i);
                    flg = false;
                }
            }

            TELVEVIO.DATA.Types.DataContainer dc = null;
            StringBuilder sb = new StringBuilder();
            string xml = "";
            long DL = 0;
            TELVEVIO.DATA.Types.DataContainer.DataRow dr;
            // Start time of this channel's work, used by the duration line at the end.
            DateTime sDt = DateTime.Now;
            sb.Append(Environment.NewLine);
            sb.AppendLine(HSDate.Now.ToString("YYYY/MM/DD HH:mm:ss.ffff"));
            sb.Append("TitleName: ");
            sb.AppendLine(cdv2.TitleName);
            sb.Append("SETAD: ");
            sb.AppendLine(cdv2.SetadCode.ToString());
            sb.Append("HostName: ");
            sb.AppendLine(cdv2.HostName);
            sb.Append("Port: ");
            sb.AppendLine(cdv2.Port.ToString());
            WriteLogFile(ref sb);
            // While the host is still being skipped, the log gets only the channel header and the
            // skip count.
            if (flg)
            {
                try
                {
                    sb.Append("START CHECK TBLs: ");
                    // Brings the remote schema up to version 4 when needed, before any of its
                    // procedures are called.
                    CheckVer(ref sb, cdv2);
                    WriteLogFile(ref sb);

                    sb.Append("READING DELETED ROWs...");
                    // This first call passes no @LstId, so nothing is committed. The remote
                    // procedure flags up to 100 not-yet-sent deleted rows, stores their ids as one
                    // comma-separated cache entry, and returns one uncommitted ACC_DROWS entry,
                    // which need not be the one just built.
                    dc = ExecDC(cdv2, "usp_RADA_RPTs_DELETEDROW"
                        , new SP_Parameter(ParamType.Char, "@T3SETADCode", System.Data.ParameterDirection.Input, cdv2.SetadCode.ToString(), 3)
                        , new SP_Parameter(ParamType.BigInt, "@LstId", System.Data.ParameterDirection.Input, DBNull.Value));
                    sb.AppendLine("OK");
                    WriteLogFile(ref sb);
                    // Each commit call below also builds and returns the next batch, so this loop
                    // repeats until the remote side has no uncommitted entry left and returns no
                    // row.
                    while (dc != null && dc.Data.Count > 0)
                    {
                        if (!serviceIsRunning) break;
                        sb.Append("...Processing...");
                        // Only the first row is read, because the remote procedure selects at most
                        // one entry.
                        dr = dc.AllRows()[0];
                        // Id of the cache entry, kept so the commit call marks exactly this entry.
                        DL = long.Parse(dr["Id"].Value.ToString());
                        // Parses and rejoins the ids, so "12,7" stays "12,7". A part that is not a
                        // whole number throws here, and the channel is marked failed before
                        // anything is deleted locally.
                        xml = NormalizeIdList(dr["DATA"].Value.ToString());
                        sb.Append("...DELETING FROM LOCAL SERVER...");
                        sb.Append("...LN:");
                        sb.Append(xml.Length);
                        sb.Append("...");
                        // Deletes local full-data rows whose T3Code starts with this setad code
                        // and whose DRId is in the list; the local procedure splits the list on
                        // commas itself.
                        dc = ExecDC(ConfigData.Instatance(false).LocalConnectionData()
                            , "usp_RADA_DELETE_DELETEDAccRwoData"
                            , new SP_Parameter(ParamType.Char, "@T3SETADCode", System.Data.ParameterDirection.Input, cdv2.SetadCode.ToString(), 3)
                            , new SP_Parameter(ParamType.NVarChar, "@DRIds", System.Data.ParameterDirection.Input, xml, xml.Length)
                            );
                        WriteLogFile(ref sb);
                        sb.Append("...DELETED. COMMITTING SOURCE...");
                        // Commits only after the local delete has returned, so a failure in
                        // between leaves the entry uncommitted and the remote side offers it again
                        // on a later pass. The same call also returns the next batch for the loop.
                        dc = ExecDC(cdv2, "usp_RADA_RPTs_DELETEDROW"
                        , new SP_Parameter(ParamType.Char, "@T3SETADCode", System.Data.ParameterDirection.Input, cdv2.SetadCode.ToString(), 3)
                        , new SP_Parameter(ParamType.BigInt, "@LstId", System.Data.ParameterDirection.Input, DL));
                        sb.AppendLine("COMMITTED");
                        WriteLogFile(ref sb);
                    }
                    // A stop during the delete loop skips the full-data step and the
                    // connection-time record.
                    if (serviceIsRunning)
                    {
                        sb.Append("READING FULL DATA...");
                        // The remote procedure flags up to 4000 unsent rows with no OrgId, from
                        // documents with DocNo above 0 and below 900000 whose T3 code contains the
                        // setad code. It stores them as one XML cache entry, updates
                        // RADA_LstCNDate and returns one uncommitted ACC_FULLDATA entry. A trigger
                        // resets the flag on rows edited after sending, so they come back in a
                        // later batch.
                        dc = ExecDC(cdv2, "usp_RADA_RPTs_FULLDATA"
                        , new SP_Parameter(ParamType.Char, "@T3SETADCode", System.Data.ParameterDirection.Input, cdv2.SetadCode.ToString(), 3)
                        , new SP_Parameter(ParamType.BigInt, "@LstId", System.Data.ParameterDirection.Input, DBNull.Value));
                        sb.AppendLine("OK");
                        WriteLogFile(ref sb);
                        // At most one full-data batch is moved per channel per pass, unlike the
                        // delete loop above.
                        if (dc != null && dc.Data.Count > 0)
                        {
                            sb.Append("PROCESSING...");
                            // As with deleted rows, the remote procedure returns at most one
                            // entry, so only the first row is read.
                            dr = dc.AllRows()[0];
                            DL = long.Parse(dr["Id"].Value.ToString());
                            xml = dr["DATA"].Value.ToString();
                            sb.Append("WRITE LOCAL...");
                            sb.Append("LN:");
                            sb.AppendLine(xml.Length.ToString());
                            // The local procedure first deletes rows with the same DRId and setad
                            // prefix and then inserts the XML rows, so a row sent again replaces
                            // its older copy instead of adding a second one.
                            dc = ExecDC(ConfigData.Instatance(false).LocalConnectionData()
                                , "USP_RADA_SAVE_FULLAccDATA"
                                , new SP_Parameter(ParamType.NVarChar, "@XML", System.Data.ParameterDirection.Input, xml, xml.Length)
                                );
                            WriteLogFile(ref sb);
                            sb.Append("COMMITING SOURCE...");
                            // A null setad code makes the remote procedure mark entry DL committed
                            // and return straight away, so no new batch is built and no rows come
                            // back.
                            dc = ExecDC(cdv2, "usp_RADA_RPTs_FULLDATA"
                            , new SP_Parameter(ParamType.Char, "@T3SETADCode", System.Data.ParameterDirection.Input, DBNull.Value)
                            , new SP_Parameter(ParamType.BigInt, "@LstId", System.Data.ParameterDirection.Input, DL));
                            sb.AppendLine("OK");
                        }
                        sb.Append("SET TIME FOR: ");
                        sb.Append(cdv2.SetadCode);
                        sb.Append("...");
                        WriteLogFile(ref sb);
                        // Stores the current time against this setad code in the local RADA_CNSpec
                        // table and inserts the row the first time; it runs even when no data
                        // came.
                        dc = ExecDC(ConfigData.Instatance(false).LocalConnectionData()
                            , "USP_RADA_SAVE_CNSpec"
                            , new SP_Parameter(ParamType.BigInt, "@T3Code", System.Data.ParameterDirection.Input, cdv2.SetadCode)
                            );
                        sb.AppendLine("OK");
                        WriteLogFile(ref sb);
                    }
                }
                catch (Exception e)
                {
                    // Puts the host on the skip list, so the following passes count its skips as
                    // described above instead of contacting it.
                    FailedIps.Add(cdv2.HostName);
                    sb.Append(Environment.NewLine);
                    sb.Append("ErMessage: ");
                    sb.AppendLine(e.Message);
                    sb.Append("ErFull: ");
                    sb.AppendLine(e.ToString());
                    sb.AppendLine("----------------------------------------------------------");
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                }
            }
            else
            {
                // "REP:" is followed by the number of passes this host has now been skipped.
                sb.Append(Environment.NewLine);
                sb.Append("REP:");
                sb.AppendLine(i.ToString());
            }
            // Absolute time spent on this channel; Duration is needed because start minus now is
            // negative.
            sb.AppendLine((sDt - DateTime.Now).Duration().ToString());
            WriteLogFile(ref sb);
        }

        /// <summary>
        /// Reads the schema version of the server behind lc, runs SC_CreateTBLs when the version is
        /// below 4, and writes each outcome to sb.
        /// </summary>
        private void CheckVer(ref StringBuilder sb, RATES.DAL.Common.ChannelDataV2 lc)
        {
            int Ver = ExecInt32(lc, SC_CheckTBLs);
            sb.Append("VER. IS:");
            sb.AppendLine(Ver.ToString());
            // -1 is what ExecInt32 returns when the call gave no container or no rows, so nothing
            // is installed in that case.
            if (Ver == -1)
            {
                sb.AppendLine("READ VER. ERRR ");
                return;
            }
            // A missing RADA_VER column reads as 0 and leads here; the script then adds the column
            // and sets it to 4, so the next check logs "VER. OK.".
            if (Ver < 4)
            {
                sb.AppendLine("Updating...");
                WriteLogFile(ref sb);
                // A failing script throws out of ExecDC into the caller's catch, so the "Updated"
                // lines are logged only after it ran.
                ExecBoolean(lc, SC_CreateTBLs);
                sb.AppendLine("Updated");
                sb.AppendLine("NEW VER. IS: 4");

            }
            else if (Ver == 4)
                sb.AppendLine("VER. OK.");
            else
                sb.AppendLine("PROGRAM ERR. SET VER. TO SERVICE");
        }

        /// <summary>
        /// Appends the text of sb to the current log file, passes the same text to
        /// methodToWriteMessages, and then gives the caller an empty builder. The lock on the
        /// channel list keeps writes from overlapping. A failure goes to Program.EventWriter and
        /// leaves sb as it is, so its text is written again with the next call.
        /// </summary>
        private void WriteLogFile(ref StringBuilder sb)
        {
            
            System.Windows.Forms.Application.DoEvents();
            try
            {
                // Makes sure _CHsList is loaded before it is used as the lock object; this call
                // can also trigger the periodic reload.
                CHsList();
                lock (_CHsList)
                {
                    int path = 0;
                    bool flg = true;
                    string file = "";
                    // Looks for the first of RADA_SRV_0001.Log, RADA_SRV_0002.Log and so on that
                    // does not exist or is at most 2097152 bytes (2 MiB). If 0001 holds 3 MB and
                    // 0002 holds 1 MB, the text goes to 0002, and a file whose check throws is
                    // used as it is.
                    while (flg)
                    {
                        path++;
                        file = ConfigData.Instatance(false).DefaultLogPath + "\\RADA_SRV_" + path.ToString().PadLeft(4, '0') + ".Log";
                        try
                        {
                            if (System.IO.File.Exists(file))
                            {
                                FileInfo fi = new FileInfo(file);
                                // True means the file is over the limit, so the loop tries the
                                // next number.
                                flg = fi.Length > 2097152;
                            }
                            else flg = false;
                        }
                        catch { flg = false; }
                    }
                    string str = sb.ToString();
                    
                    // Appends the text as UTF-8; a file can pass the limit by one write before
                    // later writes move to the next number.
                    File.AppendAllText(file, str, Encoding.UTF8);
                    try { if (methodToWriteMessages != null) methodToWriteMessages(str); }
                    catch { }
                    System.Windows.Forms.Application.DoEvents();
                    // Replaces the caller's builder through the ref parameter, which is how every
                    // caller's buffer is emptied after a write.
                    sb = new StringBuilder();
                }
            }
            catch (Exception e) { Program.EventWriter(e); }
        }

        /// <summary>
        /// Parses each comma-separated part as a signed 64-bit integer in the invariant culture and
        /// joins the results with commas, so " 12, -3" becomes "12,-3". An empty input, an empty
        /// part or any non-numeric text throws FormatException.
        /// </summary>
        private static string NormalizeIdList(string ids)
        {
            StringBuilder res = new StringBuilder();
            foreach (string part in ids.Split(','))
            {
                long id = long.Parse(part.Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture);
                if (res.Length > 0) res.Append(',');
                res.Append(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return res.ToString();
        }

        /// <summary>
        /// Runs SQL text on the channel and returns the first cell as a bool; an empty or missing
        /// result counts as true.
        /// </summary>
        private static bool ExecBoolean(RATES.DAL.Common.ChannelDataV2 cdv2, string str)
        {
            TELVEVIO.DATA.Types.DataContainer dc = ExecDC(cdv2, str);
            if (dc == null || dc.Data.Count == 0) return true;
            return Convert.ToBoolean(dc.Data[0][0]);
        }

        /// <summary>
        /// Runs SQL text and reads the first cell as Int32, returning -1 when there is no container
        /// or no row.
        /// </summary>
        private static int ExecInt32(RATES.DAL.Common.ChannelDataV2 cdv2, string str)
        {
            TELVEVIO.DATA.Types.DataContainer dc = ExecDC(cdv2, str);
            if (dc == null || dc.Data.Count == 0) return -1;
            return Convert.ToInt32(dc.Data[0][0]);
        }

        private static TELVEVIO.DATA.Types.DataContainer ExecDC(RATES.DAL.Common.ChannelDataV2 cdv2, string str)
        {
            return ExecDC(cdv2, "usp_PUB_Load_StrRunner"
                , new SP_Parameter(TELVEVIO.DATA.Types.ParamType.NVarChar, "@Str", System.Data.ParameterDirection.Input, str, str.Length));
        }

        /// <summary>
        /// Builds a ThreadsDataMover for the call and runs it through RunThread. An exception
        /// stored in the result is rethrown here, so callers see remote failures as exceptions. A
        /// null result gives null, and a result of another type also gives null through the as
        /// cast.
        /// </summary>
        private static TELVEVIO.DATA.Types.DataContainer ExecDC(RATES.DAL.Common.ChannelDataV2 cdv2, string SpName, params TELVEVIO.DATA.Types.SP_Parameter[] Params)
        {
            TELVEVIO.DATA.Types.TreadsDataMoverBase res = new ThreadsDataMover(cdv2, SpName, Params).RunThread();
            if (res != null)
            {
                if (res.Ex != null) throw res.Ex;
                return res.Result as TELVEVIO.DATA.Types.DataContainer;
            }
            return null;
        }
        /// <summary>
        /// Entry point for running outside the service manager: it stores the log callback and runs
        /// StartFetch on the calling thread, which does not return until the loop stops.
        /// </summary>
        internal void callOnStart(string[] args, LogWriter met)
        {
            methodToWriteMessages = met;
            StartFetch(args);
        }

        /// <summary>
        /// Ends the loop by calling OnStop, which only clears serviceIsRunning.
        /// </summary>
        internal void callOnStop()
        {
            OnStop();
        }
        /// <summary>
        /// Starts the work on a new thread so OnStart returns at once, since the service control
        /// manager expects a prompt return from it.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            System.Threading.Thread worker = new System.Threading.Thread(delegate() { StartFetch(args); });
            worker.Start();
        }

        /// <summary>
        /// Setting serviceIsRunning to true here lets a later start run the loop again after a
        /// previous stop has cleared the flag.
        /// </summary>
        private void StartFetch(string[] args)
        {
            BELDEVAN.SetThisIsServer();
            serviceIsRunning = true;
            try
            {
                // Waits SecondBeforeStatrtService seconds, 10 by default, before the first pass.
                System.Threading.Thread.Sleep(ConfigData.Instatance(false).SecondBeforeStatrtService * 1000);
                // Blocks this thread for the service's whole life, because DoFetchAction returns
                // only after a stop.
                DoFetchAction();
                return;
            }
            catch (Exception er)
            {
                Program.EventWriter(er);
                // After logging, it starts over by calling itself, which waits the start delay
                // again; each retry runs one call deeper on the same thread's stack.
                this.StartFetch(args);
            }
        }

        /// <summary>
        /// Only clears the flag; the worker sees it at its next check, after any current database
        /// call or sleep ends.
        /// </summary>
        protected override void OnStop()
        {
            serviceIsRunning = false;
        }

        /// <summary>
        /// Carries one stored procedure call so RunThread can execute it; the channel, procedure
        /// name and parameters are kept in fields for DoActionForOtherThread.
        /// </summary>
        [Serializable()]
        public class ThreadsDataMover : TreadsDataMoverBase
        {
            internal ChannelDataV2 cdv2;
            internal string SpName;
            internal SP_Parameter[] Params;

            internal ThreadsDataMover(ChannelDataV2 cdv2, string SpName, SP_Parameter[] Params)
            {
                this.cdv2 = cdv2;
                this.SpName = SpName;
                this.Params = Params;
            }

            public override object DoActionForOtherThread()
            {
                // Gets a .NET Remoting proxy for SharedObject at the channel's connection URL
                // through Activator.GetObject, and runs the procedure through DALCaller.DoExecute
                // with the shared ConnectionTimeOutSec setting.
                return DALCaller.DoExecute(10301, SpName, Params, ConfigData.Instatance(false).ConnectionTimeOutSec
                   , Activator.GetObject(typeof(RATES.DAL.Common.SharedObject), cdv2.GetConnectionURL()) as RATES.DAL.Common.SharedObject);
            }
        }
    }
}
