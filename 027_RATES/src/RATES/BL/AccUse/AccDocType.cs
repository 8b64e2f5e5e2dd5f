/*
 * Holds one accounting document's id, doc type, T3, number, state, date and year, plus two static
 * operations on the data. LoadDoc reads the documents matching a template's Id, T3Id and Year
 * through usp_ACC_Load_Doc. SaveDocType writes one document's doc type through
 * usp_ACC_Save_ChangeDocType. Both first check BELDEVAN.ExecutedIsServer: off the server they
 * forward the call through APSHelper, and only the server branch reaches the database. The
 * DocType, DocState and T3Code texts are worked out from the stored byte or id on every read.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.BL.ORG;
using System.Data;
using System.Reflection;
using RATES.DAL.Helper;

namespace RATES.BL.AccUse
{
    [Serializable]
    public class AccDocType : TELVEVIO.DATA.Types.BASE
    {
        private int controlCodeInt;

        public int ControlCodeInt
        {
            get { return controlCodeInt; }
            set { controlCodeInt = value; }
        }
        private string controlCode;

        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }

        #region Properties
        private Int64 id;
        public Int64 Id
        {
            get { return id; }
            set { id = value; }
        }

        private byte doctype;
        public byte Doctype
        {
            get { return doctype; }
            set { doctype = value; }
        }
        /// <summary>
        /// Casts the stored byte on each read, so DocType's text follows whatever Doctype currently
        /// holds.
        /// </summary>
        public RATES.BL.Acc.DocTypes DocTypeType
        {
            get { return (RATES.BL.Acc.DocTypes)Doctype; }
        }
        public string DocType
        {
            get
            {
                return this.DocTypeType.NameFA;
            }
        }

        private int t3Id;
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        /// <summary>
        /// Calls T3.GetById on every access, and T3Code reads it again, so each read of T3Code is a
        /// fresh lookup; if that lookup returns null, reading T3Code throws a
        /// NullReferenceException.
        /// </summary>
        public RATES.BL.ORG.T3 GetT3Code
        {
            get { return RATES.BL.ORG.T3.GetById(this.T3Id); }
        }
        public String T3Code
        {
            get { return GetT3Code.Code; }
        }

        private String detail;
        public String Detail
        {
            get { return detail; }
            set { detail = value; }
        }


        private int docno;
        public int DocNo
        {
            get { return docno; }
            set { docno = value; }
        }


        private byte state;
        public byte State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Same pattern as DocTypeType: the State byte is cast on each read and DocState takes its
        /// NameFA.
        /// </summary>
        public RATES.BL.Acc.Enums.DocStateTypes DocStateTypes
        {
            get { return (RATES.BL.Acc.Enums.DocStateTypes)State; }
        }
        public string DocState
        {
            get
            {
                return DocStateTypes.NameFA;
            }
        }

        private DateTime date;
        /// <summary>
        /// Doc Date
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private byte year;
        public byte Year
        {
            get { return year; }
            set { year = value; }
        }
        #endregion


        /// <summary>
        /// Only Id, T3Id and Year of the template are sent; its other fields don't affect which
        /// rows come back.
        /// </summary>
        public static List<AccDocType> LoadDoc(AccDocType load)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] x = new object[] { load };
                    // The as cast gives null, not an empty list, if the remote result is not a
                    // List<AccDocType>.
                    return APSHelper.Execute<AccDocType>(MethodInfo.GetCurrentMethod().Name, x) as List<AccDocType>;
                }
                List<AccDocType> tmpList = new List<AccDocType>();
                SP_Parameter[] param = new SP_Parameter[] {
                    new SP_Parameter (ParamType.bigint,"@Id",ParameterDirection.Input,load.Id),
                    new SP_Parameter (ParamType.Int,"@T3Id",ParameterDirection.Input,load.T3Id),
                    new SP_Parameter (ParamType.tinyint,"@Year",ParameterDirection.Input,load.Year)};
                DataContainer container = DALCaller.DoExecute((short)10301, "usp_ACC_Load_Doc", param);
                // A null container or no rows leaves the list empty rather than null.
                if (container != null && container.Data.Count > 0)
                {
                    AccDocType currentDoc;
                    foreach (DataContainer.DataRow row in container.AllRows())
                    {
                        // Each row gets its own fresh instance, so the returned items share no
                        // state.
                        currentDoc = new AccDocType();
                        currentDoc.FillBy(row);
                        tmpList.Add(currentDoc);
                    }
                }
                return tmpList;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends Id, Doctype, T3Id and Year; the procedure's result is not read, so true only means
        /// no exception was raised.
        /// </summary>
        public static bool SaveDocType(AccDocType doc)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] x = new object[] { doc };
                    // A boxed true from the remote call gives true, while null or any non-bool
                    // result gives false.
                    return APSHelper.Execute<AccDocType>(MethodInfo.GetCurrentMethod().Name, x) as bool? ?? false;
                }
                SP_Parameter[] param = new SP_Parameter[] {
                    new SP_Parameter (ParamType.bigint,"@Id",ParameterDirection.Input,doc.Id),
                    new SP_Parameter (ParamType.tinyint,"@DocType",ParameterDirection.Input,doc.Doctype),
                    new SP_Parameter (ParamType.Int,"@T3Id",ParameterDirection.Input,doc.T3Id),
                    new SP_Parameter (ParamType.tinyint,"@Year",ParameterDirection.Input,doc.Year)
                };
                DALCaller.DoExecute((short)10301, "usp_ACC_Save_ChangeDocType", param);

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
