/*
 * Applies one database upgrade step as a fixed series of T-SQL batches that can be run again
 * without harm. It creates and seeds a salary document title table, adds a procedure that loads
 * it, and then replaces a series of legacy-named indexes on ACC_AccDocRow with indexes under
 * descriptive names. Codes builds each batch in SQLCode, logs a timestamped step marker through
 * AddMessage, and passes the text and sCode to the Exec delegate. Every batch checks the catalog
 * before it creates or drops anything, so a database that already has the changes is left as it
 * is. After the last batch, Currentpatch is set to 0.
 */
using System.Windows.Forms;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds one entry point and no state, so everything a step needs travels through the
    /// parameters of Codes.
    /// </summary>
    internal static class SQLTO4025
    {
        /// <summary>
        /// Runs the batches strictly in the order written. Each Exec call overwrites the ref
        /// DataContainer, so on return it holds only the last batch's result. The same sCode is
        /// passed to every call, and Currentpatch is written once, at the end.
        /// </summary>
        static public void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // One buffer is reused for every batch; each assignment below replaces the previous
            // text entirely rather than appending to it.
            string SQLCode = "";

            // Each step logs its marker before its batch runs, so when a batch fails, the last
            // marker logged names the step that was in progress. The stamp shows hours, minutes,
            // seconds and four fractional-second digits.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 001 ");
            // Creates and seeds the table only when OBJECT_ID finds no such table, so the seed
            // rows go in once and a re-run cannot duplicate them. The INSERT runs in its own EXEC,
            // so it is compiled after the CREATE TABLE has made the table exist. Inside that
            // string, doubled quotes such as N''...'' reach the server as ordinary N'...'
            // literals. Each title passes through UF_YK_ReplacerV39, which must already exist in
            // dbo. Id values come from the IDENTITY column.
            SQLCode = @"IF OBJECT_ID('dbo.ACC_Salary_DocTitles') IS NULL
BEGIN
	EXEC('CREATE TABLE dbo.ACC_Salary_DocTitles
(
	Id INT IDENTITY(1,1) NOT NULL CONSTRAINT PK_ACC_Salary_DocTitles PRIMARY KEY CLUSTERED,
	Title NVARCHAR(500) NOT NULL
)');

	EXEC('INSERT INTO dbo.ACC_Salary_DocTitles(Title)
    SELECT [dbo].[UF_YK_ReplacerV39](N''ارتقا ويزيت کارکنان : کارانه'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''اضافه کار'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''اياب و ذهاب پرسنل'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''بازخريد مرخصي'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''بن پرداختي'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''پرداخت حق الزحمه بيمه روستائي'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق آنکالي پزشکان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق التدريس'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق الزحمه ترويج زايمان طبيعي کارکنان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق الزحمه کلينيک ويژه پزشکان-کارکنان=کارانه'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق فني واحدهاي فني'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق لباس'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق مديريت مديران'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حق مسکن'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''حقوق'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''سنوات خدمت'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''طرح تمام وقتي پزشکان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''عيدي و پاداش'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کارانه اورژانس'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کارانه مديران'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کمک هزينه فوت و ازدواج افراد تحت تکلف'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''ماموريت'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''محروميت از مطب'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''مقيمي پزشکان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''هزينه مهد کودک'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کارانه پزشکان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کارانه کارکنان'') AS Title UNION ALL
    SELECT [dbo].[UF_YK_ReplacerV39](N''کمک هزينه غذا ، کمک هزينه معلولين ، ساير مزايا و حق الزحمه کارکنان'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''سایر مزایا'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''تمام وقتی اعضای هیات علمی'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''محرومیت از مطب'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''مرخصی'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''آنکالی'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''حق مسئولیت مدیران'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''کمک هزینه'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''پاداش'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''پاداش خارج از شمول'') AS Title UNION ALL
	SELECT [dbo].[UF_YK_ReplacerV39](N''کارانه تعرفه گذاری خدمات پرستاری'') AS Title')
END";
            // First use of Exec; the container it returns replaces dc here and again after every
            // later step.
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 002 ");
            // CREATE PROCEDURE must be the only statement in its batch, so it is wrapped in EXEC
            // behind the existence check. The check only tests whether the name is present, so an
            // existing procedure of that name is kept even if its body differs from this one. The
            // procedure returns every title row ordered by Id.
            SQLCode = @"IF OBJECT_ID('USP_ACC_LOAD_Salary_DocTitles') IS NULL
	EXEC('CREATE PROCEDURE USP_ACC_LOAD_Salary_DocTitles
@UserId INT
AS
BEGIN 
	SET NOCOUNT ON;
	SELECT * FROM [dbo].[ACC_Salary_DocTitles] ORDER BY Id
END')";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 003 ");
            // Index steps 003 to 013 share one pattern. If the legacy index exists, any index that
            // already has the new name is dropped first, then the legacy one, so the new index is
            // rebuilt from the definition below. The filegroup suffix puts the index on INDEXES
            // when that filegroup exists and on PRIMARY otherwise. The final create runs only if
            // the new name is absent. Example: a first run that finds only the legacy index drops
            // it and creates the new one. A second run finds no legacy index and the new name
            // present, so it changes nothing.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_FK_K32_K1')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_ExportRowId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_ExportRowId] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_K32_K1] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_ExportRowId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_ExportRowId] ON [dbo].[ACC_AccDocRow]
(
	[ExportRowId] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            // Replacement index keyed on ExportRowId, then Id.
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 004 ");
            // Same pattern for the EI_RowId lookup, keyed on EI_RowId, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_FK_K34_K1')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_EI_RowId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_EI_RowId] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_K34_K1] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_EI_RowId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_EI_RowId] ON [dbo].[ACC_AccDocRow]
(
	[EI_RowId] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            // Runs after the ExportRowId step; each index batch touches only its own pair of
            // names, so the order among steps 003 to 013 matters only for the log markers.
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 005 ");
            // Same pattern, replacing the legacy index with one keyed on UnitId, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_FK_K44_K1')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_UnitId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_UnitId] ON [dbo].[ACC_AccDocRow]')
	
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_K44_K1] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_UnitId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_UnitId] ON [dbo].[ACC_AccDocRow]
(
	[UnitId] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 006 ");
            // Same pattern, keyed on T2Id, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_FK_T2Id_K8_K1')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_T2Id')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_T2Id] ON [dbo].[ACC_AccDocRow]')
	
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_FK_T2Id_K8_K1] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_T2Id')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_T2Id] ON [dbo].[ACC_AccDocRow]
(
	[T2Id] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 007 ");
            // Same pattern, keyed on ImportRowId, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K1_K33')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_ImportRowId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_ImportRowId] ON [dbo].[ACC_AccDocRow]')
	
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K1_K33] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_ImportRowId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_ImportRowId] ON [dbo].[ACC_AccDocRow]
(
	[ImportRowId] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 008 ");
            // Replaces a wider legacy index with a five-column key (DId, Id, T3Id, T2Id, CodeId).
            // HasNValue and ISBed are included columns, so queries that need only these columns
            // can be answered from the index alone.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K2_K1_K11_K8_K4_37_38')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_DId_Id_T3Id_T2Id_CodeId__')
		EXEC('DROP INDEX [UIX_ACC_AccDocRow_DId_Id_T3Id_T2Id_CodeId__] ON [dbo].[ACC_AccDocRow]')
	
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K2_K1_K11_K8_K4_37_38] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_ACC_AccDocRow_DId_Id_T3Id_T2Id_CodeId__')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_ACC_AccDocRow_DId_Id_T3Id_T2Id_CodeId__] ON [dbo].[ACC_AccDocRow]
(
	[DId] ASC,
	[Id] ASC,
	[T3Id] ASC,
	[T2Id] ASC,
	[CodeId] ASC
)
INCLUDE
(
	[HasNValue],
	[ISBed]
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 009 ");
            // Here the key is OrgId alone; DId, CodeId, T2Id and the currency and value columns
            // are included rather than part of the key.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K26_2_4_8_15_40_42')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_OrgId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_OrgId] ON [dbo].[ACC_AccDocRow]')
	
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K26_2_4_8_15_40_42] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_OrgId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_OrgId] ON [dbo].[ACC_AccDocRow]
	(
	[OrgId] ASC
)
INCLUDE ( 	[DId],
	[CodeId],
	[T2Id],
	[MonyId],
	[MonyRatio],
	[RValue],
	[FullVALUE]) ' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 010 ");
            // Unlike most steps, the second key column is DId, not Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K27_K2')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_CheckId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_CheckId] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K27_K2] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_CheckId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_CheckId] ON [dbo].[ACC_AccDocRow]
(
	[CheckId] ASC,
	[DId] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 011 ");
            // Same pattern, keyed on CodeId, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K4_K1')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_CodeId')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_CodeId] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K4_K1] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_CodeId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_CodeId] ON [dbo].[ACC_AccDocRow]
(
	[CodeId] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 012 ");
            // Largest covering index: keyed on CodeId, DId and Id, with fourteen included columns.
            // The definition is applied only through the drop-then-create path or when the new
            // name is absent. A changed INCLUDE list therefore reaches only databases that still
            // have the legacy index or lack the new one.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K4_K2_K1_5_6_7_8_11_15_16_19_20_44_45_46')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_CodeId_DId_Id__')
		EXEC('DROP INDEX [UIX_ACC_AccDocRow_CodeId_DId_Id__] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K4_K2_K1_5_6_7_8_11_15_16_19_20_44_45_46] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_ACC_AccDocRow_CodeId_DId_Id__')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_ACC_AccDocRow_CodeId_DId_Id__] ON [dbo].[ACC_AccDocRow]
(
	[CodeId] ASC,
	[DId] ASC,
	[Id] ASC
)
INCLUDE ( 	[CostCenterId],
	[UnitId],
	[ProjectId],
	[T1Id],
	[T2Id],
	[T3Id],
	[MonyId],
	[MonyRatio],
	[NBed],
	[NBes],
	[HasNValue],
	[RValue],
	[RNValue],
	[FullVALUE])' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 013 ");
            // Same pattern, keyed on T1Id, then Id.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_ACC_AccDocRow_K7')
BEGIN 
	IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_FK_ACC_AccDocRow_T1Id')
		EXEC('DROP INDEX [UIX_FK_ACC_AccDocRow_T1Id] ON [dbo].[ACC_AccDocRow]')
	
	--EXEC sp_rename N'[dbo].[ACC_AccDocRow].UIX_ACC_AccDocRow_FK_K32_K1', N'UIX_FK_ACC_AccDocRow_ExportRowId', N'INDEX';
	EXEC('DROP INDEX [UIX_ACC_AccDocRow_K7] ON [dbo].[ACC_AccDocRow]')
END
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END
;
IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_T1Id')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_T1Id] ON [dbo].[ACC_AccDocRow]
(
	[T1Id] ASC,
	[Id] ASC
)' + @InsexStrEnd)";
            dc = Exec(sCode, SQLCode);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4025P00:Code 014 ");
            // Differs from the template. The two STK-named indexes are dropped whenever they are
            // present, with no legacy-name condition, and the DId index is created only if its
            // name is absent. On a database that already has UIX_FK_ACC_AccDocRow_DId, a changed
            // definition here would not be applied.
            SQLCode = @"IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_STK_AccDocROW_K2_1_17_19')
	EXEC('DROP INDEX [UIX_STK_AccDocROW_K2_1_17_19] ON [dbo].[ACC_AccDocRow]')
;
IF EXISTS (SELECT * FROM sys.indexes WHERE Name = 'UIX_STK_AccDocROW_K2_1_27')
	EXEC('DROP INDEX [UIX_STK_AccDocROW_K2_1_27] ON [dbo].[ACC_AccDocRow]')
;
DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE 'ON [PRIMARY]' 
	END

IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_FK_ACC_AccDocRow_DId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_FK_ACC_AccDocRow_DId] ON
	[dbo].[ACC_AccDocRow]
(
	[DId] ASC
)
INCLUDE 
( 	[CodeId],
	[Bed],
	[NBed],
	[CheckId],
	[Id],
	[RowNo],
	[CostCenterId],
	[ProjectId],
	[T1Id],
	[T2Id],
	[T3Id],
	[MonyId],
	[MonyRatio],
	[Bes],
	[NBes]
) 
' + @InsexStrEnd)

";
            // Last batch; its container is what dc holds when Codes returns.
            dc = Exec(sCode, SQLCode);

            // Reached only after the last Exec returns. If any Exec call throws, Codes exits
            // before this line and Currentpatch keeps the value it came in with.
            Currentpatch = 0;
        }
    }
}
