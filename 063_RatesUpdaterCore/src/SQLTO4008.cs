/*
 * Applies one schema patch step for Melat bank data by sending two SQL batches through the
 * supplied Exec delegate, each announced first by a timestamped AddMessage line. The first batch
 * adds a persisted integer date column to the Melat report table. The second redefines the
 * remind-by-T1Id procedure so that it reads that column, so the two batches must run in this
 * order. dc keeps the result of the last Exec call, and Currentpatch is cleared at the end.
 */
namespace Rates.UpdaterCore
{
    using System;
    using TELVEVIO.DATA.Types;

    /// <summary>
    /// آپدیت دیتا به ازای تغییرات بانک ملت
    /// </summary>
	internal static class SQLTO4008
	{
		/// <summary>
		/// sCode is passed unchanged to both Exec calls, and the method never reads what dc holds.
		/// </summary>
		public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
		{
			String str = "";
			// CODE 001 - Add computed TransdateINT column to LINK_BANK_AccountReportDataMelat

			AddMessage(string.Format("{0}     {1}:Code 001 ",HSDate.Now.ToString("HH:mm:ss.ffff"),"4008P00"));
			// The COL_LENGTH guard lets this step run again safely, because the ALTER runs only
			// while the column is missing. Quotes are doubled because the statement sits inside an
			// EXEC string. The CASE pads month and day to two digits before CONVERT: '1234/5/6'
			// (length 8) becomes '12340506', '1234/5/67' becomes '12340567', and '1234/56/7'
			// becomes '12345607'. Any other length only has its slashes removed.
			str = 
@"IF COL_LENGTH('[dbo].[LINK_BANK_AccountReportDataMelat]','TransdateINT') IS NULL
	EXEC('ALTER TABLE [dbo].[LINK_BANK_AccountReportDataMelat] ADD [TransdateINT]
	AS CONVERT
	(
	INT,
		CASE LEN(TransactionDate)
			WHEN 8 THEN (LEFT(TransactionDate,4) + ''0'' + SUBSTRING(TransactionDate,6,1)) + ''0'' + RIGHT(TransactionDate,1)
			WHEN 9 THEN 
				CASE 
					WHEN (SUBSTRING(TransactionDate,7,1) = ''/'') THEN
						(LEFT(TransactionDate,4) + ''0'' + SUBSTRING(TransactionDate,6,1)) + RIGHT(TransactionDate,2)
					ELSE 
						(LEFT(TransactionDate,4) + SUBSTRING(TransactionDate,6,2)) + ''0'' + RIGHT(TransactionDate,1)
				END
			ELSE  REPLACE(TransactionDate,''/'','''')
		END
	) PERSISTED NOT NULL')";
			dc = Exec(sCode, str);
			// CODE 002 - Update usp_rp_RPT_Bank_AccountReportDataRemindByT1Id to apply Melat Bank transactions
			AddMessage(string.Format("{0}     {1}:Code 002 ",HSDate.Now.ToString("HH:mm:ss.ffff"),"4008P00"));
			// ALTER PROCEDURE succeeds only if the procedure already exists. ISNULL turns a
			// missing row into 0, so an account without a numeric number returns no result set. A
			// BankType of 2 cast to BIT gives 1, which selects the Melat table. The latest row is
			// found by the maximum date and then the highest per-day sequence on that date. It is
			// returned together with the newest job's response time and error message.
			str = 
@"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataRemindByT1Id]
	@T1Id INT
AS
BEGIN
	SET NOCOUNT ON;

	DECLARE @AccountNumber BIGINT = CAST
	(
		ISNULL
		(
			(
				SELECT ba.accountNo
				FROM ACC_T1 AS T1
				INNER JOIN RP_BankAccounts AS BA ON BA.T1Id = T1.Id
				WHERE
					Id = @T1Id
					AND ba.accountNo IS NOT NULL
					AND ISNUMERIC(ba.accountNo) = 1
			),
			0
		) AS BIGINT
	)
	IF @AccountNumber = 0
		RETURN;
	DECLARE @MelatBank BIT = CAST
	(
		ISNULL
		(
			(
				SELECT ba.BankType
				FROM ACC_T1 AS T1
				INNER JOIN RP_BankAccounts AS BA ON BA.T1Id = T1.Id
				WHERE
					Id = @T1Id
					AND ba.accountNo IS NOT NULL
					AND ISNUMERIC(ba.accountNo) = 1
					AND BankType = 2 -- 2 شناسه ملت است
			),
			0
		) AS BIT
	)
	DECLARE @MaxTransdate INT = Case @MelatBank WHEN 1 THEN
		(
			SELECT MAX([TransdateINT])
			FROM [dbo].[LINK_BANK_AccountReportDataMelat]
			WHERE
				AccountNumber = @AccountNumber AND
				[Bedbesval] != 0 --AND
				--SerialNo != -1397
		)
	ELSE
		(
			SELECT MAX([Transdate])
			FROM [dbo].[LINK_BANK_AccountReportData]
			WHERE
				[StrInput] = @AccountNumber AND
				[Bedbesval] != 0 AND
				SerialNo != -1397
		)
	END
	DECLARE @MaxRowIndex BIGINT = Case @MelatBank WHEN 1 THEN
		(
			SELECT MAX(RowSeqPerDay)
			FROM [dbo].[LINK_BANK_AccountReportDataMelat]
			WHERE
				AccountNumber = @AccountNumber AND
				[TransdateINT] = @MaxTransdate  AND
				[Bedbesval] != 0 --AND
				--[SerialNo] != -1397
		)
	ELSE
		(
			SELECT MAX([RowIndex])
			FROM [dbo].[LINK_BANK_AccountReportData]
			WHERE
				[StrInput] = @AccountNumber AND
				[Transdate] = @MaxTransdate  AND
				[Bedbesval] != 0 AND
				[SerialNo] != -1397
		)
	END

	DECLARE @BesDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'واریز');
	DECLARE @BedDetail NVARCHAR(10) = dbo.UF_YK_Replacer(N'برداشت');
	DECLARE @RequestDate INT = 
		(
			SELECT MAX([RequestDate])
			FROM LINK_BANK_AccountReportDataJobs 
			WHERE 
				AccountNumber = @AccountNumber AND
				RequestTime IS NOT NULL
		)

	DECLARE
		@MaxResTime DATETIME,
		@LastErrorMessage NVARCHAR(500)

	SELECT
		 @MaxResTime = [ResponseTime]
		,@LastErrorMessage = [ErrorMessage]
	FROM LINK_BANK_AccountReportDataJobs 
	WHERE
		[AccountNumber] = @AccountNumber AND
		[RequestDate] = @RequestDate

	IF @MelatBank = 1
	BEGIN
		SELECT 
			 @AccountNumber AS AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,BR.Balance AS Remind
			,BR.Bedbesval
			,CASE 
				WHEN BR.Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
			 END AS TranactionType
			,BR.Id AS MAXId
			,@MaxResTime AS MAXResponseTime
			,@LastErrorMessage AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
			,@MaxTransdate AS MaxTransdate
		FROM [dbo].[LINK_BANK_AccountReportDataMelat] AS BR
		INNER JOIN ACC_T1 AS T1 ON T1.Id = @T1Id
		INNER JOIN M_ORG_T3 AS T3 ON T1.T3Id = T3.Id
		WHERE
			BR.AccountNumber = @AccountNumber AND
			BR.[TransdateINT] = @MaxTransdate AND
			BR.RowSeqPerDay = @MaxRowIndex AND
			BR.Bedbesval != 0 --AND
			--BR.SerialNo != -1397
	END
	ELSE
	BEGIN
		SELECT 
			 @AccountNumber AS AccountNumber
			,T3.Code AS T3Code
			,T3.Name AS T3Name
			,BR.Remind
			,BR.Bedbesval
			,CASE 
				WHEN BR.Bedbes = 0 THEN @BesDetail
				ELSE @BedDetail
			 END AS TranactionType
			,BR.Id AS MAXId
			,@MaxResTime AS MAXResponseTime
			,@LastErrorMessage AS LastErrorMessage
			,T1.[Code] AS T1Code
			,T1.[Name] AS T1Name
			,T1.Id AS T1Id
			,@MaxTransdate AS MaxTransdate
		FROM [dbo].[LINK_BANK_AccountReportData] AS BR
		INNER JOIN ACC_T1 AS T1 ON T1.Id = @T1Id
		INNER JOIN M_ORG_T3 AS T3 ON T1.T3Id = T3.Id
		WHERE
			BR.[StrInput] = @AccountNumber AND
			BR.[Transdate] = @MaxTransdate AND
			BR.[RowIndex] = @MaxRowIndex AND
			BR.Bedbesval != 0 AND
			BR.SerialNo != -1397
	END
END";
			// This replaces the dc value from the first call, so only this batch's result remains.
			dc = Exec(sCode, str);
			// Cleared once both batches have been sent.
			Currentpatch = 0;

		}

	}
}
