/*
 * Sets the caller's Currentpatch variable to zero through one static method and does nothing else.
 */
using TELVEVIO.DATA.Types;
using System.Data.SqlClient;
using Native;
using TELVEVIO.DATA;
using TELVEVIO.IO;
using SQLServer;
using Rates.UpdaterCore.Properties;
using TELVEVIO.UI.Data;
using TELVEVIO.UI.Data.Common;
using TELVEVIO.UI.WinFormTools;
using TELVEVIO.UI.Data.WinControls;
using RA.Tools;
using TELVEVIO.UI.Groups;
using TELVEVIO.UI.WinFormTools.Grids;
using RATES.DAL.Common;
using RATES.Properties;
using RateForwards;
using TELVEVIO.UI.WinFormTools.Document;
using System.Windows.Forms;
using Microsoft.Win32;
using DocumentsAuto;
using RA.Report;
using RA.GACLib;
using System.ServiceProcess;
using RA.Cfg;
using TELVEVIO.DATA.Checks;
using TELVEVIO.DATA.Types.Extended;
using __MainTypeData = TELVEVIO.DATA.Types.Extended.MainTypeData;
using RATES.UpdaterCore;
using RATES.DAL;
using DataSourceInterfaceOLD = TELVEVIO.DATA.Types.DataSourceInterface;
using TELVEVIO.DATA.Types.ExtendedData;

namespace Rates.UpdaterCore
{
    static class SQLTO4018
	{	
		#region Codes not used

	    /// <summary>
	    /// Currentpatch is passed by ref, so the zero lands in the caller's variable; AddMessage,
	    /// dc, Exec and sCode are neither read nor changed.
	    /// </summary>
	    public static void Codes(ref int Currentpatch, StrEntryDeligate AddMessage, ref DataContainer dc, ExecDeligate Exec, ref short sCode)
        {
            // Assigned unconditionally: a caller holding 7 before the call sees 0 after it,
            // whatever the other arguments are.
            Currentpatch = 0;
        }
		
		#endregion
	}
}
