/*
 * Holds one import type record tied to a stock, an account code and a T3 id, with an initial
 * serial, a serial length and a kind index that is cast to ImportKind. FindById, Save and Delete
 * each branch on BELDEVAN.ExecutedIsServer. On the server they read through CachableList or run a
 * stored procedure through DALCaller or DALHelperForAPS, then call CacheControl.Refresh. Elsewhere
 * they pass the same arguments to APSHelper.Execute under the method's own name, read by
 * reflection. Setters raise MustSave only on a real change, and the client-side Save checks that
 * flag before sending. BaseConverter turns a data row into an instance through FillBy.
 */
using System;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// ویرایش نوع صدور و ورود حساب
    /// </summary>
    [Serializable]
    public class ImportType :TELVEVIO.DATA.Types.BaseObject
    {
        /// <summary>
        /// Names of the stored procedures for this record. FindById hands the load name to
        /// CachableList, while Save and Delete pass theirs to the data layer.
        /// </summary>
        public const string SP_Load_ImportType = "usp_STK_Load_ImportType";
        public const string SP_Save_ImportType = "usp_STK_Save_ImportType";
        public const string SP_Delete_ImportType = "usp_STK_Delete_ImportType";

        private int stockId;
        private int initialSerial;
        private int accCodeId;
        private byte importKindIndex;
        private short serialLength;
        private int t3Id;

        /// <summary>
        /// Every setter in this class sets MustSave only when the new value differs from the stored
        /// one. Reassigning the current value therefore leaves the object unmarked for the
        /// client-side check in Save.
        /// </summary>
        public int StockId
        {
            get { return stockId; }
            set
            {
                if (stockId != value)
                {
                    stockId = value;
                    MustSave = true;
                }
            }
        }
        public int InitialSerial
        {
            get { return initialSerial; }
            set
            {
                if (initialSerial != value)
                {
                    initialSerial = value;
                    MustSave = true;
                }
            }
        }
        public int AccCodeId
        {
            get { return accCodeId; }
            set
            {
                if (accCodeId != value)
                {
                    accCodeId = value;
                    MustSave = true;
                }
            }
        }
        public byte ImportKindIndex
        {
            get { return importKindIndex; }
            set
            {
                if (importKindIndex != value)
                {
                    importKindIndex = value;
                    MustSave = true;
                }
            }
        }
        /// <summary>
        /// Casts the stored index to ImportKind without validation, so an index with no named
        /// member still yields that numeric enum value. _ImportKind below returns the same thing.
        /// </summary>
        public ImportKind importKind { get { return (ImportKind)importKindIndex;} }
        public short SerialLength
        {
            get { return serialLength; }
            set
            {
                if (serialLength != value)
                {
                    serialLength = value;
                    MustSave = true;
                }
            }
        }
        public int T3Id
        {
            get { return t3Id; }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    MustSave = true;
                }
            }
        }
        /// <summary>
        /// بازیابی
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ImportType FindById(int id)
        {
            // Ids below 1 return null at once, on both server and client, without touching the
            // cache or APSHelper.
            if (id < 1)
                return null;
            ImportType toReturn = null;
            try
            {
                // The converter is passed to CachableList by its name as a string, so it must keep
                // matching BaseConverter below. The client branch sends this method's reflected
                // name, so renaming FindById changes what APSHelper receives.
                if (BELDEVAN.ExecutedIsServer)
                    toReturn = CachableList<ImportType>.Find(-100, -100, -100, id, SP_Load_ImportType, "BaseConverter");
                else
                    toReturn = APSHelper.Execute(typeof(ImportType), null, MethodBase.GetCurrentMethod().Name, id) as ImportType;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return toReturn;
        }
        /// <summary>
        /// کانورتور سراسری
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static ImportType BaseConverter(DataContainer.DataRow dr)
        {
            // Any exception raised while FillBy maps the row is swallowed and the method returns
            // null, so callers must check for null rather than catch.
            try
            {
                ImportType toReturn = new ImportType();
                toReturn.FillBy(dr);

                return toReturn;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// پارامترهای پایگاه داده
        /// </summary>
        /// <param name="importtype"></param>
        /// <returns></returns>
        private static SP_Parameter[] GetParams(ImportType importtype)
        {

            // Each parameter name must match a parameter of the save procedure. SerialLength is
            // sent as Tinyint and the int fields are sent as BigInt.
            SP_Parameter[] sps = new SP_Parameter[] 
            { 
                new SP_Parameter  (ParamType.BigInt  ,"@AccCodeId"     ,ParameterDirection.Input,importtype.AccCodeId),              
                new SP_Parameter  (ParamType.BigInt  ,"@Id"     ,ParameterDirection.Input,importtype.Id),
                new SP_Parameter  (ParamType.Tinyint ,"@ImportKindIndex"       ,ParameterDirection.Input,importtype.ImportKindIndex),                 
                new SP_Parameter  (ParamType.BigInt  ,"@InitialSerial"       ,ParameterDirection.Input,importtype.InitialSerial),               
                new SP_Parameter  (ParamType.Tinyint ,"@SerialLength"       ,ParameterDirection.Input,importtype.SerialLength),             
                new SP_Parameter  (ParamType.BigInt  ,"@StockId"       ,ParameterDirection.Input,importtype.StockId),               
                new SP_Parameter  (ParamType.BigInt  ,"@T3Id"       ,ParameterDirection.Input,importtype.T3Id)      
            };

            return sps;
        }

        /// <summary>
        /// ذخیره کردن نوع ورود و صدور حسابها
        /// </summary>
        /// <param name="IT"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static bool Save(ImportType IT, long UserId)
        {
            try
            {
                // The server branch saves without checking MustSave. It calls CacheControl.Refresh
                // before testing the row count, so the refresh runs whether rows came back or not,
                // and success means at least one returned row.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, ImportType.SP_Save_ImportType, GetParams(IT));
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // On the client, an unchanged object returns false at once without contacting
                    // APSHelper. Otherwise the reply is cast directly to bool, so a null reply
                    // throws.
                    if (IT.MustSave == false)
                        return false;
                    return (bool)APSHelper.Execute(typeof(ImportType), null, MethodBase.GetCurrentMethod().Name, IT, UserId);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف کردن نوع ورود /صدور حساب ها
        /// </summary>
        /// <param name="IT"></param>
        /// <returns></returns>
        public static bool Delete(ImportType IT, int UserId)
        {
            try
            {
                // Deletion goes by IT.Id alone. The server path refreshes the cache and reports
                // success when the delete procedure returns at least one row, while the client
                // path forwards without any MustSave check.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.Delete(IT.Id, ImportType.SP_Delete_ImportType, UserId);
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    try
                    {
                        return (bool)APSHelper.Execute(typeof(ImportType), null, MethodBase.GetCurrentMethod().Name, IT, UserId);
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// برگرداندن نوع ورود/خروج
        /// </summary>
        /// <returns></returns>
        public ImportKind _ImportKind()
        {
            // Same unvalidated cast as the importKind property.
            return (ImportKind)ImportKindIndex;
        }


    }
}
