/*
 * Describes a named contract group that belongs to one T3 record, along with the stored procedures
 * that list, load, save and delete such groups. Each static method checks
 * BELDEVAN.ExecutedIsServer. It either passes the call by name to APSHelper.Execute or runs the
 * procedure with DALCaller.DoExecute and fills a new ContractGroups from each returned row.
 * Contract.LoadContracts and Contract.SaveContract call GetById to attach a group to each
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.DATA.Types;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using System.Reflection;

namespace RATES.BL.Acc.Contracts
{
    /// <summary>
    /// No constructor is declared, so a new instance has Id 0, Name null and T3Id 0. The properties
    /// are plain, with no change flag.
    /// </summary>
    [Serializable]
    public class ContractGroups : TELVEVIO.DATA.Types.BASE
    {
        #region Props
        private int id;
        private string name;
        private int t3Id;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends Id, Name and T3Id to usp_CNTS_Del_ContractGroups and returns true once the call
        /// comes back. Off the server, a remote result that is not a boxed true becomes false.
        /// </summary>
        public static bool DeleteGroups(ContractGroups group)
        {
            try
            {

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] o = { group};
                    return (APSHelper.Execute<ContractGroups>(
                                                        MethodBase.GetCurrentMethod().Name,
                                                        o
                                                        ) as bool?) == true;
                }
                SP_Parameter[] pr = { 
                                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input,group.Id),
                                new SP_Parameter(ParamType.Nvarchar, "@Name", ParameterDirection.Input,group.Name),
                                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,group.T3Id)
                            };
                DALCaller.DoExecute(10301,
                                "usp_CNTS_Del_ContractGroups", pr);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both id and t3Id are passed, so a group is found only under the T3 it belongs to. The
        /// first returned row is used, or null when none comes back.
        /// </summary>
        public static ContractGroups GetById(int id, int t3Id)
        {
            try
            {

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] o = {id,t3Id};
                    return APSHelper.Execute<ContractGroups>(
                        MethodBase.GetCurrentMethod().Name,
                        o
                        ) as ContractGroups;
                }
                List<ContractGroups> lst = new List<ContractGroups>();
                SP_Parameter[] pr = { 
                                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input,id),
                                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,t3Id)
                            };
                DataContainer dc = DALCaller.DoExecute(10301,
                                "usp_CNTS_Load_ContractGroups", pr);
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        ContractGroups dt = new ContractGroups();
                        dt.FillBy(dr);
                        lst.Add(dt);
                    }
                }
                return lst.Count <= 0 ? null : lst[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public static List<ContractGroups> LoadGroups(int t3Id)
        {
            try
            {

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] o = { t3Id };
                    return APSHelper.Execute<ContractGroups>(
                                                        MethodBase.GetCurrentMethod().Name,
                                                        o
                                                        ) as List<ContractGroups>;
                }
                List<ContractGroups> lst = new List<ContractGroups>();
                SP_Parameter[] pr = { 
                                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input,-1),
                                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,t3Id)
                            };
                DataContainer dc = DALCaller.DoExecute(10301,
                                "usp_CNTS_Load_ContractGroups", pr);
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        ContractGroups dt = new ContractGroups();
                        dt.FillBy(dr);
                        lst.Add(dt);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Sends the group to usp_CNTS_Save_ContractGroups and returns the first row the procedure
        /// sends back. When no row comes back, the result is a new ContractGroups with Id 0, not
        /// null as in GetById.
        /// </summary>
        public static ContractGroups SaveGroup( ContractGroups group)
        {
            try
            {

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] o = { group };
                    return APSHelper.Execute<ContractGroups>(
                                                        MethodBase.GetCurrentMethod().Name,
                                                        o
                                                        ) as ContractGroups;
                }
                List<ContractGroups> lst = new List<ContractGroups>();
                SP_Parameter[] pr = { 
                                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input,group.Id),
                                new SP_Parameter(ParamType.Nvarchar, "@Name", ParameterDirection.Input,group.Name),
                                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input,group.T3Id)
                            };
                DataContainer dc = DALCaller.DoExecute(10301,
                                "usp_CNTS_Save_ContractGroups", pr);
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        ContractGroups dt = new ContractGroups();
                        dt.FillBy(dr);
                        lst.Add(dt);
                    }
                }
                return lst.Count <= 0 ? new ContractGroups() : lst[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
