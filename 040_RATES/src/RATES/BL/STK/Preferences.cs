/*
 * Holds the stock settings stored per T3 id: tax and toll account code ids, import and export
 * serialization method bytes, value-added percentages and five purchase limits. FindByT3 reads
 * through CachableList on the server and through APSHelper elsewhere. Save and Delete run stored
 * procedures and then refresh CacheControl on the server, or forward to APSHelper with the
 * reflected method name. Most setters set MustSave on a change, and the client-side Save checks it
 * before sending. BaseConverter builds an instance from a data row with FillBy.
 */
using System;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Cache;
using RATES.BL.CRDT;

namespace RATES.BL.STK
{
    /// <summary>
    /// ویرایش لیست پیش فرش های قسمت انبار
    /// </summary>
    [Serializable]
    public class Preferences :TELVEVIO.DATA.Types.BaseObject
    {
        /// <summary>
        /// Procedure names. FindByT3 hands the load name to CachableList, and the save and delete
        /// names go to the data layer.
        /// </summary>
        public const string SP_Load_Preferences = "usp_STK_Load_preferencesById";
        public const string SP_Save_Preferences = "usp_STK_Save_Preferences";
        public const string SP_Delete_Preferences = "usp_STK_Delete_Preferences";

        /// <summary>
        /// Backing fields. The two percentages are float, while the five purchase limits are
        /// double.
        /// </summary>
        private int t3Id;
        private int taxAccCodeId;
        private int tollAccCodeId;
        private byte exportSerializeMethod;
        private byte importSerializeMethod;
        private float valueAddedTaxPercent;
        private float valueAddedTollPercent;
        private double bigPurchaseLimit;
        private double enormousPurchaseLimit;
        private double littlePurchaseLimit;
        private double mainPurchaseLimit;
        private double mediumPurchaseLimit;
        /// <summary>
        /// The setters from here through ValueAddedTollPercent set MustSave only when the value
        /// changes.
        /// </summary>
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
        public int TaxAccCodeId
        {
            get { return taxAccCodeId; }
            set
            {
                if (taxAccCodeId != value)
                {
                    taxAccCodeId = value;
                    MustSave = true;
                }
            }
        }
        /// <summary>
        /// This property is private, so only code inside this class can reach it; GetParams still
        /// sends its value.
        /// </summary>
        private int TollAccCodeId
        {
            get { return tollAccCodeId; }
            set
            {
                if (tollAccCodeId != value)
                {
                    tollAccCodeId = value;
                    MustSave = true;
                }
            }
        }
        public byte ExportSerializeMethod
        {
            get { return exportSerializeMethod; }
            set
            {
                if (exportSerializeMethod != value)
                {
                    exportSerializeMethod = value;
                    MustSave = true;
                }
            }
        }
        public byte ImportSerializeMethod
        {
            get { return importSerializeMethod; }
            set
            {
                if (importSerializeMethod != value)
                {
                    importSerializeMethod = value;
                    MustSave = true;
                }
            }
        }
        /// <summary>
        /// Percent values are stored exactly as given; nothing here checks their range.
        /// </summary>
        public float ValueAddedTaxPercent
        {
            get { return valueAddedTaxPercent; }
            set
            {
                if (valueAddedTaxPercent != value)
                {
                    valueAddedTaxPercent = value;
                    MustSave = true;
                }
            }
        }
        public float ValueAddedTollPercent
        {
            get { return valueAddedTollPercent; }
            set
            {
                if (valueAddedTollPercent != value)
                {
                    valueAddedTollPercent = value;
                    MustSave = true;
                }
            }
        }
        /// <summary>
        /// The five purchase-limit setters assign without touching MustSave. Editing only limits
        /// therefore leaves MustSave as it was for the client-side check in Save.
        /// </summary>
        public double BigPurchaseLimit
        {
            get { return bigPurchaseLimit; }
            set { bigPurchaseLimit = value; }
        }
        public double EnormousPurchaseLimit
        {
            get { return enormousPurchaseLimit; }
            set { enormousPurchaseLimit = value; }
        }
        public double LittlePurchaseLimit
        {
            get { return littlePurchaseLimit; }
            set { littlePurchaseLimit = value; }
        }
        public double MainPurchaseLimit
        {
            get { return mainPurchaseLimit; }
            set { mainPurchaseLimit = value; }
        }
        public double MediumPurchaseLimit
        {
            get { return mediumPurchaseLimit; }
            set { mediumPurchaseLimit = value; }
        }
        /// <summary>
        /// بازیابی
        /// </summary>
        /// <param name="T3Id"></param>
        /// <returns></returns>
        public static Preferences FindByT3(int T3Id)
        {
            // Unlike the id lookups in the other classes, there is no range check on T3Id. The
            // server path takes element 0 of the checked list and ignores any further entries. The
            // client cast with as turns a reply of another type into null.
            Preferences toReturn = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                    toReturn = CachableList<Preferences>.GetLoadedAfterCheck(T3Id, SP_Load_Preferences)[0];
                else
                    toReturn = APSHelper.Execute<Preferences>(MethodBase.GetCurrentMethod().Name, T3Id) as Preferences;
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
        public static Preferences BaseConverter(DataContainer.DataRow dr)
        {
            // Mapping failures are swallowed and null is returned.
            try
            {
                Preferences toReturn = new Preferences();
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
        /// <param name="pre"></param>
        /// <returns></returns>
        private static SP_Parameter[] GetParams(Preferences pre)
        {
            // Each name must match a parameter of the save procedure. Float and double values are
            // both sent as ParamType.Float, and the int ids are sent as BigInt.
            SP_Parameter[] sps = new SP_Parameter[] 
            { 
                new SP_Parameter  (ParamType.Tinyint  ,"@ExportSerializeMethod"     ,ParameterDirection.Input,pre.ExportSerializeMethod),              
                new SP_Parameter  (ParamType.BigInt  ,"@Id"     ,ParameterDirection.Input,pre.Id),
                new SP_Parameter  (ParamType.Tinyint ,"@ImportSerializeMethod"       ,ParameterDirection.Input,pre.ImportSerializeMethod),                 
                new SP_Parameter  (ParamType.BigInt  ,"@T3Id"       ,ParameterDirection.Input,pre.T3Id),               
                new SP_Parameter  (ParamType.BigInt  ,"@TaxAccCodeId"       ,ParameterDirection.Input,pre.TaxAccCodeId),             
                new SP_Parameter  (ParamType.BigInt  ,"@TollAccCodeId"       ,ParameterDirection.Input,pre.TollAccCodeId),
                new SP_Parameter  (ParamType.Float  ,"@ValueAddedTaxPercent"       ,ParameterDirection.Input,pre.ValueAddedTaxPercent),
                new SP_Parameter  (ParamType.Float  ,"@BigPurchaseLimit"       ,ParameterDirection.Input,pre.BigPurchaseLimit),
                new SP_Parameter  (ParamType.Float  ,"@EnormousPurchaseLimit"       ,ParameterDirection.Input,pre.EnormousPurchaseLimit),
                new SP_Parameter  (ParamType.Float  ,"@LittlePurchaseLimit"       ,ParameterDirection.Input,pre.LittlePurchaseLimit),
                new SP_Parameter  (ParamType.Float  ,"@MainPurchaseLimit"       ,ParameterDirection.Input,pre.MainPurchaseLimit),
                new SP_Parameter  (ParamType.Float  ,"@MediumPurchaseLimit"       ,ParameterDirection.Input,pre.MediumPurchaseLimit)
            };

            return sps;
        }

        /// <summary>
        /// ذخیره 
        /// </summary>        
        /// <returns></returns>
        public static bool Save(Preferences pre, long UserId)
        {
            try
            {
                // The server branch saves without a MustSave check and refreshes the cache before
                // examining the result. It reports success when at least one row comes back.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, Preferences.SP_Save_Preferences, GetParams(pre));
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // On the client, an unchanged object returns false without any call. Otherwise
                    // the reply is cast directly to bool, so a null reply throws.
                    if (pre.MustSave == false)
                        return false;
                    return (bool)APSHelper.Execute(typeof(Preferences), null, MethodBase.GetCurrentMethod().Name, pre, UserId);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف پیش فرض ها
        /// </summary>        
        /// <returns></returns>
        public static bool Delete(Preferences pre, int UserId)
        {
            try
            {
                // Deletion is by pre.Id and UserId through DALHelperForAPS.Delete. As in Save, the
                // cache refresh happens before the row count decides the result.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.Delete(pre.Id, Preferences.SP_Delete_Preferences, UserId);
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // The client path forwards without checking MustSave, and the direct bool cast
                    // throws on a null reply.
                    try
                    {
                        return (bool)APSHelper.Execute(typeof(Preferences), null, MethodBase.GetCurrentMethod().Name, pre, UserId);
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
    }
}
