/*
 * Holds constant message strings, grouped in an Acc region.
 */
namespace RATES.BL.Helper
{
	public class Messages
	{
		public Messages()
		{
		}

		#region Acc
        public const string ACC_DOCSavedForAoudit = "سند به واحد رسيدگي ارسال گرديد.";
        public const string ACC_PreDocSaved = "پيش نويس سند توليد گرديد."; 
        #endregion
	
	}
}
