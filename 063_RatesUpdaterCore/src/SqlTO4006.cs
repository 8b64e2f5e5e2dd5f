/*
 * Brings a SQL Server database to the state of update 4006 by sending a fixed sequence of
 * seventeen T-SQL batches through delegates supplied by the caller. The single method Codes writes
 * a timestamped progress tag through AddMessage, assigns the batch text to one shared local string
 * and hands it to Exec together with sCode, storing what Exec returns in the by-reference data
 * container. Batches run strictly in their written order because later ones rely on earlier ones:
 * stub procedures are created before they are altered, and the date-to-text function is altered
 * before the asset report that calls it. Several batches are guarded by existence checks so a
 * repeated run leaves those objects unchanged, while every ALTER statement overwrites its
 * procedure or function body on each run. Currentpatch is reset to zero only after the last batch
 * returns.
 */
using System.Windows.Forms;
using System.Linq;
using System;
using TELVEVIO.DATA.Types;
using Rates.UpdaterCore;
using RATES.DAL.Common;
namespace Rates.UpdaterCore
{
    /// <summary>
    /// Klasse für SQL-Befehle für das Update auf Version 4006
    /// </summary>
    static class SQLTO4006
    {
        /// <summary>
        /// Runs the batches one after another with no exception handling of its own, so an
        /// exception thrown by Exec or AddMessage stops the sequence at that batch and Currentpatch
        /// keeps its incoming value. sCode is only read here and passed unchanged to every Exec
        /// call. dc is replaced by each Exec result, so on return it holds only the result of the
        /// final batch (Code 017), not a collection of all results.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Holds the text of the current batch; every batch below assigns it anew, so no text
            // carries over from one Exec call to the next.
            string Sql = "";
            // Each progress line is the current HSDate time formatted with the pattern
            // "HH:mm:ss.ffff", five spaces, then the tag 4006P00:Code and the three-digit batch
            // number. The tag is written before its batch runs, so if the run stops, the last tag
            // in the log names the batch that was executing.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 001 ");
            // Redefines the bank-link job picker, which returns one list of rows from
            // LINK_BANK_AccountReportDataJobs per call, or no result set at all during its
            // excluded hours. The hour of GETDATE() decides: hours 7 to 16 and 1 to 2 return at
            // once, so at 17:30 (hour 17) or 00:45 (hour 0) the selection runs, while at 02:59
            // (hour 2) or 16:59 (hour 16) it does not. ALTER PROCEDURE needs the procedure to
            // exist already, and this batch does not create it.
            Sql =
            @"ALTER PROCEDURE [dbo].[USP_LINK_BANK_LOAD_MelatBankHelper]
AS
BEGIN
	DECLARE @NOW DATETIME = GETDATE()
	DECLARE @XH INT = DATEPART (HOUR,@NOW)
	IF @XH BETWEEN 7 AND 16 RETURN; -- WorkTime
	IF @XH BETWEEN 1 AND 2 RETURN; -- RestartTime
	DECLARE @YESTERDAY INT = dbo.UDF_HSDateFromDate(DATEADD(DAY,-1,@NOW),'YYYYMMDD')
	--UPDATE DJ SET ErrorMessage = ''
	--	--SELECT *
	--FROm dbo.LINK_BANK_AccountReportDataJobsMelat DJ
	--Inner JOIN dbo.LINK_BANK_AccountReportData D ON DJ.AccountNumber = D.AccountNumber AND DJ.RequestDate = D.Transdate
	--WHERE DJ.ErrorMessage != ''
	;
	IF EXISTS
	(
		SELECT 1
		FROM dbo.LINK_BANK_AccountReportDataJobs
		WHERE 
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error: (500) Internal Server Error%'
	)
	BEGIN
		SELECT TOP(200) *
		FROM dbo.LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage Like N'The underlying connection was closed%' OR
			ErrorMessage Like N'The remote server returned an error: (500) Internal Server Error%'
	ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	;

	IF EXISTS 
	(
		SELECT * 
		FROM LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
			
	)
	BEGIN
		SELECT TOP(100) * 
		FROM LINK_BANK_AccountReportDataJobs
		WHERE
			ResponseTime IS NULL AND
			RequestDate < @YESTERDAY
		ORDER BY 
			AccountNumber,
			RequestDate ASC
		RETURN;
	END
	
	IF EXISTS 
	(
		SELECT 1 
		FROM LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%کد خطای ارسالی از بانک: 5%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
	)
	BEGIN
		SELECT TOP(100) * 
		FROM LINK_BANK_AccountReportDataJobs
		WHERE
			ErrorMessage IS NOT NULL AND
			ErrorMessage <> '' AND
			ErrorMessage NOT LIKE N'%از بانک: 4%' AND
			ErrorMessage NOT LIKE N'%کد خطای ارسالی از بانک: 5%' AND
			ErrorMessage NOT LIKE N'%UIX_LINK_BANK_AccountReport_Unique%'
		ORDER BY AccountNumber,RequestDate
		RETURN;
	END

	SELECT TOP(100) * 
	FROM LINK_BANK_AccountReportDataJobs
	WHERE
		ErrorMessage IS NOT NULL AND
		ErrorMessage LIKE N'%کد خطای ارسالی از بانک: 5%' /*AND
		AccountNumber IN (SELECT DISTINCT AccountNumber FROM LINK_BANK_AccountReportDataJobs WHERE ErrorMessage = '')*/
	ORDER BY AccountNumber,RequestDate
END";


            // The selections are tried in priority order, and the first whose EXISTS finds rows is
            // returned: up to 200 jobs whose error text starts with a closed-connection or HTTP
            // 500 message; else up to 100 jobs without ResponseTime whose RequestDate is below
            // @YESTERDAY, the day before now turned into an INT by dbo.UDF_HSDateFromDate with
            // 'YYYYMMDD'; else up to 100 jobs with any other non-empty error matching neither
            // Persian bank-error pattern nor the unique-index name; else up to 100 jobs matching
            // the second Persian pattern, which may be an empty list. Every list sorts by
            // AccountNumber, then RequestDate.
            dc = Exec(sCode, Sql);

            // Adds a row rule to the bank account-report data table named in the batch:
            // AccountNumber must be non-NULL and greater than zero.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 002 ");
            // The OBJECT_ID test on the constraint name makes the batch do nothing once the
            // constraint exists, so rerunning the update does not fail on a duplicate name. WITH
            // CHECK makes SQL Server validate the rows already in the table when the constraint is
            // added: a single row with a NULL, 0 or negative AccountNumber makes the ALTER fail,
            // Exec receives that error, and the constraint is not created.
            Sql =
            @"IF OBJECT_ID(N'[dbo].[UCK_LINK_BANK_AccountReportDataMelat_AccountNumber]') IS NULL
	EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat]
	WITH CHECK ADD 
		CONSTRAINT [UCK_LINK_BANK_AccountReportDataMelat_AccountNumber]
		CHECK  (([AccountNumber] IS NOT NULL AND [AccountNumber]>(0)))')
";
            // The batch alters but never creates the table, so the table has to exist already when
            // Exec runs it; the ALTER inside EXEC is only compiled when the guard passes.
            dc = Exec(sCode, Sql);
            // Redefines the date-to-text helper that the asset report of Code 006 calls for every
            // date it shows or compares; it is altered here, before that report, and must already
            // exist because ALTER FUNCTION cannot create it.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 003 ");
            // A NULL @EDate returns NULL without calling dbo.UDF_HSDateFromDate; any other date is
            // passed to it with the 'YYYY/MM/DD' format. The asset report compares these strings
            // with BETWEEN and <, which orders them as dates only while every result keeps the
            // same fixed-width YYYY/MM/DD shape, so changing the format here changes which history
            // rows the report counts.
            Sql =
            @"ALTER FUNCTION [dbo].[com_udfGetSolarDate](@EDate SMALLDATETIME)
	RETURNS VARCHAR(10) 
AS
BEGIN
	RETURN CASE WHEN @EDate IS NULL THEN NULL ELSE [dbo].[UDF_HSDateFromDate](@EDate,'YYYY/MM/DD') END;
END";
            // The parameter is SMALLDATETIME, so a DATETIME argument is rounded to the nearest
            // minute on the way in; a value at 23:59:30 or later becomes 00:00 of the next day and
            // returns that next day's date.
            dc = Exec(sCode, Sql);
            // Adds a covering index for lookups of AST_StoredHistory by IsEvaluated; the asset
            // report joins every stored-history row to the card's row with IsEvaluated = 1 and
            // reads only Id and CardId from that row.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 004 ");
            // The test looks the name up in sys.indexes without restricting it to
            // AST_StoredHistory, so an index of that name on any table also makes the batch skip;
            // otherwise the CREATE runs once and repeated runs leave the index as it is.
            Sql =
            @"IF NOT EXISTS(SELECT 1 FROm sys.indexes WHERE [name] = 'UIX_AST_StoredHistory_IsEvaluated__')
	EXEC('CREATE NONCLUSTERED INDEX [UIX_AST_StoredHistory_IsEvaluated__]
ON [dbo].[AST_StoredHistory] ([IsEvaluated])
INCLUDE ([Id],[CardId])')";

            // The CREATE sits inside EXEC, so it is compiled and run only when the guard finds no
            // index of that name.
            dc = Exec(sCode, Sql);

            // Creates dbo.USP_AST_RPTS_AllAssets as an empty stub when it does not exist yet, so
            // that Code 006 can always use ALTER PROCEDURE; on a database that already has the
            // procedure this batch does nothing and the existing body stays until Code 006
            // replaces it.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 005 ");
            // CREATE PROCEDURE must be the only statement in its batch, which is why it is wrapped
            // in EXEC behind the OBJECT_ID test; the body after AS is empty.
            Sql =
            @"IF OBJECT_ID('dbo.USP_AST_RPTS_AllAssets') IS NULL
	EXEC('CREATE PROCEDURE dbo.USP_AST_RPTS_AllAssets AS')";

            // Code 006 depends on this stub: on a database that never had the report, a failure
            // here makes the following ALTER PROCEDURE fail as well.
            dc = Exec(sCode, Sql);

            // Redefines the all-assets report: one row per qualifying asset card under Persian
            // headings, with its last state, its state at the end of year @YY, accumulated and
            // current-year amortization before and after revaluation, and the amortization of each
            // of the four years before @YY. Each figure is computed into its own temporary table
            // keyed by CardId and left-joined onto the card list, so a card lacking a figure shows
            // NULL instead of disappearing. The last state is the highest-Id AST_History row with
            // a listed TypeIndex; a card with none before @lstdate shows the not-created label in
            // the year-end column.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 006 ");
            // @YY is a two-digit financial year; @lstdate is the FirstDay of the following year in
            // ACC_YEARS, with 99 wrapping to 0, e.g. @YY 3 reads year 4 and @YY 99 reads year 0.
            // @Year1 to @Year4 are the two-digit years one to four before @YY, taken from the
            // first four characters of its solar start: for f '1403/01/01' they are 2, 1, 0 and
            // 99. If @T3Code matches no M_ORG_T3 row, or the following year has no ACC_YEARS row,
            // @lstdate is NULL, the transferDatecheck test is never true, and the report is empty.
            Sql =
            @"ALTER PROCEDURE dbo.USP_AST_RPTS_AllAssets
	@T3Code VARCHAR(15) = '166',
	@AllT3s BIT = 0,
	@YY TINYINT = 99
AS
BEGIN
	DECLARE
		@lstdate DATETIME,
		@firsdate DATETIME,
		@t3id BIGINT,
		@Year1 INT,
		@Year2 INT,
		@Year3 INT,
		@Year4 INT

	SELECT @t3id = id
	FROM M_ORG_T3
	WHERE code = @T3code

	SELECT @firsdate = FirstDay
	FROM ACC_YEARS
	WHERE T3Id = @t3id AND
		[Year] = @YY

	SELECT @lstdate = FirstDay
	FROM ACC_YEARS
	WHERE T3Id = @t3id AND
		[Year] = CASE WHEN @YY = 99 THEN 0 ELSE @YY + 1 END

	
	SELECT
		DISTINCT dbo.com_udfGetSolarDate(FirstDay) AS f,
		dbo.com_udfGetSolarDate(LastDay) AS l,
		[Year]
	INTO #year
	FROM ACC_YEARS

	SELECT
		@Year4 = RIGHT(LEFT(f,4)-4,2),
		@Year3 = RIGHT(LEFT(f,4)-3,2),
		@Year2 = RIGHT(LEFT(f,4)-2,2),
		@Year1 = RIGHT(LEFT(f,4)-1,2)
	FROM #year
	WHERE [Year] = @YY

	SELECT * 			
	INTO #BCD 
	FROM UV_AST_BaseCard AS BC 
	WHERE BC.LastState NOT IN (15,16,21,22,55,66,33) AND
		SErial > 0 AND
		(
			(
				@AllT3s = 1 AND
				BC.T3Code LIKE @T3code + '%'
			) OR
			BC.T3Code = @T3code
		) AND
		BC.Finalize = 1 AND
		BC.transferDatecheck < @lstdate				

	SELECT
		H.CardId,
		H.[Date],
		H.TypeIndex
	INTO #lst
	FROM #BCD AS B
	INNER JOIN AST_History AS H ON H.CardId = B.Id
	WHERE H.id IN (SELECT MAX(id) FROM AST_History AS H2
					WHERE H2.CardId = B.Id AND
						H2.TypeIndex IN(0,1,5,6,11,18,13,23,24)
					GROUP BY H2.cardid)


	SELECT
		H.CardId,
		H.[Date],
		H.TypeIndex
	INTO #lsty
	FROM #BCD AS B
	INNER JOIN AST_History AS H ON H.CardId = B.Id
	WHERE H.id IN (SELECT MAX(id) FROM AST_History H2
					WHERE H2.CardId = B.Id AND
						H2.TypeIndex IN(0,1,5,6,11,18,13,23,24) AND
						H2.[Date] < @lstdate
					GROUP BY H2.cardid)

	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		0 AS evamor,
		SH.CardId 
	INTO #AmorJam 
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE SH.DateOfRecord < @lstdate AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL)
	GROUP BY 
		SH.cardid
 

	SELECT 
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #AmorJamRevaluation 
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN AST_StoredHistory AS SHE ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE SH.DateOfRecord < @lstdate AND
		SH.Id > SHE.id 
	GROUP BY SH.cardid


	SELECT 
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #AmorCost
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @YY
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid


	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #AmorCostRev
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory SH ON SH.CardId = B.id
	INNER JOIN #year Y ON Y.[Year] = @YY
	INNER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND
		SH.Id > SHE.id AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid

	SELECT
		MAX(id) AS id,
		CardId
	INTO #RevAmor
	FROM AST_StoredHistory
	WHERE YYForDoc = @YY AND
		EvRecordPrice > 0
	GROUP BY CardId					
		
	SELECT
		MAX(SH.id) mid,
		SH.CardId
	INTO #YearPrice
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year Y ON Y.[Year] = @YY
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) < = Y.l AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL)
	GROUP BY SH.CardId




	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #AmorJamPre
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @Year4
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) < Y.f AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) 
	GROUP BY SH.cardid

	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId 
	INTO #AmorJamPreRev
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @Year4
	INNER JOIN AST_StoredHistory SHE ON SHE.CardId = SH.CardId AND SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate( SH.DateOfRecord) < Y.f AND SH.Id > SHE.id
	GROUP BY SH.cardid


	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #OneYearPrior
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @Year1
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND ((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) 
	AND SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid


	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId INTO #TwoYearsPrior
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory SH ON SH.CardId = B.id
	INNER JOIN #year Y ON Y.[Year] = @Year2
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid

	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #ThreeYearsPrior
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year Y ON Y.[Year] = @Year3
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid
	

	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #FourYearsPrior
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @Year4
	LEFT OUTER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l AND
		((SHE.id IS NOT NULL AND SH.Id < SHE.id) OR SHE.id IS NULL) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid



	SELECT SUM(ISNULL(SH.Amortization,0)) amor,SUM(ISNULL(SH.EvAmortization,0)) evamor,SH.CardId INTO #OneYearPriorRevalue FROM #BCD B
	INNER JOIN AST_StoredHistory SH ON SH.CardId = B.id
	INNER JOIN #year Y ON Y.[Year] = @Year1
	INNER JOIN AST_StoredHistory SHE ON SHE.CardId = SH.CardId AND SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l
		AND SH.Id > SHE.id 
		AND SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid


	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #FourYearsPriorRevalue
	FROM #BCD AS B
	INNER JOIN AST_StoredHistory AS SH ON SH.CardId = B.id
	INNER JOIN #year AS Y ON Y.[Year] = @Year2
	INNER JOIN AST_StoredHistory AS SHE ON SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE dbo.com_udfGetSolarDate(SH.DateOfRecord) BETWEEN f AND l
		AND SH.Id > SHE.id AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid


	--SELECT B.T3Code 'کد مرکز',
	--	dbo.com_udfGetSolarDate( LS.Date) 'تاریخ آخرین وضعیت',
	--	CASE
	--		WHEN LS.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
	--		WHEN LS.TypeIndex IN ( 5) THEN 'اسقاط' 
	--		WHEN LS.TypeIndex IN (6) THEN 'فروش' 
	--		WHEN LS.TypeIndex IN (11) THEN 'حذف' 
	--		WHEN LS.TypeIndex IN (18) THEN 'منتقل شده' 
	--		WHEN LS.TypeIndex IN (12) THEN 'پردازش ناقص' 
	--		WHEN LS.TypeIndex IN (13) THEN 'اهدا شده'
	--		WHEN LS.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
	--		WHEN LS.TypeIndex IN (-1) THEN 'ايجاد نشده'
	--	END 'آخرین وضعیت',
	--	CASE
	--		WHEN LY.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
	--		WHEN LY.TypeIndex IN ( 5) THEN 'اسقاط' 
	--		WHEN LY.TypeIndex IN (6) THEN 'فروش' 
	--		WHEN LY.TypeIndex IN (11) THEN 'حذف' 
	--		WHEN LY.TypeIndex IN (18) THEN 'منتقل شده' 
	--		WHEN LY.TypeIndex IN (12) THEN 'پردازش ناقص' 
	--		WHEN LY.TypeIndex IN (13) THEN 'اهدا شده'
	--		WHEN LY.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
	--		WHEN LY.TypeIndex IS NULL THEN 'ايجاد نشده'
	--	END ' وضعیت در سال ',
	--	dbo.com_udfGetSolarDate( LY.Date) 'تاریخ وضعیت در سال ',
	--	A.[Year] 'سال سند ایجاد سوابق',
	--	DaraEcode 'کد حساب دارايي',
	--	HazineEstehlak 'کد حساب هزينه استهلاک',
	--	EstehlakeAnbashte 'کد حساب استهلاک انباشته',
	--	B.Id 'شناسه کارت اموال',
	--	GoodsName 'شرح',
	--	RealTimeEndValue 'بهاي تمام شده',
	--	RevaluationValue 'مبلغ تجديد ارزيابي',
	--	E.amor 'استهلاک انباشته تا پایان سال جاری(قبل از تجديد ارزيابي)',
	--	ET.amor 'استهلاک انباشته تا پايان سال جاري بعد از تجديد ارزيابي',
	--	HS.amor 'هزینه استهلاک سال جاري',
	--	HST.amor 'هزینه استهلاک سال جاري بعد از تجديد ارزيابي',
	--	HST.evamor 'استهلاک مازاد سال جاري',
	--	ET.evamor 'استهلاک انباشته مازاد تا پايان سال جاري',
	--	SH.EvRecordPrice 'مازاد تجدید ارزیابی مستهلک شده تا پایان سال جاری',
	--	(B.EvRecordPrice + ISNULL(B.EvAmortization, 0)) 'مازاد تجدید ارزیابی اولیه ',
	--	CASE WHEN B.RevaluationValue > 0 AND B.recordPrice-B.RevaluationValue > 0 THEN B.recordPrice-B.RevaluationValue ELSE 0 END 'زیان کاهش ارزش',
		
	--	T2Id 'تفصیل 2',
	--	GoodsL3Code 'کد گروه فرعی',
	--	GoodsL3Name 'نام گروه فرعی',
	--	CASE IsDescending 
	--		WHEN 0 THEN 'مستقیم'
	--		WHEN 1 THEN 'نزولی'
	--	END'روش محاسبه',
	--	RateForCalculate 'نرخ ارسال',
	--	dbo.com_udfGetSolarDate(startDateOrExpertDate) 'تاريخ بهره برداري',
	--	dbo.com_udfGetSolarDate(buyDate) 'تاريخ خرید',
	--	CASE
	--		WHEN B.ImportKindIndex = 0 THEN N'خرید کالا'
	--		WHEN B.ImportKindIndex = 1 THEN N'ایجاد سوابق کالا'
	--		WHEN B.ImportKindIndex = 6 THEN N'جابجایی کالا'
	--		WHEN B.ImportKindIndex = 7 THEN N'برگشت از توزیع/مصرف'
	--		WHEN B.ImportKindIndex = 9 THEN N'هدایا و کمک های دریافتی'
	--		WHEN B.ImportKindIndex = 10 THEN N'دریافتی از ستاد'
	--		WHEN B.ImportKindIndex = 11 THEN N'دریافتی از واحد'
	--		WHEN B.ImportKindIndex = 12 THEN N'اضافه انبار'
	--		WHEN B.ImportKindIndex = 14 THEN N'تحویل مستقیم'
	--		WHEN B.ImportKindIndex = 15 THEN N'تحویل مستقیم به واحد'
	--		ELSE N'سایر'
	--	END N'نوع رسید',
	--	dbo.com_udfGetSolarDate(transferDate) 'تاریخ انتقال',
	--	[Lifetime] 'عمر مفيد کارشناسی',
	--	dbo.com_udfGetSolarDate(RevaluationDate) 'تاريخ تجديد ارزيابي',
	--	ISG.amor 'هزینه استهلاک یک سال قبل',
	--	DSG.amor 'هزینه استهلاک دو سال قبل',
	--	SSG.amor 'هزینه استهلاک سه سال قبل',
	--	CSG.amor 'هزینه استهلاک چهار سال قبل',
	--	ISGT.amor 'هزینه استهلاک یک سال قبل بعد از تجديد ارزيابي',
	--	DSGT.amor 'هزینه استهلاک دو سال قبل بعد از تجديد ارزيابي',
	--	OrgRate 'نرخ قدیم',
	--	CASE OrgIsDescending 
	--		WHEN 0 THEN 'مستقیم'
	--		WHEN 1 THEN 'نزولی'
	--	END'روش محاسبه قدیم'


	
	SELECT 
		Row_Number() OVER (ORDER BY B.T3Code) AS 'شماره ردیف',
		B.T3Code 'کد مرکز',
		dbo.com_udfGetSolarDate( LS.Date) 'تاریخ آخرین وضعیت',
		CASE
			WHEN LS.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
			WHEN LS.TypeIndex IN ( 5) THEN 'اسقاط' 
			WHEN LS.TypeIndex IN (6) THEN 'فروش' 
			WHEN LS.TypeIndex IN (11) THEN 'حذف' 
			WHEN LS.TypeIndex IN (18) THEN 'منتقل شده' 
			WHEN LS.TypeIndex IN (12) THEN 'پردازش ناقص' 
			WHEN LS.TypeIndex IN (13) THEN 'اهدا شده'
			WHEN LS.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
			WHEN LS.TypeIndex IN (-1) THEN 'ايجاد نشده'
		END 'آخرین وضعیت',
		CASE
			WHEN LY.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
			WHEN LY.TypeIndex IN ( 5) THEN 'اسقاط' 
			WHEN LY.TypeIndex IN (6) THEN 'فروش' 
			WHEN LY.TypeIndex IN (11) THEN 'حذف' 
			WHEN LY.TypeIndex IN (18) THEN 'منتقل شده' 
			WHEN LY.TypeIndex IN (12) THEN 'پردازش ناقص' 
			WHEN LY.TypeIndex IN (13) THEN 'اهدا شده'
			WHEN LY.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
			WHEN LY.TypeIndex IS NULL THEN 'ايجاد نشده'
		END ' وضعیت در سال ',
		dbo.com_udfGetSolarDate( LY.Date) 'تاریخ وضعیت در سال ',
		A.[Year] 'سال سند ایجاد سوابق',
		DaraEcode 'کد حساب دارايي',
		HazineEstehlak 'کد حساب هزينه استهلاک',
		EstehlakeAnbashte 'کد حساب استهلاک انباشته',
		B.Id 'شناسه کارت اموال',
		GoodsName 'شرح',
		RealTimeEndValue 'بهاي تمام شده',
		RevaluationValue 'مبلغ تجديد ارزيابي',
		E.amor 'استهلاک انباشته تا پایان سال جاری(قبل از تجديد ارزيابي)',
		ET.amor 'استهلاک انباشته تا پايان سال جاري بعد از تجديد ارزيابي',
		HS.amor 'هزینه استهلاک سال جاري',
		HST.amor 'هزینه استهلاک سال جاري بعد از تجديد ارزيابي',
		HST.evamor 'استهلاک مازاد سال جاري',
		ET.evamor 'استهلاک انباشته مازاد تا پايان سال جاري',
		SH.EvRecordPrice 'مازاد تجدید ارزیابی مستهلک شده تا پایان سال جاری',
		(B.EvRecordPrice + ISNULL(B.EvAmortization, 0)) 'مازاد تجدید ارزیابی اولیه ',
		CASE
			WHEN B.RevaluationValue > 0 AND B.recordPrice-B.RevaluationValue > 0 THEN B.recordPrice-B.RevaluationValue
			ELSE 0
		END 'زیان کاهش ارزش',
		
		T2Id 'تفصیل 2',
		GoodsL3Code 'کد گروه فرعی',
		GoodsL3Name 'نام گروه فرعی',
		CASE IsDescending 
			WHEN 0 THEN 'مستقیم'
			WHEN 1 THEN 'نزولی'
		END'روش محاسبه',
		RateForCalculate 'نرخ ارسال',
		dbo.com_udfGetSolarDate(startDateOrExpertDate) 'تاريخ بهره برداري',
		dbo.com_udfGetSolarDate(buyDate) 'تاريخ خرید',
		CASE
			WHEN B.ImportKindIndex = 0 THEN N'خرید کالا'
			WHEN B.ImportKindIndex = 1 THEN N'ایجاد سوابق کالا'
			WHEN B.ImportKindIndex = 6 THEN N'جابجایی کالا'
			WHEN B.ImportKindIndex = 7 THEN N'برگشت از توزیع/مصرف'
			WHEN B.ImportKindIndex = 9 THEN N'هدایا و کمک های دریافتی'
			WHEN B.ImportKindIndex = 10 THEN N'دریافتی از ستاد'
			WHEN B.ImportKindIndex = 11 THEN N'دریافتی از واحد'
			WHEN B.ImportKindIndex = 12 THEN N'اضافه انبار'
			WHEN B.ImportKindIndex = 14 THEN N'تحویل مستقیم'
			WHEN B.ImportKindIndex = 15 THEN N'تحویل مستقیم به واحد'
			ELSE N'سایر'
		END N'نوع رسید',
		dbo.com_udfGetSolarDate(transferDate) 'تاریخ انتقال',
		[Lifetime] 'عمر مفيد کارشناسی',
		dbo.com_udfGetSolarDate(RevaluationDate) 'تاريخ تجديد ارزيابي',
		ISG.amor 'هزینه استهلاک یک سال قبل',
		DSG.amor 'هزینه استهلاک دو سال قبل',
		SSG.amor 'هزینه استهلاک سه سال قبل',
		CSG.amor 'هزینه استهلاک چهار سال قبل',
		ISGT.amor 'هزینه استهلاک یک سال قبل بعد از تجديد ارزيابي',
		DSGT.amor 'هزینه استهلاک دو سال قبل بعد از تجديد ارزيابي',
		OrgRate 'نرخ قدیم',
		CASE OrgIsDescending 
			WHEN 0 THEN 'مستقیم'
			WHEN 1 THEN 'نزولی'
		END'روش محاسبه قدیم'
	FROM #BCD AS B
	LEFT OUTER JOIN #lst AS LS ON LS.CardId = B.Id
	LEFT OUTER JOIN #lsty AS LY ON LY.CardId = B.id
	LEFT OUTER JOIN #AmorJam AS E ON E.CardId = B.Id
	LEFT OUTER JOIN ACC_AccDoc AS A ON A.Id = B.IniDocId
	LEFT OUTER JOIN #AmorJamRevaluation AS ET ON ET.CardId = B.Id
	LEFT OUTER JOIN #AmorCost AS HS ON HS.CardId = B.Id
	LEFT OUTER JOIN #AmorCostRev AS HST ON HST.CardId = B.Id
	LEFT OUTER JOIN #RevAmor AS TM ON TM.CardId = B.Id
	LEFT OUTER JOIN AST_StoredHistory AS SH ON SH.id = TM.id	
	LEFT OUTER JOIN #YearPrice AS AR ON AR.CardId = B.id
	LEFT OUTER JOIN AST_StoredHistory AS SA ON SA.id = AR.mid
	LEFT OUTER JOIN #AmorJamPre AS AG ON AG.CardId = B.id
	LEFT OUTER JOIN #AmorJamPreRev AS AGT ON AGT.CardId = B.id
	LEFT OUTER JOIN #OneYearPrior AS ISG ON ISG.CardId = B.id
	LEFT OUTER JOIN #TwoYearsPrior AS DSG ON DSG.CardId = B.id
	LEFT OUTER JOIN #ThreeYearsPrior AS SSG ON SSG.CardId = B.id
	LEFT OUTER JOIN #FourYearsPrior AS CSG ON CSG.CardId = B.id
	LEFT OUTER JOIN #OneYearPriorRevalue AS ISGT ON ISGT.CardId = B.id
	LEFT OUTER JOIN #FourYearsPriorRevalue AS DSGT ON DSGT.CardId = B.id

	DROP TABLE #BCD, #lst, #lsty, #AmorJam, #AmorJamRevaluation, #AmorCost, #AmorCostRev,
		#year, #AmorJamPreRev, #AmorJamPre, #YearPrice, #RevAmor, #FourYearsPrior,
		#TwoYearsPrior, #FourYearsPriorRevalue, #OneYearPrior, #OneYearPriorRevalue, #ThreeYearsPrior
END
";

            // #BCD keeps finalized cards with Serial above 0, a LastState outside the excluded
            // list and a transferDatecheck before @lstdate, for the exact center code or, with
            // @AllT3s = 1, every code starting with it ('166' also admits '1661'). Amortization is
            // split at the card's IsEvaluated = 1 stored-history row: rows with a lower Id, or all
            // rows when there is none, feed the before-revaluation sums, and rows with a higher Id
            // feed the after-revaluation sums. The value-loss column is recordPrice minus
            // RevaluationValue when RevaluationValue is above 0 and below recordPrice: 1,000 and
            // 800 give 200, 1,000 and 1,200 give 0.
            dc = Exec(sCode, Sql);

            // Creates dbo.USP_AST_RPT_AllExports as an empty stub only when it is absent, so the
            // ALTER of Code 008 always finds a procedure to replace.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 007 ");
            // EXEC keeps the CREATE PROCEDURE in a batch of its own; once the procedure exists,
            // this batch changes nothing.
            Sql =
            @"IF OBJECT_ID('dbo.USP_AST_RPT_AllExports') IS NULL
	EXEC('CREATE PROCEDURE dbo.USP_AST_RPT_AllExports AS')";

            // On a database that never had the exports report, Code 008 can only succeed after
            // this call has created the stub.
            dc = Exec(sCode, Sql);

            // Redefines the goods-exports report: one row per STK_GoodsExportRow with its goods,
            // center, stock, receiver and any accounting document, under Persian headings. Goods
            // and center are inner joins, so a row must match both to appear; stock, receiver and
            // document are left joins, so an export without them is still listed with NULLs in
            // those columns.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 008 ");
            // The export status is decided in order from Serial, DocId and the document's DocNo:
            // Serial 0 gives the unconfirmed label; Serial 5 with DocId 0 the no-document label;
            // Serial 5, DocId 12 and DocNo 0 the unnumbered-document label; DocNo above 0 the
            // numbered label. A NULL DocId, or a DocId with no ACC_AccDoc row so that DocNo is
            // NULL, matches none of these and falls to the ELSE label. Any document State or
            // export kind not listed, NULL included, likewise takes the ELSE label of its CASE.
            Sql =
            @"ALTER PROCEDURE dbo.USP_AST_RPT_AllExports
	@T3Code VARCHAR(15) = '166',
	@AllT3s BIT = 0
AS
BEGIN 

	SELECT  
		T3.Code   N'کد مرکز',
		T3.[Name]   N'نام مرکز',
		T1.Code   N'کد انبار',
		T1.[Name]   N'نام انبار',
		GE.Id     N'شناسه حواله',
		GER.Id AS GRID,
		GE.YY     N'سال مالی حواله',
		GE.MM	  N'ماه',
		GE.Serial N'سریال حواله',
		CASE
			WHEN GE.Serial = 0 THEN N'حواله های تایید نشده'
			WHEN GE.Serial > 0 AND GE.DocId = 0 THEN N'حواله های بدون سند'
			WHEN GE.Serial > 0 AND GE.DocId <> 0 AND d.DocNo = 0 THEN N'حواله های با اسناد بدون شماره'
			WHEN GE.Serial > 0 AND GE.DocId <> 0  AND d.DocNo > 0 THEN N'حواله های با اسناد شماره دار'
			ELSE N'حواله های تایید شده'
		END N'وضعیت حواله',
		d.Id N'شناسه سند',
		d.DocNo N'شماره سند',
		d.Year N'سال مالی سند',
		CASE
			WHEN d.State IS NULL  THEN N'بدون سند'
			WHEN d.State = 10     THEN N'پیش نویس'
			WHEN d.State IN (1,5) THEN N'رسیدگی اسناد'
			WHEN d.State = 11     THEN N'شناسایی کداعتبار'
			WHEN d.State = 4      THEN N'صدور چک/ثبت فیش'
			WHEN d.State = 9      THEN N'مجوز صدور چک'
				WHEN d.State = 8      THEN N'نهایی'
			WHEN d.State = 6      THEN N'تایید وصول مستندات'
			ELSE N'سایر'
		END N'وضعیت سند',
		CASE
			WHEN GE.GoodsExportKindIndex = 0  THEN N'توزیع/مصرف'
			WHEN GE.GoodsExportKindIndex = 6  THEN N'جابجایی کالا'
			WHEN GE.GoodsExportKindIndex = 7  THEN N'مرجوعی'
			WHEN GE.GoodsExportKindIndex = 10 THEN N'ارسال به واحد تابعه'
			WHEN GE.GoodsExportKindIndex = 11 THEN N'ارسالی به ستاد'
			WHEN GE.GoodsExportKindIndex = 12 THEN N'کسر انبار'
			WHEN GE.GoodsExportKindIndex = 14 THEN N'اصلاح تعداد/مقدار'
			ELSE N'هدایا'
		END N'نوع حواله',
		GER.TAXOnFee AS 'ماليات',
		[dbo].[UDF_HSDateFromDate](GE.ExportDate,'YYYY/MM/DD') AS 'تاریخ کاربر',
		[dbo].[UDF_HSDateFromDate](GE.CreateDate,'YYYY/MM/DD HH:mm:ss') AS 'زمان ثبت حواله ',
		G.Code AS 'کدکالا',
		G.[Name] AS 'نام کالا',
		T1R.[Name] AS 'فروشنده / تحويل دهنده /گیرنده',
		GER.Quantity AS 'تعداد',
		GER.Fee AS 'في'
	FROM dbo.STK_GoodsExport GE
	INNER JOIN dbo.STK_GoodsExportRow GER ON GER.GoodsExportId=GE.Id
	INNER JOIN STK_Goods G ON G.Id = GER.GoodsId
	JOIN dbo.M_ORG_T3 T3 ON T3.Id = GE.T3Id
	LEFT OUTER JOIN dbo.ACC_AccDoc d ON d.Id = GE.DocId
	LEFT OUTER JOIN dbo.STK_Stock S ON GE.StockId = s.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1 ON S.T1Id = T1.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1R ON GE.ReceiverId = T1R.Id
	WHERE
		T3.Code = @T3Code OR
		(
			@AllT3s = 1 AND
			T3.Code LIKE @T3Code+'%'
		)	 
	ORDER BY 1,3,5,6
END";
            // ORDER BY 1,3,5,6 refers to output positions: center code, stock code, export Id and
            // export row Id (GRID), so inserting a column before them changes the sort. @AllT3s =
            // 1 with @T3Code '166' lists every center whose code starts with '166'; with 0, only
            // the exact code is listed.
            dc = Exec(sCode, Sql);

            // Creates dbo.USP_AST_RPT_AllImports as an empty stub if it is not there, so the ALTER
            // in Code 010 has a target.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 009 ");
            // The existence test keeps a second run from creating the procedure again and failing
            // on the duplicate name.
            Sql =
            @"IF OBJECT_ID('dbo.USP_AST_RPT_AllImports') IS NULL
	EXEC('CREATE PROCEDURE dbo.USP_AST_RPT_AllImports AS')";

            // Once this call succeeds, the procedure exists, whether it was there before or the
            // stub was just created.
            dc = Exec(sCode, Sql);

            // Redefines the goods-imports report, the receipt-side counterpart of Code 008: one
            // row per STK_GoodsIMportRow with goods, center, stock, provider, receiver and
            // document, where goods and center are required and the rest are left joins.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 010 ");

            // Receipt status is chosen from Serial, State and AccDocId in order: Serial 0 is
            // unconfirmed; Serial above 0 with State 0 is not yet priced; State 1 with no AccDocId
            // is ready for a document; State 1 with a document splits on DocNo 0 or above 0. Any
            // other State, e.g. 2, or a document whose DocNo is NULL, gets the ELSE label, as does
            // any ImportKindIndex not listed. Dates go through dbo.UDF_HSDateFromDate, and the
            // creation time keeps hours, minutes and seconds.
            Sql =
            @"ALTER PROCEDURE dbo.USP_AST_RPT_AllImports
	@T3Code VARCHAR(15) = '166',
	@AllT3s BIT = 0
AS
BEGIN 

	SELECT  
		t3.Code   N'کد مرکز',
		t3.[Name]   N'نام مرکز',
		t1.Code   N'کد انبار',
		t1.[Name]   N'نام انبار',
		gi.Id     N'شناسه رسید',
		GIR.Id		AS GIRD,
		gi.YY     N'سال مالی رسید',
		gi.MM     N'ماه',
		gi.Serial N'سریال رسید',
		CASE
			WHEN gi.Serial = 0 THEN N'رسیدهای تایید نشده'
			WHEN gi.Serial > 0 AND gi.State = 0 THEN N'رسیدهای نرخ گذاری نشده'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NULL THEN N'رسیدهای آماده صدور سند'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NOT NULL AND d.DocNo = 0 THEN N'رسیدهای با اسناد بدون شماره'
			WHEN gi.Serial > 0 AND gi.State = 1 AND gi.AccDocId IS NOT NULL AND d.DocNo > 0 THEN N'رسیدهای با اسناد شماره دار'
			ELSE N'سایر'
		END N'وضعیت رسید',
		d.Id N'شناسه سند',
		d.DocNo N'شماره سند',
		d.Year N'سال مالی سند',
		CASE
			WHEN d.State IS NULL  THEN N'بدون سند'
			WHEN d.State = 10     THEN N'پیش نویس'
			WHEN d.State IN (1,5) THEN N'رسیدگی اسناد'
			WHEN d.State = 11     THEN N'شناسایی کداعتبار'
			WHEN d.State = 4      THEN N'صدور چک/ثبت فیش'
			WHEN d.State = 9      THEN N'مجوز صدور چک'
			WHEN d.State = 8      THEN N'نهایی'
			WHEN d.State = 6      THEN N'تایید وصول مستندات'
			ELSE N'سایر'
		END N'وضعیت سند',
		CASE
			WHEN gi.ImportKindIndex = 0  THEN N'خرید کالا'
			WHEN gi.ImportKindIndex = 1  THEN N'ایجاد سوابق کالا'
			WHEN gi.ImportKindIndex = 6  THEN N'جابجایی کالا'
			WHEN gi.ImportKindIndex = 7  THEN N'برگشت از توزیع/مصرف'
			WHEN gi.ImportKindIndex = 9  THEN N'هدایا و کمک های دریافتی'
			WHEN gi.ImportKindIndex = 10 THEN N'دریافتی از ستاد'
			WHEN gi.ImportKindIndex = 11 THEN N'دریافتی از واحد'
			WHEN gi.ImportKindIndex = 12 THEN N'اضافه انبار'
			WHEN gi.ImportKindIndex = 14 THEN N'تحویل مستقیم'
			WHEN gi.ImportKindIndex = 15 THEN N'تحویل مستقیم به واحد'
			ELSE N'سایر'
		END N'نوع رسید',
		GIR.Tax AS 'ماليات',
		[dbo].[UDF_HSDateFromDate](GI.UserDate,'YYYY/MM/DD') AS 'تاریخ کاربر',
		[dbo].[UDF_HSDateFromDate](GI.CreateDate,'YYYY/MM/DD HH:mm:ss') AS 'زمان ثبت رسید ',
		G.Code AS 'کدکالا',
		G.[Name] AS 'نام کالا',
		T1P.[Name] AS 'فروشنده/ تامين کننده',
		T1P.Code AS 'کد فروشنده/ تامين کننده',
		T1R.[Name] AS 'تحويل گیرنده',
		T1R.Code AS 'کد تحويل گیرنده',
		GIR.Quantity AS 'تعداد',
		GIR.Fee AS 'في'

	FROM dbo.STK_GoodsImport GI
	INNER JOIN dbo.STK_GoodsIMportRow GIR ON GIR.GoodsImportId=GI.Id
	INNER JOIN STK_Goods G ON G.Id = GIR.GoodsId
	JOIN dbo.M_ORG_T3 T3 ON T3.Id = GI.T3Id
	LEFT OUTER JOIN dbo.ACC_AccDoc d ON d.Id = GI.AccDocId
	LEFT OUTER JOIN STK_Stock s	ON GI.StockId = S.Id
	LEFT OUTER JOIN ACC_T1 T1 ON S.T1Id = T1.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1R ON GI.ReceiverId = T1R.Id
	LEFT OUTER JOIN dbo.ACC_T1 T1P ON GI.ProviderId = T1P.Id
	WHERE
		T3.Code = @T3Code OR
		(
			@AllT3s = 1 AND
			T3.Code like @T3Code + '%'
		)
	ORDER BY 1,3,5,6
END";
            // As in the exports report, ORDER BY 1,3,5,6 sorts by position: center code, stock
            // code, receipt Id and receipt row Id (GIRD).
            dc = Exec(sCode, Sql);

            // Redefines the year-close check procedure; it keeps a single RES column, so the shape
            // of its result stays the same for callers.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 011 ");
            // The first SELECT and RETURN end the procedure, so every call returns one row with
            // RES '$OK$', whatever @UserId, @T3Id and @Year are.
            Sql =
            @"ALTER PROC [dbo].[USP_ACC_LOAD_CloseCtrlSP04]
	 @UserId Int 
	,@T3Id Int 
	,@Year TinyInt 
AS
BEGIN
	SELECT '$OK$' AS RES;
	RETURN;
	DECLARE @Reman bigint
	SELECT @Reman = SUM(DR.RValue + DR.RNValue) 
	FROM ACC_AccDocRow DR
	Inner JOIN ACC_AccDoc D ON DR.DId = D.Id
	Inner JOIN M_ACC_Codes C ON C.Id = DR.CodeId
	WHERE C.Code = 309903 AND D.T3Id =@T3Id AND D.Year = @Year AND D.DocNo > 0 AND D.DocNo < 900000
	IF @Reman = 0 
		SELECT '$OK$' AS RES
	ELSE
		SELECT N'$ERROR$'
		+N'حساب 309903 داراي مانده '
		+CAST(ABS(@Reman) AS NVARCHAR) 
		+CASE WHEN (@Reman > 0) THEN N' بدهکار ' ELSE N' بستانکار ' END
		+N'است.'
			AS RES
END";
            // The three parameters are still declared without defaults, so every call must still
            // supply @UserId, @T3Id and @Year.
            dc = Exec(sCode, Sql);


            // Seeds the remote-server configuration read by the payroll loader of Code 013: each
            // LINK_PRL_Configuration row becomes one OPENDATASOURCE source, visited in ascending
            // Id order.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 012 ");
            // The insert runs only when the table has no rows at all, so a database with any
            // configured source keeps it untouched and the seed is never added twice. TBLName is
            // appended by the loader right after the OPENDATASOURCE(...) call, so it must be a
            // three-part database, schema and object name on the remote server.
            Sql =
            @"IF NOT EXISTS (SELECT 1 FROM [dbo].[LINK_PRL_Configuration])
INSERT INTO [dbo].[LINK_PRL_Configuration]
(
	 [RemoteServer]
	,[RemoteUser]
	,[RemotePassword]
	,[TBLName]
)
SELECT
	'203.0.113.10' AS RemoteServer,
	'payroll_link_user' AS RemoteUser,
	'<REMOTE_PASSWORD>' AS RemotePassword,
	'Payrollsystem.dbo.View_Link_Payroll_Accounting2' AS TBLName";
            // The loader concatenates these columns into its connection text on every run, so a
            // later change to this table takes effect on its next run without altering the
            // procedure.
            dc = Exec(sCode, Sql);

            // Redefines the payroll loader, which copies salary rows from every configured remote
            // server into LINK_PRL_Data within a time budget and then maintains the person and
            // code mappings. @Time is now plus @MaxMinutesToLoadData; the copy loop stops at that
            // moment, after the last LINK_PRL_Configuration row, or after a connection-level error
            // sets @CnErr. Configuration rows are visited by Id through the FindConfigId label,
            // which @CurrentState sends back to WhileState on the first call and to
            // EndOfWhileState afterwards; that label sits after RETURN so normal flow never falls
            // into it. With @Report = 1 the procedure prints progress, SQL text and errors.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 013 ");
            // The start month is the highest year, then month, that has LINK_PRL_Data rows and an
            // ISFinished log entry, stepped back by @MonthCountBeforLastMonth: finished 1402/02
            // with 3 gives 1401/11; a result before 1400/01 is clamped to 1400/01, and with no
            // finished month it starts at 1400/01. For each source, the distinct NationalNo values
            // from that month on are gathered, then taken in ascending batches of
            // @NationalIdCount, each batch copied by one INSERT in its own transaction; a failing
            // batch is rolled back and skipped, while an error outside the batches stops the loop.
            Sql =
            @"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_LoadFromSalaryServer]
/*   نياز به ترانزاکشن ندارد. در داخل اين اس پي وجود دارد  */
	--تعداد ماه هاي قبلی برای انتقال ديتا
	 @MonthCountBeforLastMonth int = 3
	--تعداد کدهای ملی اننتقال ديتا در هر نوبت
	 ,@NationalIdCount int = 50
	 -- تعداد دقايقي که فعال مانده و دیتا را می خواند
	 ,@MaxMinutesToLoadData int = 240

	 , @Report bit = 0
	AS 
BEGIN 

	/*
	sp_configure 'show advanced options', 1;  
	RECONFIGURE;
	GO 
	sp_configure 'Ad Hoc Distributed Queries', 1;  
	RECONFIGURE;  
	GO
	*/

	IF @Report = 0
		 SET NOCOUNT ON;

		--زمان كاركرد اسكريپت
	DECLARE @Time datetime=dateadd(MINUTE,@MaxMinutesToLoadData,getdate())
		-- جهت تولید و اجرای اسکریپت
		, @STR NVARCHAR(max)=''
		--جهت ساخت و نگهداری كانكشن
		, @ConString NVARCHAR(max)
		-- اگر خطای ارتباط رخ داد
		,@CnErr bit = 0
		,@CurrentState int = 0;

	-- آغاز بخش تنظيم ماه و سال براي نقطه شروع خواندن اطلاعات 

		-- آخرین سال و ماهی که خوانده شده است
	DECLARE @CurrentYear int
		,@CurrentMonth int,
		@CurrentYearOK SMALLINT,
		@CurrentMonthOK TINYINT;

	SELECT @CurrentYear	 = MAX(LD.CurrentYear) 
		FROM [dbo].[LINK_PRL_Data] LD
		INNER JOIN [dbo].[LINK_PRL_Data_Log] LDL ON LD.CurrentYear = LDL.YYYY AND LD.CurrentMonth = LDL.MM
		WHERE LDL.ISFinished = 1;

	IF @CurrentYear IS NULL OR @CurrentYear < 1400 
		SET @CurrentYear = 1400;

	SELECT @CurrentMonth = MAX(currentmonth) 
		FROM [dbo].[LINK_PRL_Data] LD
		INNER JOIN [dbo].[LINK_PRL_Data_Log] LDL ON LD.CurrentYear = LDL.YYYY AND LD.CurrentMonth = LDL.MM
		WHERE LDL.ISFinished = 1 AND LD.CurrentYear = @CurrentYear;

	IF @CurrentMonth IS NULL OR @CurrentMonth < 1 
		SET @CurrentMonth = 1;
	ELSE
		SET @CurrentMonth = @CurrentMonth - @MonthCountBeforLastMonth;
	
	IF (@CurrentMonth < 1)
	BEGIN
		IF @CurrentYear > 1400
		BEGIN
			SET @CurrentYear = @CurrentYear -1
			SET @CurrentMonth = 12 + @CurrentMonth
		END
		ELSE
		BEGIN
			SET @CurrentYear = 1400
			SET @CurrentMonth = 1
		END
	END
	-- پایان بخش تنظيم ماه و سال براي نقطه شروع خواندن اطلاعات 


	-- برای نگهداری سال ها و ماه هایی که دیتای آن ها خوانده شده است
	IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_MONTHs') IS NULL
		CREATE table #Temp_SOLNEVIK_LINK_PRL_MONTHs (YYYY smallint,MM tinyint);
	ELSE
		TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_MONTHs;

	-- کدملی افراد و آخرين کد ملي خوانده شده: اطلاعات به تفکیک افراد خوانده می شود
	DECLARE @NationalNo varchar(10)
		,@lstNationalNo varchar(10) = '0'
		,@ConfigId int
		,@LstConfigId int= 0;
	
	SET @CurrentState = 0;
	GOTO FindConfigId;
	--SELECT @ConfigId=MIN(Id) 
	--	FROM dbo.LINK_PRL_Configuration 
	--	WHERE Id > @LstConfigId 
	WhileState:
	WHILE  GETDATE() < @Time AND @ConfigId IS NOT NULL  AND @CnErr = 0
	BEGIN
		SET @LstConfigId = @ConfigId;

		SELECT @ConString = N' OPENDATASOURCE(''SQLOLEDB'',''Data Source='+RemoteServer+N';User ID='+RemoteUser+N';Password='+RemotePassword+N''').'+TBLName 
			FROM [dbo].[LINK_PRL_Configuration]
			WHERE Id = @ConfigId;

		IF @Report = 1 PRINT 'STATE: PRE ' + CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConString
		
		BEGIN TRY
				--دستور انتقال اصلي كه با جايگزيني كد ملي هر شخص در لوپ انجام ميشود
				
				IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_NationalNo') IS NULL
				BEGIN
					CREATE table #Temp_SOLNEVIK_LINK_PRL_NationalNo (NationalNo varchar(10) COLLATE Arabic_CI_AS NOT NULL );
					CREATE Unique INDEX [UIX_TempNationalNo] ON #Temp_SOLNEVIK_LINK_PRL_NationalNo (NationalNo ASC);
				END
				ELSE
					TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NationalNo;


				-- بررسی ارتباط
				SET @STR = N'DECLARE @NationalNo varchar(50) = ( SELECT Top(1) NationalNo FROM  '+@ConString + N' ); print @NationalNo'
				BEGIN TRY
					EXEC sp_executesql @STR;
					IF @Report = 1 PRINT 'STATE: CheckCN: ' + CONVERT(VARCHAR,GetDate() ,121);
				END TRY
				BEGIN CATCH
					IF @Report = 1 
					BEGIN 
						PRINT 'STATE: CheckCN_ERR: ' + CONVERT(VARCHAR,GetDate() ,121);
						PRINT @ConString ;
						PRINT 'ERR: '
						PRINT Error_Message() ;
					END;
				END CATCH


				--ليست كد ملي اشخاصی كه ممکن است نياز به انتقال داشته باشند
				SET @STR = N'
					Insert Into #Temp_SOLNEVIK_LINK_PRL_NationalNo (NationalNo)
						SELECT distinct SRC.NationalNo NationalNo
							FROM '+@ConString+N' as SRC 
							WHERE 
								NationalNo IS NOT NULL AND 
								CAST(SRC.CurrentYear AS SMALLINT) = @CurrentYear AND 
								CAST(SRC.Currentmonth AS TINYINT) >= @CurrentMonth
						UNION
						SELECT distinct SRC.NationalNo NationalNo
							FROM '+@ConString+N' as SRC 
							WHERE 
								NationalNo IS NOT NULL AND 
								CAST(SRC.CurrentYear AS SMALLINT) > @CurrentYear'
				SET @CurrentYearOK = CONVERT (SMALLINT, @CurrentYear)
				SET @CurrentMonthOK = CONVERT (TINYINT,@CurrentMonth)
				EXEC sp_executesql @STR, N'@CurrentYear SMALLINT, @CurrentMonth TINYINT', @CurrentYearOK, @CurrentMonthOK;
				IF @Report = 1 PRINT 'STATE -1: ' + CONVERT(VARCHAR,GetDate() ,121);


				--انتقال اطلاعات از سرور هاي حقوق به سرور مقصد
				SET @STR= 
				  N'INSERT INTO [dbo].[LINK_PRL_Data]
(
	 [CurrentYear]
	,[CurrentMonth]
	,[Name]
	,[Family]
	,[NationalNo]
	,[C_DisbursementUnitCode]
	,[DisbursementUnitName]
	,[C_EmployTypeCode]
	,[EmployTypeName]
	,[manbae_etebar_code]
	,[manbae_etebar_name]
	,[radIF_dastg_code]
	,[dastgah_name]
	,[barnameh_code]
	,[barnameh_name]
	,[C_UnitCode]
	,[vahed_khedmat]
	,[C_OrgUnitCode]
	,[UnitName]
	,[f_SalaryItemCode]
	,[SalaryItemName]
	,[ItemValue]
	,[paidstatus]
	,[DataInsertTime]
	,[paidstatuscode]
	,[status]
	,[account_code]
)
OUTPUT inserted.CurrentYear, inserted.CurrentMonth  INTO #Temp_SOLNEVIK_LINK_PRL_MONTHs (YYYY,MM)
SELECT
	 CAST(SRC.[CurrentYear] AS SMALLINT) AS [CurrentYear]
	,CAST(SRC.[CurrentMonth] AS TINYINT) AS [CurrentMonth]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[Name] AS VARBINARY))))) AS [Name]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[Family] AS VARBINARY))))) AS [Family]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(10), CAST(SRC.NationalNo AS VARBINARY))))) AS [NationalNo]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(20), CAST(SRC.C_DisbursementUnitCode AS VARBINARY))))) AS [C_DisbursementUnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[DisbursementUnitName] AS VARBINARY))))) AS [DisbursementUnitName]
	,CAST(SRC.[C_EmployTypeCode]  AS TINYINT) AS [C_EmployTypeCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[EmployTypeName] AS VARBINARY))))) AS [EmployTypeName]
	,CAST(SRC.[manbae_etebar_code] AS SMALLINT) AS [manbae_etebar_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[manbae_etebar_name] AS VARBINARY))))) AS [manbae_etebar_name]
	,(RTRIM(LTRIM(SRC.[radIF_dastg_code]))) [radIF_dastg_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[dastgah_name] AS VARBINARY))))) AS [dastgah_name]
	,CAST(SRC.[barnameh_code] AS SMALLINT) AS [barnameh_code]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[barnameh_name] AS VARBINARY))))) AS [barnameh_name]
	,(RTRIM(LTRIM(SRC.[C_UnitCode])))  [C_UnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(70), CAST(SRC.[vahed_khedmat] AS VARBINARY))))) AS [vahed_khedmat]
	,(RTRIM(LTRIM(SRC.[C_OrgUnitCode]))) [C_OrgUnitCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(70), CAST(SRC.[UnitName] AS VARBINARY))))) AS [UnitName]
	,CONVERT(decimal(20,5),SRC.[f_SalaryItemCode]) [f_SalaryItemCode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(300), CAST(SRC.[SalaryItemName] AS VARBINARY))))) AS [SalaryItemName]
	,CAST(SRC.[ItemValue] AS MONEY) AS [ItemValue]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[paidstatus] AS VARBINARY))))) AS [paidstatus]
	,GetDate() [DataInsertTime]
	,CAST(SRC.[paidstatuscode] AS TINYINT) AS [paidstatuscode]
	,dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(50), CAST(SRC.[status] AS VARBINARY))))) AS [status]
	,CAST(SRC.[account_code] AS TINYINT) AS [account_code]
FROM '+ @ConString+ N' as SRC
JOIN #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad TNIds ON
	SRC.NationalNo = TNIds.NationalNo AND
	SRC.[ItemValue] > 0.00
LEFT OUTER JOIN [dbo].[LINK_PRL_Data] as DES ON	
	DES.CurrentYear				 = CAST(SRC.CurrentYear AS SMALLINT)		and
	DES.CurrentMonth			 = CAST(SRC.Currentmonth  AS TINYINT)		and
	DES.C_DisbursementUnitCode	 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(20), CAST(SRC.C_DisbursementUnitCode AS VARBINARY)))))  and
	DES.NationalNo				 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(10), CAST(SRC.NationalNo AS VARBINARY))))) and 
	DES.C_EmployTypeCode		 = CAST(SRC.C_EmployTypeCode  AS TINYINT)  and
	DES.f_SalaryItemCode		 = CONVERT(decimal(20,5),SRC.[f_SalaryItemCode]) -- and
	--DES.EmployTypeName		 = dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(100), CAST(SRC.[EmployTypeName] AS VARBINARY))))) and 
	--DES.SalaryItemName		= dbo.UF_YK_Replacer_300(RTRIM(LTRIM(CONVERT(varchar(300), CAST(SRC.[SalaryItemName] AS VARBINARY))))) 
WHERE 
	DES.HasDoc IS NULL AND 
	(
		(CAST(SRC.CurrentYear AS SMALLINT) = @CurrentYear AND CAST(SRC.Currentmonth  AS TINYINT) >= @CurrentMonth)
		OR
		(CAST(SRC.CurrentYear AS SMALLINT) > @CurrentYear)
	)
';

				SET @lstNationalNo = ''
				SET @NationalNo = NULL

				IF @Report = 1 PRINT CAST(@STR AS NTEXT)
				IF @Report = 1 PRINT 'STATE 01: '+ CONVERT(VARCHAR,GetDate() ,121);
				
				
				-- برای انقال تعداد مشخصی از کدهای ملی برا انتقال
				IF OBJECT_ID('tempdb..#Temp_SOLNEVIK_LINK_PRL_NIdsToLoad') IS NULL
				BEGIN
					CREATE table #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo varchar(10) COLLATE Arabic_CI_AS NOT NULL);
					CREATE Unique INDEX [UIX_Temp_SOLNEVIK_LINK_PRL_NIdsToLoado] ON #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo ASC);
				END
				ELSE
					TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;

				INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
				SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;

				SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;

				IF @Report = 1 PRINT 'STATE 02: '+ CONVERT(VARCHAR,GetDate() ,121);

				WHILE (@NationalNo IS NOT NULL)
				BEGIN
					SET @lstNationalNo = @NationalNo
						BEGIN TRANSACTION InsertJob
						BEGIN TRY
							IF @Report = 1 PRINT @NationalNo
							IF @Report = 1 PRINT 'STATE 03-0 '+ CONVERT(VARCHAR,GetDate() ,121)
							SET @CurrentYearOK = CONVERT (SMALLINT, @CurrentYear)
							SET @CurrentMonthOK = CONVERT (TINYINT,@CurrentMonth)
							EXEC sp_executesql @STR, N'@CurrentYear SMALLINT, @CurrentMonth TINYINT',@CurrentYearOK, @CurrentMonthOK
							IF @Report = 1 PRINT 'STATE 03-1 '+ CONVERT(VARCHAR,GetDate() ,121)
							Commit TRANSACTION InsertJob
							IF @Report = 1 PRINT 'STATE 03-2 ' + CONVERT(VARCHAR,GetDate() ,121)
							
							IF GETDATE() < @Time
								BEGIN
									TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
									INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
									SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;
									SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
								END
							ELSE
								SET @NationalNo = NULL;
						END TRY
						BEGIN CATCH
							PRINT Error_Message()
							PRINT @NationalNo
							PRINT 'STATE 666 '+ CONVERT(VARCHAR,GetDate() ,121)
							ROLLBACK TRANSACTION InsertJob
							
							IF @Time > GETDATE() 
								BEGIN
									TRUNCATE TABLE #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
									INSERT INTO #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad (NationalNo)
									SELECT Top(@NationalIdCount) NationalNo FROM #Temp_SOLNEVIK_LINK_PRL_NationalNo WHERE NationalNo > @lstNationalNo Order by NationalNo;
									SELECT @NationalNo = MAX(NationalNo) FROM #Temp_SOLNEVIK_LINK_PRL_NIdsToLoad;
								END
							ELSE
								SET @NationalNo = NULL;
						END CATCH
				END
			END TRY
			BEGIN CATCH
				SET @CnErr = 1;
				IF @Report = 1 PRINT 'STATE 07-1 '+ CONVERT(VARCHAR,GetDate() ,121);
				IF @Report = 1 PRINT @conString;
				IF @Report = 1 PRINT CAST(@STR AS NTEXT);
				IF @Report = 1 PRINT Error_Message()
				IF @Report = 1 PRINT 'STATE 07-2 '+ CONVERT(VARCHAR,GetDate() ,121);
				SET @NationalNo = NULL
			END CATCH

		IF @Report = 1 PRINT 'STATE WHILE END01 '+ CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConfigId;
		
		SET @CurrentState = 1;
		GOTO FindConfigId;
		EndOfWhileState:
		--SELECT @ConfigId=MIN(Id) FROM dbo.LINK_PRL_Configuration WHERE Id > @LstConfigId;
		IF @Report = 1 PRINT 'STATE WHILE END02 '+ CONVERT(VARCHAR,GetDate() ,121);
		IF @Report = 1 PRINT @ConfigId;		
	END 

	IF @Report = 1 PRINT 'STATE END 01 '+ CONVERT(VARCHAR,GetDate() ,121);

	BEGIN TRAN FINALTran
	BEGIN TRY
		IF @Report = 1 PRINT 'STATE 10 ' + CONVERT(VARCHAR,GetDate() ,121);
		DECLARE @FinishedJob bit = 0
		IF ( GETDATE() < @Time OR @CnErr = 1) SET @FinishedJob = 1 
		SET @Time = GETDATE();

		;MERGE  [dbo].[LINK_PRL_Data_Log] AS Target
			USING (SELECT DISTINCT YYYY,MM FROM #Temp_SOLNEVIK_LINK_PRL_MONTHs) AS Source
			ON (
					Target.YYYY = Source.YYYY AND 
					Target.MM = Source.MM
				)
			WHEN MATCHED THEN
			UPDATE SET Target.ISFinished = @FinishedJob,Target.LastDate = @Time
			WHEN NOT MATCHED THEN
			INSERT (
						 YYYY
						,MM
						,ISFinished
						,LastDate
					)
			VALUES (
						 Source.YYYY
						,Source.MM
						,@FinishedJob
						,@Time
					);
		IF @Report = 1 PRINT 'STATE 11 '+ CONVERT(VARCHAR,GetDate() ,121);

		;MERGE [dbo].[LINK_PRL_MAPT1]   AS Target
			USING 
			(
				SELECT DISTINCT T3M.T3Id , A.[NationalNo]
				FROM [dbo].[LINK_PRL_Data] A
				INNER JOIN [dbo].[LINK_PRL_T3Map] T3M On A.[C_DisbursementUnitCode] = T3M.[C_DisbursementUnitCode]
			) AS Source
			ON (
					Target.T3Id = Source.T3Id AND 
					Target.[NationalNo] = Source.[NationalNo]
				)
			WHEN NOT MATCHED THEN
			INSERT (T3Id,NationalNo)
			VALUES (Source.T3Id,Source.NationalNo);
		IF @Report = 1 PRINT 'STATE 12 '+ CONVERT(VARCHAR,GetDate() ,121);		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = NULL
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureNationalCode != MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NOT NULL;		
		UPDATE MT SET MT.[T1Id] = NULL
			FROM [dbo].[LINK_PRL_MAPT1] MT
			INNER JOIN ORG_Personnel AS P ON 
				MT.T1Id = P.T1Id AND
				ISNULL(P.NationalCode,'') != '' AND
				ISNUMERIC(P.NationalCode) = 1 AND
				CONVERT(BIGINT,P.NationalCode) != MT.[NationalNoInt]

		IF @Report = 1 PRINT 'STATE 13_01 '+ CONVERT(VARCHAR,GetDate() ,121);
		--UPDATE MT SET MT.[T1Id] = NULL
		-- TORRITRA to Rates Comment
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode != MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NOT NULL;
		IF @Report = 1 PRINT 'STATE 13_02 '+ CONVERT(VARCHAR,GetDate() ,121);
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureNationalCode = MT.[NationalNoInt]
		--	WHERE ISNULL(T1.PureNationalCode,'') != '' AND  MT.[T1Id] IS NULL;
		UPDATE MT SET MT.[T1Id] = P.T1Id
			FROM [dbo].[LINK_PRL_MAPT1] MT
			INNER JOIN ORG_Personnel AS P ON 
					ISNULL(P.NationalCode,'') != '' AND
					ISNUMERIC(P.NationalCode) = 1 AND
					CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
			WHERE MT.[T1Id] IS NULL;
		IF @Report = 1 PRINT 'STATE 13_03 '+ CONVERT(VARCHAR,GetDate() ,121);		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode = MT.[NationalNoInt]
		--	WHERE MT.[T1Id] IS NULL;
		IF @Report = 1 PRINT 'STATE 13_04 '+ CONVERT(VARCHAR,GetDate() ,121);

		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--		 --D.[Name] [FName]
		--		--,D.[Family] [LName]
		--		--,dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
		--		CAST( D.NationalNo AS Bigint) AS NumberNN
		--		,D.NationalNo AS NationalNo
		--		,MPT3.T3Id AS T3Id
		--	FROM [dbo].[LINK_PRL_Data] D
		--	INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--)
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 AND T1.PureCode = D.NumberNN
		--IF @Report = 1 PRINT 'STATE 15_1' + CONVERT(VARCHAR,GetDate() ,121);
		
		
		;With T1Data AS
		(
			SELECT DISTINCT
				 D.NationalNo NationalNo
				,MPT3.T3Id
			FROM [dbo].[LINK_PRL_Data] D
			INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		)
		-- TORRITRA to Rates Comment
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
		--	WHERE T1.PureNationalCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
			FROM [dbo].[LINK_PRL_MAPT1] MPT1 
			INNER JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
			INNER JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
			INNER JOIN ORG_Personnel AS P ON P.T1Id = T1.Id
			WHERE P.NationalCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		IF @Report = 1 PRINT 'STATE 15_01' + CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--		 D.NationalNo NationalNo
		--		,MPT3.T3Id
		--	FROM [dbo].[LINK_PRL_Data] D
		--	INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--)
		--UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MPT1 
		--	Inner JOIN T1Data D ON  MPT1.T3Id = D.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= D.T3Id AND T1.FolderIndexCode = 2 
		--WHERE T1.PureCode = D.NationalNo   -- T1.[Name] = D.[Name] 
		IF @Report = 1 PRINT 'STATE 15_02' + CONVERT(VARCHAR,GetDate() ,121);
		

		UPDATE MPT1 SET MPT1.[T1Id] = T1.Id
			FROM [dbo].[LINK_PRL_Data] D
			INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
			Inner JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
			Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MPT3.T3Id AND T1.FolderIndexCode = 2 AND  T1.[Name] = dbo.UF_YK_Replacer_300 (D.[Name] + Space(1) + D.[Family]);
		IF @Report = 1 PRINT 'STATE 16 '+ CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--;With T1Data AS
		--(
		--	SELECT DISTINCT
		--			 D.[Name] [FName]
		--			,D.[Family] [LName]
		--			,dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
		--			,D.NationalNo NationalNo
		--			,MPT3.T3Id
		--		FROM [dbo].[LINK_PRL_Data] D
		--		INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		--		Inner JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		--)
		--INSERT INTO [dbo].[ACC_T1]
		--		([Code]
		--		,[Name]
		--		,[FolderId]
		--		,[T3Id]
		--		,[Tel]
		--		,[Email]
		--		,[Address]
		--		,[AccountNumber]
		--		,[FatherName]
		--		,[BGTCode]
		--		,[Position]
		--		,[FName]
		--		,[LName]
		--		,[City]
		--		,[CityAreaCode]
		--		,[PostBoxNumber]
		--		,[OwnerName]
		--		,[OwnerNatCode]
		--		,[AccountType]
		--		,[BranchName]
		--		,[BankTypeId]
		--		,[branchCode]
		--		,[faxNo]
		--		,[web]
		--		,[moneyTypeId]
		--		,[createAccountDate]
		--		,PureNationalCode
		--		,PureCodeByTRG
		--		)
		--SELECT 
		--		 '2-3149'+D.NationalNo [Code]
		--		,D.[Name]  
		--		,3149 [FolderId]
		--		,D.[T3Id] [T3Id]
		--		,'' [Tel]
		--		,'' [Email]
		--		,'' [Address]
		--		,'' [AccountNumber]
		--		,'' [FatherName]
		--		,0 [BGTCode]
		--		,'' [Position]
		--		,D.[FName]
		--		,D.[LName]
		--		,'' [City]
		--		,'' [CityAreaCode]
		--		,'' [PostBoxNumber]
		--		,D.[Name] [OwnerName]
		--		,D.NationalNo [OwnerNatCode]
		--		,0 [AccountType]
		--		,'' [BranchName]
		--		,0 [BankTypeId]
		--		,'' [branchCode]
		--		,'' [faxNo]
		--		,'' [web]
		--		,1 [moneyTypeId]
		--		,GETDATE() [createAccountDate]
		--		,D.NationalNo PureNationalCode
		--		,CAST(D.NationalNo AS BIGINT) AS PureCodeByTRG
		--	FROM T1Data D
		/*LEFT OUTER JOIN [dbo].[ACC_T1] T1 ON T1.T3Id = D.T3Id AND T1.FolderIndexCode = 2 AND T1.[Name] = D.[Name]
		WHERE T1.Code IS NULL*/
		DECLARE @T1DataInserted TABLE (T1Id INT, NationalNo VARCHAR(10), T3Id INT)
		DECLARE @T1Data TABLE (Name NVARCHAR(200), FNAME NVARCHAR(100), LName NVARCHAR(100), NationalNo VARCHAR(10), T3Id INT)
		INSERT INTO @T1Data
		SELECT DISTINCT		
			dbo.UF_YK_Replacer_300(ISNULL(D.[Name],'') + Space(1)+ ISNULL(D.[Family],'')) [Name]
			,D.[Name] [FName]
			,D.[Family] [LName]
			,D.NationalNo NationalNo
			,MPT3.T3Id
		FROM [dbo].[LINK_PRL_Data] D
		INNER JOIN [dbo].[LINK_PRL_T3Map] MPT3 ON MPT3.C_DisbursementUnitCode = D.C_DisbursementUnitCode
		INNER JOIN [dbo].[LINK_PRL_MAPT1] MPT1 ON MPT1.T3Id = MPT3.T3Id AND MPT1.NationalNo = D.NationalNo AND MPT1.T1Id IS NULL
		DECLARE @FixCode VARCHAR(6) = '2-' 
		INSERT INTO [dbo].[ACC_T1]
				([Code]
				,[Name]
				,[FolderId]
				,[T3Id]
				,[PersonnelTypeCode]
				)
		OUTPUT inserted.Id, SUBSTRING(inserted.Code,LEN(@FixCode)+1,LEN(inserted.Code) - LEN(@FixCode)), inserted.T3Id
		INTO @T1DataInserted
		SELECT 
			(@FixCode+D.NationalNo) [Code]
			,D.[Name]  
			,3 [FolderId]
			,D.[T3Id] [T3Id]
			,2 [PersonnelTypeCode]
		FROM @T1Data D

		INSERT INTO [dbo].[ORG_Personnel]
           (
			[T3Id]
           ,[FirstName]
           ,[LastName]
           ,[T1Id]
           ,[PersonnelTypeIndex]
           ,[AccessLevel]
           ,[UserName]
           ,[Password]
           ,[FileNo]
           ,[PersonnelCode]
           ,[NationalCode]
           ,[FatherName]
           ,[BirthDate]
           ,[IdNo]
           ,[GenderIndex]
           ,[MarriageStatusIndex]
           ,[BankAccountNo]
           ,[ChildNumber]
           ,[ActiveStatusIndex]
           ,[InsuranceCode]
           ,[PMA]
           ,[AUDTList]
           ,[EmploymentDate]
           ,[IdShire]
           ,[IdCity]
           ,[IdEL]
           ,[ConscriptKindIndex]
           ,[SalaryStatusKindIndex]
           ,[IdSerial]
           ,[EmpGroupCode]
           ,[City]
           ,[Area]
           ,[BirthPlace]
           ,[JobTitle]
           ,[Email]
           ,[Country]
           ,[Cellphone]
           ,[CityCode]
           ,[Homephone]
           ,[Address])
		SELECT 
			D.[T3Id] [T3Id]
           ,D.[FName] [FirstName]
           ,D.[LName][LastName]
           ,T1Inserted.T1Id [T1Id]
           ,0 [PersonnelTypeIndex]
           ,'' [AccessLevel]
           ,D.NationalNo [UserName]
           ,'' [Password]
           ,'' [FileNo]
           ,'' [PersonnelCode]
           ,D.NationalNo [NationalCode]
           ,'' [FatherName]
           ,GETDATE() [BirthDate]
           ,'' [IdNo]
           ,0 [GenderIndex]
           ,0 [MarriageStatusIndex]
           ,'' [BankAccountNo]
           ,0 [ChildNumber]
           ,0 [ActiveStatusIndex]
           ,'' [InsuranceCode]
           ,'' [PMA]
           ,'' [AUDTList]
           ,GETDATE() [EmploymentDate]
           ,0 [IdShire]
           ,0 [IdCity]
           ,0 [IdEL]
           ,0 [ConscriptKindIndex]
           ,0 [SalaryStatusKindIndex]
           ,1001 [IdSerial]
           ,1006 [EmpGroupCode]
           ,'' [City]
           ,'' [Area]
           ,'' [BirthPlace]
           ,'' [JobTitle]
           ,'' [Email]
           ,'' [Country]
           ,0 [Cellphone]
           ,0 [CityCode]
           ,0 [Homephone]
           ,'' [Address]
		FROM @T1Data D
		INNER JOIN @T1DataInserted AS T1Inserted ON T1Inserted.NationalNo = D.NationalNo AND T1Inserted.T3Id = D.T3Id
		IF @Report = 1 PRINT 'STATE 17 ' + CONVERT(VARCHAR,GetDate() ,121);
		
		-- TORRITRA to Rates Comment
		--UPDATE MT SET MT.[T1Id] = T1.Id
		--	FROM [dbo].[LINK_PRL_MAPT1] MT
		--	Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.PureCode = MT.[NationalNoInt]
		--	WHERE MT.[T1Id] IS NULL;
		
		UPDATE MT SET MT.[T1Id] = T1.Id
		FROM [dbo].[LINK_PRL_MAPT1] MT
		INNER JOIN ORG_Personnel AS P ON ISNULL(P.NationalCode,'') != '' AND ISNUMERIC(P.NationalCode) = 1 AND CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
		Inner JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND T1.Id = P.T1Id
		WHERE MT.[T1Id] IS NULL;

		IF @Report = 1 PRINT 'STATE 18 ' + CONVERT(VARCHAR,GetDate() ,121);

		;MERGE [dbo].[LINK_PRL_BaseCodes]  AS Target
		USING 
		(
			SELECT DISTINCT 
				[f_SalaryItemCode],
				C_EmployTypeCode AS [C_SalaryTypeCode],
				[SalaryItemName],
				EmployTypeName AS [SalaryTypeName]
			FROM [dbo].[LINK_PRL_Data] 
		) AS Source
		ON 
		(
			Target.[f_SalaryItemCode]	= Source.[f_SalaryItemCode]	AND 
			Target.[C_SalaryTypeCode]	= Source.[C_SalaryTypeCode]	AND 
			Target.SalaryItemName	= Source.[SalaryItemName]	AND 
			Target.SalaryTypeName	= Source.[SalaryTypeName]
		)
		WHEN NOT MATCHED THEN
		INSERT 
		(
			 [f_SalaryItemCode]
			,[C_SalaryTypeCode]
			,[SalaryItemName]
			,[SalaryTypeName]
		)
		VALUES 
		(
			 Source.[f_SalaryItemCode]
			,Source.[C_SalaryTypeCode]
			,Source.[SalaryItemName]
			,Source.[SalaryTypeName]
		);
		IF @Report = 1 PRINT 'STATE 19 ' + CONVERT(VARCHAR,GetDate() ,121);

		COMMIT TRAN FINALTran
	END TRY 
	BEGIN CATCH
		IF @Report = 1 PRINT ERROR_MESSAGE();
		IF @Report = 1 PRINT CONVERT(VARCHAR,GetDate() ,121);
		ROLLBACK TRAN FINALTran
		DECLARE @MSGT NVARCHAR(MAX) = ERROR_MESSAGE()
		EXEC dbo.usp_None_Load_RAISERROR @MSGT
	END CATCH;
	
	RETURN;
	
	FindConfigId:
		SELECT @ConfigId=MIN(Id) 
			FROM dbo.LINK_PRL_Configuration 
			WHERE Id > @LstConfigId --AND Id != 1;
		IF @CurrentState = 0 
			GOTO WhileState;
		ELSE -- IF @CurrentState = 1 
			GOTo EndOfWhileState;
END";
            // The INSERT keeps source rows with ItemValue above 0 whose local match on year,
            // month, disbursement unit, NationalNo, employ type and item code is absent or has a
            // NULL HasDoc, and records each inserted month. One final transaction then marks those
            // months ISFinished when the loop ended before @Time or by a connection error, links
            // each center and NationalNo in LINK_PRL_MAPT1 to an ACC_T1 row by personnel national
            // code or by name, creates an ACC_T1 row coded '2-' plus NationalNo and a personnel
            // row for those still unlinked, and adds new salary base codes. Any error rolls all of
            // it back, and its message is passed to dbo.usp_None_Load_RAISERROR.
            dc = Exec(sCode, Sql);
            
            // Rebuilds the map from payroll disbursement-unit codes to centers, which the loader
            // and Code 015 join on C_DisbursementUnitCode, but only when LINK_PRL_T3Map holds no
            // rows, so a populated map is never dropped.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 014 ");
            // When the table is empty, the batch drops any old foreign key, index and table, then
            // recreates the table with C_DisbursementUnitCode as clustered primary key, so each
            // code maps to exactly one center, with T3Id referencing M_ORG_T3, and indexes T3Id.
            // It seeds one row mapping code '0' to the lowest M_ORG_T3 Id; if M_ORG_T3 has no
            // rows, MIN(Id) is NULL and that insert fails on the NOT NULL column.
            Sql =
            @"IF NOT EXISTS (SELECT 1 FROM [dbo].[LINK_PRL_T3Map])
BEGIN
	IF OBJECT_ID(N'[dbo].[FK_LINK_PRL_T3Map_T3Id]') IS NOT NULL
		EXEC('ALTER TABLE [dbo].[LINK_PRL_T3Map] DROP CONSTRAINT [FK_LINK_PRL_T3Map_T3Id]')

	IF EXISTS (SELECT 1 FROM sys.indexes WHERE [name] = N'UIX_FK_LINK_PRL_T3Map_T3Id')
		EXEC('DROP INDEX [UIX_FK_LINK_PRL_T3Map_T3Id] ON [dbo].[LINK_PRL_T3Map]')
	;
	IF OBJECT_ID(N'[dbo].[LINK_PRL_T3Map]') IS NOT NULL
		EXEC('DROP TABLE [dbo].[LINK_PRL_T3Map]')

	EXEC('CREATE TABLE [dbo].[LINK_PRL_T3Map]
	(
		[T3Id] [int] NOT NULL,
		CONSTRAINT [UIX_FK_LINK_PRL_T3Map_T3Id] 
			FOREIGN KEY([T3Id])
			REFERENCES [dbo].[M_ORG_T3] ([Id]),
		[C_DisbursementUnitCode] [varchar](20) NOT NULL,
		CONSTRAINT [PK_LINK_PRL_T3Map] 
			PRIMARY KEY CLUSTERED ([C_DisbursementUnitCode] ASC)
	)')
	;
	EXEC('CREATE NONCLUSTERED INDEX [UIX_FK_LINK_PRL_T3Map_T3Id] 
		ON [dbo].[LINK_PRL_T3Map] ([T3Id] ASC)')

/*
	INSERT INTO [dbo].[LINK_PRL_T3Map]
			   ([T3Id]
			   ,[C_DisbursementUnitCode])
	SELECT 301684, '336C044' UNION ALL
	SELECT 301684, 'D75266C' 
*/

    	INSERT INTO [dbo].[LINK_PRL_T3Map]
			   ([T3Id]
			   ,[C_DisbursementUnitCode])
	SELECT MIN(Id), '0'  FROM M_ORG_T3;
END";
            // Each DDL step goes through EXEC, so the statements that reference the recreated
            // table are compiled only after the earlier step has created it.
            dc = Exec(sCode, Sql);

            // Redefines the procedure that turns one month of payroll data for one center into a
            // draft accounting document: one ACC_AccDoc with DocType 9, State 10 and DocNo 0 for
            // each distinct center, YearMonth code and detail text in the staged rows, netted rows
            // in ACC_AccDocRow, and the new document Id written back to LINK_PRL_Data.DocId.
            // Existing unnumbered drafts (DocNo 0, State 10 or 1) of the same center and month are
            // unlinked first and deleted only at the end. A fallback detail account is found or
            // created for unmatched persons and deleted again if no document row uses it. @RPT is
            // fixed at 1, so NOCOUNT stays off and step timings are printed.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 015 ");
            // @YearMonth is a four-digit year-and-month code: below 7500 it means 14YY, otherwise
            // 13YY, so 305 becomes 140305 and 9912 becomes 139912; the document date uses century
            // 1400 below 8001 and 1300 otherwise. Months before 139901 force @UniqueUnitId,
            // putting every row on the fallback unit and cost center. A negative @UserId counts as
            // NULL, and auditor and printer then default to the lowest ORG_Personnel Id of the
            // center, so a center with no personnel gets no document. Rows without a debit or
            // credit base code use codes '710799' and '307101' and are flagged W_CODE in their
            // detail.
            Sql =
            @"ALTER PROCEDURE [dbo].[USP_LINK_PRL_SAVE_CreateAccDocForAMonth]
	 @YearMonth int 
	,@T3Id int 
	,@UserId int = NULL
	,@SelectResult BIT = 1
	,@UniqueUnitId BIT = 0
AS
BEGIN
	DECLARE @YYMM INT = @YearMonth;
	DECLARE @RPT BIT = 1;
	
	IF (@RPT = 0)
		SET NOCOUNT ON;
	ELSE
		DECLARE @START DATETIME = GETDATE(),@STateTime DateTime = GETDATE();


	--SELECT * FROM M_ACC_Codes WHERE ParentId in  (SELECT Id FROM M_ACC_Codes WHERE Code = '307101')
		
	DECLARE @YearPre int = 1300
	IF @YYMM < 8001 SET @YearPre = 1400

	DECLARE @YYYYMM INT = CASE WHEN @YYMM < 7500 THEN 140000+@YYMM ELSE 130000+@YYMM END

	IF @YYYYMM < 139901
		SET @UniqueUnitId = 1;

	Declare @Result BIT = 0
	IF @UserId < 0 SET @UserId = NULL
		-- Default Codes For Null Code Rows
	DECLARE @DefBedCodeId int = (SELECT Id FROM M_ACC_Codes WHERE Code = '710799'), --7209999,
		@DefBesCodeId int = (SELECT Id FROM M_ACC_Codes WHERE Code = '307101') --3039999

	--START: DELETE LAST DOC IF EXISTS AND DocNo = 0 
	DECLARE @DIdsForDeleteAtrTheEnd TABLE (DId BIGINT)
	INSERT INTO @DIdsForDeleteAtrTheEnd (DId)
	SELECT DISTINCT D.Id
	FROM [dbo].ACC_AccDoc D
	--Inner JOIN  [dbo].ACC_AccDocRow DR On D.T3Id = @T3Id AND D.DocNo = 0 AND D.Id = DR.DId
	INNER JOIN  [dbo].[LINK_PRL_Data] PD ON D.Id = PD.DocId AND D.T3Id = @T3Id AND D.DocNo = 0 AND D.[State] in (10,1)
	WHERE PD.YearMonth = @YYMM 

	IF @@ROWCOUNT > 0
	BEGIN
		UPDATE D SET D.[DocId] = NULL
		FROM [dbo].[LINK_PRL_Data] D
		INNER JOIN @DIdsForDeleteAtrTheEnd DI On D.DocId = DI.DId

		--DELETE FROM [dbo].ACC_AccDocRow WHERE DId in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
		--DELETE FROM [dbo].ACC_AccDoc WHERE Id  in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd)
	END
	--END: DELETE LAST DOC IF EXISTS AND DocNo = 0 



	DECLARE @NULLT1Id int
	--START: Find T1Id For Null Rows
	DECLARE @nullT1Name nvarchar(300) = dbo.UF_YK_Replacer_300(N'کارکنان ناشناخته در سیستم حقوق'),@nullT1Code VARCHAR(20) = '2-31499999999999'
	SELECT @NULLT1Id = MIN(Id) FROM dbo.ACC_T1 WHERE Code = @nullT1Code
	IF @NULLT1Id IS NULL
	SELECT @NULLT1Id = MIN(Id) FROM dbo.ACC_T1 WHERE [Name] = @nullT1Name
	IF @NULLT1Id IS NULL
	BEGIN
	INSERT INTO [dbo].[ACC_T1]
		([Code]
		,[Name]
		,[FolderId]
		,[T3Id])
	SELECT
		 @nullT1Code [Code]
		,@nullT1Name [Name]
		,3 [FolderId]
		,NULL [T3Id]
	SET @NULLT1Id = SCOPE_IDENTITY();
	END
	
	--END: Find T1Id For Null Rows

	--START: Find OrgUnitId AND CostCenterId For Null Rows
	DECLARE @NULLOrgUnitId int,@NULLCCId int,@MaxCCLevel int
	SELECT @NULLOrgUnitId = MIN(Id) FROM dbo.ORG_Unit WHERE T3Id = @T3Id;

	SELECT @MaxCCLevel = MAX(LevelId) FROM dbo.ORG_CostCenter WHERE T3Id = @T3Id;
	IF @MaxCCLevel IS NULL
		SELECT @MaxCCLevel = MAX(LevelId) FROM dbo.ORG_CostCenter;
	SELECT @NULLCCId = MIN(Id) FROM dbo.ORG_CostCenter WHERE LevelId = @MaxCCLevel AND T3Id = @T3Id;
	IF @NULLCCId IS NULL
		SELECT @NULLCCId = MIN(Id) FROM dbo.ORG_CostCenter WHERE LevelId = @MaxCCLevel;
	--END: Find OrgUnitId AND CostCenterId For Null Rows


	--START: SET T1 MAP FOR LINK_PRL
	UPDATE MT SET MT.[T1Id] = T1.Id
	FROM [dbo].[LINK_PRL_MAPT1] MT
	INNER JOIN ORG_Personnel AS P ON P.NationalCode IS NOT NULL AND LEN(P.NationalCode) > 2 AND ISNUMERIC(P.NationalCode) = 1 AND CONVERT(BIGINT,P.NationalCode) = MT.[NationalNoInt]
	INNER JOIN dbo.ACC_T1 T1 ON T1.T3Id= MT.T3Id AND T1.FolderIndexCode = 2 AND  T1.Id = P.T1Id
	WHERE MT.[T1Id] IS NULL;
	--END: SET T1 MAP FOR LINK_PRL


	-- بروزرسانی واحدهای سازمانی پرسنل
	UPDATE P SET P.OrgUnitId = SM.UnitId
	FROM ORG_Personnel P
	INNER JOIN 
	(
		SELECT 
			MAX(Id) Id,
			[NationalNo]
		FROM [dbo].[LINK_PRL_Data]
		GROUP BY 
			[NationalNo]
	) DY ON CONVERT(BIGINT,DY.NationalNo) = CONVERT(BIGINT,P.NationalCode)
	INNER JOIN [dbo].[LINK_PRL_Data] D ON
		D.Id = DY.Id
	INNER JOIN [dbo].[LINK_PRL_T3Map] T3M ON
		T3M.C_DisbursementUnitCode = D.C_DisbursementUnitCode
	INNER JOIN M_ORG_T3 T3 ON
		T3.Id = T3M.T3Id
	INNER JOIN [dbo].[ACC_SalaryUnitMap] SM ON
		SM.Code = D.C_UnitCode AND
		SM.T3Code = T3.Code
	WHERE
		SM.UnitId IS NOT NULL AND
		ISNULL(P.OrgUnitId,0) != SM.UnitId


	UPDATE P SET P.OrgUnitId = SM.UnitId
	FROM ORG_Personnel P
	INNER JOIN 
	(
		SELECT 
			MAX(Id) Id,
			[NationalNo]
		FROM [dbo].[LINK_PRL_Data]
		GROUP BY 
			[NationalNo]
	) DY ON CONVERT(BIGINT,DY.NationalNo) = CONVERT(BIGINT,P.NationalCode)
	INNER JOIN [dbo].[LINK_PRL_Data] D ON
		D.Id = DY.Id
	INNER JOIN [dbo].[ACC_SalaryUnitMap] SM ON
		SM.Code = D.C_UnitCode
	WHERE 
		SM.UnitId IS NOT NULL AND
		P.OrgUnitId IS NULL
	-- بروزرسانی واحدهای سازمانی پرسنل



	--جدول واسط انتقال اطلاعات
	IF OBJECT_ID('tempdb..#Temp_PRL_PreAccDocData') IS NOT Null
		EXEC('DROP TABLE #Temp_PRL_PreAccDocData');
	Create table #Temp_PRL_PreAccDocData
	(
		[T3Id] [int],
		[YearMonthCode] [smallint],
		DataId [bigint],
		WrongCodeId [BIT],
		CodeId [int],
		IsBed [BIT],
		[T1Id] [int],
		[OrgUnitId] [int],
		[CostCenterId] [int],
		[Value] [bigint],
		CurrentYear [smallint],
		CurrentMonth [tinyint],

		[PreRowNo] [bigint],
		

		[NationalNoINT] [BIGINT],
		
		FORCESUM int,
		HT1 BIT,
		ETName Nvarchar(300) COLLATE Arabic_CI_AS,
		SIName Nvarchar(300) COLLATE Arabic_CI_AS,
		
		[Detail] AS N'بابت ثبت حقوق'+Space(1) + /*
								CASE WHEN C.HT1 = 1 AND D.[T1Id] = @NULLT1Id
									THEN N'(تفصيل يک نامشخص)' + Space(1) + [DataFirstAndLastName] + SPACE(1) + [NationalNo] + SPACE(1) 
									ELSE N'-' + Space(1) END +  */
								ETName+  
								CASE 
									WHEN FORCESUM = 1 OR WrongCodeId = 1 OR (HT1 = 1 AND [T1Id] IS NULL)
									THEN N'-' + Space(1) + SIName + CASE 
																	WHEN WrongCodeId = 1   
																	THEN  N'-' + Space(1) + N'W_CODE'
																	ELSE '' END
									ELSE '' END
							
	)
	


	IF OBJECT_ID('tempdb..#Temp_PRL_DA') IS NOT NULL
	EXEC('DROP TABLE #Temp_PRL_DA');
	CREATE TABLE #Temp_PRL_DA
	(
		[T3Id] int,
		[YearMonthCode] int,
		Id bigint,
		ItemValue money,
		CurrentYear smallint,
		CurrentMonth tinyint,
		SIName nvarchar(300) COLLATE Arabic_CI_AS,
		ETName nvarchar(300) COLLATE Arabic_CI_AS,
		[NationalNoINT] BIGINT, --[NationalNo] varchar(20) COLLATE Arabic_CI_AS,
		SValue bigint,
		ISSetad BIT,
		CONSTRAINT PK_Temp_PRL_DA  PRIMARY KEY CLUSTERED (Id ASC)
	)
	
	INSERT INTO #Temp_PRL_DA 
	(
		[T3Id],
		[YearMonthCode],
		Id,
		ItemValue,
		CurrentYear,
		CurrentMonth,
		SIName,
		ETName,
		[NationalNoINT],
		SValue,
		ISSetad
	)
	SELECT 
		Map.T3ID [T3Id],
		DA.YearMonth [YearMonthCode],
		DA.Id,
		DA.ItemValue,
		DA.CurrentYear,
		DA.CurrentMonth,
		DA.SalaryItemName SIName,
		DA.EmployTypeName ETName ,
		CONVERT(BIGINT, DA.[NationalNo]) [NationalNoINT],
		DASt.SValue,
		T3.ISSetad
	FROM dbo.LINK_PRL_T3Map AS Map
	INNER JOIN dbo.LINK_PRL_Data AS DA on DA.[HasDoc] = 0 AND DA.YearMonth = @YYMM AND  DA.C_DisbursementUnitCode = Map.C_DisbursementUnitCode AND Map.T3Id = @T3Id  
	Inner JOIN (SELECT ISState01 * ISState02 AS SValue,Id FROM dbo.LINK_PRL_Data) AS DASt ON DA.Id = DASt.Id
	INNER JOIN dbo.M_ORG_T3 T3 ON Map.T3Id = T3.Id
	INNER JOIN dbo.LINK_PRL_Data_Log AS L on DA.CurrentYear=L.YYYY and DA.CurrentMonth=L.MM and  L.ISFinished=1 
	ORDER BY DA.Id
	
	
	--جدول خروجي براي ست كردن آي دي سند در رديف ها
	IF OBJECT_ID('tempdb..#Temp_PRL_AccDocOutPut') IS NOT NULL 
		EXEC ('DROP table #Temp_PRL_AccDocOutPut')
	CREATE TABLE #Temp_PRL_AccDocOutPut
	(
		[Id] [bigint],
		[T3Id] [int],
		[YearMonth] [smallint] 
	)
		

	Declare @DocDetailBase NVARCHAR(150) = dbo.UF_YK_Replacer_300(N'بابت ثبت خودکار سند حقوق ماه')+Space(1)
	
	IF (@RPT = 1)
	BEGIN	
		PRINT 1;
		PRINT DATEDIFF(MS,GETDATE(),@STateTime);
		SET @STateTime = GETDATE();
	END
;
	-- ديتای عمومی سند و ردیف های سند
	WITH DocFullData AS
	(
		select 
			DA.[T3Id],
			DA.[YearMonthCode],
			DA.Id DataId,
			CASE WHEN ISBed = 1 
				THEN ISNULL(BC.BedCodeId,@DefBedCodeId)
				ELSE ISNULL(BC.BesCodeId,@DefBesCodeId)
				END CodeId,
			CONVERT(BIT, CASE WHEN ISBed = 1 
				THEN (CASE WHEN BC.BedCodeId IS NULL THEN 1 ELSE 0 END)
				ELSE (CASE WHEN BC.BesCodeId IS NULL THEN 1 ELSE 0 END)
				END) WrongCodeId,
			BT.ISBed,
			CASE 
				WHEN DA.ISSetad = 1 THEN 
					CASE 
						WHEN BT.ISBed = 1 THEN ISNULL(BC.SetadT1BedId,-5)
						ELSE ISNULL(BC.SetadT1BesId,-5) 
					END 
				ELSE 
					CASE 
						WHEN BT.ISBed = 1 THEN ISNULL(BC.OstanT1BedId,-5)
						ELSE ISNULL(BC.OstanT1BesId,-5) 
					END 
			END AS [T1Id],
			CASE WHEN BT.ISBed = 1 
				THEN CASE WHEN BC.BedCodeId IS NULL THEN 1 ELSE ISNULL(BC.BedForceSUM,0)  END 
				ELSE CASE WHEN BC.BesCodeId IS NULL THEN 1 ELSE ISNULL(BC.BesForceSUM,0)  END   
			END AS FORCESUM,
			ISNULL(MAPT1.T1Id,ISNULL(P.T1Id,P2.T1Id)) MAPT1Id,
			CASE WHEN @UniqueUnitId = 1 THEN @NULLOrgUnitId ELSE ISNULL(ISNULL(Un.Id,@NULLOrgUnitId),-1) END AS OrgUnitId,
			CASE WHEN @UniqueUnitId = 1 THEN @NULLCCId ELSE ISNULL(ISNULL(Un.CostCenterId ,@NULLCCId),-1) END AS CostCenterId,
			CAST(DA.ItemValue AS BIGINT) *  DA.SValue AS [Value],
			DA.CurrentYear,
			DA.CurrentMonth,
			DA.SIName,
			DA.ETName ,
			DA.NationalNoInt 
		FROM #Temp_PRL_DA AS DA
		CROSS JOIN (SELECT CONVERT(BIT,1) AS ISBed UNION SELECT CONVERT(BIT,0) AS ISBed) AS BT 
		LEFT OUTER JOIN 
		(
			SELECT 
				BC0.Id AS BCId,
				DI.Id AS DIId
			FROM dbo.LINK_PRL_Data AS DI
			Inner JOIN [dbo].LINK_PRL_BaseCodes AS BC0 ON 
				DI.YearMonth = @YYMM AND
				DI.f_SalaryItemCode = BC0.f_SalaryItemCode  AND 
				DI.C_EmployTypeCode = BC0.C_SalaryTypeCode  AND 
				DI.SalaryItemName  = BC0.SalaryItemName AND
				DI.EmployTypeName  = BC0.SalaryTypeName 
			WHERE  DI.[HasDoc] = 0 
		) AS BCD ON BCD.DIId = DA.Id
		LEFT OUTER JOIN dbo.LINK_PRL_BaseCodes AS BC ON BC.Id = BCD.BCId
		LEFT OUTER JOIN [dbo].[LINK_PRL_MAPT1] MAPT1 ON MAPT1.T3Id = DA.T3Id AND MAPT1.NationalNoInt = DA.NationalNoInt
		LEFT OUTER JOIN [dbo].ORG_Personnel P ON
			MAPT1.T3Id IS NOT NULL AND
			P.T3Id = @T3Id AND
			P.T1Id IS NOT NULL AND
			MAPT1.T1Id IS NOT NULL AND
			P.T1Id = MAPT1.T1Id
		LEFT OUTER JOIN [dbo].ORG_Personnel P2 ON 
			P.Id IS NULL AND
			MAPT1.T3Id IS NOT NULL AND
			P2.T3Id = @T3Id AND 
			P2.NationalCode IS NOT NULL AND
			ISNUMERIC(P2.NationalCode) = 1 AND
			CONVERT(BIGINT,P2.NationalCode) = MAPT1.NationalNoInt
		LEFT OUTER JOIN [dbo].ORG_Unit Un ON
			Un.T3Id = @T3Id AND
			ISNULL(P.OrgUnitId,P2.OrgUnitId) IS NOT NULL AND
			ISNULL(P.OrgUnitId,P2.OrgUnitId) = Un.Id
		--WHERE DA.NationalNoInt = 4897821551
	), RES AS
	(
		SELECT 
			[T3Id],
			[YearMonthCode] ,
			DataId ,
			WrongCodeId,
			[CodeId] ,
			ISBed ,
			CASE 
				WHEN [T1Id] IS NULL THEN  
						CASE 
							WHEN FORCESUM = 1 THEN -2
							ELSE   
								(CASE WHEN WrongCodeId = 1 THEN -3 ELSE ISNULL(MAPT1Id,@NULLT1Id) END) 
						END
					WHEN [T1Id] = -5 AND FORCESUM = 0 THEN MAPT1Id 
					ELSE [T1Id]  
			END AS [T1Id] ,
			CASE WHEN C2.HCC = 1 THEN OrgUnitId ELSE -1 END OrgUnitId ,
			CASE WHEN C2.HCC = 1 THEN CostCenterId ELSE -1 END CostCenterId ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,		
			FORCESUM,
			C2.HT1,
			--CASE WHEN T1Id IS NULL THEN 0 ELSE 1 END AS HT1,
			ETName,
			SIName,
			D.[NationalNoINT]
		FROM DocFullData D
		INNER JOIN dbo.M_ACC_Codes C ON C.Id = D.CodeId
		INNER JOIN dbo.M_ACC_Codes2 C2 ON C2.MId = C.Id
	)
	Insert Into #Temp_PRL_PreAccDocData
		(
			[T3Id] ,
			[YearMonthCode] ,
			DataId ,
			WrongCodeId ,
			CodeId ,
			IsBed ,
			[T1Id] ,
			[OrgUnitId] ,
			[CostCenterId] ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,
			--[Detail],
			[NationalNoINT],
			
			FORCESUM,
			HT1,
			ETName,
			SIName
		)
	SELECT 
			[T3Id] ,
			[YearMonthCode] ,
			DataId ,
			WrongCodeId ,
			CodeId ,
			IsBed ,
			[T1Id] ,
			[OrgUnitId] ,
			[CostCenterId] ,
			[Value] ,
			CurrentYear ,
			CurrentMonth ,
			--[Detail],
			[NationalNoINT],
			
			FORCESUM,
			HT1,
			ETName,
			SIName
	FROM RES 
	Order by [T3Id],[YearMonthCode],WrongCodeId DESC,[T1Id],[OrgUnitId],[CostCenterId],ISBed DESC,CodeId,ETName,SIName,[Value] Desc

	IF @@ROWCOUNT > 0
	BEGIN
	
		IF (@RPT = 1)
		BEGIN	
			PRINT 2;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END	
		;
		--ثبت سند
		INSERT INTO dbo.ACC_AccDoc
		(      [T3Id]
			  ,[T3IdOrg]
			  ,[DocType]
			  ,[Detail]
			  ,[ExternalNote]
			  ,[ExternalId]
			  ,[Date]
			  ,[AuditorId]
			  ,[DocNo]
			  ,[DaybookNo]
			  ,[NDocNo]
			  ,[NDaybookNo]
			  ,[PrinterId]
			  ,[PrintDate]
			  ,[Finishd]
			  ,[SendForT3owner]
			  ,[RejectedByAouditor]
			  ,[RejectDetail]
			  ,[State]
			  ,[Year]
			  ,[UserDate]
			  ,[QuanOfAttached]
			  ,[ControlCode]
			  ,[Candel])
			Output inserted.Id,inserted.T3Id,Convert(smallint,inserted.[ExternalId]) [YearMonth]/*,inserted.[ExternalNote]*/  into #Temp_PRL_AccDocOutPut (Id,T3Id,[YearMonth]/*,[NationalNo]*/)
			SELECT 
				 D.[T3Id]
				,D.[T3Id] AS [T3IdOrg]
				,9 [DocType]
				,D.[DocDetail]
				,'' /*D.[NationalNo]*/ [ExternalNote]
				,D.[YearMonthCode] [ExternalId]
				,GETDATE() [Date]
				,ISNULL(@UserId,P.Id) [AuditorId]
				,0 [DocNo]
				,0 [DaybookNo]
				,0 [NDocNo]
				,0 [NDaybookNo]
				,ISNULL(@UserId,P.Id) [PrinterId]
				,GETDATE()  [PrintDate]
				,0 [Finishd]
				,0 [SendForT3owner]
				,0 [RejectedByAouditor]
				,'' [RejectDetail]
				,10 [State] 
				,D.[Year]
				,DATEADD
				(
					Day,
					-1,
					CASE
						WHEN (D.YearMonthCode%100) = 12  THEN [dbo].[UDF_DateFromHSDate](@YearPre+D.[Year]+1,1,1) 
						ELSE [dbo].[UDF_DateFromHSDate](@YearPre+D.[Year],(D.YearMonthCode%100)+1,1) 
					END
				) AS [UserDate]  
				,0 [QuanOfAttached]
				,D.[YearMonthCode] [ControlCode]
				,0 [Candel] 
			from (
				SELECT DISTINCT 
					 [T3Id]
					,@DocDetailBase + convert(nvarchar(2),CurrentMonth)+N' سال '+ CONVERT(NVARCHAR(4),CurrentYear) /*+  N' NN:' + [NationalNo] */ [DocDetail]
					,[YearMonthCode]
					,[YearMonthCode] / 100 [Year]
					--,NationalNo
					--,GETDATE() [Date]
				from #Temp_PRL_PreAccDocData 
				) AS D
			inner join (Select Min(Id) AS Id,T3Id from dbo.ORG_Personnel group by T3Id) AS P on P.T3Id = D.T3Id
			Order By D.T3Id,D.[YearMonthCode]

		IF (@RPT = 1)
		BEGIN	
			PRINT 3;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END
		
		---- پردازش رديف هاي سند
		--ثبت رديف هاي سند
		;WITH PreDocRowData AS
		(
			SELECT 
				 Docs.Id AS [DId]
				,DR.[CodeId]
				,Case when C2.HT1 = 0 OR DR.[T1Id] < 1 THEN NULL ELSE DR.[T1Id] END [T1Id]
				,Case when DR.[OrgUnitId] < 1 THEN NULL ELSE DR.[OrgUnitId] END [OrgUnitId]
				,Case when DR.[CostCenterId] < 1 THEN NULL ELSE DR.[CostCenterId] END [CostCenterId]
				,dbo.UF_YK_Replacer_300([dbo].[UF_Pub_SetStringMaxSize](DR.[Detail],500,1)) AS [Detail]
				,CASE WHEN DR.ISBed = 1 THEN DR.[Value] else 0 End [NBed]
				,CASE WHEN DR.ISBed = 1 THEN 0 else DR.[Value] End [NBes]
				--,DR.PreRowNo [ExternalData]
				,DR.[YearMonthCode]
				,DR.ISBed
		   from #Temp_PRL_PreAccDocData DR
		   Inner Join #Temp_PRL_AccDocOutPut AS Docs on Docs.T3Id = DR.T3Id and Docs.YearMonth = DR.YearMonthCode /*AND DR.[NationalNo] = Docs.NationalNo*/
		   INNER jOIN M_ACC_Codes2 C2 ON C2.Mid = DR.CodeId
		),SumRowDataPr00 AS
		(
			SELECT 
				 Sum(DR.[NBed] - DR.[NBes]) [VAL]
				,DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				--,DR.[ExternalData]
				,DR.[YearMonthCode]
		   from PreDocRowData DR
		   Group BY DR.[DId],DR.[YearMonthCode]/*,DR.[ExternalData]*/,DR.[CodeId],DR.[Detail],DR.[T1Id],DR.[OrgUnitId],DR.[CostCenterId]
		)/*,SumRowDataPr01 AS
		(
			SELECT 
				 Sum([VAL]) [VAL]
				,DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				,DR.[YearMonthCode]
		   from SumRowDataPr00 DR
		   Group BY DR.[DId],DR.[YearMonthCode],DR.[CodeId],DR.[Detail],DR.[T1Id],DR.[OrgUnitId],DR.[CostCenterId]
		)*/,SumRowData AS
		(
			SELECT 
				 DR.[DId]
				,DR.[CodeId]
				,DR.[T1Id]
				,DR.[OrgUnitId]
				,DR.[CostCenterId]
				,DR.[Detail]
				,CASE WHEN DR.[VAL] > 0 THEN DR.[VAL] ELSE 0 END AS [NBed] 
				,CASE WHEN DR.[VAL] < 0 THEN ABS(DR.[VAL]) ELSE 0 END AS [NBes] 
				--,(
				--	SELECT MIN(P0.[ExternalData]) 
				--	FROM SumRowDataPr00 P0  
				--	WHERE 
				--				P0.DId = DR.DId AND 
				--				P0.CodeId = DR.CodeId AND 
				--				ISNULL(P0.T1Id,0) =  ISNULL(DR.T1Id,0) AND
				--				ISNULL(P0.CostCenterId,0) =  ISNULL(DR.CostCenterId,0) AND
				--				ISNULL(P0.OrgUnitId,0) =  ISNULL(DR.OrgUnitId,0) AND
				--				ISNULL(P0.YearMonthCode,0) =  ISNULL(DR.YearMonthCode,0) AND
				--				P0.Detail =  DR.Detail 		
				--) AS [ExternalData]
				,DR.[YearMonthCode]
				,CASE WHEN [VAL] > 0 THEN 1 ELSE 0 END AS ISBed
		   from SumRowDataPr00 DR
		   WHERE [VAL] != 0
		)
		insert into ACC_AccDocRow
			  (
			   [RowNo]
			  ,[DId]
			  ,[CodeId]
			  ,[T1Id]
			  ,[CostCenterId]
			  ,[UnitId]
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
			  ,[ExternalData]
			  --,[YearMonthCode]
			  )
			--output inserted.Id,inserted.DId,inserted.[ExternalData],inserted.ISBed into #Temp_PRL_AccDocRowOutPut (Id,DId,[PreRowNo],ISBed)
			SELECT 
				ROW_NUMBER() over(partition by SR.[DId] order by SR.[DId]/*,SR.[ExternalData]*/,SR.ISBed Desc,SR.[CodeId],SR.[Detail],SR.[T1Id],SR.OrgUnitId,SR.CostCenterId) AS [RowNo]
				,SR.[DId]
				,SR.[CodeId]
				,SR.[T1Id]
				,SR.CostCenterId 
				,SR.OrgUnitId  [UnitId]
				,Null [T3Id]
				,SR.[Detail]
				,'' [Document]
				,1 [MonyId]
				,1 [MonyRatio]
				,0 [Bed]
				,0 [Bes]
				,SR.[NBed]
				,SR.[NBes]
				,'' [ChekNo]
				,SR.[YearMonthCode] AS [ExternalData] 
				--,SR.[YearMonthCode]
			FROM SumRowData SR 
		   Order By DId,RowNo
			
		IF (@RPT = 1)
		BEGIN	
			PRINT 4;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END

		-- آپديت آي دي رديف هاي هر سند در جدول اطلاعات حقوق
		UPDATE D SET D.[DocId] = DOC.Id
			from dbo.LINK_PRL_Data AS D 
			INNER JOIN #Temp_PRL_PreAccDocData PR ON D.Id = PR.DataId
			Inner JOIN #Temp_PRL_AccDocOutPut DOC ON DOC.T3Id = PR.T3Id AND Doc.YearMonth = PR.YearMonthCode  /*AND DOC.NationalNo = PR.NationalNo */

		SET @Result = 1;

		IF (@RPT = 1)
		BEGIN	
			PRINT 5;
			PRINT DATEDIFF(MS,GETDATE(),@STateTime);
			SET @STateTime = GETDATE();
		END
		
	END

	--drop table #Temp_PRL_AccDocRowOutPut
	drop table #Temp_PRL_AccDocOutPut
	drop table #Temp_PRL_PreAccDocData
	DROP TABLE #Temp_PRL_DA;

	IF EXISTS (SELECT * FROm @DIdsForDeleteAtrTheEnd)
	BEGIN
		DELETE FROM [dbo].ACC_AccDocRow WHERE DId in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd);
		DELETE FROM [dbo].ACC_AccDoc WHERE Id  in (SELECT DId FROM  @DIdsForDeleteAtrTheEnd);
	END
	If Not EXISTS (SELECT 1 FROM dbo.ACC_AccDocRow WHERE T1Id = @NULLT1Id) 
		DELETE FROM dbo.ACC_T1 WHERE Id = @NULLT1Id
	IF @SelectResult = 1
		SELECT @Result AS OK;
	
	IF (@RPT = 1)
	BEGIN	
		PRINT 6;
		PRINT DATEDIFF(MS,GETDATE(),@STateTime);
		SET @STateTime = GETDATE();
		PRINT '6 END_FULL:';
		PRINT DATEDIFF(MS,@STateTime,@Start);
	END

END";
            // Each staged data row yields a debit and a credit candidate worth ItemValue times
            // ISState01 times ISState02; only rows with HasDoc 0 whose month is logged ISFinished
            // are staged. Detail-account values below 1, such as the -2, -3 and -5 markers, are
            // written as NULL, as is the detail account of any code whose HT1 is 0. Rows with the
            // same document, code, detail, detail account, unit and cost center are netted: debit
            // 500 and credit 200 become one debit of 300, and a net of 0 writes no row. UserDate
            // is the day before the first of the next month, so YearMonth 312 yields the last day
            // of 1403/12.
            dc = Exec(sCode, Sql);
            // Adds a unique index on ACC_SalaryUnitMap (Code, T3Code), which lets the personnel
            // unit update of Code 015 match at most one map row per salary unit code and center.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 016 ");
            // The index is created only when no index of that name exists and no concatenated Code
            // + '_' + T3Code value occurs more than once; if duplicates exist, the batch does
            // nothing and raises no error, so the index stays absent until the duplicates are
            // removed and the update runs again.
            Sql =
            @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name = N'UIX_ACC_SalaryUnitMap_Code_T3Code') AND
NOT EXISTS 
(
    SELECT TOP(1)

	    [Code] + '_' + [T3Code]  AS UC,
        COUNT(*) C
    FROM [dbo].[ACC_SalaryUnitMap]
    GROUP BY [Code] + '_' + [T3Code] 
    HAVING COUNT(*) > 1

)
CREATE UNIQUE NONCLUSTERED INDEX [UIX_ACC_SalaryUnitMap_Code_T3Code] ON [dbo].[ACC_SalaryUnitMap]
(
	[Code] ASC,
	[T3Code] ASC
)";
            // A NULL Code or T3Code makes the concatenated key NULL, and all such rows fall into
            // one NULL group in the duplicate test, so two of them are enough to block the index.
            dc = Exec(sCode, Sql);
            // Redefines the salary base-code loader, which returns rows of UV_LINK_PRL_BaseCodes
            // together with the account codes of their debit and credit ids.
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4006P00:Code 017 ");
            // @Id 0 returns every base code and any other value only the row with that Id, because
            // the filter is @Id IN (0, BC.Id); e.g. @Id 7 keeps just row 7. Both joins to
            // M_ACC_Codes are inner joins, so a base code whose BedCodeId or BesCodeId is NULL, or
            // points at no code row, is left out of the result.
            Sql =
            @"ALTER PROCEDURE [dbo].[USP_LINK_PRL_LOAD_SalaryBaseCode]
	@Id INT = 0
AS
BEGIN
	SELECT BC.*
		,BD.Code AS BedCodeCode
		,BS.Code AS BesCodeCode/*
		,BD.Name AS BedName
		,BesCode.Name AS BesName*/
	FROM [dbo].[UV_LINK_PRL_BaseCodes]  AS BC  
	JOIN M_ACC_Codes AS BD ON BD.Id = BC.[BedCodeId]
	JOIN M_ACC_Codes AS BS ON BS.Id = BC.[BesCodeId]
	Where @Id IN (0,BC.Id)
END";
            // This is the final batch, so its result is what dc holds when Codes returns.
            dc = Exec(sCode, Sql);

            // Currentpatch is written only here, after every Exec and AddMessage call above has
            // returned without throwing, so a caller sees it set to 0 only after a complete pass
            // through all seventeen batches.
            Currentpatch = 0;
        }//Codes
    }
}
