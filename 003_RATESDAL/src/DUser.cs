/*
 * Loads rows for an id by calling Native.LoadOrDelete with a stored procedure name, returning them
 * through a ref parameter.
 */
using System;
using System.Collections.Generic;
using Accounting.DAL;

namespace RATES.DAL
{
    public class DUser
    {
        #region Constants
        const string StrLoad = "usp_Load_Pub_Users";
        #endregion Constants

        #region Methods
        public static void Load(ref object result, object T3Id)
        {
            try
            {
                // T3Id must hold a boxed int; any failed cast lands in the catch below.
                result = (List<object[]>)Accounting.DAL.Native.LoadOrDelete(StrLoad,
                    (int)T3Id);
            }
            catch (System.Exception e)
            {
                // Puts a fixed code and a newline before the caught message.
                throw (new System.Exception("USLoU08154" + "\n"
                    + e.Message));
            }
        }
        #endregion Methods
    }
}
