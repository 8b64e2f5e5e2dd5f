/*
 * Creates a warehouse by asking the user, one prompt at a time, for a name, a code and an address.
 * The new Stock is saved with FIFO evaluation under the logged user's T3Id. After a successful
 * save, the owner form is told, and the optional callback receives the new stock so a list can
 * reload. The owner's wait state is started first and closed in finally, and any exception is
 * passed to the owner's error reporting.
 */
using System;
using TELVEVIO.UI.Forms;
using RATES.BL.STK;
using TELVEVIO.UI;
using System.Windows.Forms;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;

namespace RATES.UI.STK.Forms
{
    public static class Helper
    {
        public delegate void CreateNewStockAfterCreate(Stock newStock);

        public static Stock CreateNewStock(BaseForm owner, CreateNewStockAfterCreate DataSourceupdater)
        {
            Stock retStock = null;
            owner.StartWaitCu();

           
            try
            {
                string Name = frmGetSingleData.GetData(owner, "لطفا نام انبار را وارد كنيد", "", "", true);

                // An empty or cancelled name ends the call here and returns null, and finally
                // still closes the wait state.
                if ((Name == null) || (Name.Length < 1))
                {
                    return retStock;
                }
                // The pattern describes one to six digits with no leading zero, so "105" fits and
                // "0105" does not.
                string Code = frmGetSingleData.GetData(owner, "لطفا كد انبار را وارد كنيد", "", @"[1-9][0-9]{0,5}", false);

                if ((Code == null) || (Code.Length < 1))
                {
                    return retStock;
                }

                // The address is not checked and may be empty.
                string addr = frmGetSingleData.GetData(owner, "لطفا آدرس انبار را وارد كنيد", "", "", true);
                


                retStock = new Stock();
                
                retStock.Address = addr;


                retStock.Code = Code;
                retStock.Name = Name;
                retStock.EvaluationMethod = EvaluationMethod.Fifo;

                retStock.T3Id = BELDEVAN.Client.LogedUserT3Id;

                // The callback runs only when Save reports success. The stock is still returned
                // when Save returns false or throws, so a non-null result does not mean it was
                // stored.
                if (retStock.Save(BELDEVAN.Client.LogedUser.Id))
                {
                    owner.CallObjectSaved();

                    // Calling for refresh ....
                    if (DataSourceupdater != null)

                        DataSourceupdater(retStock);

                }
            }
            catch (Exception ex)
            {
                owner.CallSendError(ex);
            }
            finally
            {
                owner.StopWaitForm();
            }


            return retStock;

        }
    }
}
