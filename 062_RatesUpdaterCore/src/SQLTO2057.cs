/*
 * Redefines, through the caller's Exec delegate, a trigger on PYRL2_YYMMs so that every insert,
 * update or delete refreshes matching cache rows, after logging a timestamped progress line.
 */
using System;
using static Rates.UpdaterCore.Native;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2057
    {
        public static void CodesPatch(StrEntryDeligate AddMessage, ref DataContainer dc, ExecDeligate Exec,
            ref short sCode)
        {
            // The message starts with the time of day to ten-thousandths of a second and is logged
            // before the trigger is sent.
            AddMessage((HSDate.Now.ToString("HH:mm:ss.ffff") + "     2.0.5.7 P01: Code 001 "));
            // The trigger gathers distinct (T3Id, YYMM/100) pairs from Deleted and Inserted, so
            // YYMM 2403 gives LevelId 24. It stamps the matching type-91 cache rows with the
            // current date. Only when fewer rows were updated than pairs gathered does it insert
            // the missing pairs, with ParentId -100.
            Exec(sCode , @"ALTER TRIGGER [dbo].[TRG_PYRL2_YYMM_UpdateCache] ON [dbo].[PYRL2_YYMMs] AFTER DELETE,INSERT,UPDATE
AS 
BEGIN
	SET NOCOUNT ON
	Declare @DataCOUNT int,@Date  DateTime
	Declare @CDATA TABLE 
	(
		[T3Id] [int],
		[LevelId] [int]
	)
	;
	With Data AS	
	(
		SELECT 
		    T3Id  AS T3Id
		   ,([YYMM]/(100)) AS LevelId
		From Deleted
		Union
		SELECT 
		    T3Id  AS T3Id
		   ,([YYMM]/(100)) AS LevelId
		From Inserted
	)
	INSERT INTO @CDATA ([T3Id],[LevelId])
	SELECT DISTINCT [T3Id],[LevelId] FROM Data Where [T3Id] IS NOT NULL
	SET @DataCOUNT = @@ROWCOUNT
	Set @Date = GetDate()
	Update CD SET CD.[DATE] = @Date
	FROM dbo.None_CacheData AS CD 
	INNER JOIN @CDATA AS D ON 
									CD.[TypeId] = 91
								AND CD.[T3Id] = D.[T3Id] 
								AND CD.[LevelId] = D.[LevelId] 
	IF @DataCOUNT <> @@ROWCOUNT
		INSERT INTO [dbo].[None_CacheData]([TypeId],[T3Id],[LevelId],[ParentId],[Etc],[Date],[UserId])
		Select 91 AS [TypeId],D.[T3Id],D.[LevelId],-100 AS [ParentId],0 AS [Etc],@Date AS [Date],NULL AS [UserId] 
			FROM @CDATA AS D WHERE NOT EXISTS 
				(
					Select * From [dbo].[None_CacheData] AS CD WHERE 
							CD.[TypeId] = 91
						AND CD.[T3Id] = D.[T3Id] 
						AND CD.[LevelId] = D.[LevelId] 
				)
END");
        }
    }
}
