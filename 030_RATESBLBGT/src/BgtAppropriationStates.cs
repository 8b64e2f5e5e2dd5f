/*
 * Holds a named appropriation state with a final-state flag and an Id, and loads, saves and
 * deletes such states through stored procedures. Each static method branches on
 * BELDEVAN.ExecutedIsServer. When it is true, the method builds an SP_Parameter array, calls
 * DALCaller.DoExecute and turns the result rows into objects with FillBy. Otherwise it hands its
 * own method name, read by reflection, and its arguments to APSHelper.Execute, then casts what
 * comes back. GetById and LoadAppropriationStates use the same load procedure and differ only in
 * the @Id they pass.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.BGT
{
    [Serializable()]
    public class BgtAppropriationStates : BASE
    {        
        #region Properties
        private String name;
        private Boolean isFinalState;
        private int id;
        #endregion

        #region Cont'r & Destr'r
        public BgtAppropriationStates()
        {
            Name = "";
            IsFinalState = false;
        }

        public BgtAppropriationStates(string _name, Boolean _isFinalState)
        {
            Name = _name;
            IsFinalState = _isFinalState;
        }
        #endregion

        #region Properties
        public int Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        public Boolean IsFinalState
        {
            set { this.isFinalState = value; }
            get { return this.isFinalState; }
        }
        public String Name
        {
            set { this.name = value; }
            get { return this.name; }
        }
        #endregion

        #region Methodes
        /// <summary>
        /// Sends both Id and Name to the delete procedure. The server branch returns true once
        /// DoExecute returns. The other branch returns false when the reply is not a Boolean, null
        /// included.
        /// </summary>
        public static Boolean DeleteAppropriationStates(BgtAppropriationStates state)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    SP_Parameter[] sp = new SP_Parameter[2];
                    sp[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, state.Id);
                    sp[1] = new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, state.Name);
                    DALCaller.DoExecute(10301, "usp_BGT_Del_AppropriationState", sp);
                    return true;
                }
                else
                {
                    Object[] objs = { state };
                    // The method name comes from reflection, so renaming this method or changing
                    // the contents of objs changes what is sent to APSHelper.Execute.
                    return (APSHelper.Execute<BgtAppropriationStates>(MethodBase.GetCurrentMethod().Name, objs) as Boolean?) ?? false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static BgtAppropriationStates GetById(int id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<BgtAppropriationStates> lst_AS = new List<BgtAppropriationStates>();
                    SP_Parameter[] sp = new SP_Parameter[1];
                    sp[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id);
                    DataContainer dc = DALCaller.DoExecute(10301, "usp_BGT_Load_AppropriationState", sp);
                    // A null container or one with no rows leaves the list empty, and the return
                    // below turns an empty list into null.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            BgtAppropriationStates bgtAS = new BgtAppropriationStates();
                            bgtAS.FillBy(dr);
                            lst_AS.Add(bgtAS);
                        }
                    }
                    // Only the first row is returned; if the procedure yields several rows for one
                    // Id, the others are built and then dropped.
                    return lst_AS.Count <= 0 ? null : lst_AS[0];
                }
                else
                {
                    Object[] obj = { id };
                    return APSHelper.Execute<BgtAppropriationStates>(MethodBase.GetCurrentMethod().Name, obj) as BgtAppropriationStates;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static List<BgtAppropriationStates> LoadAppropriationStates()
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<BgtAppropriationStates> lst_AS = new List<BgtAppropriationStates>();
                    SP_Parameter[] sp = new SP_Parameter[1];
                    // Passes -1 as @Id to the same procedure that GetById uses, and every row it
                    // returns becomes an object in the list.
                    sp[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, -1);
                    DataContainer dc = DALCaller.DoExecute(10301, "usp_BGT_Load_AppropriationState", sp);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            BgtAppropriationStates bgtAS = new BgtAppropriationStates();
                            bgtAS.FillBy(dr);
                            lst_AS.Add(bgtAS);
                        }
                    }
                    // On the server branch this is an empty list, not null, when no rows come
                    // back; the other branch gives null when the reply is not a list.
                    return lst_AS;
                }
                else
                {
                    // An empty argument array, because this method takes no parameters.
                    return APSHelper.Execute<BgtAppropriationStates>(MethodBase.GetCurrentMethod().Name, new Object[0]) as List<BgtAppropriationStates>;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends the three properties plus the acting userId, and returns the Id from the first row
        /// the procedure returns. That Id is not written back into state, so the caller must take
        /// it from the return value.
        /// </summary>
        public static int SaveAppropriationStates(BgtAppropriationStates state, int userId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<BgtAppropriationStates> lst_AS = new List<BgtAppropriationStates>();
                    SP_Parameter[] sp = new SP_Parameter[4];
                    sp[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, state.Id);
                    sp[1] = new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, state.Name);
                    sp[2] = new SP_Parameter(ParamType.Bit, "@IsFinalState", ParameterDirection.Input, state.IsFinalState);
                    sp[3] = new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId);
                    DataContainer dc = DALCaller.DoExecute(10301, "usp_BGT_Save_AppropriationState", sp);
                    if (dc != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            BgtAppropriationStates csrCS = new BgtAppropriationStates();
                            csrCS.FillBy(dr);
                            lst_AS.Add(csrCS);
                        }
                    }
                    return lst_AS[0].Id;
                }
                else
                {
                    Object[] obj = { state, userId };
                    // -1 is returned when the reply is not an int.
                    return (APSHelper.Execute<BgtAppropriationStates>(MethodBase.GetCurrentMethod().Name, obj) as int?) ?? -1;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
