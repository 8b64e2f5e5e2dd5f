/*
 * Holds and saves mappings between a salary-side unit (Code and Name) and an OrganizationUnit,
 * scoped by an integer Date and a T3Code. Each static method checks BELDEVAN.ExecutedIsServer.
 * When it is true, the method builds SP_Parameter arrays and runs a stored procedure on the Acc
 * database through DALCaller. Otherwise it hands its own method name and arguments to APSHelper.
 * Returned rows become objects through the inherited FillBy. UnitId and OrganizationUnit share
 * state, and each setter keeps the other value in step.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.BL.ORG;

namespace RATES.BL.Acc
{
    [Serializable]
    public class SalaryOrgUnit : BASE
    {
        private string code;
        private string name;
        private int unitId;
        private string unitName;
        private OrganizationUnit unit;
        private int date;
        private string t3Code;
        private int id;

        public string T3Code
        {
            get { return t3Code; }
            set { t3Code = value; }
        }
        public int Date
        {
            get { return date; }
            set { date = value; }
        }

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }
        public int UnitId
        {
            get { return unitId; }
            set
            {
                // Assigning a different id drops the cached OrganizationUnit, so the cache can
                // never name a unit other than UnitId. Assigning the same id keeps the cache.
                if (unitId == value) return;
                unitId = value;
                unit = null;
            }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public OrganizationUnit OrganizationUnit
        {
            get { return unit; }
            set
            {
                if (unit == value) return;
                unit = value;
                // A non-null unit copies its Id into UnitId. Null stores -1, so clearing the unit
                // leaves UnitId at -1 rather than 0.
                unitId = (unit == null ? -1 : unit.Id);
            }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Deletes the additional salary maps for one T3Code through
        /// USP_ACC_Del_AdditionalSalaryMaps and reads no result. The non-server path passes the
        /// name from GetCurrentMethod, so renaming this method changes what APSHelper receives.
        /// </summary>
        public static void DeleteAdditional(string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] param = new SP_Parameter[1];
                param[0] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, t3Code);
                DALCaller.DoExecute((short)DBEDP.Acc, "USP_ACC_Del_AdditionalSalaryMaps", param);
            }
            else
            {
                object[] args = { t3Code};
                APSHelper.Execute<SalaryOrgUnit>(System.Reflection.MethodBase.GetCurrentMethod().Name, args);
            }
        }

        /// <summary>
        /// Returns the mappings for a date and T3Code. On the server path, a null or empty result
        /// gives an empty list. On the other path, the as cast gives null if APSHelper returns
        /// anything but a List&lt;SalaryOrgUnit&gt;.
        /// </summary>
        public static List<SalaryOrgUnit> LoadUnitMapping(int date,string t3Code)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<SalaryOrgUnit> Units = new List<SalaryOrgUnit>();

                SP_Parameter[] param = new SP_Parameter[2];
                param[0] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, date);
                param[1] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, t3Code);

                DataContainer Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Load_SalaryUnitMap", param);
                if (Results != null && Results.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryOrgUnit supUnit = new SalaryOrgUnit();
                        supUnit.FillBy(row);
                        // Resolves the unit from the UnitId that FillBy just set. Because this
                        // goes through the OrganizationUnit setter, UnitId is rewritten from the
                        // returned unit, and a null result leaves it at -1.
                        supUnit.OrganizationUnit=OrganizationUnit.GetById(supUnit.UnitId);
                        Units.Add(supUnit);
                    }
                }
                return Units;
            }
            else
            {
                object[] args = {date,t3Code};
                return APSHelper.Execute<SalaryOrgUnit>(System.Reflection.MethodBase.GetCurrentMethod().Name, args) as List<SalaryOrgUnit>;

            }
        }

        /// <summary>
        /// Inserts or updates one mapping through usp_ACC_Save_SalaryUnitMap. It returns a new
        /// object built from the first returned row, not the argument, and rethrows any exception
        /// unchanged.
        /// </summary>
        public static SalaryOrgUnit SaveUnitMapping(SalaryOrgUnit unit)
        {
            try
            {
                SalaryOrgUnit Unit;
                List<SalaryOrgUnit> Units = new List<SalaryOrgUnit>();

                if (!BELDEVAN.ExecutedIsServer)
                {
                    object[] args = { unit };
                    Unit = APSHelper.ExecuteGetObject<SalaryOrgUnit>(System.Reflection.MethodBase.GetCurrentMethod().Name, args);
                }
                else
                {
                    DataContainer Results;
                    // Only a UnitId of exactly 0 is sent as a database null. Any other value,
                    // including the -1 left by clearing OrganizationUnit, is sent as it is. Apart
                    // from that, both branches send the same six parameters in the same order.
                    if (unit.UnitId != 0)
                    {
                        SP_Parameter[] param1 = new SP_Parameter[6];
                        param1[0] = new SP_Parameter(ParamType.Nvarchar, "@Name", System.Data.ParameterDirection.Input, unit.Name);
                        param1[1] = new SP_Parameter(ParamType.Nvarchar, "@Code", System.Data.ParameterDirection.Input, unit.Code);
                        param1[2] = new SP_Parameter(ParamType.Int, "@UnitId", System.Data.ParameterDirection.Input, unit.UnitId);
                        param1[3] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, unit.Date);
                        param1[4] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, unit.T3Code);
                        param1[5] = new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, unit.Id);

                        Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Save_SalaryUnitMap", param1);
                    }
                    else
                    {
                        SP_Parameter[] param = new SP_Parameter[6];
                        param[0] = new SP_Parameter(ParamType.Nvarchar, "@Name", System.Data.ParameterDirection.Input, unit.Name);
                        param[1] = new SP_Parameter(ParamType.Nvarchar, "@Code", System.Data.ParameterDirection.Input, unit.Code);
                        param[2] = new SP_Parameter(ParamType.Int, "@UnitId", System.Data.ParameterDirection.Input, null);
                        param[3] = new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, unit.Date);
                        param[4] = new SP_Parameter(ParamType.Nvarchar, "@T3Code", System.Data.ParameterDirection.Input, unit.T3Code);
                        param[5] = new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, unit.Id);

                        Results = DALCaller.DoExecute((short)DBEDP.Acc, "usp_ACC_Save_SalaryUnitMap", param);
                    }

                    foreach (DataContainer.DataRow row in Results.AllRows())
                    {
                        SalaryOrgUnit supUnit = new SalaryOrgUnit();
                        supUnit.FillBy(row);
                        Units.Add(supUnit);
                    }
                    // This step needs at least one returned row. With none, Units[0] throws
                    // ArgumentOutOfRangeException, which the catch passes on.
                    Unit = Units[0];
                }
                return Unit;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Saves each mapping in list order and discards the returned objects, so the list items
        /// are not refreshed. The first exception ends the loop, and items before it have already
        /// been sent.
        /// </summary>
        public static void UpdateUnitMapping(List<SalaryOrgUnit> units)
        {
            try
            {
                for (int i = 0; i < units.Count; i++)
                    SaveUnitMapping(units[i]);
            }
            catch
            {
                throw;
            }
        
        }
    }
}
