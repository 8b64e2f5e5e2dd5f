/*
 * Represents one inquiry letter to a provider, with a serial, a suffix serial, a creation date and
 * a response date. Loading, saving and bulk generation each branch on BELDEVAN.ExecutedIsServer.
 * The server calls stored procedures through DALCaller directly, with no cache read, and refreshes
 * CacheControl after writes. Other callers forward the same arguments to APSHelper.Execute under
 * the method's reflected name. The provider object is fetched lazily and fetched again whenever
 * ProviderId changes. Setters flag mustSave only on a real change, and the client-side save checks
 * that flag before sending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.STK
{
    /// <summary>
    /// بازنمود اطلاعاتی یک نامه استعلام
    /// </summary>
    [Serializable]
    public class InquiryLetter: BaseObject
    {
        /// <summary>
        /// Procedure names read at call time by the server branches, for loading by id, saving and
        /// bulk generation.
        /// </summary>
        public static string SP_Load_Id = "usp_STK_Load_InquiryLetterById";
        public static string SP_Save = "usp_STK_Save_InquiryLetter";
        public static string SP_Del = "usp_STK_Del_InquiryLetter";
        public static string SP_InquiryLetter_Generate = "usp_STK_Save_InquiryLetter_Generate";

        private int serial;
        private byte suffixSerial;
        private int providerId;
        private DateTime dateCreated;
        private DateTime dateRespond;
        /// <summary>
        /// Cached provider for ProviderId; only provider() fills and refreshes it.
        /// </summary>
        private Providers _Provider;

        /// <summary>
        /// Each setter here sets mustSave only when the new value differs from the stored one.
        /// </summary>
        public int Serial
        {
            get { return serial; }
            set
            {
                if (serial != value)
                {
                    serial = value;
                    mustSave = true;
                }
            }
        }
        public byte SuffixSerial
        {
            get { return suffixSerial; }
            set
            {
                if (suffixSerial != value)
                {
                    suffixSerial = value;
                    mustSave = true;
                }
            }
        }
        public int ProviderId
        {
            get { return providerId; }
            set
            {
                if (providerId != value)
                {
                    providerId = value;
                    mustSave = true;
                }
            }
        }
        public DateTime DateCreated
        {
            get { return dateCreated; }
            set
            {
                if (dateCreated != value)
                {
                    dateCreated = value;
                    mustSave = true;
                }
            }
        }
        public DateTime DateRespond
        {
            get { return dateRespond; }
            set
            {
                if (dateRespond != value)
                {
                    dateRespond = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// نام تامین کننده
        /// </summary>
        public string ProviderName
        {
            get
            {
                // Returns an empty string rather than null when no provider is found. provider()
                // is called twice here, but the second call reuses the object cached by the first.
                if (provider() != null)
                    return provider().Name;
                return "";
            }
        }

        /// <summary>
        /// تامین کننده نامه
        /// </summary>
        /// <returns></returns>
        public Providers provider()
        {
            // Fetches again when nothing is cached or when the cached provider's Id no longer
            // equals ProviderId. For example, with provider 5 cached and ProviderId set to 7, the
            // next call loads 7. If GetById returns null, every later call tries again.
            if (_Provider == null || ((BaseObject)_Provider).Id != ProviderId)
                _Provider = Providers.GetById(ProviderId);
            return _Provider;
        }

        /// <summary>
        /// بازیابی
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static InquiryLetter FindById(long id)
        {
            // Ids below 1 return null without any call. On the server only the first returned row
            // is converted; extra rows are ignored and no rows give null.
            if (id < 1)
                return null;
            InquiryLetter toReturn = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_Load_Id,
                        new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id));
                    if (dc.AllRows().Count > 0)
                        return BaseConverter(dc.AllRows()[0]);
                    return null;
                }
                // On the client the result is cast with as, so any reply that is not an
                // InquiryLetter becomes null.
                toReturn = APSHelper.Execute<InquiryLetter>(MethodBase.GetCurrentMethod().Name, id) as InquiryLetter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return toReturn;
        }

        /// <summary>
        /// ذخیره نامه استعلام
        /// </summary>
        /// <param name="inquiryLetter"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static bool Save_InquiryLetter(InquiryLetter inquiryLetter, long UserId)
        {
            try
            {
                // The server branch saves without checking mustSave and refreshes the cache before
                // inspecting the result. At least one returned row counts as success.
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_Save, GetParams(inquiryLetter));
                    CacheControl.Refresh();
                    if (dc.AllRows().Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // On the client, an unchanged letter returns false without any call. The as
                    // bool? cast turns a null or non-bool reply into false instead of throwing.
                    if (inquiryLetter.MustSave == false)
                        return false;
                    return (APSHelper.Execute<InquiryLetter>(MethodBase.GetCurrentMethod().Name, inquiryLetter, UserId) as bool?).GetValueOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ایجاد نامه های استعلام برای تامین کنندگان
        /// </summary>
        /// <param name="ProvidersId"></param>
        /// <param name="InquiryId"></param>
        /// <param name="UserId"></param>
        /// <param name="CreateDate"></param>
        /// <returns></returns>
        public static int GenerateInquiryLetter(string ProvidersId, int InquiryId, int UserId, DateTime CreateDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // ProvidersId is passed through as a single NVarChar value; this method does
                    // not parse or check it.
                    DataContainer dc = DALCaller.DoExecute((short)10301, SP_InquiryLetter_Generate, new SP_Parameter[]
                    {
                        new SP_Parameter  (ParamType.Int      ,"@UserId"       ,ParameterDirection.Input,UserId),
                        new SP_Parameter  (ParamType.Int      ,"@InquiryId"    ,ParameterDirection.Input,InquiryId),
                        new SP_Parameter  (ParamType.NVarChar ,"@ProvidersId"  ,ParameterDirection.Input,ProvidersId),
                        new SP_Parameter  (ParamType.DateTime ,"@DateCreated"  ,ParameterDirection.Input,CreateDate)
                    });
                    CacheControl.Refresh();
                    // The count comes from the first column of the first row. It must be a boxed
                    // int, because unboxing to int throws for any other numeric type. No rows
                    // gives 0.
                    if (dc.AllRows().Count > 0)
                        return (int)dc.AllRows()[0][0].Value;
                    return 0;
                }
                // Unlike the save method, this client cast is direct, so a null or non-int reply
                // throws.
                return (int)APSHelper.Execute<InquiryLetter>(MethodBase.GetCurrentMethod().Name, ProvidersId, InquiryId, UserId, CreateDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// کانورتور سراسری
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static InquiryLetter BaseConverter(DataContainer.DataRow dr)
        {
            // Unlike ImportType.BaseConverter, a mapping failure here propagates to the caller
            // instead of producing null.
            try
            {
                InquiryLetter toReturn = new InquiryLetter();
                toReturn.FillBy(dr);

                return toReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// پارامترهای پایگاه داده
        /// </summary>
        /// <param name="inquiryLetter"></param>
        /// <returns></returns>
        private static SP_Parameter[] GetParams(InquiryLetter inquiryLetter)
        {
            // The Id tells the procedure which existing letter is being saved.
            SP_Parameter[] sps = new SP_Parameter[]
            {
                new SP_Parameter  (ParamType.BigInt   ,"@Id"            ,ParameterDirection.Input,inquiryLetter.Id),
                new SP_Parameter  (ParamType.Datetime ,"@DateCreated"   ,ParameterDirection.Input,inquiryLetter.DateCreated),
                new SP_Parameter  (ParamType.Datetime ,"@DateRespond"   ,ParameterDirection.Input,inquiryLetter.DateRespond),
                new SP_Parameter  (ParamType.Int      ,"@ProviderId"    ,ParameterDirection.Input,inquiryLetter.ProviderId),
                new SP_Parameter  (ParamType.Int      ,"@Serial"        ,ParameterDirection.Input,inquiryLetter.Serial),
                new SP_Parameter  (ParamType.TinyInt  ,"@SuffixSerial"  ,ParameterDirection.Input,inquiryLetter.SuffixSerial)
            };

            // A letter whose dates were never assigned sends DateTime.MinValue, the default for an
            // unset DateTime field.
            return sps;
        }
    }
}
