/*
 * Holds a per-t3Id signature setup with a right and a left slot, each made of a text and a flag
 * saying whether that side is a user. The object's Id is the t3Id itself. Load returns the first
 * cached row for the t3Id, or a fresh unsaved default if there is none. Save writes the values
 * through a stored procedure and refreshes the cache for that t3Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.RP
{
    [Serializable]
    public class CheckConfirmSignSetup : BaseObject
    {
        protected bool rightIsUser=false;
        protected string rightTxt = "";

        protected bool leftIsUser=false;
        protected string leftTxt = "";
        protected int t3Id = -1;
        private const short TypeId = 108;
        private const string SP_Save = "usp_RP_Save_CheckConfirmSignSet";
        private const string SP_Load = "USP_RP_Load_CheckConfirmSignSet";

        public CheckConfirmSignSetup(int t3Id)
        {
            this.t3Id = t3Id;
            // Id and t3Id are kept equal; the Id override below reads and writes t3Id.
            this.id = t3Id;
        }
        public bool RightIsUser
        {
            // A side counts as a user only when it also has non-blank text. Save sends this
            // getter's value, so a set flag with empty text is stored as false.
            get { return rightIsUser && RightTxt.Length!=0; }
            set { if (rightIsUser != value) { rightIsUser = value; mustSave = true; } }
        }
        public string RightTxt
        {
            // Null comes back as an empty string and other text is trimmed. Setters store the raw
            // value, so a change only in surrounding spaces still marks the object dirty.
            get { if (string.IsNullOrEmpty(rightTxt)) return ""; else return rightTxt.Trim(); }
            set { if (rightTxt != value) { rightTxt = value; mustSave = true; } }
        }

        public bool LeftIsUser
        {
            get { return leftIsUser && LeftTxt.Length!=0; }
            set { if (leftIsUser != value) { leftIsUser = value; mustSave = true; } }
        }

        public string LeftTxt
        {
            get { if (string.IsNullOrEmpty(leftTxt)) return ""; else return leftTxt.Trim(); }
            set { if (leftTxt != value) { leftTxt = value; mustSave = true; } }
        }


        public int T3Id
        {
            get { return t3Id; }
        }

        public override int Id
        {
            get { return T3Id; }
            protected set { t3Id = value; }
        }

        public static bool Save(CheckConfirmSignSetup data)
        {
            // An unchanged object is reported as success without calling the database.
            if (!data.MustSave) return true;

            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] prm = new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,data.T3Id),
                    new SP_Parameter(ParamType.Bit,"@RightIsUser",ParameterDirection.Input,data.RightIsUser),
                    new SP_Parameter(ParamType.NVarChar,"@RightTxt",ParameterDirection.Input,data.RightTxt,data.RightTxt.Length),
                    new SP_Parameter(ParamType.Bit,"@LeftIsUser",ParameterDirection.Input,data.LeftIsUser),
                    new SP_Parameter(ParamType.NVarChar,"@LeftTxt",ParameterDirection.Input,data.LeftTxt,data.LeftTxt.Length),
                };
                // The procedure's result is not read. Success is assumed once the call returns,
                // and only the cache for this t3Id is refreshed.
                DALCaller.DoExecute(10301, SP_Save, prm);
                CacheControl.Refresh(data.T3Id);
                return true;
            }
            else
            {
                return (APSHelper.Execute<CheckConfirmSignSetup>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { data }) as bool?).GetValueOrDefault();
            }
        }

        public static CheckConfirmSignSetup Load(int t3Id)
        {
            var list= CachableList<CheckConfirmSignSetup>.GetLoadedAfterCheck(SP_Load, t3Id);
            // With no stored row, a new default object is returned, not saved.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return new CheckConfirmSignSetup(t3Id);
            }
        }


        public static CheckConfirmSignSetup BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                CheckConfirmSignSetup temp = new CheckConfirmSignSetup(-1);
                temp.FillBy(dr);
                // Realigns id with the t3Id read from the row, since the constructor set both to
                // -1. Any failure yields null.
                temp.id = temp.t3Id;
                return temp;
            }
            catch
            {
                return null;
            }
        }
    }
}
