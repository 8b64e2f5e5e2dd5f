/*
 * Maps a row with a program code, title and type, and loads lists of them from usp_Solnevik on the
 * server or through a remote call by method name elsewhere. BaseConverter converts one row and
 * returns null on failure.
 */
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    using System.Collections.Generic;
    [Serializable]
    public class Program_ : BASE
    {
        string progCode;
        string progTitle;
        string programType;
        public string ProgCode { get => progCode; set => progCode = value; }
        public string ProgTitle { get => progTitle; set => progTitle = value; }
        public string ProgramType { get => programType; set => programType = value; }

        /// <summary>
        /// Returns null after ErrorReporter.Save has received any FillBy exception, so callers must
        /// check for null.
        /// </summary>
        public static Program_ BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Program_();
            try
            {
                ret.FillBy(dr);
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.Save(ex);
                ret = null;
            }

            return ret;
        }
        public static List<Program_> GetAll(SP_Parameter[] sp)
        {
            try
            {
                // Here list is declared inside the try, but it still starts empty, is filled or
                // replaced, and is returned as in the sibling loaders.
                var list = new List<Program_>();
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Program_();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The method name sent is "GetAll", and the as cast gives null if the remote
                    // result is not a List<Program_>.
                    list = APSHelper.Execute<Program_>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Program_>;
                }
                return list;
            }
            catch (Exception err)
            {
                throw err;
            }

        }
    }
}
