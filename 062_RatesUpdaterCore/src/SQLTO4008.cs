/*
 * Applies one database patch step: it adds a computed integer column to a bank report table when
 * that column is missing, then redefines a stored procedure that reports the latest nonzero
 * transaction for an account. Each SQL batch is sent through the Exec delegate with sCode, and dc
 * is replaced by each result, so dc ends up holding the second batch's result. A timestamped
 * progress line goes to AddMessage before each batch, and Currentpatch is set to 0 at the end.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using System.Windows.Forms;
using Rates.UpdaterCore;

namespace Rates.UpdaterCore
{
    public static class SQLTO4008
    {
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string sqlString = "";

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4008P00:" + "Code 001 ");

            // COL_LENGTH returns NULL only when the column is absent, so rerunning this batch
            // skips the ALTER. Quotes are doubled because the DDL sits inside an EXEC string. The
            // CASE pads one-digit parts to yyyyMMdd form: "1400/1/5" (length 8) gives 14000105,
            // "1400/1/15" (length 9, slash at position 7) gives 14000115, "1400/11/5" gives
            // 14001105, and a length-10 value such as "1400/11/15" just loses its slashes, giving
            // 14001115.
            sqlString = @"IF COL_LENGTH('[dbo].[LINK_BANK_AccountReportDataMelat]','TransdateINT') IS NULL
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

            // This batch must run before the procedure below, because the procedure filters and
            // takes MAX on TransdateINT.
            dc = Exec(sCode, sqlString);

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4008P00:" + "Code 002 ");

            // The procedure returns nothing when the account number is missing or not numeric,
            // since @AccountNumber stays 0. @MelatBank is 1 only when a matching account row has
            // BankType 2. It picks the highest date, then the highest row sequence within that
            // date, and selects the row matching both. The Melat branch uses TransdateINT and
            // RowSeqPerDay, and the other branch uses Transdate and RowIndex and also excludes
            // SerialNo -1397. Response time and error text come from the job row with the latest
            // RequestDate.
            sqlString = @"ALTER PROCEDURE [dbo].[USP_RP_RPT_BANK_AccountReportDataRemindByT1Id]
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

            dc = Exec(sCode, sqlString);

            // Currentpatch is reset to 0 once both batches have been sent.
            Currentpatch = 0;
        }
    }
}
