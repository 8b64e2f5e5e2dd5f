/*
 * Asks the user one question through the calling form, then may send an initial document for the
 * given ids through Card.SendInitialAccDoc. Returns true only when a document was created and the
 * user confirms a second question; docId carries the new id, or -1 if nothing was sent.
 */
using TELVEVIO.DATA.Interfaces.UI.Forms;
using RATES.BL;
using RATES.BL.AST;
using RATES.BL.Helper;
using System;
using System.Collections.Generic;

namespace RATES.UI.AST
{
	public static class Helper
	{
		public static bool AST_SendInitialDoc(List<long> ids, IBaseForm caller, out long docId)
		{
			bool result = false;
			docId = -1;
			caller.StopWaitCu();
			try
			{
				bool doRegAccDiff = false;
				// Despite its name, cancel stays true for Yes, OK or No, and only then is the
				// document sent; any other answer skips the send.
				bool cancel = true;
				var res = caller.CallQuesstion3Type
							(Environment.NewLine + "آيا ثبت اموال، ناشي از تغيير در رويه\u200Cهاي حسابداري ثبت شود؟ ");
				if (res == System.Windows.Forms.DialogResult.Yes || res == System.Windows.Forms.DialogResult.OK)
				{
					doRegAccDiff = true;
				}
				else if (res == System.Windows.Forms.DialogResult.No)
				{
					doRegAccDiff = false;
				}
				else
				{
					cancel = false;
				}

				if (cancel)
				{
					docId = Card.SendInitialAccDoc(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser,
						BELDEVAN.Client.CurrenClientYear
						, doRegAccDiff, ids);
					// An id of zero or less counts as no document, so result stays false.
					if (docId > 0)
					{
						if (caller.CallQuesstion(
							"سند ايجاد سوابق دارائي\u200C\u200C"
							+ "هاي ثابت ثبت گرديد"
							+ Environment.NewLine + "آيا تمايل داريد سند مورد نظر را مشاهده کنيد?"))
						{
							result = true;
						}
					}
				}

			}
			catch (Exception e)
			{
				// Errors are reported to the form and result stays false; docId keeps whatever was
				// set before the throw.
				caller.CallSendError(e);
			}
			finally
			{
				caller.StopWaitCu();

			}
			return result;
		}
	}
}
