/*
 * Describes one line of a goods issue looked up by serial. The person, manager, supervisor, cost
 * center, org unit, quantity and date come from the stored procedure row. The unit, description,
 * name and code are read from the article found for GoodsId, which is cached until GoodsId
 * changes. GetGoodsExportBySerial runs the procedure on the server, converts the rows through
 * BaseConverter and numbers them from 1 in Radif. On a client it forwards the call by method name
 * through APSHelper.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class rptGoodsExport : BaseObject
    {

        /// <summary>
        /// Stored procedure name used on the server path.
        /// </summary>
        public const string usp_STK_RPT_GoodsExport = "usp_STK_RPT_GoodsExport";
        protected Int32 serial;
        protected String person;
        protected String fullNameManager;
        protected String fullNameSupervisor;
        protected String costCenter;
        protected String unitOrg;
        protected Int32 goodsId;
        /// <summary>
        /// Cache for goods(), replaced when its Id no longer matches goodsId.
        /// </summary>
        protected Articles _goods;
        protected double quantity;
        /// <summary>
        /// Stored as a DateTime and exposed as HSDate through Date.
        /// </summary>
        protected DateTime date;
        protected Int32 radif;
        protected int t3Id;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        /// <summary>
        /// Evaluated at each read from HSDate.Now.
        /// </summary>
        public String RptDate
        {
            get { return (string)HSDate.Now; }
        }

        public Int32 Radif
        {
            get
            {
                return radif;
            }
            set
            {
                radif = value;
            }
        }
        public Int32 Serial 
        {  
            get
            {
                return serial;
            }
            set 
            {
                serial = value;
            }
        }

        public String Person
        {
            get
            {
                return person;
            }
            set
            {
                person = value;
            }
        }

        public String FullNameManager
        {
            get
            {
                return fullNameManager;
            }
            set
            {
                fullNameManager = value;
            }
        }

        public String FulNameSupervisor 
        {  
            get
            {
                return fullNameSupervisor;
            }
            set 
            {
                fullNameSupervisor = value;
            }
        }

        public String CostCenter 
        {
            get
            {
                return costCenter;
            }
            set 
            {
                costCenter = value;
            }
        }

        public String UnitOrg 
        {  
            get
            {
                return unitOrg;
            }
            set 
            {
                unitOrg = value;
            }
        }

        public Int32 GoodsId 
        {  
            get
            {
                return goodsId;
            }
            set 
            {
                goodsId = value;
            }
        }

        /// <summary>
        /// Loads the article for goodsId when nothing is cached or the id has changed; for example,
        /// a cached article 5 is replaced after GoodsId is set to 8. Exceptions yield null, and a
        /// null result is looked up again on the next call.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }
                return _goods;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unit text comes from the article's MeasureName, and it is empty when the article cannot
        /// be found.
        /// </summary>
        public String Unitname
        {
            get 
            {
                if (goods() != null)
                {
                    return goods().MeasureName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Comes from the article's Note, not from the report row; it is empty if the lookup fails.
        /// </summary>
        public String Description
        {
            get
            {
                if (goods() != null)
                {
                    return goods().Note;
                }
                else
                {
                    return "";
                }
            }
        }

        public String GoodName
        {
            get 
            {
                // Two goods() calls per read; the second is answered from the cache while goodsId
                // stays the same.
                if (goods() != null)
                {
                    return goods().Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public String GoodsCode
        {
            get
            {
                if (goods() != null)
                {
                    return goods().Code;
                }
                else
                {
                    return "";
                }
            }
        }

        public double Quantity 
        {  
            get
            {
                return quantity;
            }
            set 
            {
                quantity = value;
            }
        }

        /// <summary>
        /// The getter converts the stored DateTime to HSDate and the setter converts it back.
        /// </summary>
        public HSDate Date 
        {  
            get
            {
                return date;
            }
            set 
            {
                date = value;
            }
        }

        public String DateStr
        {
            get 
            {
                return Date.ToString();
            }
        }

        /// <summary>
        /// Comes from the logged-in user's T3 entry, not from the t3Id field, and throws if that
        /// object is not an IBaseNameCode.
        /// </summary>
        public String T3FullName 
        {
            get 
            {
                return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
            }
        }

        /// <summary>
        /// Returns one entry per row of the stored procedure, numbered from 1 in Radif. Any
        /// exception is passed up to the caller, so callers never get an empty or partly filled
        /// list in place of an error. The method is never expected to return null on the server path.
        /// </summary>
        public static List<rptGoodsExport> GetGoodsExportBySerial(int serial,int t3Id)
        {
            List<rptGoodsExport> retVal = null;
            // Created up front, so a server query without rows returns an empty list.
            retVal = new List<rptGoodsExport>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    short moduleId = 10301;
                    String StoredProcedure = rptGoodsExport.usp_STK_RPT_GoodsExport;

                    // Only serial and t3Id are sent, both as ParamType.Int.
                    SP_Parameter[] param = new SP_Parameter[2];
                    param[0] = new SP_Parameter(ParamType.Int, "@serial", ParameterDirection.Input, serial);
                    param[1] = new SP_Parameter(ParamType.Int, "@t3Id", ParameterDirection.Input, t3Id);

                    DataContainer _dataContainer = DALCaller.DoExecute(moduleId, StoredProcedure,param);

                    int radif = 1;
                    rptGoodsExport obj = null;
                    if (_dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in _dataContainer.AllRows())
                        {
                            obj = rptGoodsExport.BaseConverter(dr);
                            // Set after BaseConverter, so the running number wins over anything
                            // FillBy wrote to Radif.
                            obj.Radif = radif;
                            retVal.Add(obj);
                            radif++;
                        }
                    }
                    return retVal;
                }
                else
                {
                    // Reflection supplies the method name, and the parameters go in signature
                    // order: serial, t3Id.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    Object[] parameters = new Object[2];
                    parameters[0] = serial;
                    parameters[1] = t3Id;
                    // If APSHelper's result is not a List of this type, the as cast makes the
                    // client path return null.
                    retVal = APSHelper.Execute<rptGoodsExport>(methodName,  parameters) as List<rptGoodsExport>;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return retVal;
        }
        /// <summary>
        /// Builds a row object by letting FillBy map the columns of the data row onto the object.
        /// Any failure is passed up to the caller, which in turn passes it on.
        /// </summary>
        public static rptGoodsExport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                rptGoodsExport retVal = new rptGoodsExport();
                retVal.FillBy(dr);

                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
