/*
 * Starts, stops and reads the state of Windows services, and sets up administrator credentials in
 * databases. Every public method takes one of two paths depending on BELDEVAN.ExecutedIsServer.
 * When that flag is set, the method does the work itself. It uses a ServiceController on the local
 * machine, or builds SQL text with string.Format, passes each value through EscapeSql, and sends
 * the text to DALCaller.DoExecute as the @Str argument of usp_PUB_Load_StrRunner. Methods that
 * take a port and hostname run that SQL through a remoting proxy to a SharedObject at the
 * ChannelDataV2 URL. Otherwise, each method passes its own name and arguments to APSHelper.Execute
 * and converts the object that comes back to its return type.
 */
using TELVEVIO.DATA.Types;
using RATES.BL;
using RATES.BL.Helper;
using RATES.DAL.Common;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceProcess;
using System.Data;
using System.Linq;

namespace RATES.BL
{
    public class ServiceManager
    {
        /// <summary>
        /// Returns true when Start returns without throwing, and false for a null or empty name or
        /// any exception. Start only asks the service to start; it does not wait for the service to
        /// reach Running.
        /// </summary>
        public static bool StartService(string serviceName)
        {
            if (string.IsNullOrEmpty(serviceName))
                return false;

            // When the flag is off, the call is forwarded by name. The forwarded arguments must
            // keep the order and types of this method's parameters.
            if (BELDEVAN.ExecutedIsServer)
            {
                ServiceController sc = new ServiceController(serviceName, "localhost");

                try
                {
                    sc.Start();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { serviceName });
                // The reply's text must read True or False. Any other text makes bool.Parse throw
                // FormatException, and a null reply throws before parsing.
                return bool.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// Works like StartService but calls Stop. Any exception, such as a service that is already
        /// stopped, becomes false.
        /// </summary>
        public static bool StopService(string serviceName)
        {
            if (string.IsNullOrEmpty(serviceName))
                return false;
            if (BELDEVAN.ExecutedIsServer)
            {
                ServiceController sc = new ServiceController(serviceName, "localhost");

                try
                {
                    sc.Stop();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { serviceName });
                return bool.Parse(obj.ToString());
            }
        }
        /// <summary>
        /// Same logic as StopService, but forwards under its own method name. The outer catch
        /// rethrows, so any exception from the forwarding path or from bool.Parse reaches the
        /// caller unchanged.
        /// </summary>
        public static bool StopService1(string serviceName)
        {
            if (string.IsNullOrEmpty(serviceName))
                return false;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    ServiceController sc = new ServiceController(serviceName, "localhost");

                    try
                    {
                        sc.Stop();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { serviceName });
                    return bool.Parse(obj.ToString());
                }
            }
            catch
            {
                throw;
            }
        }

        public static List<SetadData> GetSetadData()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Selects only rows whose islocal is 0. The column order here fixes the Cols
                // indexes read below.
                string qr = "SELECT port, hostname, setadcode, titlename,IP FROM RADA_SetadData WHERE islocal = 0";

                DataContainer result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, qr, qr.Length));
                // Maps each row to a SetadData: port as Int32, hostname trimmed, setadcode as
                // Int16, then titlename and IP as text. A setadcode above 32767 makes
                // Convert.ToInt16 throw OverflowException, and a NULL port or setadcode also
                // throws.
                return result.AllRows().Select(r => new SetadData(Convert.ToInt32(r.Cols[0].Value), r.Cols[1].Value.ToString().Trim(), Convert.ToInt16(r.Cols[2].Value), r.Cols[3].Value.ToString(), r.Cols[4].Value.ToString())).ToList();
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { });
                // A reply that is not a List<SetadData> becomes null through the as cast, not an
                // exception.
                return obj as List<SetadData>;
            }
        }

        /// <summary>
        /// Makes sure PUB_DSPEC holds UserName, Password and PMA values, seeding them from the
        /// arguments when any is missing, and returns the stored values rather than the arguments.
        /// </summary>
        public static AdminData GetAdminData(string username, string password, string pma)
        {
            var res = new AdminData(username, password, pma);
            if (BELDEVAN.ExecutedIsServer)
            {
                // Adds the three nullable columns unless a count of matching column names in
                // sys.columns finds all 3 already present.
                var qr = @"
                    IF 
                    (SELECT COUNT(*)
                    FROM sys.columns c
                    JOIN sys.tables t ON c.object_id = t.object_id
                    WHERE t.name = 'PUB_DSPEC' AND (c.name = 'UserName' OR c.name = 'Password' OR c.name = 'PMA')
                    ) <> 3
                    BEGIN

	                    ALTER TABLE dbo.PUB_DSPEC ADD
		                    UserName nvarchar(50) NULL,
		                    Password nvarchar(350) NULL,
                            PMA nvarchar(max) NULL;

	                    --ALTER TABLE dbo.PUB_DSPEC SET (LOCK_ESCALATION = TABLE);

                    END
                    ";

                DataContainer result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, qr, qr.Length));

                // Writes the supplied values only if the first row has a NULL in any of the three
                // columns. The UPDATE has no WHERE, so it sets every row of the table. The final
                // SELECT returns what is stored either way.
                qr = @"
                    DECLARE @u NVARCHAR(50), @p NVARCHAR(350), @pma NVARCHAR(max);
                    SELECT TOP 1 @u = username, @p = PASSWORD, @pma = PMA
                    FROM dbo.PUB_DSPEC

                    IF @u is null OR @p is null OR @pma is null
                    BEGIN
	                    UPDATE d
	                    SET d.UserName = '{0}', d.PASSWORD = '{1}', d.PMA = '{2}'
	                    from dbo.PUB_DSPEC d
                    END

                    SELECT TOP 1 username, PASSWORD, PMA
                    FROM dbo.PUB_DSPEC
                    ";

                // The password is stored in the form GetENData returns, not as typed. The
                // placeholders {0} to {2} sit inside single quotes, which is why every value is
                // escaped. Any literal brace added to this template must be doubled, because
                // string.Format parses braces.
                qr = string.Format(qr, EscapeSql(res.Username), EscapeSql(res.GetENData(res.Password)), EscapeSql(res.PMA));

                result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, qr, qr.Length));
                // Reads row 0 of the final SELECT. If PUB_DSPEC has no rows, this indexing throws
                // instead of returning.
                return new AdminData(result.AllRows()[0].Cols[0].Value.ToString(), result.AllRows()[0].Cols[1].Value.ToString(), result.AllRows()[0].Cols[2].Value.ToString());
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { username, password, pma });
                return obj as AdminData;
            }
        }

        /// <summary>
        /// Checks that a remote data source answers by counting PUB_DSPEC rows through the
        /// SharedObject at the ChannelDataV2 address, allowing a connection timeout of 300.
        /// </summary>
        public static ResultData TestDSConnection(int port, string hostname)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                ChannelDataV2 channelData = new ChannelDataV2(port, hostname);
                string qr = "select count(*) from PUB_DSPEC";

                try
                {
                    // Activator.GetObject only creates a proxy, so an unreachable host shows up as
                    // an exception from DoExecute. That exception is caught below.
                    DataContainer result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, qr, qr.Length) }, connectionTimeout: 300, remotSharedObj: (Activator.GetObject(typeof(SharedObject), channelData.GetConnectionURL()) as SharedObject));
                    return new ResultData(true, string.Empty);
                }
                catch (Exception ex)
                {
                    // Success carries an empty message. Failure carries the exception's Message
                    // text instead of throwing.
                    return new ResultData(false, ex.Message);
                }
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { port, hostname });
                return obj as ResultData;
            }
        }

        /// <summary>
        /// Makes sure the remote database has a personnel record for this username under the T3
        /// unit with code t3Code. It creates the record when none exists, and otherwise brings
        /// password, PMA and access level in line with the given values. Returns true on the server
        /// path unless a query throws.
        /// </summary>
        public static bool RegisterAdminUser(int port, string hostname, string username, string password, string pma, string t3Code, string nationalCode = "1322114455")
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                ChannelDataV2 channelData = new ChannelDataV2(port, hostname);
                SharedObject remotSharedObj = Activator.GetObject(typeof(SharedObject), channelData.GetConnectionURL()) as SharedObject;

                // The column order here is Id, UserName, PASSWORD, PMA, T3Id, AccessLevel. The
                // checks below read PASSWORD at index 2, PMA at 3, T3Id at 4 and AccessLevel at 5.
                var q = @"
                    SELECT top 1 p.Id, p.UserName , p.[PASSWORD], p.PMA, p.T3Id, p.AccessLevel
                    FROM dbo.ORG_Personnel p
                    WHERE T3Id = (select Id from dbo.M_ORG_T3 where Code = '{0}') AND UserName = '{1}' 
                    ";

                q = string.Format(q, EscapeSql(t3Code), EscapeSql(username));
                var result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);

                var res = new AdminData(username, password, pma);
                // Written into the AccessLevel column as is, both on insert and on update. It is
                // formatted in without EscapeSql.
                var accLevel = "QjPFv9yms3jm9RHe78wwBYlAijn+kifMH108y8wLVqE=";

                if (result.AllRows().Count == 0)
                {
                    // Creates the user in one batch. It resolves the T3 Id from the code, and
                    // takes the lowest existing personnel Id in that unit as @UserId and the
                    // lowest ORG_Unit Id as @OrgUnitId. It captures the Id that
                    // USP_ORG_SAVE_PERSONNEL returns in a table variable, clears that record's
                    // OrgUnitId, and then saves the PMA for it.
                    q = @"
                    DECLARE @UId INT, @t3Id INT, @orgId INT, @t3Code varchar(20) = '{0}';
                    DECLARE @tbl TABLE(userId INT);

                    SELECT @t3Id = Id
                    FROM dbo.M_ORG_T3
                    WHERE Code = @t3Code

                    SELECT @UId = MIN(p.Id)
                    FROM dbo.ORG_Personnel p
                    WHERE p.T3Id = @t3Id 

                    SELECT @orgId = MIN(Id)
                    FROM dbo.ORG_Unit
                    WHERE T3Id = @t3Id


                    INSERT INTO @tbl
                    exec USP_ORG_SAVE_PERSONNEL 
                    @UserName=N'{1}',@Password=N'{2}',@NationalCode='{3}',
                    @UserId=@UId, @T3Id=@t3Id,@FirstName=N'کاربر',@LastName=N'مدیر',@OrgUnitId=@orgId,
                    @Id=-1,@T1Id=-1,@PersonnelTypeIndex=0,@OrgPostId=-1,@AccessLevel=N'{4}',
                    @FileNo=N'',@PersonnelCode=N'',@FatherName=N'',@BirthDate='1900-01-01 00:00:00',@IdNo='',@GenderIndex=0,@MarriageStatusIndex=0,@EducationalLevelId=0,@EducationalFieldId=-1,@CreditRowId=-1,@CreditProgramId=-1,@BankNameId=-1,@BankAccountNo='',@ChildNumber=0,@ActiveStatusIndex=2,@EmploymentTypeId=0,@EmploymentClassId=-1,@InsuranceTypeId=0,@InsurancePlaceId=-1,@PersonnelImage=NULL,@InsuranceCode='',@UpdateImage=0,@EmploymentDate='1900-01-01 00:00:00',@IdShire=0,@IdCity=0,@IdEL=0,@ConscriptKindIndex=0,@SalaryStatusKindIndex=0,@IdSerial=0,@EmpGroupCode=1001,@ItemList=NULL,@SaveTypeList=NULL,@InsurTypeList=NULL


                    DECLARE @userId INT;
                    SELECT TOP 1 @userId = userId FROM @tbl

                    UPDATE p
                    SET p.OrgUnitId = null
                    FROM dbo.ORG_Personnel p
                    WHERE Id = @userId

                    exec USP_ORG_SAVE_USERPMA 
                    @UserId=@userId,
                    @PMA='{5}'
                    ";

                    // Arguments {0} to {5} fill, in order, the T3 code, username, encoded
                    // password, national code, access level and PMA.
                    q = string.Format(q, EscapeSql(t3Code), EscapeSql(username), EscapeSql(res.GetENData(res.Password)), EscapeSql(nationalCode), accLevel, EscapeSql(res.PMA));

                    result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);
                }
                else
                {
                    // The stored password is compared with the encoded form of the argument, so an
                    // unchanged password triggers no update.
                    if (result.AllRows()[0].Cols[2].Value.ToString() != res.GetENData(password))
                    {
                        q = @"
                            update p 
                            set p.Password = '{0}'
                            FROM dbo.ORG_Personnel p
                            WHERE T3Id = {1} AND UserName = '{2}'
                            ";
                        // The value read is the row's T3Id column. It and the username select the
                        // rows to update, and it is inserted unquoted as a number.
                        int userId = int.Parse(result.AllRows()[0].Cols[4].Value.ToString());
                        q = string.Format(q, EscapeSql(res.GetENData(password)), userId.ToString(), EscapeSql(username));

                        DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);
                    }
                    // PMA is compared and stored as given, without GetENData.
                    if (result.AllRows()[0].Cols[3].Value.ToString() != pma)
                    {
                        q = @"
                            update p 
                            set p.PMA = '{0}'
                            FROM dbo.ORG_Personnel p
                            WHERE T3Id = {1} AND UserName = '{2}' 
                            ";
                        int userId = int.Parse(result.AllRows()[0].Cols[4].Value.ToString());
                        q = string.Format(q, EscapeSql(pma), userId.ToString(), EscapeSql(username));

                        DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);
                    }
                    // Any stored access level other than accLevel is overwritten.
                    if (result.AllRows()[0].Cols[5].Value.ToString() != accLevel)
                    {
                        q = @"
                            update p 
                            set p.AccessLevel = '{0}'
                            FROM dbo.ORG_Personnel p
                            WHERE T3Id = {1} AND UserName = '{2}' 
                            ";
                        int userId = int.Parse(result.AllRows()[0].Cols[4].Value.ToString());
                        q = string.Format(q, accLevel, userId.ToString(), EscapeSql(username));

                        // Reassigning result has no effect, because none of the earlier checks
                        // read it again.
                        result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);
                    }
                }
                return true;
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { port, hostname, username, password, pma, t3Code, nationalCode });
                return bool.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// Looks up the Id of the M_ORG_T3 row with the given code in the remote database. Returns
        /// null when there is no such row, or when its first column does not parse as an int.
        /// </summary>
        public static int? GetT3Id(int port, string hostname, string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                ChannelDataV2 channelData = new ChannelDataV2(port, hostname);
                SharedObject remotSharedObj = Activator.GetObject(typeof(SharedObject), channelData.GetConnectionURL()) as SharedObject;

                var q = @"
                    SELECT Id 
                    FROM dbo.M_ORG_T3
                    WHERE Code = '{0}' 
                    ";

                q = string.Format(q, EscapeSql(t3Code));
                var result = DALCaller.DoExecute((short)10301, "usp_PUB_Load_StrRunner", new SP_Parameter[] { new SP_Parameter(ParamType.NVarChar, "@Str", ParameterDirection.Input, q, q.Length) }, connectionTimeout: 300, remotSharedObj: remotSharedObj);

                int t3Id;
                if (result.AllRows().Count > 0 && int.TryParse((result.AllRows()[0].Cols[0].Value).ToString(), out t3Id))
                    return t3Id;
                else
                    return null;
            }
            else
            {
                object obj = APSHelper.Execute<ServiceManager>(MethodBase.GetCurrentMethod().Name, new object[] { port, hostname, t3Code });
                // A null reply maps to null. Any other reply must parse as an int, or int.Parse
                // throws FormatException.
                int? res = obj == null ? (int?)null : int.Parse(obj.ToString());
                return res;
            }
        }

        /// <summary>
        /// Doubles every single quote so a value stays inside the quoted literal it is formatted
        /// into. For example, a'b becomes a''b. A null value stays null, and string.Format writes
        /// it as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
