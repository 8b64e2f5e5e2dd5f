/*
 * Applies one database patch by sending ten fixed T-SQL batches, in order, through the Exec
 * delegate, and logs a numbered marker through AddMessage before each batch. The batches alter the
 * card reporting and saving procedures, create or alter the views and the index that the card
 * reporting rests on, redefine the UV_AST_BaseCard view and a trigger on STK_Goods, and alter
 * several more procedures, including USP_NONE_LOAD_RAISERROR. Order matters: the views created in
 * batch 002 must exist before batch 004 redefines UV_AST_BaseCard on top of them. Each Exec result
 * replaces dc, and Currentpatch is set to 0 only after the last batch returns.
 */
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// Holds only the one static entry point and keeps no state of its own, so everything it needs
    /// arrives through the parameters of Codes.
    /// </summary>
    static class SQLTO4029
    {
        /// <summary>
        /// Runs the batches one after another with the same sCode. sCode is passed by reference but
        /// is only read here, and it is handed to Exec by value. dc takes each batch's result in
        /// turn, so the caller sees only the result of the final batch. Nothing here catches
        /// exceptions: if Exec or AddMessage throws, the remaining batches are not sent and
        /// Currentpatch keeps the value it came in with. Every object is changed with ALTER or
        /// created behind an existence check, so the altered objects must already exist, and a
        /// repeated run meets no duplicate-create error.
        /// </summary>
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Holds the text of the current batch; the empty start value is replaced before the
            // first Exec call.
            string s="";
            // Each marker pairs the HSDate.Now value, formatted with the pattern HH:mm:ss.ffff,
            // with the patch tag and a batch number from 001 to 010. The last marker logged
            // therefore shows which batch was being sent when a run stopped.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 001 ");
            // Redefines USP_AST_RPT_AllAssets. @TillData is one minute before the date
            // UDF_DateFromHSDate returns for day 1 of month 1 of @YYYY+1, and @FromDate to
            // @FromDate4 are day 1 of @YYYY down to @YYYY-4, so @YYYY 1400 spans the years 1400
            // back to 1396. With @AllT3s = 1, @T3Ids holds every M_ORG_T3 whose Code begins with
            // the code of @T3Id; otherwise it holds only @T3Id. Finalized cards with Serial > 0 go
            // into #BCD. #BCD gets a clustered index named from the current time, so the index is
            // built through EXEC. @SelectLog = 1 adds timing result sets between the steps.
            s = @"ALTER PROCEDURE [dbo].[USP_AST_RPT_AllAssets]
	@UserId INT = -1,
	@T3Id INT = -1,
	@AllT3s BIT = 0,
	@YYYY INT = 1400,
	@SelectLog BIT = 0
AS
BEGIN
	-- TODO: Fixing performance problem
	-- SET NOCOUNT ON;
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0010'
	DECLARE
		@TillData DATETIME = DATEADD(MINUTE,-1,[dbo].[UDF_DateFromHSDate](@YYYY+1,1,1)),
		@FromDate DATETIME = [dbo].[UDF_DateFromHSDate](@YYYY,1,1) ,
		@FromDate1 DATETIME = [dbo].[UDF_DateFromHSDate](@YYYY - 1,1,1),
		@FromDate2 DATETIME = [dbo].[UDF_DateFromHSDate](@YYYY - 2,1,1),
		@FromDate3 DATETIME = [dbo].[UDF_DateFromHSDate](@YYYY - 3,1,1),
		@FromDate4 DATETIME = [dbo].[UDF_DateFromHSDate](@YYYY - 4,1,1),

		@Year1 SMALLINT = @YYYY - 1,
		@Year2 SMALLINT = @YYYY - 2,
		@Year3 SMALLINT = @YYYY - 3,
		@Year4 SMALLINT = @YYYY - 4
	DECLARE @T3Ids TABLE (T3Id INT)
	IF (@AllT3s = 1)
		INSERT INTO @T3Ids (T3Id)
		SELECT Id
		FROM dbo.M_ORG_T3 T3
		WHERE T3.Code LIKE CAST((SELECT CODE FROM dbo.M_ORG_T3 WHERE Id = @T3Id) AS VARCHAR) + '%'
	ELSE
		INSERT INTO @T3Ids (T3Id) VALUES (@T3Id)
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0020'; 
	SELECT
		BC.*
	INTO #BCD 
	FROM UV_AST_BaseCard AS BC WITH(NOLOCK)
	JOIN @T3Ids T3s ON
		T3s.T3Id = BC.T3Id
	WHERE
		BC.LastState NOT IN (15,16,21,22,55,66,33) AND
		BC.Serial > 0 AND
		BC.Finalize = 1 AND
		BC.transferDatecheck < @TillData
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0030';
	DECLARE @IndxSTR NVARCHAR(MAX) = N'[PK_TMP_' + dbo.UDF_HsDateFromDate(GETDATE(),'YYYYMMDD_HHmmss_ffff') + N']' 
	EXEC (N'CREATE CLUSTERED INDEX ' + @IndxSTR + ' ON #BCD (Id)')
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0040';
	SELECT
		H.CardId,
		H.[Date],
		H.TypeIndex
	INTO #lst
	FROM #BCD AS B
	JOIN AST_History AS H WITH(NOLOCK) ON H.CardId = B.Id
	WHERE
		H.Id IN
			(
				SELECT MAX(Id) 
				FROM AST_History AS H2 WITH(NOLOCK)
				WHERE
					H2.CardId = B.Id AND
					H2.TypeIndex IN (0,1,5,6,11,18,13,23,24)
				GROUP BY H2.CardId
			)
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0050';
	SELECT
		H.CardId,
		H.[Date],
		H.TypeIndex
	INTO #lsty
	FROM #BCD AS B
	JOIN AST_History AS H WITH(NOLOCK) ON
		H.CardId = B.Id
	WHERE
		H.Id IN
		(
			SELECT
				MAX(Id)
			FROM AST_History H2 WITH(NOLOCK)
			WHERE
				H2.CardId = B.Id AND
				H2.TypeIndex IN(0,1,5,6,11,18,13,23,24) AND
				H2.[Date] < @TillData
			GROUP BY H2.cardid
		)
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0060';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		0 AS evamor,
		SH.CardId 
	INTO #AmorJam 
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord < @TillData AND
		(
			SHE.Id IS NULL OR
			ISNULL(SHE.Id,0) > SH.Id
		)
	GROUP BY 
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0070';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #AmorJamRevaluation 
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord < @TillData AND
		SH.Id > SHE.Id 
	GROUP BY
		SH.CardId
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0080';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #AmorCost
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SH.Id != SHE.Id AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate AND @TillData AND
		((SHE.Id IS NOT NULL AND SH.Id < SHE.Id) OR SHE.Id IS NULL) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0090';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #AmorCostRev
	FROM #BCD AS B
	JOIN AST_StoredHistory SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate AND @TillData AND
		SH.Id > SHE.Id AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.CardId
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0100';
	SELECT
		MAX(Id) AS Id,
		CardId
	INTO #RevAmor
	FROM AST_StoredHistory WITH(NOLOCK)
	WHERE
		YYForDoc = (@YYYY % 100) AND
		EvRecordPrice > 0
	GROUP BY
		CardId				
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0110';		
	SELECT
		MAX(SH.Id) mid,
		SH.CardId
	INTO #YearPrice
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord <= @TillData AND
		((SHE.Id IS NOT NULL AND SH.Id < SHE.Id) OR SHE.Id IS NULL)
	GROUP BY SH.CardId
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0120';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #AmorJamPre
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE 
		SH.DateOfRecord < @FromDate4 AND
		(
			 SHE.Id IS NULL OR
			 (SHE.Id IS NOT NULL AND SH.Id < SHE.Id)
		) 
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0130';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId 
	INTO #AmorJamPreRev
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	JOIN AST_StoredHistory SHE ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord < @FromDate4 AND
		SH.Id > SHE.Id
	GROUP BY SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0140';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #OneYearPrior
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate1 AND DATEADD(MINUTE,-1,@FromDate) AND
		(SHE.Id IS NULL OR (SHE.Id IS NOT NULL AND SH.Id < SHE.Id)) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0150';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId INTO #TwoYearsPrior
	FROM #BCD AS B
	JOIN AST_StoredHistory SH WITH(NOLOCK) ON SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE 
		SH.DateOfRecord BETWEEN @FromDate2 AND DATEADD(MINUTE,-1,@FromDate1) AND
		(SHE.Id IS NULL OR (SHE.Id IS NOT NULL AND SH.Id < SHE.Id)) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0160';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #ThreeYearsPrior
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate3 AND DATEADD(MINUTE,-1,@FromDate2) AND
		(SHE.Id IS NULL OR (SHE.Id IS NOT NULL AND SH.Id < SHE.Id)) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0170';	
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SH.CardId
	INTO #FourYearsPrior
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	LEFT JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate4 AND DATEADD(MINUTE,-1,@FromDate3) AND
		(SHE.Id IS NULL OR (SHE.Id IS NOT NULL AND SH.Id < SHE.Id)) AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0180';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) amor,
		SUM(ISNULL(SH.EvAmortization,0)) evamor,
		SH.CardId
	INTO #OneYearPriorRevalue
	FROM #BCD B
	JOIN AST_StoredHistory SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	JOIN AST_StoredHistory SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate1 AND DATEADD(MINUTE,-1,@FromDate) AND
		SH.Id > SHE.Id AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0190';
	SELECT
		SUM(ISNULL(SH.Amortization,0)) AS amor,
		SUM(ISNULL(SH.EvAmortization,0)) AS evamor,
		SH.CardId
	INTO #FourYearsPriorRevalue
	FROM #BCD AS B
	JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON
		SH.CardId = B.Id
	JOIN AST_StoredHistory AS SHE WITH(NOLOCK) ON
		SHE.CardId = SH.CardId AND
		SHE.IsEvaluated = 1
	WHERE
		SH.DateOfRecord BETWEEN @FromDate2 AND DATEADD(MINUTE,-1,@FromDate1) AND
		SH.Id > SHE.Id AND
		SH.YYForDoc IS NOT NULL
	GROUP BY
		SH.cardid
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0200';
	SELECT
		Row_Number() OVER (ORDER BY B.T3Code, LS.[Date],B.Id) AS RowNum, --  'شماره ردیف',
		B.T3Code, -- 'کد مرکز',
		LS.[Date] AS LstStateDate, -- 'تاریخ آخرین وضعیت',
		--CASE
		--	WHEN LS.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
		--	WHEN LS.TypeIndex IN ( 5) THEN 'اسقاط' 
		--	WHEN LS.TypeIndex IN (6) THEN 'فروش' 
		--	WHEN LS.TypeIndex IN (11) THEN 'حذف' 
		--	WHEN LS.TypeIndex IN (18) THEN 'منتقل شده' 
		--	WHEN LS.TypeIndex IN (12) THEN 'پردازش ناقص' 
		--	WHEN LS.TypeIndex IN (13) THEN 'اهدا شده'
		--	WHEN LS.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
		--	WHEN LS.TypeIndex IN (-1) THEN 'ايجاد نشده'
		--END AS LstState, -- 'آخرین وضعیت',
		LS.TypeIndex AS LSTypeIndex, -- 'شناسه آخرین وضعیت', 
		--CASE
		--	WHEN LY.TypeIndex IN (8,23,0,1) THEN 'در حال بهره برداری'
		--	WHEN LY.TypeIndex IN ( 5) THEN 'اسقاط' 
		--	WHEN LY.TypeIndex IN (6) THEN 'فروش' 
		--	WHEN LY.TypeIndex IN (11) THEN 'حذف' 
		--	WHEN LY.TypeIndex IN (18) THEN 'منتقل شده' 
		--	WHEN LY.TypeIndex IN (12) THEN 'پردازش ناقص' 
		--	WHEN LY.TypeIndex IN (13) THEN 'اهدا شده'
		--	WHEN LY.TypeIndex IN (24) THEN 'تجديد ارزيابي شده'
		--	WHEN LY.TypeIndex IS NULL THEN 'ايجاد نشده'
		--END AS YearState, -- ' وضعیت در سال ',
		LY.TypeIndex AS LYTypeIndex, -- 'شناسه وضعیت در سال', 
		LY.[Date] AS YearStateDate, -- 'تاریخ وضعیت در سال ',
		A.[Year], -- 'سال سند ایجاد سوابق',
		DaraEcode, -- 'کد حساب دارايي',
		HazineEstehlak, -- 'کد حساب هزينه استهلاک',
		EstehlakeAnbashte,-- 'کد حساب استهلاک انباشته',
		B.Id AS BId,-- 'شناسه کارت اموال',
		GoodsName,-- 'شرح',
		RealTimeEndValue,-- 'بهاي تمام شده',
		RevaluationValue,-- 'مبلغ تجديد ارزيابي',
		E.amor AS Amor01,-- 'استهلاک انباشته تا پایان سال جاری(قبل از تجديد ارزيابي)',
		ET.amor AS Amor02,-- 'استهلاک انباشته تا پايان سال جاري بعد از تجديد ارزيابي',
		HS.amor AS Amor03, --'هزینه استهلاک سال جاري',
		HST.amor AS Amor04, -- 'هزینه استهلاک سال جاري بعد از تجديد ارزيابي',
		HST.evamor AS evamor01, --'استهلاک مازاد سال جاري',
		ET.evamor AS evamor02, --'استهلاک انباشته مازاد تا پايان سال جاري',
		SH.EvRecordPrice, --- 'مازاد تجدید ارزیابی مستهلک شده تا پایان سال جاری',
		(B.EvRecordPrice + ISNULL(B.EvAmortization, 0))  AS EvRecordPrice02, -- 'مازاد تجدید ارزیابی اولیه ',
		CASE
			WHEN B.RevaluationValue > 0 AND (B.recordPrice-B.RevaluationValue) > 0 THEN B.recordPrice-B.RevaluationValue
			ELSE 0
		END AS V01, -- 'زیان کاهش ارزش',
		
		T2Id, --  'تفصیل 2',
		GoodsL3Code, --  'کد گروه فرعی',
		GoodsL3Name, -- 'نام گروه فرعی',
		--CASE IsDescending 
		--	WHEN 0 THEN 'مستقیم'
		--	WHEN 1 THEN 'نزولی'
		--END AS AType, -- 'روش محاسبه',
		IsDescending, --  روش محاسبه
		Rate AS Rate149, -- 'نرخ/سال ماده 149',
		/*RateForCalculate 'نرخ سال', */
		startDateOrExpertDate, -- 'تاريخ بهره برداري',
		buyDate, -- 'تاريخ خرید',
		--CASE
		--	WHEN B.ImportKindIndex = 0 THEN N'خرید کالا'
		--	WHEN B.ImportKindIndex = 1 THEN N'ایجاد سوابق کالا'
		--	WHEN B.ImportKindIndex = 6 THEN N'جابجایی کالا'
		--	WHEN B.ImportKindIndex = 7 THEN N'برگشت از توزیع/مصرف'
		--	WHEN B.ImportKindIndex = 9 THEN N'هدایا و کمک های دریافتی'
		--	WHEN B.ImportKindIndex = 10 THEN N'دریافتی از ستاد'
		--	WHEN B.ImportKindIndex = 11 THEN N'دریافتی از واحد'
		--	WHEN B.ImportKindIndex = 12 THEN N'اضافه انبار'
		--	WHEN B.ImportKindIndex = 14 THEN N'تحویل مستقیم'
		--	WHEN B.ImportKindIndex = 15 THEN N'تحویل مستقیم به واحد'
		--	ELSE N'سایر'
		--END N'نوع رسید',
		B.ImportKindIndex, -- شناسه نوع رسید
		transferDate, -- 'تاریخ انتقال',
		[Lifetime], --  'عمر مفيد کارشناسی',
		RevaluationDate, --  'تاريخ تجديد ارزيابي',
		ISG.amor AS amor10, --'هزینه استهلاک یک سال قبل',
		DSG.amor AS amor11, -- 'هزینه استهلاک دو سال قبل',
		SSG.amor AS amor12, -- 'هزینه استهلاک سه سال قبل',
		CSG.amor AS amor13, -- 'هزینه استهلاک چهار سال قبل',
		ISGT.amor AS amor14, -- 'هزینه استهلاک یک سال قبل بعد از تجديد ارزيابي',
		DSGT.amor AS amor15, -- 'هزینه استهلاک دو سال قبل بعد از تجديد ارزيابي',
		OrgRate AS OrgRate, -- 'نرخ/سال ماده 151', -- 'نرخ قدیم',
		OrgIsDescending --   'روش محاسبه قدیم'
		--CASE OrgIsDescending 
		--	WHEN 0 THEN 'مستقیم'
		--	WHEN 1 THEN 'نزولی'
		--END AS OrgRateName -- 'روش محاسبه قدیم'
	FROM #BCD AS B
	LEFT OUTER JOIN #lst AS LS ON LS.CardId = B.Id
	LEFT OUTER JOIN #lsty AS LY ON LY.CardId = B.Id
	LEFT OUTER JOIN #AmorJam AS E ON E.CardId = B.Id
	LEFT OUTER JOIN ACC_AccDoc AS A WITH(NOLOCK) ON A.Id = B.IniDocId
	LEFT OUTER JOIN #AmorJamRevaluation AS ET ON ET.CardId = B.Id
	LEFT OUTER JOIN #AmorCost AS HS ON HS.CardId = B.Id
	LEFT OUTER JOIN #AmorCostRev AS HST ON HST.CardId = B.Id
	LEFT OUTER JOIN #RevAmor AS TM ON TM.CardId = B.Id
	LEFT OUTER JOIN AST_StoredHistory AS SH WITH(NOLOCK) ON SH.Id = TM.Id	
	LEFT OUTER JOIN #YearPrice AS AR ON AR.CardId = B.Id
	LEFT OUTER JOIN AST_StoredHistory AS SA WITH(NOLOCK) ON SA.Id = AR.mid
	LEFT OUTER JOIN #AmorJamPre AS AG ON AG.CardId = B.Id
	LEFT OUTER JOIN #AmorJamPreRev AS AGT ON AGT.CardId = B.Id
	LEFT OUTER JOIN #OneYearPrior AS ISG ON ISG.CardId = B.Id
	LEFT OUTER JOIN #TwoYearsPrior AS DSG ON DSG.CardId = B.Id
	LEFT OUTER JOIN #ThreeYearsPrior AS SSG ON SSG.CardId = B.Id
	LEFT OUTER JOIN #FourYearsPrior AS CSG ON CSG.CardId = B.Id
	LEFT OUTER JOIN #OneYearPriorRevalue AS ISGT ON ISGT.CardId = B.Id
	LEFT OUTER JOIN #FourYearsPriorRevalue AS DSGT ON DSGT.CardId = B.Id
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0210';
	BEGIN TRY
		IF OBJECT_ID(@IndxSTR) IS NOT NULL
			EXEC (N'DROP INDEX ' + @IndxSTR + N' ON #BCD')

		DROP TABLE #BCD, #lst, #lsty, #AmorJam, #AmorJamRevaluation, #AmorCost, #AmorCostRev,
			#AmorJamPreRev, #AmorJamPre, #YearPrice, #RevAmor, #FourYearsPrior,
			#TwoYearsPrior, #FourYearsPriorRevalue, #OneYearPrior, #OneYearPriorRevalue, #ThreeYearsPrior
	END TRY
	BEGIN CATCH
		PRINT 'ERROR'
		PRINT ERROR_MESSAGE();
	END CATCH
	IF @SelectLog = 1 SELECT GETDATE() AS 'L0220';
END";
            // The batch sent here splits each card's AST_StoredHistory at its IsEvaluated = 1 row.
            // The plain tables (#AmorJam, #AmorCost, #AmorJamPre and the per-year ones) keep rows
            // when there is no such row or their Id is lower. The Rev and Revaluation tables keep
            // rows with a higher Id and also sum EvAmortization. #lsty keeps, like #lst, each
            // card's newest history row of the listed TypeIndex values, but only rows dated before
            // @TillData. The final select left-joins every table to #BCD, so cards without history
            // appear with NULL sums. V01 is recordPrice minus RevaluationValue when that
            // difference is positive, else 0: 1000 and 800 give 200.
            dc = Exec(sCode, s);
            // Marker 002 precedes the views. Batch 004 joins UV_AST_Card_DocData,
            // UV_AST_BaseCard_ByEvaluated, both MaxMinId views and UV_AST_BaseCard_AfterEvaluated
            // from this batch, so this batch has to succeed first.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 002 ");
            // Creates UV_AST_BaseCard_ByEvaluated, both MaxMinId views,
            // UV_AST_BaseCard_AfterEvaluated, UV_AST_StoredHistory_MaxIdWithDoc and
            // UV_AST_Card_DocData only when they are missing. UV_AST_StoredHistory_LastDocData and
            // UV_AST_Card_IniDocData are created or altered. ByEvaluated sums the rows whose Id is
            // below the card's evaluated row; when there is no evaluated row, the CASE yields
            // S1.Id + 1, which every row passes. With rows 10, 11 and 12, where 12 is evaluated,
            // only 10 and 11 are summed, and AfterEvaluated takes the rows above 12.
            // UV_AST_Card_DocData prefers the initial document and falls back to the last
            // stored-history document only when no initial one exists.
            s = @"IF OBJECT_ID('dbo.UV_AST_BaseCard_ByEvaluated') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_BaseCard_ByEvaluated
AS
	SELECT
		SUM(ISNULL(S1.DeleteValue,0)) DeleteValue,
		SUM(ISNULL(S1.DropValue,0.0)) DropValue,
		SUM(ISNULL(S1.Etc,0.0)) Etc,
		SUM(ISNULL(S1.Install,0.0)) Install,
		SUM(ISNULL(S1.Repair,0.0)) Repair,
		SUM(ISNULL(S1.SaleValue,0.0)) SaleValue,
		SUM(ISNULL(S1.Transport,0.0)) Transport,
		SUM(ISNULL(S1.Amortization,0.0)) Amortization,
		S1.CardId
	FROM [dbo].AST_StoredHistory S1 WITH (NOLOCK)
	LEFT JOIN [dbo].AST_StoredHistory S2 WITH (NOLOCK) ON S2.CardId = S1.CardId AND S2.IsEvaluated = 1
	WHERE S1.Id <  CASE WHEN S2.Id IS NOT NULL THEN S2.Id ELSE S1.Id + 1  END
	-- WHERE S1.Id < ISNULL(S2.Id, S1.Id + 1)
	GROUP BY S1.CardId')
;
IF OBJECT_ID('dbo.UV_AST_StoredHistory_MaxMinId') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_StoredHistory_MaxMinId
AS
	SELECT 
		MAX(Id) MaxId,
		MIN(Id) MinId,
		CardId
	FROM dbo.AST_StoredHistory WITH (NOLOCK)
	GROUP BY CardId')
;
IF OBJECT_ID('dbo.UV_AST_History_MaxMinId') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_History_MaxMinId
AS
	SELECT 
		MAX(Id) MaxId,
		MIN(Id) MinId,
		CardId
	FROM dbo.AST_History WITH (NOLOCK)
	GROUP BY CardId')
;
IF OBJECT_ID('dbo.UV_AST_BaseCard_AfterEvaluated') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_BaseCard_AfterEvaluated
AS
	SELECT
		S1.CardId,
		SUM(ISNULL(S1.EvAmortization,0.0)) EvAmortization,
		SUM(ISNULL(S1.Amortization,0.0)) AmortizationAfterEv
	FROM [dbo].AST_StoredHistory S1 WITH (NOLOCK)
	JOIN [dbo].AST_StoredHistory S2 WITH (NOLOCK) ON S1.CardId = S2.CardId AND S2.IsEvaluated = 1 AND S1.Id > S2.Id
	GROUP BY S1.CardId')
;
IF OBJECT_ID('dbo.UV_AST_StoredHistory_MaxIdWithDoc') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_StoredHistory_MaxIdWithDoc
AS
	SELECT 
		MAX(SHDX.Id) MaxWithDocId,
		SHDX.CardId
	FROM [dbo].AST_StoredHistory SHDX WITH (NOLOCK) 
	WHERE SHDX.DocId IS NOT NULL
	GROUP BY SHDX.CardId')
;
IF OBJECT_ID('dbo.UV_AST_StoredHistory_LastDocData') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_StoredHistory_LastDocData WITH SCHEMABINDING
AS
	SELECT
		C.Id AS CardId,
		Doc.Id AS DocId,
		Doc.DocNo AS DocNo,
		Doc.[Date] AS DocDate
	FROM [dbo].[AST_Card] AS C
	JOIN [dbo].[ACC_AccDoc] AS Doc WITH (NOLOCK) ON Doc.Id =
		(
			SELECT TOP(1) SH.DocId
			FROM [dbo].AST_StoredHistory SH
			WHERE
				SH.CardId = C.Id AND
				SH.DocId IS NOT NULL
			ORDER BY SH.Id DESC
		)')
ELSE
	EXEC('ALTER VIEW dbo.UV_AST_StoredHistory_LastDocData WITH SCHEMABINDING
AS
	SELECT
		C.Id AS CardId,
		Doc.Id AS DocId,
		Doc.DocNo AS DocNo,
		Doc.[Date] AS DocDate
	FROM [dbo].[AST_Card] AS C
	JOIN [dbo].[ACC_AccDoc] AS Doc WITH (NOLOCK) ON Doc.Id =
		(
			SELECT TOP(1) SH.DocId
			FROM [dbo].AST_StoredHistory SH
			WHERE
				SH.CardId = C.Id AND
				SH.DocId IS NOT NULL
			ORDER BY SH.Id DESC
		)')
;
IF OBJECT_ID('dbo.UV_AST_Card_IniDocData') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_Card_IniDocData WITH SCHEMABINDING
AS
	SELECT
		C.Id AS CardId,
		Doc.Id AS DocId,
		Doc.DocNo AS DocNo,
		Doc.[Date] AS DocDate,
		Doc.[Date] AS IniDocDate 
	FROM [dbo].[AST_Card] AS C
	JOIN [dbo].[ACC_AccDoc] AS Doc WITH (NOLOCK) ON Doc.Id = C.IniDocId')
ELSE
	EXEC('ALTER VIEW dbo.UV_AST_Card_IniDocData WITH SCHEMABINDING
AS
	SELECT
		C.Id AS CardId,
		Doc.Id AS DocId,
		Doc.DocNo AS DocNo,
		Doc.[Date] AS DocDate,
		Doc.[Date] AS IniDocDate 
	FROM [dbo].[AST_Card] AS C
	JOIN [dbo].[ACC_AccDoc] AS Doc WITH (NOLOCK) ON Doc.Id = C.IniDocId')
;
IF OBJECT_ID('dbo.UV_AST_Card_DocData') IS NULL
	EXEC('CREATE VIEW dbo.UV_AST_Card_DocData
AS
	SELECT
		C.Id AS CardId,
		ISNULL(IDoc.DocId, LDoc.DocId) DocId,
		ISNULL(IDoc.DocNo, LDoc.DocNo) AS DocNo,
		ISNULL(IDoc.DocDate, LDoc.DocDate) AS DocDate,
		IDoc.DocDate AS IniDocDate 
	FROM [dbo].[AST_Card] AS C
	LEFT JOIN dbo.UV_AST_Card_IniDocData AS IDoc ON IDoc.CardId = C.Id
	LEFT JOIN dbo.UV_AST_StoredHistory_LastDocData AS LDoc ON IDoc.CardId IS NULL AND LDoc.CardId = C.Id')";
            // CREATE VIEW and ALTER VIEW must each stand alone in a batch, so each one runs
            // through EXEC of a string, and the whole set travels in one Exec call.
            // UV_AST_Card_DocData comes last because it selects from UV_AST_Card_IniDocData and
            // UV_AST_StoredHistory_LastDocData. Those two views use WITH SCHEMABINDING, which
            // requires the two-part dbo names they carry.
            dc = Exec(sCode, s);
            // Marker 003 precedes an index on AST_StoredHistory.DocId that includes CardId.
            // UV_AST_StoredHistory_MaxIdWithDoc and UV_AST_StoredHistory_LastDocData both read
            // that table per card, filtered on DocId IS NOT NULL.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 003 ");
            // @InsexStrEnd appends ON [INDEXES] only when a filegroup with that name exists;
            // otherwise the index lands on the default filegroup. The statement is built as a
            // string because that clause is known only at run time. The name check against
            // sys.indexes leaves an existing index untouched on a repeated run.
            s = @"DECLARE @InsexStrEnd NVARCHAR(MAX) = 
	CASE 
		WHEN EXISTS (SELECT 1 FROM sys.filegroups WHERE [Name] = 'INDEXES') THEN ' ON [INDEXES]' 
		ELSE '' 
	END

IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE [Name] = 'UIX_AST_StoredHistory_DocId__CardId')
	EXEC(N'CREATE NONCLUSTERED INDEX [UIX_AST_StoredHistory_DocId__CardId] ON [dbo].[AST_StoredHistory] ([DocId])
INCLUDE ([CardId])
' + @InsexStrEnd)";
            // Sends batch 003; its result replaces the previous one in dc.
            dc = Exec(sCode, s);
            // Marker 004 precedes the redefinition of UV_AST_BaseCard. The view rests on the views
            // from batch 002 and is read by the procedures in batches 001, 005 and 009.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 004 ");
            // A card appears only when every inner-joined source matches: document data, stored
            // history, history, AST_History rows with TypeIndex 0 and 1, the goods row and its
            // three parent levels, and M_ORG_T3. A card missing any of these drops out.
            // RealTimeEndValue adds the TypeIndex 0 and 1 values to the summed Repair, Transport,
            // Etc and Install, and RecordPrice subtracts the summed Amortization from that. Buy
            // 1000, expert 0, repair 200 and amortization 300 give 1200 and 900.
            // RecordPriceAfterEV starts instead from the evaluated row's RecordPrice and subtracts
            // the amortization recorded after that row.
            s = @"ALTER VIEW [dbo].[UV_AST_BaseCard]
AS  
	SELECT 
		 C.[Id]
		,C.[T3Id]
		,T3.[Code] AS T3Code
		,T3.[Name] AS T3Name
		,ISNULL(C.[T2Id] ,0) AS T2Id
		,C.[Serial]
		,C.[GoodsId]
		,G.[ParentId]  AS GoodsParentId
		,G.BigIntCode  AS GoodsCode
		,G.BigIntCode  AS BigIntCode
		,G.BigIntCodeUC  AS BigIntCodeUC
		,G.[Name]  AS GoodsName
		,ISNULL(GDP.[LocaLCode],G.[Code]) AS GoodsOldCode --[LocaLCode]
		,C1.Code AS DaraEcode
		,C3.Code AS HazineEstehlak
		,C4.Code AS EstehlakeAnbashte
		,GL1.[Code]  AS GoodsL1Code
		,GL1.[Name]  AS GoodsL1Name
		,GL2.[Code]  AS GoodsL2Code
		,GL2.[Name]  AS GoodsL2Name
		,GL3.[Code]  AS GoodsL3Code
		,GL3.[Name]  AS GoodsL3Name
		,C.[GoddsCardSerial]
		,G.[IsDescending]
		,C.[Rate]   AS RateForCalculate
		,C.[MinValue]  AS [MinValue]
		,CC.[Id] AS [CostCenterId]
		,CC.[Name] AS CCName
		,CC.[Code] AS CCCode
		,C.[HolderId]
		,HL.[FullName] AS   HolderName
		,HL.[NationalCode] AS HolderCode
		,C.[ReceiptId]
		,C.[CardCode] -- پلاک قدیم
		,CAST(G.[BigIntCode] AS VARCHAR) + '-' + CAST(C.[GoddsCardSerial] AS VARCHAR) AS [NewCardCode] -- پلاک جدید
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
		,L0.[Name] AS l0Name
		,L1.Id AS L1Id
		,L1.[Name] AS l1Name
		,L2.Id AS L2Id
		,L2.[Name] AS l2Name
		,C.[T2MId]
		,T2M.[Name] AS T2MName
		,T2M.Code AS T2MCode	
		,DocData.DocId
		,DocData.DocNo
		,DocData.DocDate
		,ISNULL(GDP.[NameEN],G.[NameEN]) AS [NameEN]
		,ISNULL(MEA.[Name],N'عدد') AS [Measure]
		,G.[TechNo]
		,G.[Barcode]
		,ISNULL(GDP.[CommercialName],G.[CommercialName]) AS [CommercialName]
		,G.[AssetAccCode] AS AssetAccCodeId
		,G.[EndValueAccCode] AS EndValueAccCodeId
		,G.Rate
		,G.AstTypeIndex	  AS ASTTYpeIndex
		,G.AmorCostAccCodeId
		,G.AmorJamAccCodeId
		,H0.[DATE]   AS buyDate
		,H0.[Value]   AS buy
		,MinSH.[DateOfRecord]   AS startDateOrExpertDate
		,MaxSH.[DateOfRecord] AS LastProccedDate,

		(
			ISNULL(HEV0.RecordPrice ,0) +
			ISNULL(SHsSUM.[Repair],0) +
			ISNULL(SHsSUM.[Transport],0) +
			ISNULL(SHsSUM.[Etc],0) +
			ISNULL(SHsSUM.[Install],0)
		) - ISNULL(AFTE.AmortizationAfterEv,0) AS RecordPriceAfterEV,

		(
			ISNULL(H0.[Value] ,0) +
			ISNULL(H1.[Value],0) +
			ISNULL(SHsSUM.[Repair],0) +
			ISNULL(SHsSUM.[Transport],0) +
			ISNULL(SHsSUM.[Etc],0) +
			ISNULL(SHsSUM.[Install],0)
		) - SHsSUM.Amortization AS RecordPrice,
		
		SHsSUM.[Amortization] AS Amortization,
		SHsSUM.[Repair]   AS Repair,
		SHsSUM.[Transport]   AS Transport,
		SHsSUM.[Etc] AS Etc,
		SHsSUM.[Install] AS Install,
		SHsSUM.[DropValue] AS [DropValue],
		H1.[Value] AS Expert, 
		(
			ISNULL(H0.[Value] ,0) +
			ISNULL(H1.[Value],0) +
			ISNULL(SHsSUM.[Repair],0) +
			ISNULL(SHsSUM.[Transport],0) +
			ISNULL(SHsSUM.[Etc],0) +
			ISNULL(SHsSUM.[Install],0)
		)  AS RealTimeEndValue,
			
		C.LstDocNo -- شماره سند قديم
		,C.LstDocDate   -- تاريخ سند قديم
		,C.ExportRowId	-- آي دي رديف حواله
		,C.DirectImpExpRowId	-- آي دي رديف رسيد يا رسيد تحويل مستقيم
		,EXPR.GoodsExportId AS [ExportId]	-- آي دي حواله
		,IMPR.GoodsImportId AS [DirectImpId]	-- آي دي رسيد تحويل مستقيم يا رسيد اوليه		
		,IMPR.GoodsImportId AS [InDirectImport]
		,IM.ImportKindIndex AS [ImportKindIndex]
		,C.Finalize 
		,C.SETADSERIAL
		,C.L0SERIAL
		,C.OLDL0SERIAL
		,CASE WHEN C.OLDL0SERIAL = 0 AND C.L0SERIAL > 0 THEN 0 ELSE LEFT(g2.Code,3) END GoodsL1Codeold 
		,(CAST(GL1.Code AS BIGINT) * 100000) + C.L0SERIAL AS FULLL1Serial
		,LHD.TypeIndex AS LastState
		,LHD.Id AS LastStateId
		,LHDP.FullName AS LastStateUser
		,LHD.Note AS LastStateNote
		,LHD.[Date] AS lastStateDate
		,IM.AccDocId AS IMDocID
		,expo.DocId AS EXDocId
		,ISNULL(H6.[Value],0) AS SellValue
		,ISNULL(H0.OrgCardId,0) AS OrgCardId
		,ISNULL(H18.T3Id,0) AS FromT3Id,

		ISNULL( (SELECT TOP(1) HXT.T3Id FROM [dbo].AST_History HXT WHERE HXT.OrgCardId = C.Id AND H18.Id IS NOT NULL AND HXT.T3Id IS NOT NULL) , 0 ) AS ToT3Id,

		CASE 
			WHEN EXISTS (SELECT TOP(1) 1 FROM [dbo].AST_History H WHERE H.CardId = C.Id AND H.OrgCardId IS NOT NULL) THEN MinSH.DocId
			ELSE NULL
		END AS TransferredToDocId,

		CASE 
			WHEN H18.Id IS NOT NULL THEN MAXSH.DocId
			ELSE NULL
		END AS TransferredFromDocId,

		C.IniDocId,
		
		CASE
			WHEN H23.[DATE] IS NOT NULL THEN H23.[DATE]
			ELSE H18.[DATE]
		END AS transferDate,
		
		CASE
			WHEN H23.[DATE] IS NOT NULL THEN H23.[DATE]
			ELSE H1.[DATE]
		END AS transferDatecheck,
		
		ISNULL(C.[Lifetime],0) AS [Lifetime],
		ISNULL(H24.[Value],0) AS RevaluationValue,
		H24.[Date] AS RevaluationDate,
		ISNULL (AFTE.EvAmortization,0) AS EvAmortization,
		ISNULL(HEV0.[EvRecordPrice], 0.0) - ISNULL (AFTE.EvAmortization,0.0) AS EvRecordPrice,
		
		OrgC1.Code AS OrgDaraEcode
		,OrgC2.Code AS OrgHazineEstehlak
		,OrgC3.Code AS OrgEstehlakeAnbashte
		,G.OrgCode AS OrgGoodsCode
		,G2.Rate AS OrgRate
		,G2.IsDescending AS OrgIsDescending
		,DocData.IniDocDate 
		,AmorRate.RevaluateAccCodeId
		,AmorRate.ImpairAccCodeId
		,h5.[Date] dateDropedCards
	FROM [dbo].[AST_Card] AS C WITH (NOLOCK)
	JOIN dbo.UV_AST_Card_DocData AS DocData WITH (NOLOCK) ON DocData.CardId = C.Id
	JOIN dbo.UV_AST_BaseCard_ByEvaluated SHsSUM ON SHsSUM.CardId = C.Id
	JOIN dbo.UV_AST_StoredHistory_MaxMinId SHMaxMin ON SHMaxMin.CardId = C.Id
	JOIN [dbo].[UV_AST_History_MaxMinId] MAXH ON MAXH.CardId = C.Id
	JOIN [dbo].[AST_StoredHistory] AS MAXSH ON MAXSH.Id = SHMaxMin.MaxId
	JOIN [dbo].[AST_StoredHistory] AS MinSH ON MinSH.Id = SHMaxMin.MinId
	JOIN [dbo].[AST_History] AS LHD WITH (NOLOCK)  ON LHD.Id = MAXH.MaxId
	JOIN [dbo].[STK_Goods] AS G WITH (NOLOCK)  ON C.[GoodsId] = G.Id
	JOIN [dbo].[STK_Goods] AS GL3 WITH (NOLOCK)  ON GL3.Id = G.ParentId
	JOIN [dbo].[STK_Goods] AS GL2 WITH (NOLOCK)  ON GL2.Id = GL3.ParentId
	JOIN [dbo].[STK_Goods] AS GL1 WITH (NOLOCK)  ON GL1.Id = GL2.ParentId
	JOIN [dbo].[M_ORG_T3]  AS T3 WITH (NOLOCK)  ON T3.Id = C.[T3Id]
	JOIN [dbo].[AST_History] AS H0 WITH (NOLOCK)  ON H0.[CardId] = C.Id AND H0.[TypeIndex] = 0  -- خريد
	JOIN [dbo].[AST_History] AS H1 WITH (NOLOCK)  ON H1.[CardId] = C.Id AND H1.[TypeIndex] = 1 --	کارشناسي

	LEFT JOIN dbo.UV_AST_BaseCard_AfterEvaluated AFTE ON AFTE.CardId = C.Id
	LEFT JOIN [dbo].[M_ACC_Codes] AS C1 WITH (NOLOCK)  ON C1.Id = G.AssetAccCode
	LEFT JOIN [dbo].[M_ACC_Codes] AS C3 WITH (NOLOCK)  ON C3.Id = G.AmorCostAccCodeId
	LEFT JOIN [dbo].[M_ACC_Codes] AS C4 WITH (NOLOCK)  ON C4.Id = G.AmorJamAccCodeId
	LEFT JOIN [dbo].[AST_History] AS H6 WITH (NOLOCK)  ON H6.[CardId] = C.Id AND H6.[TypeIndex] = 6 --فروش
	LEFT JOIN [dbo].[AST_History] AS H18 WITH (NOLOCK)  ON H18.[CardId] = C.Id AND H18.[TypeIndex] = 18 
	LEFT JOIN [dbo].[AST_StoredHistory] AS HEV0 WITH (NOLOCK)  ON HEV0.[CardId] = C.Id AND HEV0.IsEvaluated=1  
	LEFT JOIN [dbo].[ORG_Personnel] AS LHDP WITH (NOLOCK)  ON LHDP.Id = LHD.UserId AND LHD.TypeIndex IN (5,6,11)
	LEFT JOIN [dbo].[STK_GoodsImportRow] IMPR WITH (NOLOCK)  ON IMPR.Id = c.DirectImpExpRowId
	LEFT JOIN [dbo].[STK_GoodsImport] IM WITH (NOLOCK)  ON IM.Id = IMPR.GoodsImportId
	LEFT JOIN [dbo].[STK_GoodsExportRow] EXPR WITH (NOLOCK)  ON EXPR.Id = c.ExportRowId
	LEFT JOIN [dbo].[STK_GoodsExport] EXPO WITH (NOLOCK)  ON EXPO.Id = EXPR.GoodsExportId
	LEFT JOIN [dbo].[CRDT_T2Base] AS T2M WITH (NOLOCK) ON C.[T2MId] = T2M.Id
	LEFT JOIN [dbo].[ORG_Personnel] AS HL WITH (NOLOCK)  ON HL.Id = C.[HolderId]
	LEFT JOIN [dbo].[ORG_Personnel] AS ED WITH (NOLOCK)  ON ED.Id = C.[EditorId]
	LEFT JOIN [dbo].[AST_ASTLocaleData] AS LD WITH (NOLOCK)  ON C.[LocationId] = LD.Id
	LEFT JOIN [dbo].[ORG_CostCenter] AS CC WITH (NOLOCK)  ON CC.Id = LD.CCId
	LEFT JOIN [dbo].[AST_ASTLocation] AS L0 WITH (NOLOCK)  ON L0.Id = LD.L0Id
	LEFT JOIN [dbo].[AST_ASTLocation] AS L1 WITH (NOLOCK)  ON L1.Id = LD.L1Id
	LEFT JOIN [dbo].[AST_ASTLocation] AS L2 WITH (NOLOCK)  ON L2.Id = LD.L2Id
	LEFT JOIN [dbo].[STK_GoodsDetailPrivate] AS GDP WITH (NOLOCK)  ON GDP.[GoodsId] = G.[Id] AND GDP.[T3Id] = C.[T3Id]
	LEFT JOIN [dbo].[STK_GoodsDetail] AS GD WITH (NOLOCK)  ON GD.[GoodsId] = G.[Id] AND GD.[T3Id]	= C.[T3Id]
	LEFT JOIN [dbo].[STK_Measure] AS MEA WITH (NOLOCK)  ON MEA.Id = CASE WHEN GDP.[MeasureId] IS NOT NULL THEN GDP.[MeasureId] ELSE G.[MeasureId] END
	LEFT JOIN [dbo].[AST_History] AS H23 WITH (NOLOCK)  ON H23.[CardId] = C.Id AND H23.[TypeIndex] = 23  -- انتقال
	LEFT JOIN [dbo].[AST_History] AS H24 WITH (NOLOCK)  ON H24.[CardId] = C.Id AND H24.[TypeIndex] = 24  -- تجدید ارزيابي
	LEFT JOIN [dbo].[STK_Goods] G2 WITH (NOLOCK)  ON G.OrgCode = G2.Code 
	LEFT JOIN [dbo].[M_ACC_Codes] AS OrgC1 WITH (NOLOCK)  ON OrgC1.Id = G2.AssetAccCode
	LEFT JOIN [dbo].[M_ACC_Codes] AS OrgC2 WITH (NOLOCK)  ON OrgC2.Id = G2.AmorCostAccCodeId
	LEFT JOIN [dbo].[M_ACC_Codes] AS OrgC3 WITH (NOLOCK)  ON OrgC3.Id = G2.AmorJamAccCodeId
	LEFT JOIN [dbo].[AST_AmortizationRate] AS amorrate WITH (NOLOCK)  ON amorrate.GoodsGroupId=GL3.Id  
	LEFT JOIN [dbo].[AST_History] AS H5 WITH (NOLOCK)  ON H5.[CardId] = C.Id AND H5.[TypeIndex] = 5
";
            // Other derived columns of the view sent here work as follows. NewCardCode joins
            // BigIntCode and GoddsCardSerial with a dash, so 123 and 7 give 123-7. FULLL1Serial is
            // the level-one goods code times 100000 plus L0SERIAL, so 2 and 45 give 200045.
            // LastState comes from the card's AST_History row with the largest Id. transferDate
            // prefers the TypeIndex 23 date over the 18 date, and transferDatecheck prefers it
            // over the 1 date. EvRecordPrice is the evaluated row's EvRecordPrice minus the
            // EvAmortization summed after it. LastStateUser is filled only when the last state is
            // 5, 6 or 11.
            dc = Exec(sCode, s);
            // Marker 005 precedes USP_AST_Load_DividedCardsReport, whose filters each arrive as an
            // H flag plus a value.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 005 ");
            // Builds one dynamic statement in @STR. It first gathers matching card Ids into @CIds
            // and then returns the UV_AST_BaseCard rows for them. Each join is appended only when
            // a flag that needs it is set, and each filter only when its H flag is 1; for most
            // filters a value of 0 becomes IS NULL instead of an equality. The IMPR join is added
            // once, either through the import flags or inside the @HIMDocID branch, so the alias
            // is never declared twice. MinSH and MAXSH are joined only under flags that also add
            // SHMaxMin, which both joins reference.
            s = @"ALTER PROCEDURE [dbo].[USP_AST_Load_DividedCardsReport] 
	 @T3Id INT  
	,@TypeIndex TINYINT = 0  
	,@HL0 BIT = 0
	,@L0Id INT = NULL
	,@HL1 BIT = 0
	,@L1Id INT  = NULL
	,@HL2 BIT = 0
	,@L2Id INT  = NULL
	,@HHolder BIT = 0
	,@HolderId INT  = NULL
	,@HIMDocID BIT = 0
	,@IMDocID BIGINT = NULL
	,@HInDirectImport BIT = 0
	,@InDirectImport INT = NULL
	,@HId BIT = 0
	,@Id NVARCHAR(4000) = N''
	,@HIniDocId BIT = 0
	,@IniDocId BIGINT = NULL
	,@HdirectImpId BIT = 0
	,@directImpId INT = NULL
	,@HExportId BIT = 0
	,@ExportId INT = NULL
	,@HExDocId BIT = 0
	,@ExDocId BIGINT = NULL
	,@HT2Id BIT = 0
	,@T2Id INT = 0
	,@HCostCenterId BIT = 0
	,@CostCenterId INT = NULL
	,@HT2MId BIT = 0
	,@T2MId INT = null
	,@HPlaque BIT = 0
	,@GoodsCardSerial INT = NULL
	,@GoodsCode NVARCHAR(50) = NULL
	,@HBuyDate BIT = 0
	,@FBuyDate DATETIME =''
	,@TBuyDate DATETIME =''
	,@HExpertDate BIT = 0
	,@FExpertDate DATETIME =''
	,@TExpertDate DATETIME =''
	,@HCardCode BIT = 0
	,@CardCode NVARCHAR(50) =''
	,@HSerial BIT = 0
	,@Serial BIGINT = 0
	,@Hsetadserial BIT = 0
	,@setadserial BIGINT = 0
	,@HTransferredFromDocId BIT = 0
	,@TransferredFromDocId BIGINT = 0
	,@HTransferredToDocId BIT = 0
	,@TransferredToDocId BIGINT = 0
	,@HTransferDate BIT = 0
	,@FTransferDate DATETIME =''
	,@TTransferDate DATETIME =''
	,@HLastStateDate BIT = 0
	,@FLastStateDate DATETIME =''
	,@TLastStateDate DATETIME =''
	,@HGoodsName BIT= 0
	,@GoodsName NVARCHAR(MAX)=''
	,@HGoodscode BIT= 0
	,@Goodsfullcode NVARCHAR(MAX)=null
	,@PrintQuery BIT = 0
AS
BEGIN
	SET NOCOUNT ON;

	DECLARE @GoodsId INT = (SELECT Id FROM STK_Goods where Code = @GoodsCode)

	DECLARE @STR NVARCHAR(MAX) = N'
	DECLARE @CIds TABLE (Id INT)

	INSERT INTO @CIds (Id)
	SELECT C.Id
	FROM [dbo].[AST_Card] AS C WITH (NOLOCK) 
	JOIN [dbo].[UV_AST_History_MaxMinId] MAXH ON MAXH.CardId = C.Id
	JOIN [dbo].[AST_History] AS LHD WITH (NOLOCK) ON LHD.Id = MAXH.MaxId' 

	SET @STR +=
	CASE 
		WHEN (@HExpertDate = 1 OR @HTransferredFromDocId = 1 OR @HTransferredToDocId =1) THEN N'
		JOIN dbo.UV_AST_StoredHistory_MaxMinId SHMaxMin ON SHMaxMin.CardId = C.Id'
		ELSE N''
	END 

	SET @STR +=
	CASE 
		WHEN (@HExpertDate = 1 OR @HTransferredFromDocId = 1) THEN N'
		JOIN [dbo].[AST_StoredHistory] AS MinSH ON MinSH.Id = SHMaxMin.MinId'
		ELSE N''
	END  

	SET @STR +=
	CASE 
		WHEN (@HTransferredToDocId = 1) THEN N'
	    JOIN [dbo].[AST_StoredHistory] AS MAXSH ON MAXSH.Id = SHMaxMin.MaxId'
		ELSE N''
	END

	SET @STR +=
	CASE
	  WHEN (@HGoodscode = 1 OR @HPlaque = 1 OR @HGoodsName = 1) THEN N'
		JOIN [dbo].[STK_Goods] AS G WITH (NOLOCK)  ON C.[GoodsId] = G.Id'
		ELSE N''
	END

	SET @STR +=
	CASE
	    WHEN (@HBuyDate = 1 ) THEN N'
		JOIN [dbo].[AST_History] AS H0 WITH (NOLOCK)  ON H0.[CardId] = C.Id AND H0.[TypeIndex] = 0'
	    ELSE N''
	END

	SET @STR +=
	CASE
		WHEN (@HLastStateDate = 1) THEN N''
	    ELSE N''
	END

	SET @STR +=
	CASE 
		WHEN (@HL0 = 1 OR @HL1 = 1 OR @HL2 = 1 OR @HCostCenterId = 1) THEN N'
		LEFT JOIN [dbo].[AST_ASTLocaleData] AS LD WITH (NOLOCK) ON LD.Id = C.[LocationId]'
		ELSE N''
	END

	SET @STR +=
		CASE 
		WHEN (@HL0 = 1) THEN N'
		LEFT JOIN [dbo].[AST_ASTLocation] AS L0 WITH (NOLOCK)  ON L0.Id = LD.L0Id'
		ELSE N''
	END

	SET @STR +=
	CASE 
		WHEN (@HL1 = 1) THEN N'
		LEFT JOIN [dbo].[AST_ASTLocation] AS L1 WITH (NOLOCK)  ON L1.Id = LD.L1Id'
		ELSE N''
	END
	
	SET @STR +=
	CASE 
		WHEN (@HL2 = 1) THEN N'
		LEFT JOIN [dbo].[AST_ASTLocation] AS L2 WITH (NOLOCK)  ON L2.Id = LD.L2Id'
		ELSE N''
	END

	SET @STR +=
	CASE
	   	WHEN (@HHolder = 1) THEN N'
		LEFT JOIN [dbo].[ORG_Personnel] AS HL WITH (NOLOCK)  ON HL.Id = C.[HolderId]'
		ELSE N''
	END

	SET @STR +=
	CASE
	   	WHEN (@HInDirectImport = 1 OR @HdirectImpId = 1) THEN N'
		LEFT JOIN [dbo].[STK_GoodsImportRow] IMPR WITH (NOLOCK)  ON IMPR.Id = C.DirectImpExpRowId'
		ELSE N''
	END

	SET @STR +=
	CASE
	   	WHEN (@HExportId = 1 OR @HExDocId = 1) THEN N'
        LEFT JOIN [dbo].[STK_GoodsExportRow] EXPR WITH (NOLOCK)  ON EXPR.Id = C.ExportRowId
	    LEFT JOIN [dbo].[STK_GoodsExport] EXPO WITH (NOLOCK)  ON EXPO.Id = EXPR.GoodsExportId'
		ELSE N''
	END

	SET @STR +=
	CASE
	   	WHEN (@HCostCenterId = 1) THEN N'
		LEFT JOIN [dbo].[ORG_CostCenter] AS CC WITH (NOLOCK)  ON CC.Id = LD.CCId'
		ELSE N''
	END
	
	SET @STR +=
	CASE
	   	WHEN (@HIMDocID = 1) THEN CASE WHEN (@HInDirectImport = 1 OR @HdirectImpId = 1) THEN N'' ELSE N'
	    LEFT JOIN [dbo].[STK_GoodsImportRow] IMPR WITH (NOLOCK)  ON IMPR.Id = C.DirectImpExpRowId' END + N'
	    LEFT JOIN [dbo].[STK_GoodsImport] IM WITH (NOLOCK)  ON IM.Id = IMPR.GoodsImportId'
		ELSE N''
	END

	SET @STR +=
	CASE
		WHEN (@HTransferDate = 1) THEN N'
		LEFT JOIN [dbo].[AST_History] AS H23 WITH (NOLOCK)  ON H23.[CardId] = C.Id AND H23.[TypeIndex] = 23 
		LEFT JOIN [dbo].[AST_History] AS H18 WITH (NOLOCK)  ON H18.[CardId] = C.Id AND H18.[TypeIndex] = 18'
	    ELSE N''
	END
	
	SET @STR += N'
	WHERE '+ 
	CASE
		WHEN @HId = 1 THEN N'
		C.Id IN (SELECT X.N.value(''.'', ''BIGINT'') FROM (SELECT CAST(N''<i>'' + REPLACE(@Id, N'','', N''</i><i>'') + N''</i>'' AS XML) AS L) AS T CROSS APPLY T.L.nodes(''i'') AS X(N)) AND'
		ELSE N'' 
	END
	
	SET @STR += N'
		C.T3Id = @T3Id AND
		C.Finalize = 1 AND'

	SET @STR +=
	CASE
		WHEN @TypeIndex = 0 THEN N'
		LHD.TypeIndex NOT IN (5,6,11,15,16,18,21,22,55,66,13,33)'
		ELSE N'
		LHD.TypeIndex = @TypeIndex'
	END

	SET @STR +=
    CASE 
		WHEN @HL0 = 1 THEN N' AND
		L0.Id' +
			CASE 
				WHEN @L0Id = 0 THEN N' IS NUll'  
				ELSE N' = @L0Id '
			END 
		ELSE N'' 
	END

	SET @STR +=
    CASE 
		WHEN @HL1 = 1 THEN N' AND
		L1.Id' +
			CASE 
				WHEN @L1Id = 0 THEN N' IS NUll'  
				ELSE N' = @L1Id '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HL2 = 1 THEN N' AND
		L2.Id' +
			CASE 
				WHEN @L2Id = 0 THEN N' IS NUll'  
				ELSE N' = @L2Id '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HHolder = 1 THEN N' AND
		HL.Id' +
			CASE 
				WHEN @HolderId = 0 THEN N' IS NUll'  
				ELSE N' = @HolderId '
			END 
	    ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HInDirectImport = 1 THEN N' AND
		IMPR.GoodsImportId ' +
			CASE 
				WHEN @InDirectImport = 0 THEN N'IS NUll'  
				ELSE N'= @InDirectImport '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE
		WHEN @HIniDocId = 1 THEN N' AND
		C.IniDocId ' +
			CASE
				WHEN @IniDocId = 0 THEN N'IS NUll'   
				ELSE N'= @IniDocId '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE
	   WHEN @HdirectImpId = 1 THEN N' AND
	   IMPR.GoodsImportId ' + 
			CASE 
				WHEN @directImpId = 0 THEN N'IS NUll'  
				ELSE N'= @directImpId '
			END 
	   ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HExportId = 1 THEN N' AND
		EXPR.GoodsExportId ' +
			CASE 
				WHEN @ExportId = 0 THEN N'IS NUll'  
				ELSE N'= @ExportId '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HExDocId = 1 THEN N' AND
		EXPO.DocId ' +
			CASE 
				WHEN @ExDocId = 0 THEN N'IS NUll' 
				ELSE N'= @ExDocId '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HT2Id = 1 THEN N' AND
			C.T2Id = @T2Id '
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HGoodscode = 1 THEN N' AND
		G.BigIntCode = @Goodsfullcode'
		ELSE N''
	END

	SET @STR +=
	CASE 
		WHEN @HCostCenterId = 1 THEN N' AND
		CC.Id  ' +
			CASE 
				WHEN @CostCenterId = 0 THEN N'IS NUll'
				ELSE N'= @CostCenterId '
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HT2MId = 1 THEN N' AND
		C.T2MId  ' +
			CASE
				WHEN @T2MId = 0 THEN N'IS NUll'
				ELSE N'= @T2MId '
			END 
		ELSE N''
	END

	SET @STR +=
	CASE 
		WHEN @HIMDocID = 1 THEN N' AND
		IM.AccDocId ' +
			CASE 
				WHEN @IMDocID = 0 THEN N'IS NUll'
				ELSE N'= @IMDocID '
			END 
		ELSE N'' 
	END
	
	SET @STR +=
    CASE 
		WHEN @HPlaque = 1 THEN N' AND
		C.GoddsCardSerial ' +
			CASE 
				WHEN @GoodsCardSerial = 0 THEN N'IS NUll' 
				ELSE N'= @GoodsCardSerial '  
			END 
	    ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HPlaque = 1 THEN N' AND
		C.GoodsId ' +
			CASE 
				WHEN @GoodsId = 0 THEN N'IS NUll'  
				ELSE N'= @GoodsId'  
		    END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HBuyDate = 1 THEN N' AND
		H0.[DATE] BETWEEN @TBuyDate AND @FBuyDate'  
	    ELSE N'' 
	END

	SET @STR +=
	CASE
		WHEN @HTransferDate = 1 THEN N' AND
		(CASE WHEN H23.[DATE] IS NULL THEN H18.[DATE] ELSE H23.[DATE] END) BETWEEN @TTransferDate AND @FTransferDate'
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HLastStateDate = 1 THEN N' AND
		LHD.[Date] BETWEEN @TLastStateDate AND @FLastStateDate'  
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HExpertDate = 1 THEN N' AND
		MinSH.[DateOfRecord] BETWEEN @TExpertDate AND @FExpertDate'  
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HCardCode = 1 AND @cardcode <> N'' THEN N' AND
		C.CardCode = @cardcode' 
	    ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HCardCode = 1 AND @cardcode = N''  THEN N' AND
		(C.CardCode IS NULL OR C.CardCode = @cardcode)'
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HSerial = 1 THEN N' AND 
		C.Serial ' +
			CASE
				WHEN @Serial = 0 THEN N'IS NUll'
				ELSE N'= @Serial'
			END 
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @Hsetadserial = 1 THEN N' AND
		C.SETADSERIAL = @setadserial'
		ELSE N'' 
	END

	SET @STR +=
	CASE 
		WHEN @HGoodsName = 1 THEN N' AND
		G.[Name] = @GoodsName'
		ELSE N'' 
	END
	
	SET @STR += N'
	;
	SELECT *
	FROM dbo.UV_AST_BaseCard BC
	WHERE
		BC.Id IN (SELECT Id FROM @CIds)'

	SET @STR +=
		CASE
			WHEN @HTransferredFromDocId = 1 THEN N' AND
		BC.TransferredFromDocId = @TransferredFromDocId' 
		ELSE N'' 
	END

	SET @STR += 
		CASE 
			WHEN @HTransferredToDocId = 1 THEN N' AND
		BC.TransferredToDocId = @TransferredToDocId' 
			ELSE N'' 
		END 	
        
					
	DECLARE @Params NVARCHAR(MAX) = N'
		@T3Id INT,
		@TypeIndex TINYINT,
		@L0Id INT,
		@L1Id INT,
		@L2Id INT,
		@HolderId INT,
		@IMDocID BIGINT,
		@InDirectImport INT,
		@IniDocId BIGINT ,
		@directImpId INT,
		@ExportId INT,
		@ExDocId BIGINT,
		@T2Id INT,
		@CostCenterId INT,
		@T2MId INT,
		@GoodsCardSerial INT,
		@GoodsId INT,
		@FBuyDate DATETIME,
		@TBuyDate DATETIME,
		@FExpertDate DATETIME,
		@TExpertDate DATETIME,
		@CardCode NVARCHAR(50),
		@Serial BIGINT ,
		@setadserial BIGINT ,
		@TransferredFromDocId BIGINT ,
		@TransferredToDocId BIGINT ,
		@FTransferDate DATETIME,
		@TTransferDate DATETIME  ,
		@FLastStateDate DATETIME ,
		@TLastStateDate DATETIME,
		@GoodsName NVARCHAR(MAX),
		@Goodsfullcode NVARCHAR(MAX),
		@Id NVARCHAR(4000)
		'
	
	IF @PrintQuery = 1
	BEGIN
		PRINT 'DECLARE 
		'
		PRINT @Params
		PRINT '
		'
		PRINT 'SET @T3Id = ' + ISNULL(CAST(@T3Id AS NVARCHAR), 'NULL')
		PRINT 'SET @TypeIndex = ' + ISNULL(CAST(@TypeIndex AS NVARCHAR), 'NULL')
		PRINT 'SET @L0Id = ' + ISNULL(CAST(@L0Id AS NVARCHAR), 'NULL') 
		PRINT 'SET @L1Id = ' + ISNULL(CAST(@L1Id AS NVARCHAR), 'NULL')
		PRINT 'SET @L2Id = ' + ISNULL(CAST(@L2Id AS NVARCHAR), 'NULL')
		PRINT 'SET @HolderId = ' + ISNULL(CAST(@HolderId AS NVARCHAR), 'NULL')
		PRINT 'SET @IMDocID = ' + ISNULL(CAST(@IMDocID AS NVARCHAR), 'NULL')
		PRINT 'SET @InDirectImport = ' + ISNULL(CAST(@InDirectImport AS NVARCHAR), 'NULL')
		PRINT 'SET @IniDocId = ' + ISNULL(CAST(@IniDocId AS NVARCHAR), 'NULL')
		PRINT 'SET @directImpId = ' + ISNULL(CAST(@directImpId AS NVARCHAR), 'NULL')
		PRINT 'SET @ExportId = ' + ISNULL(CAST(@ExportId AS NVARCHAR), 'NULL')
		PRINT 'SET @ExDocId = ' + ISNULL(CAST(@ExDocId AS NVARCHAR), 'NULL')
		PRINT 'SET @T2Id = ' + ISNULL(CAST(@T2Id AS NVARCHAR), 'NULL')
		PRINT 'SET @CostCenterId = ' + ISNULL(CAST(@CostCenterId AS NVARCHAR), 'NULL')
		PRINT 'SET @T2MId = ' + ISNULL(CAST(@T2MId AS NVARCHAR), 'NULL')
		PRINT 'SET @GoodsCardSerial = ' + ISNULL(CAST(@GoodsCardSerial AS NVARCHAR), 'NULL')
		PRINT 'SET @GoodsId = ' + ISNULL(CAST(@GoodsId AS NVARCHAR), 'NULL')
		PRINT 'SET @FBuyDate = ' + ISNULL(''''+CAST(@FBuyDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @TBuyDate = ' + ISNULL(''''+CAST( @TBuyDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @FExpertDate = ' + ISNULL(''''+CAST(@FExpertDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @TExpertDate = ' + ISNULL(''''+CAST(@TExpertDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @CardCode = ' + ISNULL(''''+CAST(@CardCode AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @Serial = ' + ISNULL(CAST(@Serial AS NVARCHAR), 'NULL')
		PRINT 'SET @setadserial = ' + ISNULL(CAST(@setadserial AS NVARCHAR), 'NULL')
		PRINT 'SET @TransferredFromDocId = ' + ISNULL(CAST(@TransferredFromDocId AS NVARCHAR), 'NULL')
		PRINT 'SET @TransferredToDocId = ' + ISNULL(CAST(@TransferredToDocId AS NVARCHAR), 'NULL')
		PRINT 'SET @FTransferDate = ' + ISNULL(''''+CAST(@FTransferDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @TTransferDate = ' + ISNULL(''''+CAST(@TTransferDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @FLastStateDate = ' + ISNULL(''''+CAST(@FLastStateDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @TLastStateDate = ' + ISNULL(''''+CAST(@TLastStateDate AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @GoodsName = ' + ISNULL(''''+CAST(@GoodsName AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @Goodsfullcode = ' + ISNULL(''''+CAST(@Goodsfullcode AS NVARCHAR)+'''', 'NULL')
		PRINT 'SET @Id = ' + ISNULL(''''+CAST(@Id AS NVARCHAR(4000))+'''', 'NULL')
		PRINT ';
		'		
		PRINT CAST (@STR AS NTEXT)
		RETURN;
	END

	EXEC SP_EXECUTESQL @STR, @Params
	,@T3Id,@TypeIndex, @L0Id ,@L1Id ,@L2Id ,@HolderId,@IMDocID ,@InDirectImport ,@IniDocId  ,@directImpId ,
	@ExportId ,@ExDocId ,@T2Id ,@CostCenterId ,@T2MId,@GoodsCardSerial,@GoodsId,@FBuyDate,
	@TBuyDate,@FExpertDate,@TExpertDate,@CardCode,@Serial ,@setadserial ,@TransferredFromDocId ,@TransferredToDocId  ,
	@FTransferDate ,@TTransferDate  ,@FLastStateDate ,@TLastStateDate,@GoodsName, @Goodsfullcode, @Id
END";
            // In the batch sent here, the comma-separated @Id text, such as 4,9, is wrapped into
            // one i element per item, and each element is read as BIGINT to filter C.Id. Values
            // reach the dynamic statement as sp_executesql parameters declared in @Params, so the
            // statement text varies only with the flags. @GoodsId is looked up from @GoodsCode
            // before the building starts. With @PrintQuery = 1, the procedure prints the
            // declarations, the SET lines and the statement, then returns without running
            // anything.
            dc = Exec(sCode, s);
            // Marker 006 precedes USP_ORG_SAVE_AddUserToPMA, which appends a number to the
            // comma-separated PMA column of one ORG_Personnel row.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 006 ");
            // Both the stored list and the pattern are wrapped in commas, so only whole items
            // match. PMA 3,112 becomes ,3,112, which does not match %,12,%, so 12 is appended to
            // give 3,112,12; asking for 112 instead would match and change nothing. The read takes
            // ROWLOCK and HOLDLOCK on that row. The row Id is selected only when an append
            // happened, so a caller gets no row when the item was already present.
            s = @"ALTER PROCEDURE [dbo].[USP_ORG_SAVE_AddUserToPMA] 
	@UId INT,
	@PId INT
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @PMA VARCHAR (MAX),@PMFD VARCHAR(10)
	SET @PMFD = '%,'+CAST(@PId AS VARCHAR)+',%'
	SELECT @PMA = (','+PMA+',') FROM dbo.ORG_Personnel WITH (ROWLOCK,HOLDLOCK) WHERE Id = @UId 
	IF (@PMA NOT LIKE @PMFD)
	BEGIN
		UPDATE dbo.ORG_Personnel SET PMA = PMA+','+CAST(@PId AS VARCHAR) WHERE Id = @UId
		--SELECT CAST(1 AS BIT) AS OK
		SELECT Id FROM dbo.ORG_Personnel WHERE Id = @UId
	END
END";
            // In the batch sent here, a NULL PMA, or an @UId with no row, leaves @PMA NULL. The
            // NOT LIKE test is then unknown, so nothing is appended and no row is returned.
            dc = Exec(sCode, s);
            // Marker 007 precedes usp_RP_Save_UpdateCheck, which edits one RP_Check row and can
            // attach that check to document rows.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 007 ");
            // The check date must be before tomorrow's midnight, computed as GETDATE() cast to
            // DATE plus one day. When @RowIds is not -1, @State is forced to 1, and the first Id
            // before any comma finds the document through ACC_AccDocRow; if no document is found,
            // an error is raised. The RP_Check update applies only while State is 0 and reads
            // Serial and BookId back through SET @var = column, so a @@ROWCOUNT of 0 means the
            // check is missing or already used. The Sayad block runs only when no document was
            // found, which here means @RowIds was -1.
            s = @"ALTER PROCEDURE [dbo].[usp_RP_Save_UpdateCheck]
--	@Type SMALLINT, --  67
	@UserId INT,
	@Id INT,
	@Value FLOAT,
	@DATE DATETIME,
	@Forwho NVARCHAR(300),
	@CleareRedirect BIT,
	@State TINYINT,
	@BookId INT,
	@T3Id INT,
	@RowIds VARCHAR(MAX) = '',
	@NationalCode VARCHAR(15) = '',
	@SayadId BIGINT = 0,
	@SayadT1Id INT = -1
AS
BEGIN
	SET NOCOUNT ON;
	BEGIN TRY
		IF @SayadT1Id < 0
			SET @SayadT1Id = NULL;

		DECLARE @DTodaye DATETIME = CAST(GETDATE() AS DATE);
		--IF @DATE < @DTodaye
		--BEGIN
		--	EXEC dbo.usp_None_Load_RAISERROR N'تاريخ چک معتبر نيست. تاریخ چک نمی" + "\u200C" + @"تواند برای گذشته باشد'
		--	RETURN;
		--END 

		IF @DATE >= DATEADD(DAY,1,@DTodaye)
		BEGIN
			EXEC dbo.usp_None_Load_RAISERROR N'تاريخ چک معتبر نيست. تاریخ چک نمی" + "\u200C" + @"تواند برای آینده باشد'
			RETURN;
		END 

		-- Detect RowId AND Doc FOR UPDATE State Of Doc
		DECLARE @FirstRowId BIGINT,@ERMESSAGE NVARCHAR(400)
		DECLARE @DocId	 BIGINT
		DECLARE @Pos INT
		IF (@RowIds != '-1') -- SET CHECK TO UNUSABLE (DELETED)
		BEGIN 
			SET @State = 1 -- FOR ....
		
			SET @Pos = CHARINDEX(',', @RowIds)

			IF  @Pos = 0 
				SET @FirstRowId = CAST(@RowIds AS BIGINT)
			ELSE 
				SET @FirstRowId = CAST(SUBSTRING(@RowIds,1,@Pos-1) AS BIGINT)
			
			SELECT @DocId = DId FROM dbo.ACC_AccDocRow WHERE Id = @FirstRowId
			IF (ISNULL(@DocId,0) < 1) 
			BEGIN
				SET @ERMESSAGE = N'SP: سند براي شناسه رديف: ' + CAST(@FirstRowId AS NVARCHAR) + N' شناسايي نشد.'
				EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
				RETURN;
			END
		
			/*BEGIN -- LOCK CONTROL
				;WHILE EXISTS
				(
					SELECT 1 -- OBJECT_NAME([rsc_objid] ,[rsc_dbid]) AS [OBJECT_NAME]
					FROM sys.syslockinfo 
					WHERE 
						[rsc_dbid] = DB_ID() AND 
						[rsc_objid] IN 
						(
							OBJECT_ID('[dbo].[ACC_AccDoc]'),
							OBJECT_ID('[dbo].[ACC_AccDocRow]'),
							OBJECT_ID('[dbo].[None_CacheData]')/*,
							OBJECT_ID('[dbo].[ACC_YEARS]')*/
						)
				)
				BEGIN
					WAITFOR DELAY '00:00:00.100';
				END
		
				DECLARE @XLOCK1 INT,@XLOCK2 INT,@XLOCK3 INT
				SELECT 
					@XLOCK1 = (SELECT TOP(1) 1 FROM [dbo].[None_CacheData] WITH (TABLOCKX,HOLDLOCK)),
					@XLOCK2 = (SELECT TOP(1) 1 FROM ACC_AccDocRow WITH (TABLOCKX,HOLDLOCK)),
					@XLOCK3 = (SELECT TOP(1) 1 FROM ACC_AccDoc WITH (TABLOCKX,HOLDLOCK))
			END*/
		END
		;

		-- UPDATE RP_Check
		DECLARE @Serial BIGINT
		UPDATE [dbo].[RP_Check]
		SET
			[Value] = @Value,
			[DATE] = @DATE,
			[Forwho] = @Forwho,
			[CleareRedirect] = @CleareRedirect,
			[State] = @State,
			[NationalCode]= @NationalCode,
			SayadId = @SayadId,
			SayadT1Id = @SayadT1Id,
			SayadEditDate = GETDATE(),

			@Serial = [Serial],
			@BookId = [BookId]
		WHERE
			Id = @Id AND
			[State] = 0

		IF @@ROWCOUNT = 0
		BEGIN
			SET @ERMESSAGE = N'SP_Code:1152CH چک انتخابي معتبر نيست. Id: ' + CAST(@Id AS NVARCHAR) 
			EXEC dbo.usp_None_Load_RAISERROR @ERMESSAGE
			RETURN;
		END


		-- آپديت شناسه صيادي دسته چك از فرم تعريف/ ويرايش چك
		IF @SayadId IS NOT NULL AND @SayadId > 0 AND ISNULL(@DocId,0) < 1
		BEGIN
			--- در صورتي كه ويرايش از فرم تعريف/ ويرايش چك باشد و چك قبلا استفاده نشده باشد امكان ويرايش دارد
			UPDATE [dbo].[RP_Check]
			SET 
				SayadId = @SayadId,
				SayadEditDate = GETDATE()
			WHERE 
				Id = @Id AND 
				[State] = 0 AND
				NOT EXISTS 
				(
					SELECT 1 
					FROM [dbo].[ACC_AccDocRow]
					WHERE CheckId = @Id
				)
			--- در صورتي كه ويرايش از فرم تعريف/ ويرايش چك باشد و چك قبلا استفاده نشده باشد 
			--- تمامي چك هاي آن دسته چك تفصيل 1 ميگيرند و اين عمليات يكبار انجام ميشود
			IF @SayadT1Id IS NOT NULL
			BEGIN
				UPDATE C2
				SET  C2.SayadT1Id = @SayadT1Id
				FROM [dbo].[RP_Check] C1
				INNER JOIN [dbo].[RP_Check] AS C2 ON
					C2.BookId = C1.BookId AND
					C1.Id = @Id AND
					C1.[State] = 0
				WHERE
					NOT EXISTS 
					(
						SELECT 1 
						FROM ACC_AccDocRow 
						WHERE CheckId = C2.Id
					)
			END
		END

		IF (@RowIds != '-1')
		BEGIN 
			DECLARE @Str NVARCHAR(MAX)
			DECLARE @RestIds VARCHAR(MAX) = @RowIds + ','
			CREATE TABLE #RowIdList (RId BIGINT)
			SET @Pos = CHARINDEX(',', @RestIds)
			WHILE @Pos > 0
			BEGIN
				IF LTRIM(RTRIM(SUBSTRING(@RestIds, 1, @Pos - 1))) <> ''
					INSERT INTO #RowIdList (RId) VALUES (CAST(SUBSTRING(@RestIds, 1, @Pos - 1) AS BIGINT))
				SET @RestIds = SUBSTRING(@RestIds, @Pos + 1, LEN(@RestIds))
				SET @Pos = CHARINDEX(',', @RestIds)
			END
			SET @Str = N'
			IF EXISTS
			(
				SELECT 1
				FROM dbo.ACC_AccDocRow
				WHERE
					Id IN (SELECT RId FROM #RowIdList) AND
					CheckId = @Id
			)
				EXEC dbo.usp_None_Load_RAISERROR N''رديف سند انتخابي داراي چک است و قابليت تعريف مجدد را ندارد''
			ELSE
			BEGIN
				UPDATE dbo.ACC_AccDocRow SET
					CheckId = @Id,
					ChekNo = @Serial,
					CheckDate = @DATE 
				WHERE
					Id IN (SELECT RId FROM #RowIdList);
			
				EXEC [dbo].[usp_ACC_Save_SetCheckForDoc] @DocId = @DocId, @UserId = @UserId
			END'		
			
			EXECUTE sp_executesql @Str,
				N'
					@Id INT,
					@Serial BIGINT,
					@DATE DATETIME,
					@DocId BIGINT,
					@UserID INT',
				@Id = @Id,
				@Serial = @Serial,
				@DATE = @DATE,
				@DocId = @DocId,
				@UserID = @UserId;

		END
	
		EXEC [dbo].[usp_PUB_Save_CacheData] 67,-100,-100,@BookId,@UserId,0
		EXEC [dbo].[usp_PUB_Save_CacheData] 66,@T3Id,-100,-100,@UserId

		SELECT 
			@Id AS Id,
			@DocId AS DId
	END TRY
	BEGIN CATCH
		DECLARE @MSGT NVARCHAR(MAX) = ERROR_MESSAGE()
		SET NOCOUNT OFF;
		PRINT 'ERROR'
		PRINT @MSGT
		EXEC dbo.usp_None_Load_RAISERROR @MSGT
	END CATCH
END";
            // In the batch sent here, @RowIds gets a trailing comma so the loop also takes the
            // last item: '5,9' becomes '5,9,' and yields 5 and 9, while empty items between commas
            // are skipped. #RowIdList is created in the procedure itself, so the nested
            // sp_executesql statement can read it. Errors inside TRY go to CATCH, which passes
            // ERROR_MESSAGE() on to usp_None_Load_RAISERROR. The C# text inserts a zero-width
            // non-joiner by concatenation, because a verbatim string cannot hold the escape.
            dc = Exec(sCode, s);
            // Marker 008 precedes the trigger that runs after insert, update and delete on
            // STK_Goods.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 008 ");
            // The trigger returns at once when an update touches BigIntCode or ISASSET without
            // touching Code, so updates of only those columns, such as the one at its end, skip
            // the cache work. Rows from DELETED and INSERTED become None_CacheData keys: TypeId 68
            // keys per level and parent, per-T3 variants for level 0 from STK_GoodsDetailPrivate
            // and STK_GoodsDetail, and TypeId 19 keys when UF_Pub_IdETCCreatorForList is positive.
            // RES repeats every key for each distinct T3ID in ACC_Years. The MERGE then refreshes
            // Date on existing keys and inserts the rest with ParentId -100.
            s = @"ALTER TRIGGER [dbo].[TRG_STK_ARTICLES_UC] ON [dbo].[STK_Goods]
	AFTER DELETE, INSERT, UPDATE
AS 
BEGIN
	IF (UPDATE (BigIntCode) OR UPDATE([ISASSET])) AND NOT UPDATE (Code) RETURN;

	;With [Data] AS
	(	
		SELECT 
			 [Id]
			,[ParentId]
			,[LevelCode]
			,[T3Id]
		From DELETED
		UNION
		SELECT 
			 [Id]
			,[ParentId]
			,[LevelCode]
			,[T3Id]	
		FROM INSERTED
	)
	,ForInsert AS
	(		
		SELECT DISTINCT
			 68 AS [TypeId]
			,ISNULL(GP.T3Id, -100) AS [T3Id]
			,D.[LevelCode] AS [LevelId]
			,D.[ParentId] AS [Etc]
		From [Data]  AS D
		LEFT JOIN dbo.STK_GoodsDetailPrivate AS GP ON D.[LevelCode] = 0 AND GP.GoodsId = D.Id
		WHERE D.[LevelCode] = 0 
		UNION
		SELECT DISTINCT
			 68 AS [TypeId]
			,ISNULL(GD.T3Id, -100) AS [T3Id]
			,D.[LevelCode] AS [LevelId]
			,D.[ParentId] AS [Etc]
		From [Data]  AS D
		LEFT JOIN dbo.STK_GoodsDetail AS GD ON D.[LevelCode] = 0 AND GD.GoodsId = D.Id
		WHERE D.[LevelCode] = 0
		UNION
		SELECT
			19 AS [TypeId],
			-100 AS [T3Id],
			-100 AS [LevelId],
			[dbo].[UF_Pub_IdETCCreatorForList] (Id) AS [Etc]
		FROM [Data]
		WHERE [LevelCode] <> 1 AND [dbo].[UF_Pub_IdETCCreatorForList] (Id) > 0
		UNION
		SELECT
			68 AS [TypeId],
			-100 AS [T3Id],
			1 AS [LevelId],
			0 AS [Etc]
		FROM [Data]
		WHERE [LevelCode] = 1
		UNION
		SELECT
			68 AS [TypeId],
			-100 AS [T3Id],
			D.[LevelCode] AS [LevelId],
			D.[ParentId] AS [Etc]
		FROM [Data] AS D
		WHERE D.[LevelCode] <> 1
		UNION
		SELECT
			68 AS [TypeId],
			D.[T3Id] AS [T3Id],
			D.[LevelCode] AS [LevelId],
			D.[ParentId] AS [Etc]
		FROM [Data] AS D
		WHERE D.[T3Id] IS NOT NULL AND D.[LevelCode] <> 1
	),
	RES AS
	(
		SELECT
			[T3Id],
			[TypeId],
			[LevelId],
			[Etc]
		FROM ForInsert
		UNION
		SELECT
			YT.T3Id,
			I.[TypeId],
			I.[LevelId],
			[Etc]
		FROM ForInsert I
		CROSS JOIN (SELECT DISTINCT T3ID FROM ACC_Years) YT
	)
	MERGE dbo.None_CacheData AS TARGET
	USING
	(
		
		SELECT DISTINCT
			[T3Id],
			[TypeId],
			[LevelId],
			-100 AS [ParentId],
			[Etc]
		FROM RES
	) AS SOURCE ON 
	(
		TARGET.T3Id = SOURCE.T3Id AND
		TARGET.TypeId = SOURCE.TypeId AND
		TARGET.LevelId = SOURCE.LevelId AND
		TARGET.ParentId = SOURCE.ParentId AND
		TARGET.Etc = Source.Etc
	)
	WHEN MATCHED THEN UPDATE SET TARGET.[Date] = GETDATE()
	WHEN NOT MATCHED THEN
	INSERT
	(
		[T3Id]
		,[TypeId]
		,[LevelId]
		,[ParentId]
		,[Etc]
		,[Date]
	)
	VALUES
	(
		 SOURCE.T3Id
		,SOURCE.TypeId
		,SOURCE.LevelId
		,SOURCE.ParentId
		,SOURCE.Etc
		,GETDATE()
	);

	Update G SET
		G.[BigIntCode] = (CONVERT([bigint],G.[Code],0)),
		G.[ISASSET] = 
			CASE
				WHEN LEFT(G.[Code],(1)) IN ('2','5') THEN CONVERT([bit],(1),0)
				ELSE CONVERT([bit],(0),0)
			END
	FROM dbo.STK_Goods AS G
	JOIN INSERTED AS S ON G.Id = S.Id
	WHERE (G.[BigIntCode]  <> (CONVERT([bigint],G.[Code],0)))
END";
            // The last step of the trigger sent here sets BigIntCode to the numeric value of Code,
            // and sets ISASSET to 1 when Code starts with 2 or 5. Code 512 gives 512 and 1; Code
            // 312 gives 312 and 0. It touches only rows in INSERTED whose BigIntCode differs, so
            // deletes and rows already in step are left alone.
            dc = Exec(sCode, s);
            // Marker 009 precedes USP_AST_RPT_ALLCardsFullData, a chain of lookups in which each
            // branch returns as soon as its argument is given.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 009 ");
            // Arguments are tried in a fixed order, and the first one present decides the query:
            // @CardId above 0, @CardCode, @NewCardCode, @FullL1Serial, @GoodsCardSerial, then
            // @ParentId above 0 as a holder Id. For the card and holder lookups, an @T3Id below 1
            // is first read from the card or the person. @GoodsId comes from @GCode and is used
            // only by the @GoodsCardSerial branch. Only after all of these does @Etc, cast to INT,
            // choose a branch. Most branches exclude the last states 5, 6, 11, 13, 15, 16, 18, 21,
            // 22, 33, 55 and 66.
            s = @"ALTER PROCEDURE [dbo].[USP_AST_RPT_ALLCardsFullData]
	@T3Id INT,
	@LevelId BIGINT = -100,	  -- @GoodsCode / 100
	@ParentId INT = -100, -- HolderId
	@Etc SQL_VARIANT = 0,  -- FOR Non DocId = 0
	@CardId BIGINT = NULL, -- شناسه کارت
	@FullL1Serial NVARCHAR(25) = NULL,
	@GoodsCardSerial INT = NULL,
	@GCode NVARCHAR(50) = NULL,
	@CardCode NVARCHAR(50) = NULL, -- سریال (پلاک) قدیم
	@NewCardCode NVARCHAR(50) = NULL -- سریال (پلاک) جدید
AS
BEGIN
	DECLARE
		@STR NVARCHAR(MAX),
		@FirstDay DATETIME,
		@GoodsId INT
	
	IF (@GCode IS NOT NULL)
	BEGIN
		SELECT @GoodsId = (SELECT Id FROM STK_Goods WHERE Code = @GCode)
	END
	
	IF @CardId IS NOT NULL AND @CardId > 0
	BEGIN
		IF ISNULL(@T3Id, 0) < 1
			(SELECT @T3Id = [T3Id] FROM dbo.AST_Card WHERE Id = @CardId)
		SET @STR = '
		SELECT *
		FROM [dbo].[UV_AST_BaseCard]
		WHERE
			Id = ' + CAST (@CardId AS VARCHAR) +' AND
            T3Id = ' + CAST (@T3Id AS VARCHAR) + ' AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33) '
		EXEC (@STR)
		RETURN;
	END
	
	IF @CardCode IS NOT NULL AND @CardCode <> ''
	BEGIN
		IF (@T3Id IS NOT NULL)
		BEGIN
			SELECT *
			FROM [dbo].[UV_AST_BaseCard]
			Where
				T3Id = @T3Id AND
				CardCode = @CardCode AND
				LastState NOT IN (5,6,11,15,18,16,21,22,55,66,13,33) 
		END
		RETURN;
	END
	
	IF @NewCardCode IS NOT NULL AND @NewCardCode <> ''
	BEGIN
		IF @T3Id IS NOT NULL
		BEGIN
			SELECT *
			FROM [dbo].[UV_AST_BaseCard]
			Where
				T3Id = @T3Id AND
				NewCardCode = @NewCardCode AND
				LastState NOT IN (5,6,11,15,18,16,21,22,55,66,13,33) 
		END
		RETURN;
	END
	
	IF @FullL1Serial IS NOT NULL AND @FullL1Serial <> ''
	BEGIN
		IF (@T3Id IS NOT NULL)
		BEGIN
			SET @STR = '
			SELECT *
			FROM [dbo].[UV_AST_BaseCard]
			WHERE
				T3Id = ' + CAST (@T3Id AS VARCHAR) + ' AND
				FULLL1Serial = @FullL1Serial AND
				LastState NOT IN (5,6,11,15,18,16,21,22,55,66,13,33) '
			EXEC sp_ExecuteSql @STR,
			N'@FullL1Serial NVARCHAR(25)',
			@FullL1Serial
		END
		RETURN;
	END
	IF @GoodsCardSerial IS NOT NULL AND @GoodsCardSerial <> ''
	BEGIN
		IF (@T3Id IS NOT NULL)
		BEGIN
			SET @STR = '
			SELECT *
			FROM [dbo].[UV_AST_BaseCard]
			WHERE
				T3Id = ' + CAST (@T3Id AS VARCHAR) + ' AND
				GoddsCardSerial = ' + CAST(@GoodsCardSerial AS VARCHAR)+' AND
				GoodsId ='+ CAST(@GoodsId AS VARCHAR) +' AND
				LastState NOT IN (5,6,11,15,18,16,21,22,55,66,13,33) '
			EXEC (@STR)
		END
		RETURN;
	END
	IF ISNULL(@ParentId,0) > 0
	BEGIN
		IF ISNULL(@T3Id,0) < 1
			SELECT @T3Id = [T3Id] FROM dbo.ORG_Personnel WHERE Id = @ParentId
		SET @STR = '
		SELECT *
		FROM [dbo].[UV_AST_BaseCard]
		WHERE
			T3Id = ' + CAST (@T3Id AS VARCHAR) + ' AND
			[HolderId] = ' + CAST(@ParentId AS VARCHAR) +' AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33) '
		EXEC (@STR)
		RETURN;
	END
	
	DECLARE 
		@EtcI INT,
		@T3IdList VARCHAR(20),
		@GoodsCode VARCHAR(50)
	SET @EtcI = CAST(@Etc AS INT)
	SET @T3IdList = CAST (@T3Id AS VARCHAR)

	IF (@LevelId IS NOT NULL AND @LevelId > 0 AND @EtcI <> 6000)
	BEGIN
		SET @GoodsCode = CAST (@LevelId AS VARCHAR)
		DECLARE @LEN INT
		SET @LEN = LEN(@GoodsCode) 
		--IF (@LEN = 12)
			--SET @LevelId = @LevelId / 100
		 
		SET @STR = '
		SELECT *
		FROM [dbo].[UV_AST_BaseCard]
		WHERE
			[T3Id] IN (' + @T3IdList + ') AND
			BigIntCode = ' + CAST(@LevelId AS VARCHAR) +
		CASE
			WHEN @EtcI > 1 AND @EtcI < 255 THEN
			' AND
			LastState = ' + CAST(@EtcI AS VARCHAR)
			ELSE
			(
			' AND
			ISNULL(LastState, 11) NOT IN (5,6,11,15,16,18,21,22,55,66,13,33) ' +
			CASE
				WHEN @ETcI = 1 THEN
			' AND
			(DocId IS NOT NULL OR Finalize = 1)  ' 
				ELSE
			' AND
			DocId IS NULL AND
			Finalize = 0 '
			END
			)
		END
		EXEC (@STR)
		RETURN;
	END
	
	IF (@LevelId IS NOT NULL AND @LevelId > 0 AND @EtcI = 6000)
	BEGIN
		SET @FirstDay = (SELECT TOP(1) FirstDay FROM dbo.ACC_YEARS WHERE [Year] = (@ParentId * -1))

	 	SET @STR = '
		SELECT *
		FROM [dbo].[UV_AST_BaseCard] C
		WHERE
			serial > 0 AND
			C.[Id] NOT IN
			(
				SELECT STH.CardId
				FROM Ast_StoredHistory STH
				INNER JOIN AST_History H ON STH.CardId = H.CardId
				WHERE
					STH.IsEvaluated = 1 AND
					STH.T3Id IN (' + @T3IdList + ') AND
					H.TypeIndex = 23
			) AND
			(DocId IS NOT NULL OR Finalize = 1) AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33) AND
			convert (DATE, startDateOrExpertDate) < (CONVERT(DATE, @FirstDay)) AND
			[T3Id] IN (' + @T3IdList + ') AND
			BigIntCode = ' + CAST(@LevelId AS VARCHAR) 
				 
	             
		EXEC sp_ExecuteSql @STR,
		N'@FirstDay SMALLDATETIME',
		@FirstDay
		RETURN;
	END

	ELSE IF (@EtcI = 0)
		SELECT *
		FROM 
		[dbo].[UV_AST_BaseCard]
		WHERE
			T3Id = @T3Id AND
			(DocId IS NULL AND Finalize = 0) AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33)
		ORDER BY Serial	

	ELSE IF (@EtcI =1)
		SELECT *
		FROM 
		[dbo].[UV_AST_BaseCard]
		WHERE 
			T3Id = @T3Id AND
			(DocId IS NOT NULL OR Finalize = 1) AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33)
		ORDER BY Serial

	ELSE IF (@EtcI < 255)
		SELECT *
		FROM 
			[dbo].[UV_AST_BaseCard]
		WHERE 
			T3Id = @T3Id AND
			LastState = @EtcI
		ORDER BY Serial
			
	ELSE IF (@EtcI = 5550) -- NONE CACHE
		SELECT *
		FROM 
			[dbo].[UV_AST_BaseCard]
		WHERE
			T3Id = @T3Id AND
			LastState NOT IN (5,6,11,15,16,18,21,22,55,66,13,33)
		ORDER BY Serial

	ELSE 
	BEGIN
		DECLARE @Independent BIT
		DECLARE @Code VARCHAR (50)
		SELECT
			@Independent = Independent,
			@Code = (Code + (CASE WHEN Independent = 1 THEN '%' ELSE '' END)) 
		FROM dbo.M_ORG_T3
		WHERE Id = @T3Id

		IF (@EtcI = 5555 AND @Independent = 1)	   -- NONE CACHE  -- ALL T3
		BEGIN
			DECLARE @STRE VARCHAR(MAX)	
			SELECT @STRE = '
			SELECT *
			FROM [dbo].[UV_AST_BaseCard]
			WHERE 
				T3Code LIKE ''' + @Code + ''' AND
				LastState NOT IN (5,6,11,5,6,11,15,16,18,21,22,55,66,13,33)
			ORDER BY
				T3Code,
				Serial '
			EXEC (@STRE)
		END
	END
END";
            // In the batch sent here, @LevelId above 0 with @Etc not 6000 lists cards of that
            // BigIntCode: @Etc 7 selects LastState 7, @Etc 1 active cards with a document or
            // finalized, and other values active cards with neither. @Etc 6000 lists cards started
            // before FirstDay of year -@ParentId (so -1402 means 1402), and it is reached only
            // with @ParentId not above 0. Without @LevelId, @Etc 0, 1, below 255, 5550 and 5555
            // pick draft, documented, exact-state and all active cards, or, for an Independent T3
            // only, all T3s by code prefix.
            dc = Exec(sCode, s);
            // Batch 010 wraps each procedure body in EXEC so that several ALTER statements share
            // one batch. Quotes inside a body are doubled once for EXEC, and the dynamic @STR in
            // USP_STK_SAVE_CreateExportDocsByTranInJOB doubles them again, hence the runs of four.
            // usp_None_Save_UniqueCacheDataWithoutCheck merges one five-column key into
            // None_CacheData: a match only refreshes Date, and otherwise a row is inserted.
            // USP_ACC_SAVE_SalaryCostCenterCtrl checks, for @CS 3, that the unit is mapped and
            // that the cost center exists and is linked to it, and for @CS 1 that the cost center
            // is available.
            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4029P00:Code 010 ");
            // USP_A_WBS_VB_RPT_AccDocRowLoader returns while A_WBS_VB_Config.LstTime is in the
            // future. It takes up to @RCount unsent rows of documents numbered 1 to 899999 in the
            // two-digit years from now back to @BaseYear (1403 down to 1399 gives 3, 2, 1, 0 and
            // 99). It then sets LstTime to now, or five minutes ahead when no rows were found.
            // USP_STK_SAVE_CreateExportDocsByTranInJOB visits T3Ids above 0 in ascending order and
            // runs up to eight rounds each, committing after every round. It stops early when the
            // largest ACC_AccDoc Id is unchanged or @MaxMinutes have passed.
            s = @"EXEC ('ALTER PROCEDURE [dbo].[usp_None_Save_UniqueCacheDataWithoutCheck] 
	@TypeId smallint,
	@T3ID	INT,
	@LevelId BIGINT,
	@ParentId BIGINT,
	@Etc SQL_VARIANT,
	@Date DATETIME = Null
AS
BEGIN
	;MERGE [dbo].[None_CacheData] AS S
	USING
	(
		SELECT 
			@T3Id AS T3Id,
			@TypeId AS TypeId,
			@LevelId AS LevelId,
			@ParentId AS ParentId,
			@Etc AS Etc
	) AS D
	ON
	(
		S.[T3Id]		=	 D.[T3Id]		 AND
		S.[TypeId]		=	 D.[TypeId]		 AND
		S.[LevelId]		=	 D.[LevelId]	 AND
		S.[ParentId]	=	 D.[ParentId]	 AND
		S.[Etc]			=	 D.[Etc]
	)
	WHEN MATCHED THEN
	UPDATE SET S.[Date] = GETDATE()
	WHEN NOT MATCHED THEN
	INSERT ([T3Id], [TypeId], [LevelId], [ParentId], [Etc], [Date])
	VALUES (D.[T3Id], D.[TypeId], D.[LevelId], D.[ParentId], D.[Etc], GETDATE());
END')
;
EXEC('ALTER PROCEDURE [dbo].[USP_A_WBS_VB_RPT_AccDocRowLoader]
	@UserId INT = -1,
	@RCount INT = 500,
	@BaseYear SMALLINT = 1399
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM [dbo].[A_WBS_VB_Config] WHERE  LstTime IS NOT NULL) AND GETDATE() < (SELECT LstTime FROM [dbo].[A_WBS_VB_Config])
		RETURN;

	DECLARE @DRId  TABLE (RId BIGINT)
	DECLARE @MainT3Code VARCHAR(50) = (SELECT MainT3Code FROM [dbo].[PUB_DSPEC])

	DECLARE @YYs TABLE (YY TINYINT)
	DECLARE @maxYYYY INT = dbo.UDF_HsDateFromDate(GETDATE(), ''YYYY'')
	WHILE @maxYYYY >= @BaseYear
	BEGIN
		INSERT INTO @YYs (YY)
		VALUES (@maxYYYY % 100)
		SET @maxYYYY -= 1;
	END
			
	
	INSERT INTO @DRId (RId)
	SELECT TOP(@RCount)
		DR.Id AS RId
	FROM [dbo].[ACC_AccDocRow] DR WITH (NOLOCK)
	JOIN [dbo].[ACC_AccDoc] D WITH (NOLOCK) ON D.Id = DR.DId 
	JOIN @YYs Y ON Y.[YY] = D.[Year]
	LEFT JOIN [dbo].[A_WBS_VB_DocRowSentId] V WITH (NOLOCK) ON V.DrId = DR.Id 
	WHERE D.DocNo BETWEEN 1 AND 899999 AND V.SendTime IS NULL
 	/*
	WHERE 
 		NOT EXISTS (SELECT TOP(1) 1 FROM [dbo].[A_WBS_VB_DocRowSentId] V WITH (NOLOCK) WHERE  V.DrId = DR.Id AND V.SendTime IS NOT NULL) AND
 		EXISTS (SELECT TOP(1) 1 FROM [dbo].[ACC_AccDoc] D WITH (NOLOCK) WHERE D.Id = DR.DId AND D.YYYY > (@BaseYear - 1) AND D.DocNo BETWEEN 1 AND 899999)
	*/
	/*
	SELECT TOP(@RCount)
		DR.Id AS RId
	FROM [dbo].[ACC_AccDoc]				D WITH (NOLOCK)
	JOIN [dbo].[ACC_AccDocRow]			DR WITH (NOLOCK) ON DR.DId = D.Id
	LEFT JOIN [dbo].[A_WBS_VB_DocRowSentId] V WITH (NOLOCK) ON V.DrId = DR.Id
	WHERE 
		V.SendTime IS NULL AND
		D.YYYY > (@BaseYear - 1)AND
		D.DocNo > 0 
	*/
	/*	
	SELECT TOP(@RCount)
		DR.Id AS RId
	FROM [dbo].[ACC_AccDoc]				D WITH (NOLOCK)
	JOIN [dbo].[ACC_AccDocRow]			DR WITH (NOLOCK) ON
		DR.DId = D.Id AND
		D.YYYY >= @BaseYear AND
		D.DocNo > 0 
	WHERE NOT EXISTS 
	(
		SELECT TOP(1) 1
		FROM [dbo].[A_WBS_VB_DocRowSentId] V
		WHERE
			V.DrId = DR.Id AND
			 V.SendTime IS NOT NULL
	)
	*/
	
	IF EXISTS (SELECT TOP(1) 1 FROM @DRId)
	BEGIN
		UPDATE [dbo].[A_WBS_VB_Config] SET LstTime = GETDATE()

		DECLARE @T3Ids TABLE(Id INT, Code BIGINT)
		INSERT INTO @T3Ids (Id, Code)
		SELECT Id, CAST(DT3.Code AS BIGINT) AS Code
		FROM [dbo].[M_ORG_T3] DT3 WITH (NOLOCK)
		WHERE DT3.CODE LIKE (@MainT3Code + ''%'')

		;
		SELECT
			CAST(D.YYYY AS SMALLINT)		AS [DYYYY],
			D.[DocNo]						AS [DocNo],
			DR.[RowNo]						AS [RowNo],
			D.Id							AS [DocId],
			DR.Id							AS [InT3_Id],
			DT3.Code						AS [DT3Code],
			CAST(DT3Origin.Code AS BIGINT)	AS [DT3CodeMain],
			D.[Date]						AS [DocDate],
			C.[Code]						AS [Code],
			DR.[T1Id]						AS [T1Id],
			T2BL0.Code						AS [T2CodeL0],
			CAST(T2.YYYYDCode AS SMALLINT)	AS [T2CodeL1YYYY],
			T2BL2.Code						AS [T2CodeL2],
			T2BL3.Code						AS [T2CodeL3],
			T2BL4.Code						AS [T2CodeL4],
			CAST(T2.T2FCode AS TINYINT)		AS [T2CodeL5FX],
			T2BL6.Code						AS [T2CodeL6],
			T2BL7.Code						AS [T2CodeL7],
			CAST(RowT3.Code AS BIGINT)		AS [InRowT3Code],
			DR.[Bed]						AS [Bed],
			DR.[Bes]						AS [Bes],
			DR.[NBed]						AS [NBed],
			DR.[NBes]						AS [NBes],
			DR.[UnitId]						AS [UnitId],
			DR.[YYYYMM]						AS [YYYYMM]
		FROM [dbo].[ACC_AccDocRow]			DR		WITH (NOLOCK) 
		JOIN @DRId							DRI						  ON DRI.RId = DR.Id
		JOIN [dbo].[ACC_AccDoc]				D		WITH (NOLOCK) ON DR.DId = D.Id
		JOIN [dbo].[M_ACC_Codes]			C		WITH (NOLOCK) ON C.Id = DR.CodeId
		JOIN @T3Ids							DT3						  ON DT3.Id = D.T3Id
		JOIN [dbo].[M_ORG_T3]				DT3Origin	WITH (NOLOCK) ON DT3Origin.Id = D.T3IdOrg
		-- LEFT JOIN [dbo].[ACC_T1]			T1		WITH (NOLOCK) ON T1.Id = DR.T1Id
		LEFT JOIN [dbo].[CRDT_T2]			T2		WITH (NOLOCK) ON T2.Id = DR.T2Id
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL0	WITH (NOLOCK) ON /*T2BL0.Level = 0 AND*/ T2BL0.Id = T2.T2MId
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL2	WITH (NOLOCK) ON /*T2BL2.Level = 2 AND*/ T2BL2.Id = T2.T2RId
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL3	WITH (NOLOCK) ON /*T2BL3.Level = 3 AND*/ T2BL3.Id = T2.T2BId
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL4	WITH (NOLOCK) ON /*T2BL4.Level = 4 AND*/ T2BL4.Id = T2.T2RHId
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL6	WITH (NOLOCK) ON /*T2BL6.Level = 6 AND*/ T2BL6.Id = T2.T2AZId
		LEFT JOIN [dbo].[CRDT_T2Base]		T2BL7	WITH (NOLOCK) ON /*T2BL7.Level = 7 AND*/ T2BL7.Id = T2.RankNumberId
		LEFT JOIN [dbo].[M_ORG_T3]			RowT3	WITH (NOLOCK) ON RowT3.Id = DR.T3Id
		-- ORDER BY 1,2,3,4,5   /* Time Probem*/
	END	
	ELSE -- اگر دیتا وجود ندارد، تا 10 دقیقه، پردازش نشود.
		UPDATE [dbo].[A_WBS_VB_Config] SET LstTime = DATEADD(MINUTE,5,GETDATE())
END')
;
EXEC('ALTER PROCEDURE dbo.USP_STK_SAVE_CreateExportDocsByTranInJOB
	@MaxMinutes INT = 180
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @T3Ids TABLE (T3Id INT)
	DECLARE @StartTime DATETIME = GETDATE()

	INSERT INTO @T3Ids (T3Id)
	SELECT DISTINCT T3Id FROM STK_GoodsExport ORDER BY T3Id

	DECLARE @T3Id INT = 0 DECLARE @LstT3Id INT = -1
	DECLARE @STR NVARCHAR(MAX)

	SET @STR = N''
	DECLARE @MaxId BIGINT, @MaxIdLst BIGINT, @Index INT, @MDIFF INT

	BEGIN TRAN CreateExportDocs
	BEGIN TRY
		PRINT @T3Id
		SET @Index = 1
		SET @MaxId = 0
		SET @MaxIdLst = -1
		
		WHILE @Index < 9 AND @MaxId != @MaxIdLst -- MAX: 8 times 8 * 50 = 400  Docs per T3
		BEGIN
			SET @Index += 1
			SELECT @MaxIdLst = MAX(Id) FROM ACC_ACCDOC WITH (NOLOCK)
			EXEC usp_STK_Save_CreateExportDocs @T3Id = @T3Id, @ReturnCereatedDocsCount = 0, @MaxDocCount = 50, @MaxSecs = 1200
			SELECT @MaxId = MAX(Id) FROM ACC_ACCDOC WITH (NOLOCK)

			SET @MDIFF = DATEDIFF(MINUTE,@StartTime,GETDATE())
			IF @MDIFF < @MaxMinutes
			BEGIN
				COMMIT TRAN CreateExportDocs;
				PRINT N''''--''''
				BEGIN TRAN CreateExportDocs;
			END
			ELSE
			BEGIN
				SET @Index = 100
				PRINT  ( N''''@MDIFF: >> '''' + CAST(@MDIFF  AS NVARCHAR) )
			END

			PRINT (
				N''''@MDIFF: '''' + CAST(@MDIFF  AS NVARCHAR) +
				N'''' @T3Id: '''' + CAST(@T3Id  AS NVARCHAR) +
				N'''' @Index: '''' + CAST(@Index  AS NVARCHAR) +
				N'''' @MaxIdLst: '''' + CAST(@MaxIdLst  AS NVARCHAR) +
				N'''' @MaxId: '''' + CAST(@MaxId  AS NVARCHAR) +
				N'''' @News: '''' + CAST((@MaxId - @MaxIdLst)  AS NVARCHAR) +
				CHAR(13)
			)
		END

		PRINT N''''===========================''''
		COMMIT TRAN CreateExportDocs
	END TRY
	BEGIN CATCH
		PRINT ERROR_MESSAGE()
		ROLLBACK TRAN CreateExportDocs
	END CATCH''
	;
	WHILE @T3Id IS NOT NULL
	BEGIN
		SET @LstT3Id = @T3Id
		SET @T3Id = NULL
	
		IF DATEDIFF(MINUTE,@StartTime,GETDATE()) < @MaxMinutes
			SELECT @T3Id = MIN(T3Id) FROM @T3Ids WHERE T3Id > @LstT3Id

		IF @T3Id IS NOT NULL
			EXECUTE SP_EXECUTESQL @STR,N''@T3Id INT, @StartTime DATETIME, @MaxMinutes INT'',@T3Id, @StartTime,  @MaxMinutes
	END	
END')
;

EXEC('ALTER PROCEDURE [dbo].[USP_NONE_LOAD_RAISERROR] 
	@Message NVARCHAR(MAX) = ''''
AS
BEGIN
	IF @Message IS NULL
		SET @Message = N''خطای نامشخص''

	IF CHARINDEX(''$XER$:'',@Message) > 0
		SET @Message = REPLACE(@Message,CHAR(37),'' '') + N''
--''
	ELSE
		SELECT @Message = REPLACE(@Message,CHAR(37),'' '') + N''

$XER$:
Time: '' +  dbo.UDF_HSDateFromDate(GETDATE(),''YYYY/MM/DD HH:mm:ss.ffff '')  + N''
DB: '' + DB_NAME() + N''
SV: '' + @@SERVERNAME + N''
FC: '' + CAST(ISNULL(P.MainT3Code,0) AS NVARCHAR) + N''
VR: '' + ISNULL(P.APVersion,N''NL'') + N''
--''
	FROM PUB_DSPEC P WITH (NOLOCK)

	RAISERROR (@Message,18,1)
END')
;
EXEC('
ALTER PROCEDURE [dbo].[usp_ACC_Save_CreateReverseSalaryDoc]
     @UserId INT
	,@T3Id INT
    ,@Year TINYINT  
	,@SelectResult BIT = 1
	,@DocId BIGINT
    ,@ControlCode NVARCHAR(10)=''''
	,@UserDate DATETIME
	
AS
BEGIN

	DECLARE @DocYear TINYINT,@DocType TINYINT,@DocT3Id INT,@DId BIGINT
	SELECT @DocYear = [Year] FROM Acc_AccDoc WHERE Id=@DocId 
	SELECT @DocType = DocType FROM Acc_AccDoc WHERE Id=@DocId
	SELECT @DocT3Id = T3Id FROM Acc_AccDoc WHERE Id=@DocId

	
	IF EXISTS (SELECT 1 FROM ACC_AccDoc WHERE Id = @DocId AND T3Id = @T3Id AND DocNo = 0)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''سند مورد نظر نهايي نيست''
	  RETURN;
	 END

	IF NOT EXISTS (SELECT 1 FROM ACC_AccDoc WHERE Id = @DocId AND T3Id = @T3Id)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''سندي با اين شناسه وجود ندارد''
	  RETURN;
	 END

	IF(@DocId IS NULL)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''شناسه سند معتبر نیست''
	  RETURN;
	 END

	IF (@DocType <> 9)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''سند مورد نظر از نوع حقوق دستمزد نیست''
	  RETURN;
	 END

	IF (@DocT3Id <> @T3Id)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''سند مورد نظر مربوط به این واحد نیست''
	  RETURN;
	 END

	IF (@DocYear <> @Year)
	 BEGIN
	  EXEC dbo.usp_None_Load_RAISERROR  N''سال سند مورد نظر با سال ورود به نرم افزار مطابقت نمی کند''
	  RETURN;
	 END

	DECLARE @Final	BIT,@FinalByUser BIT
	SELECT @Final =[Final],@FinalByUser =[FinalByUser] 
	FROM [dbo].[ACC_YEARS] WHERE [T3Id] = @T3Id AND [Year] = @Year


	IF (ISNULL(@Final,0) = 1)
		  BEGIN
			EXEC dbo.usp_None_Load_RAISERROR  N''سال مالي انتخابي در واحد نهايي شده" + "\u200F" + @"است.''
			RETURN; 
		  END

	IF (@FinalByUser = 1)
		  BEGIN
			EXEC dbo.usp_None_Load_RAISERROR  N''سال مالي انتخابي در واحد توسط کاربر نهايي شده" + "\u200F" + @"است.''
			RETURN; 
		  END

 



	BEGIN TRY
	  INSERT INTO [dbo].[ACC_AccDoc](
		   [T3Id]           ,[T3IdOrg]      ,[DocType]    ,[Detail]         ,[ExternalNote]    ,[ExternalId]
		  ,[DATE]           ,[AuditorId]    ,[DocNo]      ,[DaybookNo]      ,[NDocNo]          ,[NDaybookNo]
		  ,[PrinterId]      ,[PrintDate]    ,[Finishd]    ,[SendForT3owner] ,[DocIdAtOrg]      ,[RejectedByAouditor]
		  ,[RejectDetail]   ,[DafUserId]    ,[DafOKDate]  ,[State]          ,[Year]            ,[UserDate]
		  ,[QuanOfAttached] ,[ControlCode]  ,[T2FlgDate]  ,[T2Flg]          ,[IsIndependent]   ,[ExportId]
		  ,[ImportId]        ,[Candel])
	   VALUES ( 
		   @T3Id            ,@T3Id           ,9           ,dbo.UF_Pub_SetStringMaxSize(N''معکوس سند حقوق دستمزد با شناسه '' + CAST(@DocId AS NVARCHAR) ,500,0)          ,N''''               ,NULL
		   ,GETDATE()       ,@UserId         ,0           ,0                ,0                 ,0
		   ,@UserId         ,GETDATE()       ,0           ,0                ,NULL              ,0
		   ,''''            ,@UserId         ,GETDATE()   ,10               ,@Year             ,ISNULL(@UserDate,GETDATE())
		   ,0               ,@ControlCode    ,GETDATE()   ,0                ,0                 ,NULL
		   ,NULL            ,1)
		SELECT @DId = SCOPE_IDENTITY()
          
	 INSERT INTO [dbo].[ACC_AccDocRow]
			   ([DId]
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
			   ,[DATE]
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
			   ,[UnitId]
     
			   )
	SELECT
				@DId AS DId
			   ,ROW_Number() OVER (ORDER BY SDR.RowNo) AS RowNo
			   ,SDR.CodeId
			   ,SDR.CostCenterId
			   ,SDR.ProjectId
			   ,SDR.T1Id
			   ,SDR.T2Id
			   ,NULL T2_FId
			   ,NULL T2_AZId
			   ,NULL
			   ,N'''' Detail
			   ,N'''' Document
			   ,NULL DATE
			   ,1 MonyId
			   ,1 MonyRatio
			   ,SDR.Bes AS Bed
			   ,SDR.Bed AS Bes
			   ,SDR.NBes AS NBed
			   ,SDR.NBed AS NBes
			   ,N'''' ChekNo
			   ,NULL CheckDate
			   ,0 Quantity
			   ,NULL MeasureId
			   ,NULL ExternalData
			   ,NULL OrgId
			   ,NULL CheckId
			   ,0 T2Flg
			   ,0
			   ,0
			   ,SDR.UnitId
      
			   FROM
			   [dbo].[ACC_AccDocRow] AS SDR WHERE DId=@DocId
				ORDER BY SDR.RowNo

		IF @@ROWCOUNT = 0
		BEGIN
			DELETE FROM [dbo].[ACC_AccDoc] WHERE Id = @DId
			SET @DId = -1
		END
END TRY
	BEGIN Catch
		DECLARE @Err NVARCHAR(MAX)
		SELECT @Err = ERROR_Message()
		SET @Err = N''خطا در توليد سند : '' + CHAR(13) + @Err
		EXEC  dbo.usp_None_Load_RAISERROR @Err
		RETURN;
	END Catch	
	IF (@SelectResult = 1)
		SELECT N''OK'' AS RESULT	
	ELSE
		BEGIN
			SET NOCOUNT OFF
			PRINT @Year
			PRINT ''OK''
		END
END')
;

EXEC(N'ALTER PROCEDURE [dbo].[USP_ACC_SAVE_SalaryCostCenterCtrl]
	@Row INT,
	@RUnitId INT,
	@T3Code NVARCHAR(50),
	@CC_Code VARCHAR(10),
	@CS TINYINT
AS
BEGIN
	DECLARE 
		@EXCELCCId INT,
		@Message NVARCHAR(MAX) = N''''

	SELECT @EXCELCCId = Id FROM dbo.ORG_CostCenter WHERE Code = @CC_Code 

	IF @CS = 3
	BEGIN
		IF (@RUnitId = 0)
		BEGIN
			SELECT @Message = @Message + N'' کد واحد سازمانی برای ردیف '' + CAST(@Row AS NVARCHAR) + N''معادل سازی نشده است''
			EXEC dbo.usp_None_Load_RAISERROR @Message
			RETURN; 
		END

		IF NOT EXISTS (SELECT Id FROM dbo.ORG_CostCenter WHERE Code=@CC_Code)
		BEGIN
			SELECT @Message = @Message + N'' مرکز هزینه" + "\u200C" + @"ی ردیف '' + CAST(@Row AS NVARCHAR) + N''در سیستم وجود ندارد''
			EXEC dbo.usp_None_Load_RAISERROR @Message
			RETURN; 
		END
	
		IF NOT EXISTS (SELECT * FROM ORG_Unit WHERE Id = @RUnitId AND CostCenterId= @EXCELCCId )
		BEGIN
			SELECT @Message = @Message + N'' مرکز هزینه" + "\u200C" + @"ی ردیف '' + CAST(@Row AS NVARCHAR) + N'' در سربرگ اطلاعات مورد نیاز ماهانه به واحد سازمانی معادل سازی شده متصل نیست''
			EXEC dbo.usp_None_Load_RAISERROR @Message
			RETURN; 
		END
	
	END
 
	IF @CS = 1 
	BEGIN
		IF NOT EXISTS (SELECT * FROM ORG_CostCenter WHERE Code= @CC_Code AND [Availability] = 1)
		BEGIN
			SELECT @Message = @Message + N'' کد مرکز هزينه رديف '' + CAST(@Row AS NVARCHAR) + N''نامعتبر است''
			EXEC dbo.usp_None_Load_RAISERROR @Message
			RETURN;
		END
	END
END')
;


";
            // USP_NONE_LOAD_RAISERROR turns each % into a space, because RAISERROR reads % as a
            // format mark. It appends a $XER$: footer with time, database, server and PUB_DSPEC
            // values unless the text already has one, so re-raised messages keep a single footer,
            // and it raises at severity 18. usp_ACC_Save_CreateReverseSalaryDoc requires the
            // source to be a type-9 document of this T3 and year, with DocNo not 0, in an open
            // year. It copies the rows with Bed and Bes, and NBed and NBes, swapped; when no rows
            // are copied, it deletes the new header and sets @DId to -1.
            dc = Exec(sCode, s);
            // Sets the caller's Currentpatch to 0 through the ref parameter. This line is reached
            // only after all ten Exec calls return without throwing.
            Currentpatch = 0;
        }
    }
}
